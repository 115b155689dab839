/*
 * Form page that creates or edits a TblUrun. The constructor applies localized texts and stores
 * the product and the list page, but it does not fill the inputs. StokLoad must be called
 * separately to show an existing product, or to start a blank one. On save, btnEkle_Clicked
 * validates the barcode and name. For a new product it rejects a barcode already in the table. It
 * then copies the inputs into the product and writes it through SqliteUrun. Finally it reports
 * success, reloads the list page if one was given, and closes itself.
 */
using BraviNix;
using System;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using Acr.UserDialogs;
using Xamarin.Forms;
using ZenleRo.Languages;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;

namespace ZenleRo.Views
{
    public partial class pgUrunGirisi : ContentPage
    {
        /// <summary>
        /// When set, saving calls its Liste, so the list shows the new or edited product.
        /// </summary>
        public pgUrunListesi frmList;
        /// <summary>
        /// The product being worked on. An ID of 0 marks a new product, and that decides both the
        /// duplicate-barcode check and whether BARKOD is written on save.
        /// </summary>
        TblUrun nStok;
        SqliteUrun tStok = new SqliteUrun();
        private readonly IAppLanguage appLanguage = DependencyService.Get<IAppLanguage>();

        private void LanguageLoad()
        {
            Title = appLanguage.PgUrunBilgisi_PageTitle;
            lblTitle.Text = appLanguage.PgUrunGirisi_Title;
            lblId.Text = appLanguage.PgUrunGirisi_LblId;
            lblBarkod.Text = appLanguage.PgUrunGirisi_LblBarkod;
            lblAdi.Text = appLanguage.PgUrunGirisi_LblAdi;
            lblFiyat.Text = appLanguage.PgUrunGirisi_LblFiyat;
            lblSam.Text = appLanguage.PgUrunGirisi_LblSam;
            lblEM.Text = appLanguage.PgUrunGirisi_LblEM;
            lblCevkat.Text = appLanguage.PgUrunGirisi_LblCevkat;
            lblSira.Text = appLanguage.PgUrunGirisi_LblSira;
            lblUrunNo.Text = appLanguage.PgUrunGirisi_LblUrunNo;
            btnEkle.Text = appLanguage.PgUrunGirisi_BtnEkle;
        }

        /// <summary>
        /// A null stok creates a fresh TblUrun with zeroed numbers and leaves the inputs untouched,
        /// so the barcode box stays editable for a new product.
        /// </summary>
        public void StokLoad(TblUrun stok)
        {
            nStok = stok;
            if (nStok != null)
            {
                textId.Text = nStok.ID.ToString() ?? "";
                textBarkod.Text = nStok.BARKOD ?? "";
                // The save keeps an existing product's barcode, so it is shown but not editable.
                textBarkod.IsEnabled = false;
                textAdi.Text = nStok.ACIKLAMA ?? "";
                textFiyat.Text = nStok.SFIYAT.ToString() ?? "";
                textSam.Text = nStok.SAM.ToString() ?? "";
                textEM.Text = nStok.EM.ToString() ?? "";
                textCevkat.Text = nStok.CEVKAT.ToString() ?? "";
                textSira.Text = nStok.SIRA.ToString() ?? "";
                textUrunNo.Text = nStok.URUNID.ToString() ?? "";
            }
            else
            {
                nStok = new TblUrun();
                nStok.ID = 0;
                nStok.SFIYAT = 0;
                nStok.SAM = 0;
                nStok.EM = 0;
                nStok.CEVKAT = 0;
                nStok.SIRA = 0;
                nStok.URUNID = 0;
            }
        }

        public pgUrunGirisi(TblUrun stok, pgUrunListesi frmList)
        {
            InitializeComponent();
            LanguageLoad();
            this.nStok = stok;
            this.frmList = frmList;
        }

        private void BtnGeri_ClickedAsync(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        /// <summary>
        /// The alert is not awaited, so the return after each call runs at once while the alert is
        /// still open.
        /// </summary>
        void Uyari()
        {
            DisplayAlert(appLanguage.Shared_Alert, appLanguage.PgUrunGirisi_Dialog_Message_IsValid, appLanguage.Shared_OK);
        }

        private async void btnEkle_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the loading dialog on every exit, including the early
                // returns and exceptions, so it does not stay on screen.
                using (var dialog = UserDialogs.Instance.Loading(""))
                {
                    dialog.Title = appLanguage.Shared_Loading;
                    await Task.Delay(200);

                    // A missing or empty barcode or name is refused.
                    if (textBarkod.Text == null)
                    {
                        Uyari();
                        return;
                    }
                    else if (textBarkod.Text == "")
                    {
                        Uyari();
                        return;
                    }
                    else if (textAdi.Text == null)
                    {
                        Uyari();
                        return;
                    }
                    else if (textAdi.Text == "")
                    {
                        Uyari();
                        return;
                    }
                    if (nStok == null)
                    {
                        nStok = new TblUrun() { ID = 0 };
                    }

                    // Only new products are checked. A barcode already in the table, for example
                    // an existing "123" typed again, aborts with a message and nothing is saved.
                    if (nStok.ID == 0)
                    {
                        var bilgi = await tStok.GetModelAsync(textBarkod.Text);

                        if (bilgi != null)
                        {
                            await DisplayAlert(appLanguage.Shared_AppName, textBarkod.Text + " " + appLanguage.PgUrunGirisi_Dialog_Message_ProductIsNotNull, appLanguage.Shared_OK);
                            return;
                        }
                    }

                    nStok.ACIKLAMA = textAdi.Text;
                    // SFIYAT and CEVKAT go through IsCDbl and the whole-number fields through
                    // IsVal. How empty or invalid text is converted is decided inside clsGenel.
                    nStok.SFIYAT = clsGenel.IsCDbl(textFiyat.Text);
                    nStok.SAM = clsGenel.IsVal(textSam.Text);
                    nStok.EM = clsGenel.IsVal(textEM.Text);
                    nStok.CEVKAT = clsGenel.IsCDbl(textCevkat.Text);
                    nStok.SIRA = clsGenel.IsVal(textSira.Text);
                    nStok.URUNID = clsGenel.IsVal(textUrunNo.Text);
                    // The unit is set to KG on every save, replacing whatever unit an edited
                    // product had.
                    nStok.BIRIM = "KG";
                    // The barcode is written only for a new product, so an existing product keeps
                    // its stored barcode.
                    if (nStok.ID == 0)
                    {
                        nStok.BARKOD = textBarkod.Text;
                    }

                    // Only a result above zero shows the success message. Otherwise nothing is
                    // shown, yet the list is still reloaded and the page still closes.
                    int Durum = await tStok.SaveModelAsync(nStok);

                    if (Durum > 0)
                    {
                        await DisplayAlert(appLanguage.Shared_AppName, appLanguage.PgUrunGirisi_Dialog_Message_ProductAddSuccess ?? "", appLanguage.Shared_OK);
                    }
                    // Set when the page is opened from the list's new button, so that list is
                    // reloaded here.
                    if (frmList != null)
                    {
                        // Liste is async void and is not awaited, so the list reloads while this
                        // page is being popped.
                        frmList.Liste();

                    }
                    await Navigation.PopAsync(true);
                }
            }
            catch (Exception ex)
            {
                // Any failure in validation, lookup, save or navigation is reported to App Center
                // and swallowed. The page then stays open without a message.
                Crashes.TrackError(ex);
            }
            
        }
    }
}
