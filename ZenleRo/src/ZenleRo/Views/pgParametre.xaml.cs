/*
 * Loads the app's stored settings into the controls of a settings page, saves them back, and tests
 * the chosen Bluetooth label printer. The constructor reads every parameter row once, matching
 * some rows by sequence number and others by parameter name. While loading, it copies the printer
 * MAC, device name, printer company and label scheme into static fields on BraviNix.clsGenel. The
 * save, device-pick, test and label-design handlers then read and write those same static fields.
 * Saving walks rows 2 to 20 by number and writes each control's value into the row of that number.
 * A value changed here can reach other pages before it is saved, because the statics are updated
 * directly.
 */
using Acr.UserDialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Sewoo;
using IxvoRix.IxvorixSdk.Tsc;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pgParametre : ContentPage
    {
        /// <summary>
        /// Source of the localized texts; it is resolved in the constructor before LanguageLoad
        /// runs, because LanguageLoad reads it for every label.
        /// </summary>
        private readonly IAppLanguage appLanguage;
        /// <summary>
        /// Parameter repository shared by the constructor, which loads from it, and
        /// btnKaydet_Clicked, which writes rows back through it.
        /// </summary>
        private SqliteParametre tParam;
        public pgParametre()
        {
            tParam = new SqliteParametre();

            // The XAML controls must exist before LanguageLoad and the loading loop below assign
            // their Text, IsToggled and ItemsSource.
            InitializeComponent();
            appLanguage = DependencyService.Get<IAppLanguage>();
            LanguageLoad();

            // The constructor cannot await, so it blocks on Result until all rows are read, and
            // the controls are filled before the constructor returns.
            foreach (var item in tParam.GetAllModelListAsync().Result)
            {
                // Rows 2 to 9 are matched by Param_Sira and the later ones by Param_Adi, so a row
                // numbered 2 to 9 is never tested by name. A switch is on only when the stored
                // value is exactly "1"; null, "0" or any other text turns it off.
                if (item.Param_Sira == 2) //Stok Kontrol
                    cheStokKontrol.IsToggled = item.Param_Deger == null ? false : item.Param_Deger == "1";
                else if (item.Param_Sira == 3) //Tekrar Engelle
                    cheTekrarEngelle.IsToggled = item.Param_Deger == null ? false : item.Param_Deger == "1";
                else if (item.Param_Sira == 4) //Ascii
                    textAscii.Text = item.Param_Deger ?? "";
                else if (item.Param_Sira == 5) //Ean 13
                    cheEAN13.IsToggled = item.Param_Deger == null ? false : item.Param_Deger == "1";
                else if (item.Param_Sira == 6) //Koli Barkodu
                    cheKoli.IsToggled = item.Param_Deger == null ? false : item.Param_Deger == "1";
                else if (item.Param_Sira == 9) //Lokasyon Kodu
                    textLokasyon.Text = item.Param_Deger ?? "";
                else if (item.Param_Adi == TblParametre.PRMADI_BLUETOOTH) //Bluetooth
                {
                    // With an empty value the label keeps the localized text set by LanguageLoad,
                    // and the MAC and device statics are left untouched.
                    if (!string.IsNullOrEmpty(item.Param_Deger))
                    {
                        lblBluetoothCihazi.Text = item.Param_Deger;
                        // The MAC is kept in a static because the save handler writes it back as
                        // row 13 and the printer test looks devices up by it.
                        BraviNix.clsGenel._btDeviceMac = item.Param_Deger;
                        ISewooSdk sewooSdk = DependencyService.Get<ISewooSdk>();
                        // The device name is found by matching the stored MAC against the Sewoo
                        // SDK's device list. When no listed device has that address, _btDevice
                        // keeps whatever value it already had.
                        var devs = sewooSdk.GetDeviceList().ToList();
                        var d = devs.Where(x => x.DeviceAddress == BraviNix.clsGenel._btDeviceMac)
                            .FirstOrDefault();
                        if (d != null)
                        {
                            BraviNix.clsGenel._btDevice = d.DeviceName;
                        }
                    }
                }
                else if (item.Param_Adi == TblParametre.PRMADI_BLUETOOTH_COMPANY) //Bluetooth Printer Şirketi
                {
                    // The company static is cleared and the picker emptied first, so an empty
                    // stored value leaves both with no company.
                    BraviNix.clsGenel._btDeviceCompany = "";
                    pickerBluetoothCompany.ItemsSource = BluetoothCompany.Companys;
                    pickerBluetoothCompany.SelectedIndex = -1;
                    if (!string.IsNullOrEmpty(item.Param_Deger))
                    {
                        // A stored name that matches no entry in Companys gives null and leaves
                        // the picker empty, yet the static still receives the stored name.
                        pickerBluetoothCompany.SelectedItem =
                            BluetoothCompany.Companys.Where(x => x.Name == item.Param_Deger).FirstOrDefault();
                        BraviNix.clsGenel._btDeviceCompany = item.Param_Deger;
                    }
                }
                else if (item.Param_Adi == TblParametre.PRMADI_ETIKET_DILI) //Etiket Dili
                {
                    // An empty stored scheme falls back to "ETIKET TR"; the save handler writes
                    // that same default when the picker has no selection.
                    BraviNix.clsGenel._etiketDili = item.Param_Deger;
                    if (string.IsNullOrEmpty(item.Param_Deger))
                    {
                        BraviNix.clsGenel._etiketDili = "ETIKET TR";
                    }

                    // Scheme names come from both the TSC and the Zebra tables, and Union drops a
                    // name that appears in both. When neither table has any scheme, the label
                    // language is cleared rather than left at the default.
                    var schemes = new SqliteTscPrinter().GetSchemes().Result
                        .Union(new SqliteZebraPrinter().GetSchemes().Result).ToList();
                    if (!schemes.Any())
                    {
                        BraviNix.clsGenel._etiketDili = "";
                        schemes = new List<string>();
                    }
                    // The blank first entry lets the user pick no scheme; btnEtiketOlustur_Clicked
                    // treats that blank as a request to create a new template.
                    schemes.Insert(0, "");
                    pickerEtiketDili.ItemsSource = schemes;
                    pickerEtiketDili.SelectedItem = BraviNix.clsGenel._etiketDili;
                }
                else if (item.Param_Adi == TblParametre.PRMADI_BLUETOOTH_AUTOCONN) //Bluetooth Autoconn
                {
                    cheBluetoothClose.IsToggled = item.Param_Deger == null ? false : item.Param_Deger == "1";
                }
                else if (item.Param_Adi == TblParametre.PRMADI_AYNI_BARKOD_TOPLA) //Aynı Barkodu Topla
                {
                    cheBarcodeAdetTopla.IsToggled = item.Param_Deger == null ? false : item.Param_Deger == "1";
                }
                else if (item.Param_Adi == TblParametre.PRMADI_URUN_BIRIM_TANIMLARI) //Ürün Birim Tanımları
                {
                    textUrunBirimTanimi.Text = item.Param_Deger;
                }
                else if (item.Param_Adi == TblParametre.PRMADI_URUN_ARAMA_HATIRLA) //Ürün Ara Hatırla
                {
                    cheUrunAraHatirla.IsToggled = item.Param_Deger == null ? false : item.Param_Deger == "1";
                }
            }
        }

        /// <summary>
        /// Fills every label, placeholder, picker title and button caption from appLanguage; it
        /// sets text only and reads no stored values.
        /// </summary>
        private void LanguageLoad()
        {
            // The chained assignment puts the app name on both the page Title and the header
            // label.
            lblTitle.Text = Title = appLanguage.Shared_AppName;
            lblConnection.Text = appLanguage.PgStokGetir_BtnWebServis;

            lblStokKontrol.Text = appLanguage.PgStokGetir_CheStokKontrol;
            lblTekrarEngelle.Text = appLanguage.PgStokGetir_CheTekrarEngelle;
            lblAscii.Text = appLanguage.PgStokGetir_TextAscii_Label;
            textAscii.Placeholder = appLanguage.PgStokGetir_TextAscii_Placeholder;
            lblEAN13.Text = appLanguage.PgStokGetir_CheEAN13;
            lblKoli.Text = appLanguage.PgStokGetir_CheKoli;
            lblLokasyon.Text = appLanguage.PgStokGetir_TextLokasyon_Label;
            textLokasyon.Placeholder = appLanguage.PgStokGetir_TextLokasyon_Placeholder;

            lblBluetoothBaslik.Text = appLanguage.PgStokGetir_LblBluetoothBaslik;
            lblBluetoothCompany.Text = appLanguage.PgStokGetir_LblBluetoothCompany;
            pickerBluetoothCompany.Title = appLanguage.PgStokGetir_PickerBluetoothCompany;
            lblBluetoothCihazi.Text = appLanguage.PgStokGetir_LblBluetoothCihazi;
            btnCihazTest.Text = appLanguage.PgStokGetir_BtnCihazTest;
            btnCihazSec.Text = appLanguage.PgStokGetir_BtnCihazSec;
            lblBluetoothClose.Text = appLanguage.PgStokGetir_CheBluetoothClose;

            lblEtiketDil.Text = appLanguage.PgStokGetir_LblEtiketDil;
            pickerEtiketDili.Title = appLanguage.PgStokGetir_PickerEtiketDili;
            btnEtiketOlustur.Text = appLanguage.PgStokGetir_BtnEtiketOlustur;

            btnKaydet.Text = appLanguage.PgStokGetir_BtnKaydet;

            lblBarcodeAdetTopla.Text = appLanguage.PgStokGetir_CheBarkodAdetTopla;

            lblUrunBirimTanimi.Text = appLanguage.PgStokGetir_LblUrunBirimTanimi;
            lblUrunBirimTanimiAciklama.Text = appLanguage.PgStokGetir_LblUrunBirimTanimiAciklama;
            lblUrunAraHatirla.Text = appLanguage.PgStokGetir_LblUrunAraHatirla;
        }

        /// <summary>
        /// PopAsync is not awaited, so MainPage.frmMalKabul is set to 0 while the pop is still in
        /// progress.
        /// </summary>
        private void btnGeri_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
            MainPage.frmMalKabul = 0;
        }

        /// <summary>
        /// Opens the connection settings page on the navigation stack; this page stays underneath
        /// it.
        /// </summary>
        private void btnWebServis_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new pgParam_Connection());
        }

        /// <summary>
        /// Writes the control values back row by row while a loading dialog is shown; the dialog is
        /// disposed when the using block ends, after the last row is saved.
        /// </summary>
        private async void btnKaydet_Clicked(object sender, EventArgs e)
        {
            using (var dialog = UserDialogs.Instance.Loading(""))
            {
                dialog.Title = "Lütfen bekleyiniz!!";
                // Yields for 200 ms after the dialog appears and before any row is read.
                await Task.Delay(200);//Şirket Ayarlarını kaydetmesi için

                // Rows are fetched by sequence number from 2 to 20. A number with no row returns
                // null and is skipped, so this loop never creates a row. Rows with no branch
                // below, such as 7, 8, 10 to 12 and 14, are saved back unchanged. Rows that the
                // constructor loads by name must carry these numbers, or a value will load from
                // one row and save to another.
                for (int i = 2; i <= 20; i++)
                {
                    var item = await tParam.ParamGetir(i);

                    if (item != null)
                    {
                        if (i == 2) //Stok Kontrol
                            item.Param_Deger = cheStokKontrol.IsToggled ? "1" : "0";
                        else if (i == 3) //Tekrar Engelle
                            item.Param_Deger = cheTekrarEngelle.IsToggled ? "1" : "0";
                        else if (i == 4) //Ascii
                            item.Param_Deger = textAscii.Text;
                        else if (i == 5) //Ean 13
                        {
                            item.Param_Deger = cheEAN13.IsToggled ? "1" : "0";
                            // The in-memory flag is updated too, so the change applies without
                            // reloading the settings; the same goes for rows 15 and 17 to 20 below.
                            App.Ean13 = cheEAN13.IsToggled;
                        }
                        else if (i == 6) //Koli Barkodu
                            item.Param_Deger = cheKoli.IsToggled ? "1" : "0";
                        else if (i == 9) //Lokasyon Kodu
                        {
                            item.Param_Deger = textLokasyon.Text;
                        }
                        else if (i == 13) //Bluetooth
                        {
                            // Row 13 takes the MAC from the static rather than from a control; the
                            // constructor or the device picker sets that static.
                            item.Param_Deger = BraviNix.clsGenel._btDeviceMac;
                        }
                        else if (i == 15) //Bluetooth Company
                        {
                            // No company selected saves an empty string, and the static is updated
                            // to match so that later printing sees the same value.
                            item.Param_Deger = "";
                            if (pickerBluetoothCompany.SelectedItem != null)
                            {
                                item.Param_Deger = ((BluetoothCompany)pickerBluetoothCompany.SelectedItem).Name;
                            }
                            BraviNix.clsGenel._btDeviceCompany = item.Param_Deger;
                        }
                        else if (i == 16) //Etiket Dili
                        {
                            // Picking the blank entry saves "" because it is a non-null item. Only
                            // a null selection saves "ETIKET TR". On the next load, "" is also
                            // turned into "ETIKET TR" by the constructor.
                            if (pickerEtiketDili.SelectedItem != null)
                            {
                                item.Param_Deger = (string)pickerEtiketDili.SelectedItem;
                            }
                            else
                            {
                                item.Param_Deger = "ETIKET TR";
                            }
                        }
                        else if (i == 17) //Bluetooth Autoconn
                        {
                            item.Param_Deger = cheBluetoothClose.IsToggled ? "1" : "0";
                            BraviNix.clsGenel._btAutoConn = cheBluetoothClose.IsToggled;
                        }
                        else if (i == 18) //Aynı Barkodu Topla
                        {
                            item.Param_Deger = cheBarcodeAdetTopla.IsToggled ? "1" : "0";
                            BraviNix.clsGenel._ayniBarkodTopla = cheBarcodeAdetTopla.IsToggled;
                        }
                        else if (i == 19) //Ürün Birimleri Tanımı
                        {
                            item.Param_Deger = textUrunBirimTanimi.Text;
                            BraviNix.clsGenel._urunBirimTanimlari = item.Param_Deger;
                        }
                        else if (i == 20) //Ürün Ara Hatırla
                        {
                            item.Param_Deger = cheUrunAraHatirla.IsToggled ? "1" : "0";
                            BraviNix.clsGenel._urunAramaHatirla = cheUrunAraHatirla.IsToggled;
                        }

                        // Each row is saved on its own, so an exception partway through leaves the
                        // earlier rows already written.
                        await tParam.SaveModelAsync(item);
                    }
                }
            }
        }

        /// <summary>
        /// Awaits PageClosedTask so that _btDevice is read only after the Bluetooth popup has
        /// closed; the label then shows that value.
        /// </summary>
        private async void btnCihazSec_Clicked(object sender, EventArgs e)
        {
            PgBluetooth pg = new PgBluetooth();
            await PopupNavigation.Instance.PushAsync(pg);
            await pg.PageClosedTask;
            lblBluetoothCihazi.Text = BraviNix.clsGenel._btDevice;
        }

        /// <summary>
        /// Requires a company, opens the device picker if no device is shown, then runs a check
        /// specific to Sewoo, TSC or Zebra. Any exception ends the test as an alert.
        /// </summary>
        private async void btnCihazTest_Clicked(object sender, EventArgs e)
        {
            await Task.Delay(10);
            try
            {
                // Stops with an alert and focuses the picker when no printer company is chosen,
                // since every branch below depends on it.
                if (pickerBluetoothCompany.SelectedItem == null)
                {
                    await DisplayAlert("DraveVan Mobile", "Bluetooth Printer Markası Seçin", "Tamam");
                    pickerBluetoothCompany.Focus();
                    return;
                }

                // An empty device label opens the same popup as the device-select button before
                // the test goes on.
                if (string.IsNullOrEmpty(lblBluetoothCihazi.Text))
                {
                    PgBluetooth pg = new PgBluetooth();
                    await PopupNavigation.Instance.PushAsync(pg);
                    await pg.PageClosedTask;
                    lblBluetoothCihazi.Text = BraviNix.clsGenel._btDevice;
                }

                var selBluetoothCompany = (BluetoothCompany)pickerBluetoothCompany.SelectedItem;
                if (selBluetoothCompany != null)
                {
                    if (selBluetoothCompany.Name == BluetoothCompany.SEWOO)
                    {
                        using (IProgressDialog loading = UserDialogs.Instance.Loading(null))
                        {
                            loading.Title = "Bağlanıyor..";
                            await Task.Delay(10);
                            
                            // The SDK is created once and kept on App, so later calls from any
                            // page reuse the same instance.
                            if (App.sewooSdk == null)
                            {
                                App.sewooSdk = DependencyService.Get<ISewooSdk>();
                            }
                            // An empty device list, or no device whose address equals the stored
                            // MAC, ends the test with an alert and never attempts a connection.
                            var devs = App.sewooSdk.GetDeviceList().ToList();
                            if (devs.Count > 0)
                            {
                                var device = devs.Where(x => x.DeviceAddress == BraviNix.clsGenel._btDeviceMac)
                                    .FirstOrDefault();
                                if (device != null)
                                {
                                    // Connect returning false shows an alert. On success the user
                                    // may print a test page, and the printer is disconnected
                                    // either way.
                                    if (await App.sewooSdk.Connect(device.DeviceAddress))
                                    {
                                        if (await DisplayAlert("DraveVan Mobile",
                                            "Bağlantı Başarılı.\r\nSınama Sayfası Yazdırmak İstiyor musunuz?",
                                            "Yazdır", "Hayır"))
                                        {
                                            loading.Title = "Yazdırılıyor..";
                                            await Task.Delay(10);

                                            // Sends the fixed marker string to the printer as the
                                            // test page content.
                                            await App.sewooSdk.Print("__!SINAMASAYFASI!__");
                                        }

                                        // Each Title change is followed by a short delay so the
                                        // dialog can display the new step text.
                                        loading.Title = "Bağlantı Kapatılıyor..";
                                        await Task.Delay(10);
                                        await App.sewooSdk.DisConnect();
                                    }
                                    else
                                        await DisplayAlert("DraveVan Mobile", lblBluetoothCihazi.Text + " isimli cihaza bağlantı kurulamadı!!",
                                            "Tamam");
                                }
                                else
                                    await DisplayAlert("DraveVan Mobile",
                                        lblBluetoothCihazi.Text + " isimli cihaz bulunamadı!!", "Tamam");
                            }
                            else
                                await DisplayAlert("DraveVan Mobile", "Cihaz bulunamadı!!", "Tamam");
                        }
                    }
                    else if (selBluetoothCompany.Name == BluetoothCompany.TSC)
                    {
                        if (App.tscSdk == null)
                        {
                            App.tscSdk = DependencyService.Get<ITscSdk>();
                        }
                        // TSC needs at least one listed device; its Port is set to the stored MAC
                        // only when the SDK has no port yet, so an existing port is kept.
                        var devs = App.tscSdk.GetDeviceList().ToList();
                        if (devs.Count > 0)
                        {
                            if (string.IsNullOrEmpty(App.tscSdk.Port))
                            {
                                App.tscSdk.Port = BraviNix.clsGenel._btDeviceMac;
                            }
                            var db = new SqliteTscPrinter();
                            var parabirimi = "TL";
                            // The currency text is read from the current scheme under the key
                            // "parabirimi", and "TL" is used when the scheme has no such entry.
                            var pbDB = await db.GetModelAsync(BraviNix.clsGenel._etiketDili, "parabirimi");
                            if (pbDB != null)
                            {
                                parabirimi = pbDB.Text;
                            }

                            // Prints a test label with fixed values. The price is formatted with
                            // N2 in the current culture, so 3.99 prints as "3.99" or "3,99"
                            // depending on the locale.
                            await TscSdkManager.EtiketYazdir(BraviNix.clsGenel._etiketDili,
                                App.tscSdk.Port, "TEST URUN", string.Format("{0:N2}", 3.99), string.Format("{0:N2}", 3.99), DateTime.Now, "1234567890123",
                                "Fiyatlara Kdv Dahildir", "TÜRKİYE", parabirimi, true);
                        }
                        else
                            await DisplayAlert("DraveVan Mobile", "Cihaz bulunamadı!!", "Tamam");
                    }
                    else if (selBluetoothCompany.Name == BluetoothCompany.ZEBRA)
                    {
                        // The Zebra SDK is created directly instead of through DependencyService
                        // and is kept on App like the others.
                        if (App.zebraSdk == null)
                        {
                            App.zebraSdk = new IxvoRix.IxvorixSdk.Zebra.ZebraSdkManager();
                        }
                        var devs = App.zebraSdk.GetDeviceList().ToList();
                        if (devs.Count > 0)
                        {
                            // Unlike TSC, Zebra prints straight to the stored MAC with a fixed
                            // "TL" currency and never reads the scheme's currency entry.
                            await ZenleRo.IxvorixSdkMM50Ext.ZebraSdkMM50.EtiketYazdir(BraviNix.clsGenel._etiketDili,
                                BraviNix.clsGenel._btDeviceMac, "TEST URUN", string.Format("{0:N2}", 1234.99), string.Format("{0:N2}", 1234.99),
                                DateTime.Now, "1234567890123",
                                "Fiyatlara Kdv Dahildir", "TURKIYE", "TL", true);
                        }
                        else
                            await DisplayAlert("DraveVan Mobile", "Cihaz bulunamadı!!", "Tamam");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the test, including an invalid cast of the picker item or a
                // printing error, is shown as an alert instead of propagating.
                await DisplayAlert("DraveVan Mobile", ex.Message, "Tamam");
            }
        }

        private void PickerEtiketDili_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the static in step with the picker, so the printer test and the label designer
            // use a newly picked scheme before it is saved.
            BraviNix.clsGenel._etiketDili = pickerEtiketDili.SelectedItem.ToString();
        }

        private async void btnEtiketOlustur_Clicked(object sender, EventArgs e)
        {
            await Task.Delay(10);
            try
            {
                string scheme = "";
                // The blank entry means no scheme is selected. After the user confirms, scheme
                // stays "" and the designer opens on a new template; cancelling returns focus to
                // the picker.
                if (string.IsNullOrEmpty(pickerEtiketDili.SelectedItem.ToString()))
                {
                    if (!await DisplayAlert("DraveVan Mobile", "Yeni Etiket Şablonu Oluşturmak istiyor musunuz?",
                        "Evet", "İptal"))
                    {
                        pickerEtiketDili.Focus();
                        return;
                    }
                }
                else
                {
                    scheme = pickerEtiketDili.SelectedItem.ToString();
                }

                // With no company chosen nothing opens. For Sewoo the handler returns without
                // opening anything, while TSC and Zebra each open their own designer with the
                // scheme name, which is "" for a new template.
                if (pickerBluetoothCompany.SelectedItem != null)
                {
                    var selBluetoothCompany = (BluetoothCompany)pickerBluetoothCompany.SelectedItem;
                    if (selBluetoothCompany.Name == BluetoothCompany.SEWOO)
                    {
                        return;
                    }
                    else if (selBluetoothCompany.Name == BluetoothCompany.TSC)
                    {
                        await Navigation.PushAsync(new PgEtiketDizayn(scheme));
                    }
                    else if (selBluetoothCompany.Name == BluetoothCompany.ZEBRA)
                    {
                        await Navigation.PushAsync(new PgEtiketDizaynZebra(scheme));
                    }
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("DraveVan Mobile", ex.Message, "Tamam");
            }
        }
    }
}
