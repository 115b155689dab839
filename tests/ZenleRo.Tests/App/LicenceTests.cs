/*
 * Checks the licence page shown at start: its number appears and goes to the clipboard, an empty
 * and then a wrong password both leave the licence parameter empty, and the toolbar switches the
 * button text between English and Turkish.
 */
using System;
using System.Text;
using Xunit;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    public class LicenceTests : AppTest
    {
        /// <summary>The licence page shows the number made from the device serial; a wrong or empty password saves nothing.</summary>
        [Fact]
        public async System.Threading.Tasks.Task LicencePageRefusesWrongPasswords()
        {
            Start();
            Assert.IsType<pgLisans>(Phone.Top);
            // Nine UTF-8 bytes encode to twelve Base64 characters with no padding, so the Replace
            // changes nothing for this serial.
            var number = Convert.ToBase64String(Encoding.UTF8.GetBytes("5e1SFR4ef")).Replace("=", "");
            Assert.Contains("textOlusturulan Entry: \"" + number + "\"", Do("click btnCopy"));
            Assert.Equal(number, await Xamarin.Essentials.Clipboard.GetTextAsync());

            // The first approve is sent with the password field still empty.
            Do("click btnOnayla");
            Do("set textBeklenen 0123456789AB");
            Do("click btnOnayla");
            Assert.IsType<pgLisans>(Phone.Top);
            Assert.True(string.IsNullOrEmpty((await new SqliteParametre().ParamGetir(TblParametre.PRMADI_LISANS)).Param_Deger));

            Assert.Contains("btnOnayla Button: \"Approve\"", Do("click toolEN"));
            Assert.Contains("btnOnayla Button: \"Onayla\"", Do("click toolTR"));
        }
    }
}
