/*
 * Implements the IUpdate dependency for Android as a set of file and process helpers around app
 * self-update. GetAppServerVersion downloads a version file from a server into the public
 * Downloads folder through Download and returns its text, which callers can compare with
 * GetAppLocalVersion. Download, Open and Delete report success as a bool and log, rather than
 * throw, any exception. Open either launches an installed package or starts installing an APK
 * file, and App_Close ends the process.
 */
using DorriRia.Update;
using Android.App;
using Android.Content;
using Android.Util;
using System;
using System.IO;
using System.Net;

[assembly: Xamarin.Forms.Dependency(typeof(DorriRia.Droid.Update.AppUpdateService))]

namespace DorriRia.Droid.Update
{
    public class AppUpdateService: IUpdate
    {
        public string GetDownloadPath(string FileName)
        {
            // Builds <external storage>/Download/<FileName>; GetAppServerVersion rebuilds the same
            // path itself, so both must change together.
            return Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, Android.OS.Environment.DirectoryDownloads) + "/" + FileName;
        }

        public string GetAppLocalVersion()
        {
            // VersionName is the user-facing version string of this app's own package, not the
            // numeric version code.
            return Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName.ToString();
        }
        public string GetAppServerVersion(string WebAddress, string FileName, bool Login)
        {
            string Version = "";

            string DownloadAddress = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, Android.OS.Environment.DirectoryDownloads) + "/" + FileName;

            WebAddress = WebAddress + "/" + FileName;

            // Credentials are attached only when Login is true; on any download failure the empty
            // Version is returned, so an empty string means the server version could not be read.
            if (Download(WebAddress, DownloadAddress, Login, "<ftp-user>", "<ftp-password>"))
            {
                //dosyadan alınacak....
                using (StreamReader sr = new StreamReader(DownloadAddress))
                {
                    // The whole file text is returned untrimmed, so a trailing newline in the
                    // server file becomes part of the version string.
                    Version = sr.ReadToEnd();
                }
            }

            return Version;
        }

        public bool Download(string WebAddress, string DownloadAddress, bool Login, string ftpUser, string ftpPasword)
        {
            bool Sonuc = false;

            try
            {
                using (WebClient wc = new WebClient())
                {
                    if (Login)
                    {
                        wc.Credentials = new NetworkCredential(ftpUser, ftpPasword);
                    }
                    // DownloadFile blocks until the file is written to DownloadAddress, replacing
                    // any file already there; Sonuc becomes true only if it returns without
                    // throwing.
                    wc.DownloadFile(WebAddress, DownloadAddress);
                    Sonuc = true;
                }

            }
            catch (Exception ex)
            {
                // Any network, credential or file error ends here, and the exception Source is
                // used as the log tag.
                Log.Info(ex.Source, ex.Message);
                Sonuc = false;
            }
            return Sonuc;
        }
        public bool Open(string FileAddress)
        {
            bool Sonuc = false;
            try
            {
                // FileAddress is first treated as a package name: if an installed package with
                // that name has a launch intent it is started, otherwise the value is used as a
                // file path to an APK and an install intent is started.
                Intent intent = Application.Context.PackageManager.GetLaunchIntentForPackage(FileAddress);
                if (intent != null)
                {
                    intent.AddFlags(ActivityFlags.NewTask);
                    Xamarin.Forms.Forms.Context.StartActivity(intent);
                }
                else
                {
                    intent = new Intent(Intent.ActionInstallPackage);

                    intent.SetData(Android.Net.Uri.Parse("file://" + FileAddress));
                    intent.AddFlags(ActivityFlags.NewTask);
                    intent.AddFlags(ActivityFlags.ClearTop);
                    intent.SetFlags(ActivityFlags.NewTask);
                    intent.PutExtra(Android.Content.Intent.ExtraNotUnknownSource, true);
                    intent.PutExtra(Intent.ExtraReturnResult, true);
                    intent.PutExtra(Intent.ExtraInstallerPackageName, Xamarin.Forms.Forms.Context.ApplicationInfo.PackageName);
                    Xamarin.Forms.Forms.Context.StartActivity(intent);
                }
                // True only means an activity was started, not that the launch or install
                // completed.
                Sonuc = true;
            }
            catch (Exception ex)
            {
                Log.Info(ex.Source, ex.Message);
                Sonuc = false;
            }
            return Sonuc;
        }

        public bool Delete(string FileAdsress)
        {
            bool Sonuc = false;
            try
            {
                File.Delete(FileAdsress);
                // File.Delete does not throw for a missing file, so deleting an absent path
                // returns true; the result is whether the file is gone afterwards.
                Sonuc = !File.Exists(FileAdsress);
            }
            catch (Exception ex)
            {
                Log.Info(ex.Source, ex.Message);
                Sonuc = false;
            }
            return Sonuc;
        }

        public void App_Close()
        {
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());

            Android.OS.Process.KillProcess(Android.OS.Process.MyTid());

            Android.OS.Process.KillProcess(Android.OS.Process.MyUid());
        }


    }
}
