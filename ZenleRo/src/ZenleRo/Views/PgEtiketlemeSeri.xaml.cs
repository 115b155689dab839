/*
 * A barcode-labelling popup. Each scanned barcode is looked up in the local SQLite tables, a price
 * label is printed on the Bluetooth printer brand held in clsGenel (Sewoo, TSC or Zebra), and the
 * product is appended to Urunler, which is the page's BindingContext. TextBarcode_TextChanged
 * drives the flow: GetUrun, then Yazdir, which dispatches to the brand-specific print method. The
 * islem flag stops the entry-clearing at the end of a print from starting another lookup. A focus
 * timer, stopped and restarted through a generation counter, keeps the cursor in the barcode
 * entry.
 */
using BraviNix;
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Sewoo;
using IxvoRix.IxvorixSdk.Tsc;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.IxvorixSdkMM50Ext;
using ElbeBex.ServicesHelper;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PgEtiketlemeSeri : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Set to true by Yazdir just before a print starts and cleared at the end of
        /// TextBarcode_TextChanged; while it is set, TextChanged returns at once.
        /// </summary>
        bool islem = false;
        /// <summary>
        /// Set from the Sewoo connect result and reset to false at the start of each Yazdir call,
        /// so TSC and Zebra prints always leave it false.
        /// </summary>
        bool sewooBaglantiHatasi = false;
        /// <summary>
        /// Generation number for the focus timer; each running timer compares its captured copy
        /// against this value and stops once they differ.
        /// </summary>
        int odakTimerNo = 0;
        /// <summary>
        /// Tells OnAppearing that OnDisappearing stopped the timer, so a new one is started only
        /// after a real disappearance.
        /// </summary>
        bool odakTimerDurdu = false;
        readonly Languages.IAppLanguage appLanguage;
        /// <summary>
        /// Holds products in the order they were printed; the same product is added again on every
        /// reprint.
        /// </summary>
        private ObservableCollection<TblUrun> Urunler { get; set; }
        /// <summary>
        /// Reads the named controls from the XAML, so it has to run after InitializeComponent and
        /// after appLanguage is resolved.
        /// </summary>
        private void LanguageLoad()
        {
            Title = appLanguage.MainPage_Menu_Btn6;
            lblTitle.Text = appLanguage.PgEtiketleme_LblTitle;
            textBarcode.Placeholder = appLanguage.PgEtiketleme_TextBarcode;
            lblListTitle.Text = appLanguage.PgEtiketleme_LblListTitle;
        }
        /// <summary>
        /// Resolves a barcode in two steps. A barcode-table record is followed by its URUNID:
        /// exactly one product is returned, and with several matches the product is looked up by
        /// the barcode string instead. Without a record, the product table is searched by the
        /// barcode directly. Any exception is shown in an alert and yields null.
        /// </summary>
        public async Task<TblUrun> GetUrun(string Barkod)
        {
            TblUrun urun = null;
            try
            {
                SqliteUrun SqlUrun = new SqliteUrun();
                SqliteBarkod SqlBarkod = new SqliteBarkod();
                var barkod = await SqlBarkod.GetModelAsync(Barkod);
                if (barkod != null)
                {
                    var barkodUrun = await SqlUrun.GetAllModelListAsync(barkod.URUNID);
                    // Example: if URUNID matches two products, the product whose own barcode
                    // equals the scan is chosen; with zero matches the result is null.
                    if (barkodUrun.Count == 1)
                    {
                        urun = barkodUrun.FirstOrDefault();
                    }
                    else if (barkodUrun.Count > 1)
                    {
                        urun = await SqlUrun.GetModelAsync(Barkod);
                    }
                    else
                    {
                        urun = null;
                    }
                }
                else
                {
                    urun = await SqlUrun.GetModelAsync(Barkod);
                }
                return urun;
            }
            catch (Exception ex)
            {
                await DisplayAlert("IxvoRix", ex.Message, "OK");
                return null;
            }
        }

        public PgEtiketlemeSeri()
        {
            InitializeComponent();

            appLanguage = DependencyService.Get<ZenleRo.Languages.IAppLanguage>();
            LanguageLoad();

            Urunler = new ObservableCollection<TblUrun>();
            BindingContext = Urunler;

            // The timer repeats every second while the page is shown and keeps pulling focus
            // back to the scanner entry.
            OdakTimerBaslat();
        }
        private void OdakTimerBaslat()
        {
            // Captures the generation so this timer can tell it has been superseded; returning
            // false from the callback ends Device.StartTimer.
            int no = odakTimerNo;
            Device.StartTimer(TimeSpan.FromSeconds(1), () => {
                if (no != odakTimerNo)
                {
                    return false;
                }
                textBarcode.Focus();
                return true;
            });
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The constructor already started a timer, so the first appearance starts none.
            // Example: the timer holds 0, disappearing bumps the counter to 1 so that timer stops
            // on its next tick, and reappearing starts one holding 1.
            if (odakTimerDurdu)
            {
                odakTimerDurdu = false;
                OdakTimerBaslat();
            }
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            odakTimerNo++;
            odakTimerDurdu = true;
        }
        private async void BtnBack_Clicked(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PopAsync();
        }
        private async void TextBarcode_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Blocks the TextChanged fired by clearing the entry after a print, while the flag is
            // still true.
            if (islem)
            {
                return;
            }
            // Clearing the entry also lands here and ends without a lookup.
            if (string.IsNullOrEmpty(textBarcode.Text))
            {
                textBarcode.Text = "";
                return;
            }
            var serv = DependencyService.Get<ICihaz>();
            SqliteUrun sqlUrun = new SqliteUrun();
            // Every non-empty change triggers a lookup with the whole current text.
            var urun = await GetUrun(textBarcode.Text);
            if (urun != null)
            {
                await Yazdir(urun);
                // Only a Sewoo connection failure suppresses the toast; for the other brands the
                // flag stays false.
                if (!sewooBaglantiHatasi)
                {
                    serv.ToastMessage($"{urun.ACIKLAMA} isimli ürün yazdırıldı.");
                }
            }
            else
            {
                serv.ToastMessage($"{textBarcode.Text} barkod numaralı ürün bulunamadı!");
            }
            textBarcode.Text = "";
            textBarcode.Focus();
            // Reset only after the entry is cleared, so the clear itself is ignored.
            islem = false;
        }
        /// <summary>
        /// Sets the global label language before printing, because the TSC and Zebra print paths
        /// read clsGenel._etiketDili. The flag is set to true only inside a brand branch, so when
        /// no brand is selected only the alert is shown.
        /// </summary>
        private async Task Yazdir(TblUrun urun)
        {
            if (urun != null)
            {
                sewooBaglantiHatasi = false;
                SqliteParametre sqlParam = new SqliteParametre();
                var param = await sqlParam.GetModelAsync(16);
                // The label language comes from parameter 16 and falls back to "ETIKET TR" when
                // its value is empty. The TSC and Zebra currency lookups key on it.
                clsGenel._etiketDili = param.Param_Deger;
                if (string.IsNullOrEmpty(param.Param_Deger))
                {
                    clsGenel._etiketDili = "ETIKET TR";
                }
                if (clsGenel._btDeviceCompany == BluetoothCompany.SEWOO)
                {
                    islem = true;
                    await sewooPrint(urun);
                    // The product is listed once the print call returns, unless the Sewoo
                    // connection failed. tscPrint and zebraPrint
                    // catch their own errors, so a product can be added even when only an alert
                    // was shown.
                    if (!sewooBaglantiHatasi)
                    {
                        Urunler.Add(urun);
                    }
                }
                else if (clsGenel._btDeviceCompany == BluetoothCompany.TSC)
                {
                    islem = true;
                    await tscPrint(urun);
                    Urunler.Add(urun);
                }
                else if (clsGenel._btDeviceCompany == BluetoothCompany.ZEBRA)
                {
                    islem = true;
                    await zebraPrint(urun);
                    Urunler.Add(urun);
                }
                else
                {
                    await DisplayAlert("Ixvorix", "Bluetooth Printer Markası Seçili Değil!", "Tamam");
                }
            }
        }
        /// <summary>
        /// Asks for a device through the PgBluetooth popup when no MAC is stored, then checks the
        /// MAC again and gives up if it is still empty. The label fields are filled on the static
        /// SewooPrinterManager before EtiketSablon is printed.
        /// </summary>
        private async Task sewooPrint(TblUrun urun)
        {
            if (string.IsNullOrEmpty(clsGenel._btDeviceMac))
            {
                PgBluetooth pg = new PgBluetooth();
                await PopupNavigation.Instance.PushAsync(pg);
                await pg.PageClosedTask;
            }

            if (string.IsNullOrEmpty(clsGenel._btDeviceMac))
            {
                await DisplayAlert("DraveVan Mobile", "Bluetooth Cihazı Seçilemediği İçin İşlem İptal Edildi!!", "Tamam");
                return;
            }
            await Task.Delay(10);
            App.sewooSdk ??= DependencyService.Get<IxvoRix.IxvorixSdk.Sewoo.ISewooSdk>();
            // This local islem shadows the field, so the connect result does not affect the
            // TextChanged guard.
            bool islem = await App.sewooSdk.Connect(clsGenel._btDeviceMac);
            sewooBaglantiHatasi = !islem;
            if (!islem)
            {
                await DisplayAlert("DraveVan Mobile", "Bluetooth Cihazına Bağlanılamadı!", "Tamam");
            }
            if (islem)
            {
                SewooPrinterManager.SetEtiketUrunAdi(urun.ACIKLAMA);
                SewooPrinterManager.SetEtiketBarcode(urun.BARKOD);
                SewooPrinterManager.SetEtiketMensei("TEST MEŞEİ");
                // Example: a price of 12.5 gives "B.F: 12.50/KG" in an invariant-style culture; N2
                // follows the current culture's separators.
                SewooPrinterManager.SetEtiketTarihBirim($"T:{DateTime.Now.ToString("dd.MM.yyyy")}- B.F: {string.Format("{0:N2}", urun.SFIYAT)}/KG");
                SewooPrinterManager.SetEtiketUrunFiyat($"{string.Format("{0:N2}", urun.SFIYAT)}");
                // The domestic-production mark is added only after a "Yes" answer and is removed
                // again at the end, so it does not carry over to the next label.
                if (await DisplayAlert("", "Yerli Üretim mi?", "Evet", "Hayır"))
                {
                    SewooPrinterManager.SetEtiketYerliUretim();
                }
                await App.sewooSdk.Print(SewooPrinterManager.EtiketSablon);
            }
            // With auto-connect on, the connection stays open for the next print.
            if (!clsGenel._btAutoConn)
            {
                await App.sewooSdk.DisConnect();
            }
            SewooPrinterManager.RemoveEtiketYerliUretim();
        }
        private async Task tscPrint(TblUrun urun)
        {
            try
            {
                App.tscSdk ??= DependencyService.Get<IxvoRix.IxvorixSdk.Tsc.ITscSdk>();
                // Printing proceeds only when the SDK reports at least one device; otherwise an
                // alert is shown.
                var devList = App.tscSdk.GetDeviceList();
                if (devList.ToList().Count > 0)
                {
                    // Falls back to the stored MAC only when the SDK has no port yet, so an
                    // existing port is kept.
                    if (string.IsNullOrEmpty(App.tscSdk.Port))
                    {
                        App.tscSdk.Port = clsGenel._btDeviceMac;
                    }

                    SqliteTscPrinter sqlTscPrinter = new SqliteTscPrinter();
                    string etiketparabirimi = "TL";
                    // The currency text is looked up by label language and the key "parabirimi",
                    // with "TL" used when no row exists.
                    var pb = await sqlTscPrinter.GetModelAsync(clsGenel._etiketDili, "parabirimi");
                    if (pb != null)
                    {
                        etiketparabirimi = pb.Text;
                    }

                    await TscSdkManager.EtiketYazdir(
                        clsGenel._etiketDili,
                        App.tscSdk.Port,
                        urun.ACIKLAMA,
                        string.Format("{0:N2}", urun.SFIYAT),
                        string.Format("{0:N2}", urun.LABELSF),
                        DateTime.Now,
                        urun.BARKOD,
                        "Fiyatlara Kdv Dahildir",
                        "TÜRKİYE",
                        etiketparabirimi,
                        true
                        );
                }
                else
                {
                    await DisplayAlert("DraveVan Mobile", "Cihaz bulunamadı!!", "Tamam");
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("DraveVan Mobile", ex.Message, "Tamam");
            }
        }
        /// <summary>
        /// Follows the same steps as tscPrint, but sends to the stored MAC directly. The product
        /// name is cleared of Turkish characters and upper-cased, which matches the dotless
        /// "TURKIYE" origin text.
        /// </summary>
        private async Task zebraPrint(TblUrun urun)
        {
            try
            {
                App.zebraSdk ??= new IxvoRix.IxvorixSdk.Zebra.ZebraSdkManager();
                var devList = App.zebraSdk.GetDeviceList();
                if (devList.ToList().Count > 0)
                {
                    SqliteZebraPrinter sqlZebraPrinter = new SqliteZebraPrinter();
                    string etiketparabirimi = "TL";
                    var pb = await sqlZebraPrinter.GetModelAsync(clsGenel._etiketDili, "parabirimi");
                    if (pb != null)
                    {
                        etiketparabirimi = pb.Text;
                    }
                    await ZebraSdkMM50.EtiketYazdir(
                        clsGenel._etiketDili,
                        clsGenel._btDeviceMac,
                        clsGenel.BuyukHarfeCevir(clsGenel.TurkceKarekterTemizle(urun.ACIKLAMA)),
                        string.Format("{0:N2}", urun.SFIYAT),
                        string.Format("{0:N2}", urun.LABELSF),
                        DateTime.Now,
                        urun.BARKOD,
                        "Fiyatlara Kdv Dahildir",
                        "TURKIYE",
                        etiketparabirimi,
                        true
                        );
                }
                else
                {
                    await DisplayAlert("DraveVan Mobile", "Cihaz bulunamadı!!", "Tamam");
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("DraveVan Mobile", ex.Message, "Tamam");
            }
        }
    }
}
