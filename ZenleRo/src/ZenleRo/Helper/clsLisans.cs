using System;
using System.Security.Cryptography;
using System.Text;
using ElbeBex.ServicesHelper;
using Xamarin.Forms;

namespace ZenleRo.Helper
{
    /// <summary>
    /// Licence number and password check. The licence number is made from the device serial
    /// exactly as pgLisans shows it.
    /// </summary>
    public static class clsLisans
    {
        /// <summary>
        /// Base64 of the text's UTF-8 bytes. The caller strips the '=' padding.
        /// </summary>
        public static string encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// True only when the password belongs to this device's licence number.
        /// </summary>
        public static bool LisansKontrol(string sifre)
        {
            var serialNumber = DependencyService.Get<ICihaz>().GetSerialNumber();
            var lisansNo = encode(serialNumber.Substring(0, 3) + "SFR" + serialNumber.Substring(serialNumber.Length - 3)).Replace("=", "");

            using (var sha = SHA256.Create())
            {
                var hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(lisansNo))).Replace("-", "");
                return sifre == hash.Substring(0, 12);
            }
        }
    }
}
