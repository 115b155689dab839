using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxvoRix.IxvorixSdk.Models;
using Microsoft.AppCenter.Distribute;
using Phone;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using ZenleRo.Views;

namespace ZenleRo.Tests.App
{
    public class StartTests : AppTest
    {
        /// <summary>Starts the app again after it closed: as in a new process, no popup of the closed app is left.</summary>
        protected Screen Restart()
        {
            PopupNavigation.Instance.PopAllAsync(false);
            return Start();
        }

        /// <summary>The first start seeds parameters and label templates and shows the licence page in Turkish; a restart with English, a wrong licence and a Sewoo printer on auto-connect connects, toasts and shows the licence page.</summary>
        [Fact]
        public async Task StartSeedsConnectsAndChecksTheLicence()
        {
            Start();
            Assert.IsType<pgLisans>(Phone.Top);
            Assert.IsType<AppLanguageTR>(DependencyService.Get<IAppLanguage>());
            Assert.Equal(TblParametre.PARAMSABIT().Select(p => p.ToString()), (await new SqliteParametre().GetAllModelListAsync()).Select(p => p.ToString()));
            Assert.Equal(TblTscPrinter.DefaultScheme.Count, await ZenleRo.Models.Database._SqliteManager.database.Table<TblTscPrinter>().CountAsync());
            Assert.Equal(TblZebraPrinter.DefaultScheme.Count, (await new SqliteZebraPrinter().GetAllModelListAsync()).Count);

            await SetParam(TblParametre.PRMADI_BLUETOOTH_COMPANY, BluetoothCompany.SEWOO);
            await SetParam(TblParametre.PRMADI_BLUETOOTH, Printer);
            await SetParam(TblParametre.PRMADI_BLUETOOTH_AUTOCONN, "1");
            await SetParam(TblParametre.PRMADI_LISANS, "0123456789AB");
            Phone.Application.Properties["Language"] = "en-US";
            await Phone.Application.SavePropertiesAsync();
            Do("wait 0");
            var screen = Restart().Print();
            Assert.Contains("toast: \"Bluetooth bağlantısı yapıldı.\"", screen);
            Assert.Contains("java: com/sewoo/port/android/BluetoothPort connect.(Ljava/lang/String;)V", screen);
            Assert.IsType<pgLisans>(Phone.Top);
            Assert.IsType<AppLanguageEN>(DependencyService.Get<IAppLanguage>());
            Assert.Equal(TblParametre.PARAMSABIT().Count, (await new SqliteParametre().GetAllModelListAsync()).Count);
            await ZenleRo.App.sewooSdk.DisConnect();
        }

        /// <summary>Auto-connect at start also reaches a stored TSC or Zebra printer, and toasts.</summary>
        [Fact]
        public async Task StartAutoConnectsTscAndZebra()
        {
            Start();
            await SetParam(TblParametre.PRMADI_BLUETOOTH, Printer);
            await SetParam(TblParametre.PRMADI_BLUETOOTH_AUTOCONN, "1");
            await SetParam(TblParametre.PRMADI_BLUETOOTH_COMPANY, BluetoothCompany.TSC);
            Assert.Contains("toast: \"Bluetooth bağlantısı yapıldı.\"", Restart().Print());
            Assert.True(ZenleRo.App.tscSdk.IsConnected);
            await ZenleRo.App.tscSdk.Disconnect();
            await SetParam(TblParametre.PRMADI_BLUETOOTH_COMPANY, BluetoothCompany.ZEBRA);
            Assert.Contains("toast: \"Bluetooth bağlantısı yapıldı.\"", Restart().Print());
            Assert.True(ZenleRo.App.zebraSdk.IsConnect);
            await ZenleRo.App.zebraSdk.DisConnect();
        }

        /// <summary>A release offered at start shows its dialog; "Maybe tomorrow" tells the SDK to postpone, and a mandatory release, with one button, to update.</summary>
        [Fact]
        public void UpdateOfferTellsTheSdk()
        {
            try
            {
                Environment.SetEnvironmentVariable("APPCENTER_RELEASE", "2.0.0|Fixes|false");
                Assert.Contains("alert: \"Version 2.0.0 available!\" \"Fixes\" [Download and Install] [Maybe tomorrow...]", Start().Print());
                Do("answer Maybe tomorrow...");
                Assert.True(SpinWait.SpinUntil(() => Distribute.LastUpdateAction == UpdateAction.Postpone, 5000));

                Environment.SetEnvironmentVariable("APPCENTER_RELEASE", "2.1.0|Required|true");
                Assert.Contains("alert: \"Version 2.1.0 available!\" \"Required\" [Download and Install]\n", Restart().Print() + "\n");
                Do("answer Download and Install");
                Assert.True(SpinWait.SpinUntil(() => Distribute.LastUpdateAction == UpdateAction.Update, 5000));
            }
            finally
            {
                Environment.SetEnvironmentVariable("APPCENTER_RELEASE", null);
            }
        }

        /// <summary>Choosing English in the menu asks, saves it and closes the app; the next start is in English. Cancelling changes nothing.</summary>
        [Fact]
        public void LanguageChangeIsSavedAndClosesTheApp()
        {
            Start();
            Show(new MainPage());
            Do("click btnMenu");
            Do("click btnMI_Language");
            Assert.Contains("Do you want to change the application language?\" [Tamam] [İptal]", Do("pick pickerLanguage English"));
            Do("answer İptal");
            Assert.Equal("tr-TR", Phone.Application.Properties["Language"]);
            Do("click btnMI_Language");
            Do("pick pickerLanguage English");
            Assert.Contains("The application will be restarted.", Do("answer Tamam"));
            Assert.Contains("app closed", Do("answer Tamam"));

            Restart();
            Assert.Equal("en-US", Phone.Application.Properties["Language"]);
            Show(new MainPage());
            Assert.Contains("btnMI_Language Button: \"English\"", Do("click btnMenu"));
        }

        /// <summary>About opens the vendor's site, Exit closes the app, and Back on the main page asks first (No stays, Yes closes).</summary>
        [Fact]
        public void AboutExitAndBackOnTheMainPage()
        {
            Start();
            Show(new MainPage());
            Do("click btnMenu");
            Assert.Contains("activity: android.intent.action.VIEW http://www.vendor-site.example/", Do("click btnMI_Hakkinda"));
            Assert.IsType<MainPage>(Phone.Top);
            Do("click btnMenu");
            Assert.Contains("app closed", Do("click btnMI_Cikis"));

            Restart();
            Show(new MainPage());
            Assert.Contains("alert: \"DraveVan Mobile\" \"Uygulamadan çıkmak istediğinize eminmisiniz ?\" [Evet] [Hayır]", Do("back"));
            Do("answer Hayır");
            Assert.False(Phone.Closed);
            Do("back");
            Assert.Contains("app closed", Do("answer Evet"));
        }
    }
}
