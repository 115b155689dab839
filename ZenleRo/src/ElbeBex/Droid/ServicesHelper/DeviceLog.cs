/*
 * The assembly attribute lets Xamarin.Forms DependencyService hand out DeviceLog for IDeviceLog,
 * writing info-level Android log entries tagged ElbeBex.
 */
using ElbeBex.ServicesHelper;

[assembly: Xamarin.Forms.Dependency(typeof(ElbeBex.Droid.ServicesHelper.DeviceLog))]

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
