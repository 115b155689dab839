// Stand-in for android.provider.Settings.Secure: the device id (ANDROID_ID) comes from the
// environment variable ANDROID_ID, else from this machine's id.
using System.IO;
using Android.Content;

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                var id = System.Environment.GetEnvironmentVariable("ANDROID_ID");
                if (string.IsNullOrEmpty(id) && File.Exists("/etc/machine-id"))
                    id = File.ReadAllText("/etc/machine-id").Trim();
                return string.IsNullOrEmpty(id) ? null : id.Length > 16 ? id.Substring(0, 16) : id;
            }
        }
    }
}
