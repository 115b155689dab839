// Stand-in for android.os (Bundle, IBinder, Process, Environment) as Mono.Android binds it. The
// external storage is the folder "sdcard" in the user's home; killing the process closes the app
// on the stand-in phone instead of ending the host.
using Android.App;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder : IJavaObject
    {
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public static class Process
    {
        public static int MyPid() => System.Environment.ProcessId;

        public static int MyTid() => System.Environment.CurrentManagedThreadId;

        public static int MyUid() => 10000;

        public static void KillProcess(int pid)
        {
            PhoneEvents.Close();
        }
    }

    public static class Environment
    {
        public static string DirectoryDownloads => "Download";

        /// <summary>The shared storage, with its standard Download folder as on a phone.</summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var sdcard = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "sdcard");
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(sdcard, DirectoryDownloads));
                return new Java.IO.File(sdcard);
            }
        }
    }
}
