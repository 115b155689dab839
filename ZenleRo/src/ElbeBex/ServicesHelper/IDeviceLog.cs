/*
 * Declares a single logging call that takes one message string.
 */
namespace ElbeBex.ServicesHelper
{
    public interface IDeviceLog
    {
        void LogYaz(string Mesaj);
    }
}
