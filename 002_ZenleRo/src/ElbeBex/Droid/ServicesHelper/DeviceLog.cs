using ElbeBex.ServicesHelper;

namespace ElbeBex.Droid.ServicesHelper
{
    public class DeviceLog : IDeviceLog
    {
        public void LogYaz(string Mesaj)
        {
            Android.Util.Log.Info("ElbeBex", Mesaj);
        }
    }
}
