/*
 * Declares device services: serial number, OS, local file path, decimal separator, app close and
 * toast message.
 */
namespace ElbeBex.ServicesHelper
{
    public interface ICihaz
    {
        string GetSerialNumber();

        string GetOS();

        string GetLocalFilePath();

        string GetDecimalSeparator();

        void AppClose();

        void ToastMessage(string message);
    }
}
