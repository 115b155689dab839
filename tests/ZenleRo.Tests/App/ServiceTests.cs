using System.IO;
using System.Linq;
using DorriRia.Update;
using ElbeBex.ServicesHelper;
using IxvoRix.ServicesHelper;
using Xamarin.Forms;
using Xunit;
using ZenleRo.Models;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    public class ServiceTests : AppTest
    {
        /// <summary>ICihaz gives the serial from ANDROID_ID, Android, the database under HOME and the decimal separator; its toast shows on the phone and AppClose closes the app.</summary>
        [Fact]
        public void DeviceService()
        {
            Start();
            var cihaz = DependencyService.Get<ICihaz>();
            Assert.Equal("5e1f00ab12cd34ef", cihaz.GetSerialNumber());
            Assert.Equal("Android", cihaz.GetOS());
            Assert.StartsWith(Home + "/", cihaz.GetLocalFilePath());
            Assert.True(File.Exists(cihaz.GetLocalFilePath()));
            Assert.Equal(".", cihaz.GetDecimalSeparator());
            cihaz.ToastMessage("Merhaba");
            Assert.Contains("toast: \"Merhaba\"", Do("wait 0"));
            cihaz.AppClose();
            Assert.Contains("app closed", Do("wait 0"));
        }

        /// <summary>IDeviceLog writes to the phone's log; IKeyboard hides the soft keyboard an entry opened.</summary>
        [Fact]
        public void LogAndKeyboard()
        {
            Start();
            DependencyService.Get<IDeviceLog>().LogYaz("kayit 1");
            Assert.Equal("I/ElbeBex: kayit 1", Android.Util.Log.Lines.Last());
            Show(new pgParametre());
            Find<Entry>("textLokasyon").Focus();
            var keyboard = (Android.Views.InputMethods.InputMethodManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.InputMethodService);
            Assert.True(keyboard.IsAcceptingText);
            DependencyService.Get<IKeyboard>().HideKeyboard();
            Assert.False(keyboard.IsAcceptingText);
        }

        /// <summary>IUpdate reads the app's version and the server's (a file:// address), downloads the package, opens it with the installer and deletes it; a missing server file gives no version.</summary>
        [Fact]
        public void UpdateService()
        {
            Start();
            var update = DependencyService.Get<IUpdate>();
            Assert.Equal(Xamarin.Essentials.AppInfo.VersionString, update.GetAppLocalVersion());
            var server = Directory.CreateDirectory(Path.Combine(Home, "server")).FullName;
            File.WriteAllText(Path.Combine(server, "version.txt"), "1.2.3");
            File.WriteAllText(Path.Combine(server, "app.apk"), "APK");
            Assert.Equal("1.2.3", update.GetAppServerVersion("file://" + server, "version.txt", false));
            Assert.Equal("", update.GetAppServerVersion("file://" + server, "none.txt", false));

            var apk = update.GetDownloadPath("app.apk");
            Assert.True(update.Download("file://" + server + "/app.apk", apk, false, "", ""));
            Assert.Equal("APK", File.ReadAllText(apk));
            Assert.True(update.Open(apk));
            Assert.Contains("activity: android.intent.action.INSTALL_PACKAGE file://" + apk, Do("wait 0"));
            Assert.True(update.Delete(apk));
            Assert.False(File.Exists(apk));
            update.App_Close();
            Assert.True(Phone.Closed);
        }

        /// <summary>The quantity entry of pgMalKabulGirisi (CustomEntry, numeric renderer) drops the letters typed into it and takes the culture's decimal comma.</summary>
        [Fact]
        public void NumericEntryDropsLetters()
        {
            Start();
            Show(new pgMalKabulGirisi(new pgMalKabul(TblHareket.TIP_MALKABUL), "MK-1", "MK-1"));
            Assert.Contains("textMiktar CustomEntry: \"12.5\"", Do("set textMiktar 1a2.5b"));

            var culture = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
                Show(new pgMalKabulGirisi(new pgMalKabul(TblHareket.TIP_MALKABUL), "MK-2", "MK-2"));
                Assert.Contains("textMiktar CustomEntry: \"12,5\"", Do("set textMiktar 1a2,5b"));
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>SoundPlayer's tone reaches the phone's audio output as 16-bit mono PCM at 22050 Hz (audio.wav).</summary>
        [Fact]
        public void SoundPlayerPlaysATone()
        {
            Start();
            SoundPlayer.Play(3);
            var wav = File.ReadAllBytes(Path.Combine(Home, "audio.wav"));
            Assert.Equal(new[] { 1, 22050, 16, 500 * 22050 / 1000 * 2 }, new[] { System.BitConverter.ToInt16(wav, 22), System.BitConverter.ToInt32(wav, 24), System.BitConverter.ToInt16(wav, 34), System.BitConverter.ToInt32(wav, 40) });
            Assert.Contains(wav.Skip(44), b => b != 0);
        }
    }
}
