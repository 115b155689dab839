/*
 * Supplies device-level services for the ICihaz dependency on Android: closing the app, reading
 * the decimal separator and device ID, locating the local database file and showing toasts through
 * Acr.UserDialogs.
 */
using Acr.UserDialogs;
using Android.Provider;
using Android.Widget;
using ElbeBex.ServicesHelper;
using System;
using System.Globalization;
using System.IO;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ElbeBex.Droid.ServicesHelper.GetDeviceInfo))]

namespace ElbeBex.Droid.ServicesHelper
{
    public class GetDeviceInfo : ICihaz
    {
        /// <summary>
        /// FinishAffinity closes the current activity and the ones below it in the same task.
        /// </summary>
        public void AppClose()
        {
            ((Android.App.Activity)Forms.Context).FinishAffinity();
        }
        public string GetDecimalSeparator()
        {
            try
            {
                return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            }
            catch (System.Exception m)
            {
                Console.WriteLine(m.Message);
                // An empty string signals that the separator could not be read.
                return "";
            }
        }
        public string GetLocalFilePath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The path follows App.DbName at call time, inside the app's private personal folder.
            return Path.Combine(path, ZenleRo.App.DbName);
        }
        public string GetOS()
        {
            return "Android";
        }
        public string GetSerialNumber()
        {
            var context = Forms.Context;
            // Returns the Android ID setting, not a hardware serial number.
            return Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
        }
        public void ToastMessage(string message)
        {
            UserDialogs.Instance.Toast(new ToastConfig(message)
            {
                Position = ToastPosition.Bottom
            });
        }
    }
}
