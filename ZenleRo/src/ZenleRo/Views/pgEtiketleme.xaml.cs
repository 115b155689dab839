/*
 * Label-printing page. It finds a product from a barcode that is typed, read by the camera or read
 * by a hand terminal, shows the product's code, description, price and barcode, and prints a label
 * for it on a Bluetooth printer. The reader type is held in clsGenel._barkodTip, which the
 * constructor loads and the toolbar can change. BtnBarkod_Clicked sends each read into UrunAra,
 * and UrunAra sets the urun field. BtnYazdir_Clicked prints only the product in urun, so a search
 * must succeed first. The printer brand and address come from clsGenel, and printer SDK objects
 * are created once and kept on App for later prints.
 */
using BraviNix;
using IxvoRix.IxvorixSdk.Models;
using IxvoRix.IxvorixSdk.Sewoo;
using IxvoRix.IxvorixSdk.Tsc;
using IxvoRix.IxvorixSdk.Zebra;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenleRo.IxvorixSdkMM50Ext;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pgEtiketleme : ContentPage
    {
        readonly IAppLanguage appLanguage;
        /// <summary>
        /// One scanner page is created in the constructor and pushed again for every camera read,
        /// so its OnScanResult handler is attached only once.
        /// </summary>
        ZXingScannerPage sPage;
        /// <summary>
        /// The product currently shown. It is null after a failed or empty search, and
        /// BtnYazdir_Clicked refuses to print while it is null.
        /// </summary>
        TblUrun urun;

        /// <summary>
        /// Reader types in the order of the BarcodeType action sheet: Quick, Normal, Terminal.
        /// </summary>
        static readonly int[] BarkodTipleri = { EBarkodOkuyucu.Hizli, EBarkodOkuyucu.Normal, EBarkodOkuyucu.ElTerminali };

        private string[] BarkodTipAdlari()
        {
            // The names must stay in the same order as BarkodTipleri, because TbBarkodTip_Clicked
            // and BarkodTipGoster map between the two arrays by index.
            return new[] { appLanguage.PgEtiketleme_Dialog_Message_BarcodeType_Quick, appLanguage.PgEtiketleme_Dialog_Message_BarcodeType_Normal, appLanguage.PgEtiketleme_Dialog_Message_BarcodeType_Terminal };
        }

        private void LanguageLoad()
        {
            Title = appLanguage.MainPage_Menu_Btn6;
            lblSearchTitle.Text = appLanguage.PgEtiketleme_LblSearchTitle;
            textSearch.Placeholder = appLanguage.PgEtiketleme_TextSearch;
            btnBarkod.Text = appLanguage.PgEtiketleme_TextBarcode;
            lblUrunKodu.Text = appLanguage.PgEtiketleme_LblUrunKodu;
            lblUrunAciklama.Text = appLanguage.PgEtiketleme_LblUrunAciklama;
            lblUrunFiyat.Text = appLanguage.PgEtiketleme_LblUrunFiyat;
            lblUrunBarkod.Text = appLanguage.PgEtiketleme_LblUrunBarkod;
        }

        public pgEtiketleme()
        {
            InitializeComponent();
            appLanguage = DependencyService.Get<IAppLanguage>();
            LanguageLoad();

            // The reader type comes from parameter "barcode" (Sira 14) each time the page opens.
            clsGenel._barkodTip = clsGenel.IsVal(new SqliteParametre().GetModelAsync(TblParametre.PRMADI_BARCODE).Result?.Param_Deger);
            BarkodTipGoster();

            sPage = new ZXingScannerPage();
            sPage.OnScanResult += SPage_OnScanResult;
        }

        /// <summary>
        /// Shows the current reader type on the toolbar item. Any value other than Quick or
        /// Terminal reads with the camera, so it shows as Normal.
        /// </summary>
        private void BarkodTipGoster()
        {
            int i = Array.IndexOf(BarkodTipleri, clsGenel._barkodTip);
            // An unknown type gives index -1, which falls back to slot 1 (Normal). For example, a
            // stored value that is in neither list still shows the Normal name.
            tbBarkodTip.Text = BarkodTipAdlari()[i < 0 ? 1 : i];
        }

        private async void TbBarkodTip_Clicked(object sender, EventArgs e)
        {
            var adlar = BarkodTipAdlari();
            // The action sheet returns the text of the chosen button. Cancel returns text that is
            // not in adlar, so IndexOf gives -1 and nothing changes.
            int i = Array.IndexOf(adlar, await DisplayActionSheet(appLanguage.PgEtiketleme_Dialog_Message_BarcodeType_Title, appLanguage.Shared_Cancel, null, adlar));
            if (i < 0)
            {
                return;
            }
            clsGenel._barkodTip = BarkodTipleri[i];
            BarkodTipGoster();
            // Without saving, the choice lasts until the page is opened again.
            if (await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgEtiketleme_Dialog_Message_BarcodeType_Save, appLanguage.Shared_Yes, appLanguage.Shared_No))
            {
                SqliteParametre tParam = new SqliteParametre();
                // When no parameter row exists, the choice is not stored and applies only to this
                // visit.
                var item = await tParam.ParamGetir(TblParametre.PRMADI_BARCODE);
                if (item != null)
                {
                    item.Param_Deger = clsGenel._barkodTip.ToString();
                    await tParam.SaveModelAsync(item);
                }
            }
        }

        private async void BtnBarkod_Clicked(object sender, EventArgs e)
        {
            if (clsGenel._barkodTip == EBarkodOkuyucu.Hizli)
            {
                // The Quick reader opens its own serial popup and never fills this page's search
                // box.
                await PopupNavigation.Instance.PushAsync(new PgEtiketlemeSeri());
            }
            else if (clsGenel._barkodTip == EBarkodOkuyucu.ElTerminali)
            {
                PgBarkodOkuyucu pg = new PgBarkodOkuyucu();
                await PopupNavigation.Instance.PushAsync(pg);
                // The terminal popup's result is read only after it closes. A _barkod of
                // "__cancel__" means the user backed out, so no search runs.
                await pg.PageClosedTask;
                if (pg._barkod != "__cancel__")
                {
                    textSearch.Text = pg._barkod;
                    await UrunAra();
                }
            }
            else
            {
                await Navigation.PushModalAsync(sPage);
            }
        }

        private void SPage_OnScanResult(Result result)
        {
            // Turning scanning off first stops further results from arriving while the modal page
            // is being closed.
            sPage.IsScanning = false;
            // The scan callback may not run on the UI thread, so closing the page and writing to
            // the search box are moved onto the main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Navigation.PopModalAsync();
                textSearch.Text = result.Text;
                await UrunAra();
            });
        }

        private async void TextSearch_Completed(object sender, EventArgs e)
        {
            await UrunAra();
        }

        /// <summary>
        /// Looks the typed or read barcode up as pgUrunBilgisi does (EAN13 padding, then the
        /// extra-barcode table, then the product table) and shows the product, or clears the
        /// fields and shows ProductIsNotNull.
        /// </summary>
        private async Task UrunAra()
        {
            // The result is cleared first so that a failed search cannot leave an earlier product
            // available for printing. An empty box clears the fields and shows no alert.
            urun = null;
            if (!string.IsNullOrEmpty(textSearch.Text))
            {
                if (textSearch.Text.Length < 13 && App.Ean13)
                {
                    // The padded text is written back into the box and used for every lookup. For
                    // example, "12345" becomes "0000000012345".
                    textSearch.Text = textSearch.Text.PadLeft(13, '0');
                }
                SqliteUrun sqlUrun = new SqliteUrun();
                var barkod = await new SqliteBarkod().GetModelAsync(textSearch.Text);
                if (barkod == null)
                {
                    urun = await sqlUrun.GetModelAsync(textSearch.Text);
                }
                else
                {
                    var barkodUrun = await sqlUrun.GetAllModelListAsync(barkod.URUNID);
                    // If exactly one product has the barcode's URUNID, that product is used. If
                    // several have it, the typed text is looked up in the product table instead.
                    // If none has it, the result is null.
                    urun = barkodUrun.Count == 1 ? barkodUrun[0] : barkodUrun.Count > 1 ? await sqlUrun.GetModelAsync(textSearch.Text) : null;
                }
                if (urun == null)
                {
                    await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgEtiketleme_Dialog_Message_ProductIsNotNull, appLanguage.Shared_OK);
                }
            }
            textUrunKodu.Text = urun?.KOD;
            textUrunAciklama.Text = urun?.ACIKLAMA;
            // The price uses the N2 format of the current culture, for example 12.5 becomes
            // "12.50" in an English culture. A missing product leaves the field empty.
            textUrunFiyat.Text = urun == null ? "" : string.Format("{0:N2}", urun.SFIYAT);
            textUrunBarkod.Text = urun?.BARKOD;
        }

        /// <summary>
        /// Prints the shown product's label as PgEtiketlemeSeri does, on the brand in
        /// clsGenel._btDeviceCompany. A printer SDK not yet created is created as pgParametre's
        /// test does.
        /// </summary>
        private async void BtnYazdir_Clicked(object sender, EventArgs e)
        {
            if (urun == null)
            {
                await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgEtiketleme_Dialog_Message_ProductIsNotNull, appLanguage.Shared_OK);
                return;
            }
            // Only these three brands have a print branch below, so any other setting stops here
            // before a device is chosen.
            if (clsGenel._btDeviceCompany != BluetoothCompany.SEWOO && clsGenel._btDeviceCompany != BluetoothCompany.TSC && clsGenel._btDeviceCompany != BluetoothCompany.ZEBRA)
            {
                await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgEtiketleme_Dialog_Message_BluetoothCompany, appLanguage.Shared_OK);
                return;
            }
            if (string.IsNullOrEmpty(clsGenel._btDeviceMac))
            {
                PgBluetooth pg = new PgBluetooth();
                await PopupNavigation.Instance.PushAsync(pg);
                await pg.PageClosedTask;
                // The Bluetooth picker may close without a choice. In that case the address is
                // still empty and printing is abandoned.
                if (string.IsNullOrEmpty(clsGenel._btDeviceMac))
                {
                    return;
                }
            }
            try
            {
                var param = await new SqliteParametre().ParamGetir(TblParametre.PRMADI_ETIKET_DILI);
                // With no label-language parameter, "ETIKET TR" is used. The TSC and ZEBRA
                // branches use this value to pick their label and currency rows.
                clsGenel._etiketDili = string.IsNullOrEmpty(param?.Param_Deger) ? "ETIKET TR" : param.Param_Deger;
                string fiyat = string.Format("{0:N2}", urun.SFIYAT);
                string birimFiyat = string.Format("{0:N2}", urun.LABELSF);
                if (clsGenel._btDeviceCompany == BluetoothCompany.SEWOO)
                {
                    if (App.sewooSdk == null)
                    {
                        App.sewooSdk = DependencyService.Get<ISewooSdk>();
                    }
                    // Connect reports failure as false rather than throwing, so the else branch
                    // shows the connection alert.
                    if (await App.sewooSdk.Connect(clsGenel._btDeviceMac))
                    {
                        SewooPrinterManager.SetEtiketUrunAdi(urun.ACIKLAMA);
                        SewooPrinterManager.SetEtiketBarcode(urun.BARKOD);
                        SewooPrinterManager.SetEtiketMensei("TÜRKİYE");
                        SewooPrinterManager.SetEtiketTarihBirim($"T:{DateTime.Now.ToString("dd.MM.yyyy")}- B.F: {fiyat}/KG");
                        SewooPrinterManager.SetEtiketUrunFiyat(fiyat);
                        // The answer only decides whether the extra marking is added to the shared
                        // template for this one print.
                        if (await DisplayAlert("", "Yerli Üretim mi?", appLanguage.Shared_Yes, appLanguage.Shared_No))
                        {
                            SewooPrinterManager.SetEtiketYerliUretim();
                        }
                        await App.sewooSdk.Print(SewooPrinterManager.EtiketSablon);
                        // EtiketSablon belongs to SewooPrinterManager rather than to this page, so
                        // the extra marking is removed after printing so that it does not carry
                        // over to the next label.
                        SewooPrinterManager.RemoveEtiketYerliUretim();
                    }
                    else
                    {
                        await DisplayAlert(appLanguage.Shared_AppName, "Bluetooth Cihazına Bağlanılamadı!", appLanguage.Shared_OK);
                    }
                    // When clsGenel._btAutoConn is set, the connection stays open for the next
                    // print. Otherwise the connection is closed after every attempt, including one
                    // that failed.
                    if (!clsGenel._btAutoConn)
                    {
                        await App.sewooSdk.DisConnect();
                    }
                }
                else if (clsGenel._btDeviceCompany == BluetoothCompany.TSC)
                {
                    if (App.tscSdk == null)
                    {
                        App.tscSdk = DependencyService.Get<ITscSdk>();
                    }
                    if (string.IsNullOrEmpty(App.tscSdk.Port))
                    {
                        // The port is taken from the chosen device address only while App.tscSdk
                        // has none. After that, the stored port is reused.
                        App.tscSdk.Port = clsGenel._btDeviceMac;
                    }
                    // This looks up the currency text for the label language. When no row is
                    // found, "TL" is printed.
                    var pb = await new SqliteTscPrinter().GetModelAsync(clsGenel._etiketDili, "parabirimi");
                    await TscSdkManager.EtiketYazdir(clsGenel._etiketDili, App.tscSdk.Port, urun.ACIKLAMA, fiyat, birimFiyat, DateTime.Now, urun.BARKOD,
                        "Fiyatlara Kdv Dahildir", "TÜRKİYE", pb?.Text ?? "TL", true);
                }
                else
                {
                    if (App.zebraSdk == null)
                    {
                        App.zebraSdk = new ZebraSdkManager();
                    }
                    var pb = await new SqliteZebraPrinter().GetModelAsync(clsGenel._etiketDili, "parabirimi");
                    // Before printing, the description goes through clsGenel.TurkceKarekterTemizle
                    // and then BuyukHarfeCevir. The origin text here is passed as "TURKIYE", not
                    // the "TÜRKİYE" used in the other branches.
                    await ZebraSdkMM50.EtiketYazdir(clsGenel._etiketDili, clsGenel._btDeviceMac, clsGenel.BuyukHarfeCevir(clsGenel.TurkceKarekterTemizle(urun.ACIKLAMA)),
                        fiyat, birimFiyat, DateTime.Now, urun.BARKOD, "Fiyatlara Kdv Dahildir", "TURKIYE", pb?.Text ?? "TL", true);
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading parameters, connecting or printing ends up here and is
                // shown as its message. The shown product stays in place, so the print can be
                // tried again.
                await DisplayAlert(appLanguage.Shared_AppName, ex.Message, appLanguage.Shared_OK);
            }
        }
    }
}
