/*
 * Starts the shared Forms application: it picks the language implementation from the stored
 * Language property, shows MainPage behind a loading indicator and queues startup work on the main
 * thread. That work runs ParamYukle, which seeds default parameters and printer schemes into
 * SQLite, copies each stored parameter into static clsGenel settings, may auto-connect a Bluetooth
 * printer and may validate an API token, then checks the license and may swap in the license page.
 * Static members hold the database manager, printer SDKs and integration service shared across
 * pages. OnStart starts App Center and routes update offers to a dialog.
 */
using BraviNix;
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Sewoo;
using IxvoRix.IxvorixSdk.Tsc;
using IxvoRix.IxvorixSdk.Zebra;
using ZenleRo.Helper;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Database;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using ZenleRo.Views;
using ElsaTix.DraveVanIntegration.Models.RequestModels;
using ElsaTix.DraveVanIntegration.Services;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZenleRo
{
    public partial class App : Application
    {
        /// <summary>
        /// When false, the license check after startup is skipped and MainPage stays as set in the
        /// constructor.
        /// </summary>
        private readonly bool isLive = true;
        /// <summary>
        /// Read by the platform helpers to build the database file path, so changing it moves the
        /// database.
        /// </summary>
        public static string DbName { get; set; } = "SyravanHand.db3";

        public static bool Ean13 { get; set; } = false;
        private static _SqliteManager database;
        /// <summary>
        /// The manager is created on first access and then reused for the app's lifetime.
        /// </summary>
        public static _SqliteManager Database => database ?? (database = new _SqliteManager());

        /// <summary>
        /// ParamYukle assigns sewooSdk, tscSdk and zebraSdk only when Bluetooth auto-connect picks
        /// that brand, so each may be null elsewhere.
        /// </summary>
        public static ISewooSdk sewooSdk;
        public static ITscSdk tscSdk;
        public static ZebraSdkManager zebraSdk;

        /// <summary>
        /// Filled when stored client credentials are parsed in ParamYukle; stays null when none are
        /// stored.
        /// </summary>
        public static GetTokenRequestModel getTokenRequestModel;
        private static string Language { get; set; } = null;

        public static string DraveVanApiUrl
        {
            get
            {
                // The environment variable overrides the built-in default address whenever it is
                // set.
                return Environment.GetEnvironmentVariable("DRAVEVAN_API_URL") ?? "https://api.dravevan.com/";

            }
        }
        public static IntegrationService integrationService = new IntegrationService();

        /// <summary>
        /// Every parameter below follows one rule: a missing row, a null value or an empty string
        /// gives the default (false or empty string), and any other value is parsed or copied. The
        /// reads must stay after the seeding loop, which inserts the defaults these lookups then
        /// find.
        /// </summary>
        async Task ParamYukle()
        {
            SqliteParametre tParam = new SqliteParametre();
            //store edilecek paramlar
            List<TblParametre> liste = TblParametre.PARAMSABIT();

            foreach (var item in liste)
            {
                //eger kayit varsa eklenmeyecek ve update da yapiidirilmayacak
                if (!await tParam.ParamVarMI(item.Param_Sira))
                {
                    // Only parameters whose Param_Sira is not yet stored are inserted, so values
                    // the user has changed survive restarts while newly added defaults still
                    // appear.
                    await tParam.SaveModelAsync(item);
                }
            }

            //Store edilecek param sorgulamaları
            //Tek barkodu direkt ekrana yollama
            TblParametre tblParam = await tParam.ParamGetir(TblParametre.PRMADI_EAN13);
            // TrueFalse_01 turns the stored text into the flag.
            if (tblParam == null) Ean13 = false;
            else if (tblParam.Param_Deger == null) Ean13 = false;
            else if (tblParam.Param_Deger.ToString() == "") Ean13 = false;
            else Ean13 = clsGenel.TrueFalse_01(tblParam.Param_Deger.ToString());

            // This parameter stores the printer's MAC address; the display name is looked up
            // separately.
            tblParam = await tParam.ParamGetir(TblParametre.PRMADI_BLUETOOTH);
            if (tblParam == null)
            {
                clsGenel._btDevice = "";
                clsGenel._btDeviceMac = "";
            }
            else if (tblParam.Param_Deger == null)
            {
                clsGenel._btDevice = "";
                clsGenel._btDeviceMac = "";
            }
            else if (tblParam.Param_Deger.ToString() == "")
            {
                clsGenel._btDevice = "";
                clsGenel._btDeviceMac = "";
            }
            else
            {
                clsGenel._btDeviceMac = tblParam.Param_Deger;
                // The name is searched among devices reported by the Sewoo SDK whatever company is
                // configured; with no matching address, _btDevice keeps its earlier value.
                var deviceNameList = Xamarin.Forms.DependencyService.Get<ISewooSdk>()?.GetDeviceList().ToList();
                var yazici = deviceNameList.Where(x => x.DeviceAddress == clsGenel._btDeviceMac).FirstOrDefault();

                if (yazici != null)
                {
                    clsGenel._btDevice = yazici.DeviceName;
                }
            }

            // Read before the auto-connect block further down, which uses this company and the MAC
            // above to choose an SDK.
            tblParam = await tParam.ParamGetir(TblParametre.PRMADI_BLUETOOTH_COMPANY);
            if (tblParam == null)
            {
                clsGenel._btDeviceCompany = "";
            }
            else if (tblParam.Param_Deger == null)
            {
                clsGenel._btDeviceCompany = "";
            }
            else if (tblParam.Param_Deger.ToString() == "")
            {
                clsGenel._btDeviceCompany = "";
            }
            else
            {
                clsGenel._btDeviceCompany = tblParam.Param_Deger;
            }

            // Default TSC and Zebra label schemes are written only when their table is empty, so
            // schemes already stored are not overwritten.
            SqliteTscPrinter sqliteTscPrinter = new SqliteTscPrinter();

            List<TblTscPrinter> tscPrinters = await sqliteTscPrinter.GetAllModelListAsync();
            if (!tscPrinters.Any())
            {
                var _schemeList = TblTscPrinter.DefaultScheme;
                foreach (var item in _schemeList)
                {
                    item.Id = 0;

                    await sqliteTscPrinter.SaveModelAsync(item);
                }
            }
            SqliteZebraPrinter sqliteZebraPrinter = new SqliteZebraPrinter();

            List<TblZebraPrinter> zebraPrinters = await sqliteZebraPrinter.GetAllModelListAsync();
            if (!zebraPrinters.Any())
            {
                var _schemeList = TblZebraPrinter.DefaultScheme;
                foreach (var item in _schemeList)
                {
                    item.Id = 0;

                    await sqliteZebraPrinter.SaveModelAsync(item);
                }
            }
            // Auto-connect needs the flag true, a company and a MAC; Sewoo and TSC come from
            // DependencyService while Zebra is constructed directly. A toast is shown only on
            // success, and a failed connect stays silent.
            tblParam = await tParam.ParamGetir(TblParametre.PRMADI_BLUETOOTH_AUTOCONN);
            if (tblParam == null)
                clsGenel._btAutoConn = false;
            else if (tblParam.Param_Deger == null)
                clsGenel._btAutoConn = false;
            else if (tblParam.Param_Deger.ToString() == "")
                clsGenel._btAutoConn = false;
            else
            {
                clsGenel._btAutoConn = clsGenel.TrueFalse_01(tblParam.Param_Deger.ToString());
                if (clsGenel._btAutoConn)
                {
                    if (!String.IsNullOrEmpty(clsGenel._btDeviceCompany))
                    {
                        // On Android ICihaz is supplied by the device info helper, which shows the
                        // toast.
                        var cihaz = Xamarin.Forms.DependencyService.Get<ElbeBex.ServicesHelper.ICihaz>();
                        if (clsGenel._btDeviceCompany == BluetoothCompany.SEWOO)
                        {
                            sewooSdk = Xamarin.Forms.DependencyService.Get<ISewooSdk>();

                            if (!String.IsNullOrEmpty(clsGenel._btDeviceMac))
                            {
                                var result = await sewooSdk.Connect(clsGenel._btDeviceMac);
                                if (result == true)
                                {
                                    cihaz.ToastMessage("Bluetooth bağlantısı yapıldı.");
                                }
                            }
                        }
                        else if (clsGenel._btDeviceCompany == BluetoothCompany.TSC)
                        {
                            tscSdk = Xamarin.Forms.DependencyService.Get<ITscSdk>();
                            if (!String.IsNullOrEmpty(clsGenel._btDeviceMac))
                            {
                                var result = await tscSdk.Connect(clsGenel._btDeviceMac);
                                if (result == true)
                                {
                                    cihaz.ToastMessage("Bluetooth bağlantısı yapıldı.");
                                }
                            }
                        }
                        else if (clsGenel._btDeviceCompany == BluetoothCompany.ZEBRA)
                        {
                            zebraSdk = new ZebraSdkManager();
                            if (!String.IsNullOrEmpty(clsGenel._btDeviceMac))
                            {
                                var result = await zebraSdk.Connect(clsGenel._btDeviceMac);
                                if (result == true)
                                {
                                    cihaz.ToastMessage("Bluetooth bağlantısı yapıldı.");
                                }
                            }
                        }
                    }
                }
            }
            //Aynı Barkodu Toplama..
            tblParam = await tParam.ParamGetir(TblParametre.PRMADI_AYNI_BARKOD_TOPLA);
            if (tblParam == null) clsGenel._ayniBarkodTopla = false;
            else if (tblParam.Param_Deger == null) clsGenel._ayniBarkodTopla = false;
            else if (tblParam.Param_Deger.ToString() == "") clsGenel._ayniBarkodTopla = false;
            else clsGenel._ayniBarkodTopla = clsGenel.TrueFalse_01(tblParam.Param_Deger.ToString());

            // The unit definitions text is kept exactly as stored, without parsing.
            tblParam = await tParam.ParamGetir(TblParametre.PRMADI_URUN_BIRIM_TANIMLARI);
            if (tblParam == null) clsGenel._urunBirimTanimlari = "";
            else if (tblParam.Param_Deger == null) clsGenel._urunBirimTanimlari = "";
            else if (tblParam.Param_Deger.ToString() == "") clsGenel._urunBirimTanimlari = "";
            else clsGenel._urunBirimTanimlari = tblParam.Param_Deger;

            //Stoklar ekranında son aratılan değeri gösterme...
            tblParam = await tParam.ParamGetir(TblParametre.PRMADI_URUN_ARAMA_HATIRLA);
            if (tblParam == null) clsGenel._urunAramaHatirla = false;
            else if (tblParam.Param_Deger == null) clsGenel._urunAramaHatirla = false;
            else if (tblParam.Param_Deger.ToString() == "") clsGenel._urunAramaHatirla = false;
            else clsGenel._urunAramaHatirla = clsGenel.TrueFalse_01(tblParam.Param_Deger.ToString());

            // A missing or empty connection parameter also clears the client credentials.
            tblParam = await tParam.ParamGetir(TblParametre.PRMADI_CONNECTION);
            if (tblParam == null)
            {
                clsGenel._clientId = "";
                clsGenel._clientSecret = "";
            }
            else if (tblParam.Param_Deger == null)
            {
                clsGenel._clientId = "";
                clsGenel._clientSecret = "";
            }
            else if (tblParam.Param_Deger.ToString() == "")
            {
                clsGenel._clientId = "";
                clsGenel._clientSecret = "";
            }
            else if (tblParam.Param_Deger.Contains("ClientId#"))
            {
                // Only API credentials ("ClientId#…;ClientSecret#…;", connection type 2) are read
                // here; an ERP connection string is left to the pages that open the database.
                var paramDegerAy = tblParam.Param_Deger.Replace(" ", "").Split(';');

                // Example: "ClientId# abc ;ClientSecret#xyz;" loses its spaces, splits on ';' into
                // "ClientId#abc", "ClientSecret#xyz" and an empty tail, and the text after '#'
                // gives abc and xyz. The order is fixed: the id must come before the secret.
                clsGenel._clientId = paramDegerAy[0].Split('#')[1].Trim() ?? "";
                clsGenel._clientSecret = paramDegerAy[1].Split('#')[1].Trim() ?? "";
                if (!String.IsNullOrEmpty(clsGenel._clientId) && !String.IsNullOrEmpty(clsGenel._clientSecret))
                {
                    if (App.Current.Properties.ContainsKey("token"))
                    {
                        var token = App.Current.Properties["token"].ToString();
                    }
                    getTokenRequestModel = new GetTokenRequestModel
                    {
                        ClientId = clsGenel._clientId,
                        ClientSecret = clsGenel._clientSecret
                    };
                    // Awaited so the token check completes before the license check that follows
                    // ParamYukle.
                    await integrationService.IsTokenValid(getTokenRequestModel, true);
                }
            }
        }

        /// <summary>
        /// Runs in order: language registration, then queued startup work, then loading indicator
        /// and MainPage.
        /// </summary>
        public App()
        {
            InitializeComponent();
            try
            {
                // Reading a missing key throws and lands in the catch; any value other than en-US
                // selects Turkish.
                var appLanguage = App.Current.Properties["Language"];
                if (string.IsNullOrEmpty(appLanguage?.ToString()))
                {
                    DependencyService.Register<IAppLanguage, AppLanguageTR>();
                }
                else if (appLanguage.ToString() == "tr-TR")
                {
                    DependencyService.Register<IAppLanguage, AppLanguageTR>();
                }
                else if (appLanguage.ToString() == "en-US")
                {
                    DependencyService.Register<IAppLanguage, AppLanguageEN>();
                }
                else
                {
                    DependencyService.Register<IAppLanguage, AppLanguageTR>();
                }
            }
            catch (Exception ex)
            {
                // The default is stored so the key exists on the next start.
                App.Current.Properties["Language"] = "tr-TR";
                App.Current.SavePropertiesAsync();
                DependencyService.Register<IAppLanguage, AppLanguageTR>();
            }

            // Because this work is queued rather than run here, its license result may replace the
            // MainPage set at the end of this constructor.
            Device.BeginInvokeOnMainThread(async () =>
            {

                await ParamYukle();

                if (isLive)
                {
                    SqliteParametre sqliteParam = new SqliteParametre();
                    TblParametre tblParam = await sqliteParam.ParamGetir(TblParametre.PRMADI_LISANS);

                    // A missing row, an empty value or a failed LisansKontrol all route to the
                    // license page; a valid license keeps MainPage.
                    if (tblParam == null)
                    {
                        MainPage = new NavigationPage(new pgLisans());
                    }
                    else if (string.IsNullOrEmpty(tblParam.Param_Deger))
                    {
                        MainPage = new NavigationPage(new pgLisans());
                    }
                    else if (clsLisans.LisansKontrol(tblParam.Param_Deger.ToString()) == false)
                    {
                        MainPage = new NavigationPage(new pgLisans());
                    }
                }

                // Hides the indicator shown during construction on both outcomes of the license
                // check.
                Acr.UserDialogs.UserDialogs.Instance.HideLoading();

            });

            if (Device.RuntimePlatform == Device.Android)
            {
                Acr.UserDialogs.UserDialogs.Instance.ShowLoading();
            }
            MainPage = new NavigationPage(new MainPage());
        }

        protected override void OnStart()
        {
            // The handler is attached before Start so it is in place when Distribute reports a
            // release.
            Microsoft.AppCenter.Distribute.Distribute.ReleaseAvailable = OnReleaseAvailable;
            Microsoft.AppCenter.AppCenter.Start("android=<android-app-secret>;" + "ios=<ios-app-secret>;", typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Microsoft.AppCenter.Crashes.Crashes), typeof(Microsoft.AppCenter.Distribute.Distribute));
        }

        private bool OnReleaseAvailable(Microsoft.AppCenter.Distribute.ReleaseDetails releaseDetails)
        {
            // Get release details.
            var versionName = releaseDetails.ShortVersion;
            var versionCodeOrBuildNumber = releaseDetails.Version;
            var releaseNotes = releaseDetails.ReleaseNotes;
            var releaseNotesUrl = releaseDetails.ReleaseNotesUrl;

            // Build message.
            var title = "Version " + versionName + " available!";
            Task answer;

            // Ask user to update.
            if (releaseDetails.MandatoryUpdate)
            {
                // A mandatory update offers a single button, so the user cannot postpone it.
                answer = Current.MainPage.DisplayAlert(title, releaseNotes, "Download and Install");
            }
            else
            {
                answer = Current.MainPage.DisplayAlert(title, releaseNotes, "Download and Install", "Maybe tomorrow...");
            }

            // Send answer to SDK.
            answer.ContinueWith((task) =>
            {
                // Mandatory updates skip reading Result and always proceed; for optional updates
                // Result is true when the user chose Download and Install.
                if (releaseDetails.MandatoryUpdate || (task as Task<bool>).Result)
                {
                    // If the user agrees to update.
                    // The SDK will start the download and installation of the new version.
                    Microsoft.AppCenter.Distribute.Distribute.NotifyUpdateAction(Microsoft.AppCenter.Distribute.UpdateAction.Update);
                }
                else
                {
                    // The user prefers to update later.
                    // Let the SDK know that the user does not want to update.
                    Microsoft.AppCenter.Distribute.Distribute.NotifyUpdateAction(Microsoft.AppCenter.Distribute.UpdateAction.Postpone);
                }
            });

            // Return true if you're using your own dialog UI (this example is using the built-in alert).
            return true;
        }




        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }

    }
}
