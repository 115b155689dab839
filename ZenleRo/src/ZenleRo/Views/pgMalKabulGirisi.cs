/*
 * Lets a user build the lines of one stock movement: a header row in TBL_HAREKET, found by
 * ACIKLAMA = DosyaAdi, and its item rows in TBL_HAREKETITEM, which are shown in lstItem. A barcode
 * can be typed, scanned with sPage or picked from the product list. TextBarkod_Completed,
 * TextBarkod_TextChanged or a button then passes it to UrunKontrol, which resolves the product
 * through the barcode table and then the product table, with BarkodMaskeyeGoreKontrol as a
 * fallback for codes that carry a weight. Ekle creates the header the first time a line is added
 * and saves or sums the line. nHareket, the two entries and btnEkle's caption and CommandParameter
 * are shared state: the caption decides whether Ekle adds a line or updates the selected one.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BraviNix;
using ZenleRo.Models.Repository;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;
using ZenleRo.Helper;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Tables;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pgMalKabulGirisi : ContentPage
    {

        /// <summary>
        /// Set by the constructor; BtnGeri_ClickedAsync calls its HareketListesiYukle after leaving
        /// this page.
        /// </summary>
        pgMalKabul frm = null;
        SqliteHareket tHareket;
        /// <summary>
        /// The header of the open file. It is null until List finds a row whose ACIKLAMA matches
        /// DosyaAdi or Ekle creates one, and its DOSYAID keys every item query.
        /// </summary>
        TblHareket nHareket = null;
        SqliteHareket_Item tHareketI;
        /// <summary>
        /// Set true once a typed barcode has resolved in TextBarkod_Completed, and cleared on
        /// unfocus and in Ekle. While it is true, CheSeri_Focused sends focus on to the quantity
        /// entry.
        /// </summary>
        bool focusOl = false;

       

        /// <summary>
        /// Created once in the constructor and pushed again for every scan, so its OnScanResult
        /// handler is attached only once.
        /// </summary>
        ZXingScannerPage sPage;
        /// <summary>
        /// Decimal mode for quantities. With "," Ekle turns commas into dots before parsing. With
        /// "." it strips dots first, and the quantity entry handlers reformat the text.
        /// </summary>
        string sepatator = ",";

        /// <summary>
        /// Static, so all instances of the page share these captions, and each LanguageLoad call
        /// overwrites them.
        /// </summary>
        public static string ListTitle { get; set; }
        public static string ItemBarkod { get; set; }
        public static string ItemUrunAciklama { get; set; }
        public static string ItemAdet { get; set; }
        public static string ItemPrice { get; set; }

        readonly IAppLanguage appLanguage = DependencyService.Get<IAppLanguage>();
        /// <summary>
        /// Copies localized captions onto the controls. The constructor sets Title again right
        /// after this call, so the Title set here does not last.
        /// </summary>
        void LanguageLoad()
        {
            Title = appLanguage.Settings_TransferToDrabedor_Title;
            lblBarkod.Text = appLanguage.PgMalKabulGirisi_lblBarkod;
            textBarkod.Placeholder = appLanguage.PgMalKabulGirisi_textBarkod;
            lblMiktar.Text = appLanguage.PgMalKabulGirisi_lblMiktar;
            textMiktar.Placeholder = appLanguage.PgMalKabulGirisi_textMiktar;
            btnEkle.Text = appLanguage.PgMalKabulGirisi_btnEkle;
            lblSeri.Text = appLanguage.PgMalKabulGirisi_lblSeri;
            ListTitle = appLanguage.PgMalKabulGirisi_lblListTitle;
            lblTitle.Text = appLanguage.PgMalKabulGirisi_lblTitle;
            ItemBarkod = appLanguage.PgMalKabulGirisi_ItemBarkod;
            ItemUrunAciklama = appLanguage.PgMalKabulGirisi_ItemUrunAciklama;
            ItemAdet = appLanguage.PgMalKabulGirisi_ItemAdet;
            ItemPrice = appLanguage.PgMalKabulGirisi_ItemPrice;
        }

        /// <summary>
        /// Matched against ACIKLAMA to find the header. Its first two characters become TIPI when a
        /// header is created, so a name shorter than two characters makes Substring throw inside
        /// Ekle, where the exception is caught and shown.
        /// </summary>
        private string DosyaAdi;
        /// <summary>
        /// Returning true cancels the hardware back button. The page is therefore left through
        /// BtnGeri_ClickedAsync, which also reloads frm.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }
        /// <summary>
        /// Runs once after delay seconds (default 2), because the callback returns false. It makes
        /// the barcode entry writable again, undoing Ekle's IsReadOnly, and focuses it. Each call
        /// queues its own timer.
        /// </summary>
        void BarkodTextFocus(int delay = 2)
        {
            Device.StartTimer(TimeSpan.FromSeconds(delay), () =>
            {
                textBarkod.IsReadOnly = false;
                textBarkod.Focus();
                return false;
            });
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal: a'b becomes a''b.
        /// Null stays null.
        /// </summary>
        static string? SqlMetin(string? deger)
        {
            return deger?.Replace("'", "''");
        }

        /// <summary>
        /// Reads the header for DosyaAdi. If there is none, Id stays 0 and the items are queried
        /// with DOSYAID = 0. The call waits on .Result until the list arrives, then queues a focus
        /// on the barcode entry.
        /// </summary>
        void List()
        {
            int Id = 0;

            nHareket = tHareket.GetModelQuery($"SELECT * FROM TBL_HAREKET WHERE ACIKLAMA = '{SqlMetin(DosyaAdi)}' ");
            if (nHareket != null)
            {
                Id = nHareket.DOSYAID;
            }

            lblDosya_Adi.Text = appLanguage.PgMalKabulGirisi_lblDosya_Adi + DosyaAdi;
            lstItem.ItemsSource = tHareketI.GetAllModelListAsync($"SELECT * FROM TBL_HAREKETITEM WHERE DOSYAID = {Id.ToString()} ").Result;
            BarkodTextFocus();
        }

        /// <summary>
        /// Public entry point that puts a barcode into the entry and moves focus to the quantity,
        /// without looking the barcode up.
        /// </summary>
        public void BarkodNoGetir(string BarkodNo)
        {
            textBarkod.Text = BarkodNo;
            textMiktar.Focus();
        }

        /// <summary>
        /// Returns (accepted, product). It returns (true, product) when the barcode resolves. It
        /// returns (true, null) when the barcode is unknown but parameter 2 is "1"; with isQuestion
        /// the user must also answer Yes. Otherwise it returns (false, null). A null or empty entry
        /// returns false with no message, and whitespace alone shows a validation alert.
        /// </summary>
        public async Task<Tuple<bool, TblUrun?>> UrunKontrol(bool isQuestion = true)
        {
            var bosSonuc = new Tuple<bool, TblUrun?>(false, null);
            if (textBarkod.Text == null)
            {
                return bosSonuc;
            }
            else if (textBarkod.Text == "")
            {
                return bosSonuc;
            }
            else if (string.IsNullOrEmpty(textBarkod.Text) || string.IsNullOrWhiteSpace(textBarkod.Text) || textBarkod.Text == "\n")
            {
                await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgMalKabulGirisi_BarkodNullValidation ?? "", appLanguage.Shared_OK);
                BarkodTextFocus();
                return bosSonuc;
            }

            // The loading dialog is disposed when the using block ends, including on every early
            // return inside it.
            using (IProgressDialog dialog = UserDialogs.Instance.Loading())
            {
                dialog.Title = appLanguage.Shared_Loading;
                await Task.Delay(200);

                TblUrun? urun = null;
                var tUrun = new SqliteUrun();

                var isValid = false;

                // Parameter 2 decides whether unknown barcodes may still become lines without a
                // product. Only the value "1" allows this, and a missing row counts as not
                // allowed.
                var ayar = await new SqliteParametre().ParamGetir(2);
                if (ayar != null)
                {
                    isValid = ayar.Param_Deger == "1" ? true : false;
                }


                // An entry in the barcode table redirects to its URUNID. Only when there is no
                // such entry is the product looked up by the barcode text itself. If the entry
                // exists but its product does not, urun stays null and the direct lookup is not
                // tried.
                var barkodCheck = await new SqliteBarkod().GetModelAsync(textBarkod.Text);
                if (barkodCheck != null)
                {
                    var barkodCheckUrun = await tUrun.GetModelAsync((long)barkodCheck.URUNID);
                    urun = barkodCheckUrun;
                }
                else
                {
                    urun = await tUrun.GetModelAsync(textBarkod.Text);
                }

                if (urun != null)
                {
                    return new Tuple<bool, TblUrun?>(true, urun);
                }
                else
                {
                    if (isQuestion)
                    {
                        if (isValid)
                        {
                            if (string.IsNullOrWhiteSpace(textBarkod.Text))
                            {
                                return new Tuple<bool, TblUrun?>(true, null);
                            }
                            // Yes accepts the unknown barcode. No falls through to the not-found
                            // message, and the entry is cleared.
                            if (await DisplayAlert(appLanguage.Shared_Alert,
                                string.Format(appLanguage.PgMalKabulGirisi_BarcodeNotFoundMessage, textBarkod.Text),
                                appLanguage.Shared_Yes, appLanguage.Shared_No))
                            {
                                return new Tuple<bool, TblUrun?>(true, null);
                            }
                        }

                        // Reached when unknown barcodes are not allowed or the user answered No.
                        // The entry is cleared and refocused.
                        await DisplayAlert(appLanguage.Shared_Alert,
                            string.Format(appLanguage.PgMalKabulGirisi_BarcodeNotFound2Message ?? "", textBarkod.Text),
                            appLanguage.Shared_OK);

                        textBarkod.Text = "";
                        BarkodTextFocus();
                    }
                    else
                    {
                        // The silent path used by TextBarkod_Completed: no prompt. A rejected
                        // barcode keeps its text and returns false, which makes Completed try the
                        // barcode masks next.
                        if (isValid)
                        {
                            return new Tuple<bool, TblUrun?>(true, null);
                        }
                        else
                        {
                            await DisplayAlert(appLanguage.Shared_Alert,
                                string.Format(appLanguage.PgMalKabulGirisi_BarcodeNotFound2Message, textBarkod.Text),
                                appLanguage.Shared_OK);
                        }
                    }
                }
            }
            return bosSonuc;
        }

        /// <summary>
        /// Splits an entered code by a barcode mask. The first two characters select the mask.
        /// Those two characters plus the next PLU characters form the product barcode, and the rest
        /// minus its last character is a weight in grams. Example: mask "27" with PLU 5 and input
        /// "2712345012503" gives barkod "2712345" and m "01250". Then 13-(2+5)=6 &gt; 1, so the
        /// quantity is 1250/1000 = 1.25. Input that is too short makes Substring throw, and the
        /// catch shows the message and returns false.
        /// </summary>
        public async Task<bool> BarkodMaskeyeGoreKontrol()
        {
            try
            {
                var girilenBarkod = textBarkod.Text;

                var flag = girilenBarkod.Substring(0, 2);
                var tMaske = new SqliteBarkodMaske();
                var barkodMask = await tMaske.GetModelAsync(flag);
                if (barkodMask == null)
                {
                    return false;
                }

                bool kg = false;
                // Only a mask with both CD and TERAZI set to 1 carries a weight.
                if (barkodMask.CD == 1 && barkodMask.TERAZI == 1)
                    kg = true;

                // PLU is the number of characters after the two flag characters that belong to the
                // product barcode.
                var plu = (int)barkodMask.PLU;
                var barkod = flag + girilenBarkod.Substring(2, plu);

                var tBarkod = new SqliteBarkod();
                var barkodCheck = await tBarkod.GetModelAsync(barkod);
                if (barkodCheck == null)
                {
                    return false;
                }


                var barkodLen = barkod.Length;

                string m = girilenBarkod.Substring(barkodLen);
                // Drops the final character, the check digit. If nothing follows barkod, Substring
                // gets length -1 and throws, which the catch handles.
                m = m.Substring(0, m.Length - 1);

                // When at most one character follows the flag and PLU, there is only the check
                // digit and no weight, so kg is turned off.
                if ((girilenBarkod.Length - (barkodMask.FLAG.Length + plu)) <= 1)
                    kg = false;

                var miktar = 0M;
                if (kg)
                    miktar = Convert.ToDecimal(m) / 1000;

                textBarkod.Text = barkod;
                // A weighed value, or 0 when there is no weight. Ekle turns 0 into 1. ToString
                // uses the current culture, and Ekle's parse accepts both "," and ".".
                textMiktar.Text = miktar.ToString();

                // Ekle is async void, so true is returned before the line is saved. In serial
                // mode TextBarkod_TextChanged has already added a code of 8 or 13 characters.
                if (!cheSeri.IsToggled || (barkod.Length != 8 && barkod.Length != 13))
                    Ekle(false);
                return true;
            }
            catch (Exception e)
            {
                await DisplayAlert(appLanguage.Shared_AppName, e.Message, appLanguage.Shared_OK);
                return false;
            }
        }

        /// <summary>
        /// Adds or updates a line. It validates the entry, resolves it through UrunKontrol(true),
        /// defaults the quantity and, when isShow is set, asks for confirmation with the product
        /// details. The button caption then selects add or update mode. As async void it cannot be
        /// awaited, so callers continue at once, and all exceptions are caught at the end.
        /// </summary>
        async void Ekle(bool isShow = false)
        {
            try
            {
                using (IProgressDialog dialog = UserDialogs.Instance.Loading())
                {
                    dialog.Title = appLanguage.Shared_Loading;
                    await Task.Delay(200);

                    #region Kontroller
                    if (string.IsNullOrEmpty(textBarkod.Text) ||string.IsNullOrWhiteSpace(textBarkod.Text))
                    {
                        await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgMalKabulGirisi_BarkodNullValidation, appLanguage.Shared_OK);
                        BarkodTextFocus();
                        return;
                    }
                    else if (!cheSeri.IsToggled && textBarkod.Text == "\n")
                    {
                        await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgMalKabulGirisi_BarkodNullValidation, appLanguage.Shared_OK);
                        BarkodTextFocus();
                        return;
                    }
                    #endregion
               
                    #region Ürün Ekleme

                    // Locks the barcode text while the line is processed. Every later path either
                    // unlocks it directly or queues BarkodTextFocus, which unlocks it.
                    textBarkod.IsReadOnly = true;

                    var ukontrol = await UrunKontrol(true);
                    // UrunKontrol has already shown any message, so this only unlocks the entry
                    // and returns.
                    if (!ukontrol.Item1)
                    {
                        textBarkod.IsReadOnly = false;
                        return;
                    }

                    // Null, "" and "0" all become 1. A non-weighed mask barcode arrives here as
                    // "0" and is saved as 1.
                    if (textMiktar.Text == null)
                        textMiktar.Text = "1";
                    else if( textMiktar.Text == "")
                        textMiktar.Text = "1";
                    else if (textMiktar.Text == "0")
                        textMiktar.Text = "1";
                    
                    // The confirmation appears only when a product was found. Unknown barcodes
                    // accepted without a product skip it, and Cancel clears the entry.
                    if (isShow)
                    {
                        if (ukontrol.Item2 != null)
                        {
                            var cnf = await DisplayAlert(
                                appLanguage.Shared_AppName,
                                string.Format(
                                    appLanguage.PgMalKabulGirisi_ProductDetail,
                                    ukontrol.Item2.BARKOD,
                                    ukontrol.Item2.ACIKLAMA,
                                    ukontrol.Item2.SFIYAT),
                                appLanguage.PgMalKabulGirisi_btnEkle,
                                appLanguage.Shared_Cancel);
                            textBarkod.IsReadOnly = false;

                            if (!cnf)
                            {
                                textBarkod.Text = "";
                                BarkodTextFocus();
                                return;
                            }
                        }
                    }

                    focusOl = false;
                    #endregion

                    // Compares the caption with the localized Add label, ignoring case. Any other
                    // caption, such as Update set by LstItem_ItemSelected, takes the update
                    // branch, which uses CommandParameter as the item ID.
                    if (btnEkle.Text.ToLower() == appLanguage.PgMalKabulGirisi_btnEkle.ToLower())
                    {

                        #region Kontroller
                        bool isKontrol = false;
                        string lKodu = "0";

                        var tParamKontrol = new SqliteParametre();
                        // Parameter 3 governs the saving below: unless it is "1", the header may
                        // still be created but no line is saved and nothing is shown.
                        var paramGirisGenelKontrol = await tParamKontrol.ParamGetir(3);
                        if (paramGirisGenelKontrol != null)
                        {
                            isKontrol = paramGirisGenelKontrol.Param_Deger == "1" ? true : false;
                        }

                        // The location number defaults to "0". It fills LOKASYONNO and is used in
                        // the re-query that follows the header save.
                        var paramGirisKonumNoKontrol = await tParamKontrol.ParamGetir(TblParametre.PRMADI_LOKASYONNO);
                        if (paramGirisKonumNoKontrol != null)
                        {
                            lKodu = (paramGirisKonumNoKontrol.Param_Deger ?? "0");
                        }
                        #endregion

                        #region Kaydedilmemiş bir hareket varmı?
                        // The header is created only when the first line is added, so opening a
                        // file with no lines writes nothing.
                        if (nHareket == null)
                        {
                            nHareket = new TblHareket();
                            var now = DateTime.Now;
                            nHareket.ACIKLAMA = DosyaAdi;
                            nHareket.AKTARILDI = false;
                            nHareket.CIHAZNO = Environment.MachineName ?? "";
                            nHareket.LOKASYONNO = clsGenel.IsVal(lKodu);
                            nHareket.TARIH = now;
                            nHareket.TIPI = DosyaAdi.Substring(0, 2);
                            // A result above 0 counts as saved. If DOSYAID is still 0 afterwards,
                            // the row is read back by description, location and the timestamp
                            // formatted to whole seconds.
                            var sonuc = await tHareket.SaveModelAsync(nHareket);
                            if (sonuc > 0)
                            {
                                if (nHareket.DOSYAID == 0)
                                {
                                    nHareket = tHareket.GetModelQuery(
                                        $"SELECT * FROM TBL_HAREKET WHERE ACIKLAMA = '" + SqlMetin(DosyaAdi) + "' AND LOKASYONNO = '" + SqlMetin(lKodu) + "' AND TARIH = '" + now.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                                    if (nHareket == null)
                                    {
                                        await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgMalKabulGirisi_FileNotLoaded, appLanguage.Shared_OK);
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgMalKabulGirisi_FileNotSaved, appLanguage.Shared_OK);
                                return;
                            }
                        }
                        #endregion

                        if (isKontrol)
                        {
                            #region Item Check
                            if (string.IsNullOrEmpty(textBarkod.Text) || string.IsNullOrWhiteSpace(textBarkod.Text))
                            {
                                UserDialogs.Instance.Toast("Tanımsız ürün");
                                return;
                            }
                            // The existing line with the same barcode in this header. It is only
                            // used when quantities are summed.
                            var tItem = tHareketI.GetModelQuery($"SELECT * FROM TBL_HAREKETITEM WHERE BARKOD = '" + SqlMetin(textBarkod.Text) + "' AND DOSYAID = " + nHareket.DOSYAID.ToString());
                            #endregion

                            #region Miktar
                            double miktar = 0;

                            _ = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                            // "," becomes ".", so "1,5" and "1.5" both read as 1.5 whatever the
                            // phone's culture. If parsing fails, the method returns without a message.
                            if (sepatator == ",")
                            {
                                // A failed parse returns here, still inside the loading dialog, so
                                // nothing is saved.
                                if (!double.TryParse(textMiktar.Text.Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out miktar))
                                    return;
                            }
                            else
                            {
                                // Dots are taken as thousands separators: "1.234,5" becomes
                                // "1234,5" and then "1234.5". On failure the quantity becomes 0
                                // and the line is still saved.
                                if (!double.TryParse(textMiktar.Text.Replace(".", "").Replace(",", "."),
                                    System.Globalization.NumberStyles.Any,
                                    System.Globalization.CultureInfo.InvariantCulture, out miktar))
                                    miktar = 0;
                            }

                            #endregion
                            
                            #region Aynı Barkod Kaydı Var ise Toplama Ayarı

                            // When summing is off, every add makes a new line, even for a barcode
                            // already listed. When it is on, an existing line grows: 2 + 1.5 =
                            // 3.5.
                            if (!clsGenel._ayniBarkodTopla)
                            {
                                tItem = new TblHareket_Item()
                                {
                                    ID = 0,
                                    DOSYAID = nHareket.DOSYAID,
                                    ACIKLAMA = ukontrol.Item2?.ACIKLAMA ?? appLanguage.PgMalKabulGirisi_ItemUrunAciklamaNon,
                                    BARKOD = textBarkod.Text,
                                    MIKTAR = miktar,
                                    SFIYAT = ukontrol.Item2?.SFIYAT ?? 0,
                                    BIRIM = ukontrol.Item2?.BIRIM ?? ""
                                };
                            }
                            else if (tItem != null)
                            {
                                tItem.MIKTAR = tItem.MIKTAR + miktar;
                            }
                            else
                            {
                                tItem = new TblHareket_Item()
                                {
                                    ID = 0,
                                    DOSYAID = nHareket.DOSYAID,
                                    ACIKLAMA = ukontrol.Item2?.ACIKLAMA ?? appLanguage.PgMalKabulGirisi_ItemUrunAciklamaNon,
                                    BARKOD = textBarkod.Text,
                                    MIKTAR = miktar,
                                    SFIYAT = ukontrol.Item2?.SFIYAT ?? 0,
                                    BIRIM = ukontrol.Item2?.BIRIM ?? ""
                                };
                            }
                            #endregion

                            // On success the list is reloaded for this header, both entries are
                            // cleared, and the button goes back to Add mode.
                            if (await tHareketI.SaveModelAsync(tItem) > 0)
                            {
                                lstItem.ItemsSource = await tHareketI.GetAllModelListAsync($"SELECT * FROM TBL_HAREKETITEM WHERE DOSYAID = {nHareket.DOSYAID.ToString()} ");
                                textBarkod.Text = "";
                                textMiktar.Text = "";
                                btnEkle.Text = appLanguage.PgMalKabulGirisi_btnEkle;
                                btnEkle.CommandParameter = null;
                                BarkodTextFocus();
                            }
                            else
                            {
                                await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgMalKabulGirisi_ItemNotSaved, appLanguage.Shared_OK);
                            }
                        }
                    }
                    else
                    {
                        // The update branch changes only MIKTAR, parsed by IsCDbl. A barcode
                        // edited in the entry is not written to the line.
                        int btnEkleId = Convert.ToInt32(btnEkle.CommandParameter);
                        var tItem = tHareketI.GetModelQuery($"SELECT * FROM TBL_HAREKETITEM WHERE Id = " + btnEkleId.ToString());
                        // Without a loaded header nothing is saved and no message is shown.
                        if (nHareket != null)
                        {
                            tItem.MIKTAR = clsGenel.IsCDbl(textMiktar.Text);

                            if (await tHareketI.SaveModelAsync(tItem) > 0)
                            {
                                lstItem.ItemsSource =
                                    await tHareket.GetAllModelListAsync($"SELECT * FROM TBL_HAREKETITEM WHERE DOSYAID = {nHareket.DOSYAID.ToString()} ");
                                textBarkod.Text = "";
                                textMiktar.Text = "";
                                btnEkle.CommandParameter = null;
                                btnEkle.Text = appLanguage.PgMalKabulGirisi_btnEkle;
                                BarkodTextFocus();

                                // Re-reads the header and list and queues another focus timer on
                                // top of the one just started.
                                List();
                            }
                            else
                            {
                                await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgMalKabulGirisi_ItemNotSaved, appLanguage.Shared_OK);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the exception to App Center Crashes before showing its message.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                await DisplayAlert(appLanguage.Shared_AppName, ex.Message, appLanguage.Shared_OK);
            }
        }

        #region Events

        /// <summary>
        /// Opens the product list with a reference to this page.
        /// </summary>
        void BtnSec_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new pgUrunListesi(true, this, null));
        }

        void BtnEkle_Clicked(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Deletes the line whose ID is the pressed row button's CommandParameter, after
        /// confirmation, then reloads the lines of the current header.
        /// </summary>
        async void BtnSil_Clicked(object sender, EventArgs e)
        {
            using (IProgressDialog dialog = UserDialogs.Instance.Loading())
            {
                dialog.Title = appLanguage.Shared_Loading;
                await Task.Delay(200);

                var btn = (Button)sender;
                if (btn != null)
                {
                    var confirm = await DisplayAlert(appLanguage.Shared_AppName,
                        appLanguage.PgMalKabulGirisi_DeleteQuestion, appLanguage.Shared_Yes,
                        appLanguage.Shared_Cancel);
                    if (confirm)
                    {
                        var Id = Convert.ToInt32(btn.CommandParameter);
                        await tHareketI.DeleteModelAsync(Id);
                        lstItem.ItemsSource = await tHareketI.GetAllModelListAsync($"SELECT * FROM TBL_HAREKETITEM WHERE DOSYAID = {nHareket.DOSYAID.ToString()} ");
                    }
                    else
                    {
                        await DisplayAlert(appLanguage.Shared_AppName, "Not deleted!", appLanguage.Shared_OK);
                    }
                }
            }
        }

        /// <summary>
        /// Switches to update mode. It fills both entries from the stored row, sets the caption to
        /// Update and stores the row ID in CommandParameter, so the next Ekle updates that row.
        /// </summary>
        async void LstItem_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
            {
                return;
            }
            using (IProgressDialog dialog = UserDialogs.Instance.Loading())
            {
                dialog.Title = appLanguage.Shared_Loading;
                await Task.Delay(200);

                var tItem = tHareketI.GetModelQuery($"SELECT * FROM TBL_HAREKETITEM WHERE Id = " + ((TblHareket_Item)e.SelectedItem).ID.ToString());
                if (tItem != null)
                {
                    textBarkod.Text = tItem.BARKOD;
                    textMiktar.Text = tItem.MIKTAR.ToString();
                    btnEkle.Text = appLanguage.PgMalKabulGirisi_btnUpdate;
                    btnEkle.CommandParameter = tItem.ID;
                }
            }
        }

        /// <summary>
        /// Pops this page and then reloads the calling list with false.
        /// </summary>
        void BtnGeri_ClickedAsync(object sender, EventArgs e)
        {
            Navigation.PopAsync();
            frm.HareketListesiYukle(false);
        }

        /// <summary>
        /// In serial mode a line is added as soon as the text reaches 8 or 13 characters, with the
        /// detail prompt when switchFiyatGor is on. This also fires when code sets Text, for
        /// example after a scan or a mask split.
        /// </summary>
        void TextBarkod_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(textBarkod.Text) || string.IsNullOrWhiteSpace(textBarkod.Text))
            {
                return;
            }

            if (cheSeri.IsToggled)
            {
                if (textBarkod.Text.Length == 8 || textBarkod.Text.Length == 13)
                {
                    Ekle(switchFiyatGor.IsToggled);
                }
            }
        }
        /// <summary>
        /// Handles the Enter key on the barcode entry. When App.Ean13 is set, shorter codes get
        /// leading zeros: "12345" becomes "0000000012345". It then resolves the code without
        /// prompts and falls back to the masks.
        /// </summary>
        async void TextBarkod_Completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBarkod.Text) || string.IsNullOrWhiteSpace(textBarkod.Text))
            {
                return;
            }

            if (textBarkod.Text.Length < 13 && App.Ean13)
            {
                textBarkod.Text = textBarkod.Text.PadLeft(13, '0');
            }

            // In non-serial mode a resolved code only moves focus to the quantity. Ekle runs later
            // from TextMiktar_Completed or the Add button.
            var ukontrol = await UrunKontrol(false);
            if (ukontrol.Item1)
            {
                focusOl = true;
                if (!cheSeri.IsToggled)
                {
                    textMiktar.Focus();
                }
                else
                {
                    Ekle(switchFiyatGor.IsToggled);
                }
            }
            else
            {
                var maskeBarkodKontrol = await BarkodMaskeyeGoreKontrol();
                if (maskeBarkodKontrol)
                {
                    focusOl = true;
                    // The line is already added: by BarkodMaskeyeGoreKontrol without the detail
                    // confirmation, or, in serial mode for a code of 8 or 13 characters, by
                    // TextBarkod_TextChanged with it.
                    if (!cheSeri.IsToggled)
                    {
                        textMiktar.Focus();
                    }
                }
            }
        }

        void TextBarkod_Unfocused(object sender, FocusEventArgs e)
        {
            focusOl = false;
        }

        /// <summary>
        /// Ekle is not awaited, so the 2-second focus timer starts at once, while the add may still
        /// be running.
        /// </summary>
        void TextMiktar_Completed(object sender, EventArgs e)
        {
            Ekle();
            BarkodTextFocus();

        }

        /// <summary>
        /// Reformats the quantity only in "." mode, passing '.' and ',' to
        /// CurrencyDecimalSeparator.
        /// </summary>
        void TextMiktar_Changed(object sender, EventArgs e)
        {
            if (sepatator == ".")
            {
                textMiktar.Text = BraviNix.clsGenel.CurrencyDecimalSeparator(textMiktar.Text, '.', ',');
            }
        }

        void TextMiktar_Focused(object sender, FocusEventArgs e)
        {
            if (sepatator == ".")
            {
                textMiktar.Text = BraviNix.clsGenel.CurrencyDecimalSeparator(textMiktar.Text, '.', ',');
            }
        }

        /// <summary>
        /// Serial mode fixes the quantity at 1, disables manual picking and adding, and enables the
        /// detail switch and turns it on. Turning it off restores manual entry with quantity "0",
        /// which Ekle treats as 1, and turns the detail switch off.
        /// </summary>
        void CheSeri_Toggled(object sender, ToggledEventArgs e)
        {
            if (e.Value)
            {
                textMiktar.IsEnabled = false;
                textMiktar.Text = "1";
                btnSec.IsEnabled = false;
                btnEkle.IsEnabled = false;

                switchFiyatGor.IsEnabled = true;
                switchFiyatGor.IsToggled = true;
            }
            else
            {
                textMiktar.IsEnabled = true;
                textMiktar.Text = "0";
                btnSec.IsEnabled = true;
                btnEkle.IsEnabled = true;

                switchFiyatGor.IsEnabled = false;
                switchFiyatGor.IsToggled = false;
            }
        }

        /// <summary>
        /// While a resolved barcode is pending, focusing the serial switch sends focus on to the
        /// quantity instead.
        /// </summary>
        void CheSeri_Focused(object sender, FocusEventArgs e)
        {
            if (focusOl)
            {
                textMiktar.Focus();
            }
        }

        /// <summary>
        /// Stops scanning first so no second result arrives. The UI work is posted to the main
        /// thread, where it closes the scanner and fills the barcode entry.
        /// </summary>
        void SPage_OnScanResult(Result result)
        {
            sPage.IsScanning = false;
            Device.BeginInvokeOnMainThread(() =>
            {
                Navigation.PopModalAsync();
                textBarkod.Text = result.Text;
                if (cheSeri.IsToggled)
                {
                    // TextBarkod_TextChanged has already added 8 and 13 character codes.
                    if (result.Text.Length != 8 && result.Text.Length != 13)
                        Ekle();
                }
                else
                {
                    textMiktar.Focus();
                }
            });
        }

        /// <summary>
        /// Pushes the single scanner page modally. A failure is only written to the console.
        /// </summary>
        async void BtnQR_Clicked(object sender, EventArgs e)
        {
            try
            {
                await Navigation.PushModalAsync(sPage);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        void BtnBarkod_Clicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds the line with the product-detail confirmation.
        /// </summary>
        void BtnDetay_Clicked(object sender, EventArgs e)
        {
            Ekle(true);
        }

        #endregion

        /// <summary>
        /// Closes the top modal page.
        /// </summary>
        async void ModalKapat(object sender, EventArgs e)
        {
            await Navigation.PopModalAsync();
        }
    }
}
