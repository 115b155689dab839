using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Phone;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using ZenleRo.Droid;
using ZenleRo.Models.Repository;

// The app, the phone's UI loop, the printer stand-in and the environment (HOME, BT_OUT) are one
// per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenleRo.Tests.App
{
    /// <summary>
    /// Starts the app as the phone does (MainActivity), each test in its own home folder: the
    /// database and the printer output are the test's own. Pages behind the licence check are
    /// shown directly.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        public const string Printer = "AA:BB:CC:DD:EE:FF";

        protected readonly string Home;
        protected Screen Phone;

        protected AppTest()
        {
            Home = Directory.CreateTempSubdirectory("zenlero-").FullName;
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("BT_OUT", Home);
            Environment.SetEnvironmentVariable("BT_PAIRED", "Printer=" + Printer);
            Environment.SetEnvironmentVariable("ANDROID_ID", "5e1f00ab12cd34ef");
        }

        /// <summary>Launches MainActivity; with no licence the licence page is shown.</summary>
        protected Screen Start()
        {
            Phone = Screen.Launch(typeof(MainActivity));
            Assert.Null(Phone.Crash);
            return Phone;
        }

        /// <summary>Starts the app when needed and shows the page as the navigation root.</summary>
        protected string Show(Page page)
        {
            if (Phone == null)
                Start();
            Phone.Application.MainPage = new NavigationPage(page);
            return Phone.Do("wait 0");
        }

        /// <summary>Carries out a phone command; the app must not crash.</summary>
        protected string Do(string command)
        {
            var screen = Phone.Do(command);
            Assert.Null(Phone.Crash);
            return screen;
        }

        protected T Find<T>(string name) where T : Element => Phone.Find<T>(name);

        /// <summary>Stores a parameter as the settings page does.</summary>
        protected static async Task SetParam(string name, string value)
        {
            var repo = new SqliteParametre();
            var param = await repo.ParamGetir(name);
            param.Param_Deger = value;
            await repo.SaveModelAsync(param);
        }

        /// <summary>What the printer at this address has received, as Latin-1 text.</summary>
        protected string PrinterOutput(string address = Printer)
        {
            var path = Android.Bluetooth.BluetoothPrinterLink.OutputPath(address);
            return File.Exists(path) ? Encoding.Latin1.GetString(File.ReadAllBytes(path)) : "";
        }

        public void Dispose()
        {
            if (PopupNavigation.Instance.PopupStack.Any())
                PopupNavigation.Instance.PopAllAsync(false);
            Phone?.Pump();
        }
    }
}
