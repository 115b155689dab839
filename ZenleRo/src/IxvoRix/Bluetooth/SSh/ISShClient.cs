/*
 * Declares one parameterless Connect call that returns nothing.
 */
namespace IxvoRix.Bluetooth.SSh
{
    public interface ISShClient
    {
        void Connect();
    }
}
