/*
 * Main menu page that localizes its buttons when built, checks permissions each time it appears,
 * and sends button taps to pgMalKabul (with a movement type), product info, labeling and two
 * test-label print paths (Bluetooth and the TSC SDK). Four buttons share the static frmMalKabul
 * flag, which OnAppearing clears, so that a quick second tap cannot push a second pgMalKabul page.
 * BarkodAktarimi_Oracle copies the Oracle barcode table into local storage, either refreshing rows
 * already stored or skipping them. Back presses are intercepted and become a confirm-to-exit
 * dialog.
 */
using BraviNix;
using IxvoRix.Bluetooth;
using IxvoRix.Bluetooth.Model;
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Tsc;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using ZenleRo.Views;
using ElbeBex.ServicesHelper;
using Newtonsoft.Json;
using Npgsql;
using Oracle.ManagedDataAccess.Client;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Resolved once in the constructor from the global DependencyService instance; the title,
        /// button captions and most dialog texts on this page read from it.
        /// </summary>
        readonly IAppLanguage appLanguage;
        /// <summary>
        /// Static, so it is shared by every MainPage instance: 0 lets a pgMalKabul page be pushed
        /// and 1 means one was just pushed. Buttons 1, 2, 4 and 5 toggle it, and OnAppearing resets
        /// it.
        /// </summary>
        public static int frmMalKabul = 0;
        public ObservableCollection<IBluetoothDevice> BluetoothDevices { get; set; }
        public ObservableCollection<IPairableBluetoothDevice> DiscoveredDevices { get; set; }
        /// <summary>
        /// Static and reassigned from DependencyService on every btn7 tap.
        /// </summary>
        static IBluetoothClient bluetoothClient;

        private void ParametreYukle()
        {
            TblParametre.PARAMSABIT();
        }

        /// <summary>
        /// Copies every row of the Oracle TBL_BARKODLAR table into the local barcode table,
        /// matching rows on BARKOD, then shows how many saves succeeded. Errors are shown in an
        /// alert rather than thrown to the caller.
        /// </summary>
        public async Task BarkodAktarimi_Oracle()
        {
            try
            {
                // DisplayAlert returns true for the accept button (Settings_BarcodeSync_Update
                // text): existing local rows are overwritten with the Oracle values. The Skip
                // button sets atla, so barcodes already stored locally are skipped and only new
                // ones are inserted.
                bool atla = !await DisplayAlert(appLanguage.Settings_BarcodeSync_Title, appLanguage.Settings_BarcodeSync_Message, appLanguage.Settings_BarcodeSync_Update, appLanguage.Settings_BarcodeSync_Skip);
                // The loading dialog stays up for the whole transfer, and disposing it at the end
                // of the using block removes it, on error too.
                using (var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading(""))
                {
                    SqliteParametre sPrm = new SqliteParametre();
                    // The Oracle connection string is read from the local parameter table under
                    // the TblParametre.PRMADI_CONNECTION key, so that parameter must have been
                    // saved before a transfer can run.
                    var connectString = (await sPrm.ParamGetir(TblParametre.PRMADI_CONNECTION)).Param_Deger;
                    OracleConnection? connOra = new OracleConnection();
                    connOra.ConnectionString = connectString;
                    connOra.Open();

                    dialog.Title = appLanguage.Shared_Loading;
                    // The short await lets the UI show the updated title before the synchronous
                    // Oracle reads begin.
                    await Task.Delay(200);

                    int AktarimAdet = 0;
                    try
                    {
                        SqliteBarkod tBarkod = new SqliteBarkod();
                        List<TblBarkod> tBarkodList = new List<TblBarkod>();
                        // Rows arrive ordered by BARKOD and are looked up and saved one at a time.
                        OracleCommand cmd = new OracleCommand("SELECT * FROM TBL_BARKODLAR ORDER BY BARKOD", connOra);
                        OracleDataReader oReader = cmd.ExecuteReader();
                        while (oReader.Read())
                        {
                            // Single quotes are doubled, so a barcode O'NE is queried as 'O''NE';
                            // a non-null result means the barcode is already stored locally.
                            var karsilastirmaBarkod = tBarkod.GetModelQuery("SELECT * FROM TBL_BARKODLAR WHERE BARKOD = '" + oReader["BARKOD"].ToString().Replace("'", "''") + "'");
                            TblBarkod z_Barkod;
                            if (karsilastirmaBarkod != null)
                            {
                                if (atla)
                                {
                                    // In skip mode an existing local row is left unchanged and is
                                    // not counted.
                                    continue;
                                }

                                // Update mode reuses the existing local object, so the save acts
                                // on that record rather than on a new one.
                                z_Barkod = karsilastirmaBarkod;
                            }
                            else
                            {
                                z_Barkod = new TblBarkod();
                            }

                            // All five columns are overwritten from the Oracle row, whether the
                            // record is new or existing.
                            z_Barkod.BARKODID = clsGenel.IsVal(oReader["BARKODID"].ToString());
                            z_Barkod.URUNID = clsGenel.IsVal(oReader["URUNID"].ToString());
                            z_Barkod.BARKOD = clsGenel.IsString(oReader["BARKOD"].ToString());
                            z_Barkod.SIRA = clsGenel.IsVal(oReader["SIRA"].ToString());
                            z_Barkod.BIRIMID = clsGenel.IsVal(oReader["BIRIMID"].ToString());
                            var kayit = await tBarkod.SaveModelAsync(z_Barkod);
                            // Only saves that report a positive result are counted; for example,
                            // 120 rows read with 100 skipped and 20 saved gives 20.
                            if (kayit > 0)
                            {
                                AktarimAdet++;
                            }
                        }
                        connOra.Close();

                        // The count is formatted with "N2", so 20 appears with two decimals
                        // (20.00, with separators taken from the current culture).
                        await DisplayAlert(appLanguage.Settings_BarcodeSync_Title, "Complated ( " + AktarimAdet.ToString("N2"), appLanguage.Shared_OK);
                    }
                    catch (System.Exception ex)
                    {
                        // This catch reports errors from the reader loop or the saves; the outer
                        // catch covers earlier failures such as the parameter lookup or opening
                        // the connection.
                        await DisplayAlert(appLanguage.Shared_AppName, ex.Message, appLanguage.Shared_OK);
                        connOra.Close();
                    }
                    finally
                    {
                        connOra.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                await DisplayAlert(appLanguage.Shared_AppName, ex.Message, appLanguage.Shared_OK);
            }
        }

        /// <summary>
        /// Checks the camera, storage read, storage write and photos permissions in that order and
        /// requests each one that is not granted. Each check has its own try block, so a denial or
        /// an exception for one permission only produces an alert and the next check still runs.
        /// </summary>
        private async Task IzinKontrolleri()
        {
            try
            {
                var status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Camera>();
                if (status != PermissionStatus.Granted)
                {
                    var newStatus = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Camera>();
                    if (newStatus != PermissionStatus.Granted)
                    {
                        await DisplayAlert("Results", "Camera not allowed!!", "OK");
                    }
                }
            }
            catch (System.Exception ex)
            {
                await DisplayAlert("Err: Camera", ex.Message, "OK");
            }

            try
            {
                var status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.StorageRead>();
                if (status != PermissionStatus.Granted)
                {
                    var newStatus = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.StorageRead>();
                    if (newStatus != PermissionStatus.Granted)
                    {
                        await DisplayAlert("Results", "Storage not allowed!!", "OK");
                    }
                }
            }
            catch (System.Exception ex)
            {
                await DisplayAlert("Err: Storage", ex.Message, "OK");
            }

            try
            {
                var status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.StorageWrite>();
                if (status != PermissionStatus.Granted)
                {
                    var newStatus = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.StorageWrite>();
                    if (newStatus != PermissionStatus.Granted)
                    {
                        await DisplayAlert("Results", "Storage not allowed!!", "OK");
                    }
                }
            }
            catch (System.Exception ex)
            {
                await DisplayAlert("Err: Storage", ex.Message, "OK");
            }

            try
            {
                var status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Photos>();
                if (status != PermissionStatus.Granted)
                {
                    var newStatus = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Photos>();
                    if (newStatus != PermissionStatus.Granted)
                    {
                        await DisplayAlert("Results", "Photo gallery not allowed!!", "OK");
                    }
                }
            }
            catch (System.Exception ex)
            {
                await DisplayAlert("Err: Photos", ex.Message, "OK");
            }
        }

        /// <summary>
        /// Sets the page title and the eight menu captions; the named buttons exist only after
        /// InitializeComponent has run.
        /// </summary>
        void LanguageLoad()
        {
            #region Main_MENU
            this.Title = appLanguage.Shared_AppName;
            btn1.Text = appLanguage.MainPage_Menu_Btn1;
            btn2.Text = appLanguage.MainPage_Menu_Btn2;
            btn3.Text = appLanguage.MainPage_Menu_Btn3;
            btn4.Text = appLanguage.MainPage_Menu_Btn4;
            btn5.Text = appLanguage.MainPage_Menu_Btn5;
            btn6.Text = appLanguage.MainPage_Menu_Btn6;
            btn7.Text = appLanguage.MainPage_Menu_Btn7;
            btn8.Text = appLanguage.MainPage_Menu_Btn8;
            #endregion
        }

        /// <summary>
        /// The order matters: InitializeComponent creates the buttons and appLanguage must be
        /// resolved before LanguageLoad uses both.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            appLanguage = DependencyService.Get<IAppLanguage>(DependencyFetchTarget.GlobalInstance);
            LanguageLoad();
            lblVersion.Text = AppInfo.VersionString;
        }

        /// <summary>
        /// Returning true consumes the hardware back press, so default back navigation never leaves
        /// this page. BeginInvokeOnMainThread queues the exit question on the main thread, and the
        /// app is closed through ICihaz.AppClose only if the user answers Yes.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            bool kapat = true;
            Device.BeginInvokeOnMainThread(async () =>
            {
                bool answer = await DisplayAlert(appLanguage.Shared_AppName, appLanguage.MainPage_ToolbarItem_BtnMI_Cikis_Message, appLanguage.Shared_Yes, appLanguage.Shared_No);
                if (answer)
                {
                    DependencyService.Get<ICihaz>(DependencyFetchTarget.GlobalInstance).AppClose();
                }
                else
                {
                    kapat = true;
                }
            });
            return kapat;
        }

        /// <summary>
        /// Runs the permission checks each time the page comes into view, then clears frmMalKabul
        /// so that the pgMalKabul buttons can navigate again after the user returns from that page.
        /// </summary>
        protected override async void OnAppearing()
        {
            await IzinKontrolleri();

            frmMalKabul = 0;
        }

        /// <summary>
        /// Builds a one-line description in the form "Os: &lt;os&gt;; Serial: &lt;serial&gt;" from
        /// the ICihaz service.
        /// </summary>
        private string CihazBilgisi()
        {
            string osName = DependencyService.Get<ICihaz>(DependencyFetchTarget.GlobalInstance).GetOS();
            string serialNumber = DependencyService.Get<ICihaz>(DependencyFetchTarget.GlobalInstance).GetSerialNumber();
            return "Os: " + osName + "; Serial: " + serialNumber;
        }

        /// <summary>
        /// Pushes pgMalKabul with TIP_MALKABUL when frmMalKabul is 0. A tap while it is 1 only
        /// resets it to 0 without navigating, so a fast double tap pushes one page and the next tap
        /// can navigate again.
        /// </summary>
        private void btn1_Clicked(object sender, EventArgs e)
        {
            if (frmMalKabul == 0)
            {
                frmMalKabul = 1;
                Navigation.PushAsync(new pgMalKabul(TblHareket.TIP_MALKABUL), true);
            }
            else
            {
                frmMalKabul = 0;
            }
        }

        /// <summary>
        /// Uses the same guard as btn1_Clicked, with TIP_URUNSEVK.
        /// </summary>
        private void btn2_Clicked(object sender, EventArgs e)
        {
            if (frmMalKabul == 0)
            {
                frmMalKabul = 1;
                Navigation.PushAsync(new pgMalKabul(TblHareket.TIP_URUNSEVK), true);
            }
            else
            {
                frmMalKabul = 0;
            }
        }

        /// <summary>
        /// Uses the same guard as btn1_Clicked, with TIP_ETIKETLEME.
        /// </summary>
        private void btn4_Clicked(object sender, EventArgs e)
        {
            if (frmMalKabul == 0)
            {
                frmMalKabul = 1;
                Navigation.PushAsync(new pgMalKabul(TblHareket.TIP_ETIKETLEME), true);
            }
            else
            {
                frmMalKabul = 0;
            }
        }

        /// <summary>
        /// Uses the same guard as btn1_Clicked, with TIP_SAYIM.
        /// </summary>
        private void btn5_Clicked(object sender, EventArgs e)
        {
            if (frmMalKabul == 0)
            {
                frmMalKabul = 1;
                Navigation.PushAsync(new pgMalKabul(TblHareket.TIP_SAYIM), true);
            }
            else
            {
                frmMalKabul = 0;
            }
        }

        /// <summary>
        /// Unlike the pgMalKabul buttons, this push is not gated by frmMalKabul.
        /// </summary>
        private void btn3_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new pgUrunBilgisi());
        }

        private void btn6_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new pgEtiketleme());
        }

        /// <summary>
        /// Prints a fixed test label on the Bluetooth printer whose address is stored in
        /// clsGenel._btDeviceMac. When no address is stored, PgBluetooth is shown and awaited, and
        /// if it closes without storing one, nothing is printed.
        /// </summary>
        private async void btn7_Clicked(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(clsGenel._btDeviceMac))
            {
                var pg = new PgBluetooth();
                await PopupNavigation.Instance.PushAsync(pg, true);
                await pg.PageClosedTask;
                if (string.IsNullOrEmpty(clsGenel._btDeviceMac))
                {
                    return;
                }
            }

            bluetoothClient = DependencyService.Get<IBluetoothClient>(DependencyFetchTarget.GlobalInstance);
            var devices = await bluetoothClient.GetPairedDevices();
            BluetoothDevices = new ObservableCollection<IBluetoothDevice>(devices);
            // The stored address is matched against the currently paired devices, so the printer
            // has to be paired with the phone.
            var device = BluetoothDevices.Where(x => x.Address == clsGenel._btDeviceMac).FirstOrDefault();

            var satir = "";
            // Each line is a ZPL field: ^FO sets the origin in dots (x 10, y 20 to 100), ^FB makes
            // a 550-dot block of up to 4 lines justified L or R, and the text between ^FD and ^FS
            // is printed. PrintType_Text is followed by two equal size values (16, 18 or 10).
            satir += "^FO" + 10 + "," + 20 + "^FB" + 550 + ",4,,L" + PrintItem.PrintType_Text + "," + 16 + "," + 16 + "^FDTEST URUN^FS\r\n";
            satir += "^FO" + 10 + "," + 50 + "^FB" + 550 + ",4,,R" + PrintItem.PrintType_Text + "," + 18 + "," + 18 + "^FD3.99TL^FS\r\n";
            satir += "^FO" + 10 + "," + 80 + "^FB" + 550 + ",4,,L" + PrintItem.PrintType_Text + "," + 10 + "," + 10 + "^FDT:08.02.2021 - B.F: 3.99TL/KG^FS\r\n";
            satir += "^FO" + 10 + "," + 100 + "^FB" + 550 + ",4,,L" + PrintItem.PrintType_Text + "," + 10 + "," + 10 + "^FDFiyatlarimiza KDV dahildir. Mensei: TURKIYE^FS\r\n";

            // PrintStart and PrintStop wrap the four fields into a single label job.
            satir = PrintItem.PrintStart + satir + PrintItem.PrintStop;

            try
            {
                // Connect, write and disconnect run inside one loading dialog, whose title follows
                // the current step.
                using (var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading(""))
                {
                    dialog.Title = "Device connecting";
                    await device.Connect(Convert.ToInt32(1));

                    dialog.Title = "Printing";
                    await device.Write(satir);

                    dialog.Title = "Completing";
                    await device.Disconnect();
                    await Task.Delay(150);
                }
            }
            catch (Exception ex)
            {
                // After a failure, a disconnect is tried and its own exception is ignored, so the
                // alert shows the original error message.
                try
                {
                    await device.Disconnect();
                }
                catch (Exception ex2) { }

                Acr.UserDialogs.UserDialogs.Instance.Alert(ex.Message);
            }
        }

        /// <summary>
        /// Prints a fixed test label through the TSC SDK, using today's date formatted dd.MM.yyyy
        /// and false as the last argument. If the SDK reports no devices, an alert is shown
        /// instead. When no port is set, the Bluetooth address stored through btn7's flow is used.
        /// </summary>
        private async void btn8_Clicked(object sender, EventArgs e)
        {
            ITscSdk client = DependencyService.Get<ITscSdk>(DependencyFetchTarget.GlobalInstance);
            if (client.GetDeviceList().ToList().Count > 0)
            {
                if (string.IsNullOrEmpty(client.Port))
                {
                    client.Port = clsGenel._btDeviceMac;
                }

                await TscSdkManager.EtiketYazdir(client.Port, "TEST URUN", "1234567890123", "3,99TL", DateTime.Now.ToString("dd.MM.yyyy"), "3,99 TL/KG", "TURKIYE", false);
            }
            else
            {
                await DisplayAlert(appLanguage.Shared_AppName, "Not found device!", appLanguage.Shared_OK);
            }
        }

        private async void btnMenu_Clicked(object sender, EventArgs e)
        {
            // Opens the main menu popup and passes it this page instance.
            await PopupNavigation.Instance.PushAsync(new PgMainMenuPopupPage(this), true);
        }
    }
}
