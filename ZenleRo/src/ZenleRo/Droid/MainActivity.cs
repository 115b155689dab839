using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using IxvoRix.Bluetooth.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ZenleRo.Droid
{
    /// <summary>
    /// The program's start: sets up the plug-ins and Xamarin.Forms, then loads the App.
    /// </summary>
    [Activity(Label = "ZenleRo", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// The activity, kept for the services that need a Context (TscSdkDependency).
        /// </summary>
        public static Context _context;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _context = this;

            Rg.Plugins.Popup.Popup.Init(this);
            UserDialogs.Init(this);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);
            PCLBluetoothClient.Init();

            LoadApplication(new App());
        }
    }
}
