// Stand-in for Xamarin.Essentials.AppInfo and DeviceInfo.
// AppInfo.VersionString is read as Android gives it: the version name of the app's package
// (the stand-in Mono.Android takes it from the app assembly's version).
// DeviceInfo.VersionString is the phone's Android version: the environment variable
// ANDROID_VERSION, or "11" when it is unset.
using Android.App;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string VersionString
        {
            get
            {
                var context = Application.Context;
                return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            }
        }
    }

    public static class DeviceInfo
    {
        public static string VersionString
        {
            get
            {
                var version = System.Environment.GetEnvironmentVariable("ANDROID_VERSION");
                return string.IsNullOrEmpty(version) ? "11" : version;
            }
        }
    }
}
