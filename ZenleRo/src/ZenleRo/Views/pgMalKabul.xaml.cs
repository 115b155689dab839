/*
 * Shows the TBL_HAREKET rows whose TIPI matches the type passed to the constructor, and lets the
 * user open, create or delete them. The constructor sets the title from that type, builds a name
 * prefix from the type and today's date, and loads the list. HareketListesiYukle reloads the list
 * after a delete and when either list button is pressed. btnOnay_Clicked checks the full name
 * against existing ACIKLAMA values before it pushes pgMalKabulGirisi. Picking a row that is not
 * yet AKTARILDI pushes the same page with that row's name. Deleting removes the child
 * TBL_HAREKETITEM rows before the parent row.
 */
using System;
using System.Threading.Tasks;
using BraviNix;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
    /// <summary>
    /// pgMalKabul
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class pgMalKabul : global::Xamarin.Forms.ContentPage
    {
        
        public string HTip;
        private readonly IAppLanguage appLanguage;
        
        /// <summary>
        /// These are static, so every page shares them, and LanguageLoad overwrites both defaults
        /// with localized text each time a page is built.
        /// </summary>
        public static string PgMalKabul_LstHareket_Title = "İşlem Listesi";
        
        public static string PgMalKabul_LstHareket_ItemDelete = "Sil";

        private void LanguageLoad() {
            // The app name is only a first title here, and the constructor may replace it with the
            // title for the type.
            this.lblTitle.Text = this.Title = this.appLanguage.Shared_AppName;
            this.lblInfo.Text = this.appLanguage.PgMalKabul_LblInfo;
            this.textDosya_Adi.Placeholder = this.appLanguage.PgMalKabul_TextDosya_Adi;
            PgMalKabul_LstHareket_Title = this.appLanguage.PgMalKabul_LstHareket_Title;
            PgMalKabul_LstHareket_ItemDelete = this.appLanguage.PgMalKabul_LstHareket_ItemDelete;
            this.btnOnay.Text = this.appLanguage.Shared_Confirm;
        }




        private SqliteHareket tHareket = new SqliteHareket();

        public pgMalKabul(string HTip)
        {
            this.InitializeComponent();
            this.appLanguage = DependencyService.Get<IAppLanguage>();
            this.LanguageLoad();

            // An unknown type falls back to the app name. The title is then copied to lblTitle
            // again, because LanguageLoad ran before the type was checked.
            if (HTip == TblHareket.TIP_MALKABUL)
            {
                this.Title = this.appLanguage.MainPage_Menu_Btn1;
            }
            else if (HTip == TblHareket.TIP_URUNSEVK)
            {
                this.Title = this.appLanguage.MainPage_Menu_Btn2;
            }
           
            else if (HTip == TblHareket.TIP_ETIKETLEME)
            {
                this.Title = this.appLanguage.MainPage_Menu_Btn4;
            }
            else if (HTip == TblHareket.TIP_SAYIM)
            {
                this.Title = this.appLanguage.MainPage_Menu_Btn5;
            }
            else
            {
                this.Title = this.appLanguage.Shared_AppName;
            }

            lblTitle.Text = this.Title;
            this.HTip = HTip;
            // The prefix is the type, an underscore, today's date as ddMMyy (six digits) and
            // another underscore. btnOnay_Clicked adds the typed text after this prefix to make
            // the document name.
            this.lblDosya_Adi.Text = HTip + "_" + DateTime.Now.ToString("ddMMyy") + "_";
            // HareketListesiYukle is async void, so the constructor returns before the list is
            // filled.
            HareketListesiYukle();

        }

        /// <summary>
        /// By default only rows not yet sent (AKTARILDI = 0) are listed; passing true drops that
        /// filter so every row of this type appears. Each reload also clears the name entry.
        /// </summary>
        public async void HareketListesiYukle(bool AktarilanlarDahil = false)
        {
            using (var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading())
            {
                dialog.Title = this.appLanguage.Shared_Loading ?? "";
                // The short delay lets the loading dialog show before the query runs.
                await Task.Delay(200);
                this.textDosya_Adi.Text = "";
                string str = !AktarilanlarDahil ? " AND AKTARILDI = 0 " : "";

                var items = await this.tHareket.GetAllModelListAsync("SELECT * FROM TBL_HAREKET WHERE TIPI = '" + this.HTip + "' " + str + "");
                this.lstHareket.ItemsSource = items;
            }
        }

        private void btnGonder_Clicked(object sender, EventArgs e)
        {

        }

        private void btnGeri_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
            MainPage.frmMalKabul = 0;
        }

        private async void btnOnay_Clicked(object sender, EventArgs e)
        {
            using (var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading())
            {
                dialog.Title = this.appLanguage.Shared_Loading ?? "";
                await Task.Delay(200);
                // Null and empty text get the same invalid-name message, but text made only of
                // spaces passes both checks.
                if (this.textDosya_Adi.Text == null)
                {
                    await this.DisplayAlert(this.appLanguage.Shared_AppName ?? "", this.appLanguage.PgMalKabul_Dialog_Message_FileNameInValid ?? "", this.appLanguage.Shared_OK ?? "");
                    return;
                }
                else if (string.IsNullOrEmpty(this.textDosya_Adi.Text))
                {
                    await this.DisplayAlert(this.appLanguage.Shared_AppName ?? "", this.appLanguage.PgMalKabul_Dialog_Message_FileNameInValid ?? "", this.appLanguage.Shared_OK ?? "");
                    return;
                }
                else
                {
                    // Single quotes are doubled so the full name (prefix plus typed text) stays inside the SQL literal. A
                    // non-null result means a document with this description already exists, and
                    // creation stops.
                    if (this.tHareket.GetModelQuery("SELECT * FROM TBL_HAREKET WHERE ACIKLAMA = '" + (this.lblDosya_Adi.Text + this.textDosya_Adi.Text).Replace("'", "''") + "' ") != null)
                    {
                        await this.DisplayAlert(this.appLanguage.Shared_AppName ?? "",  this.textDosya_Adi.Text + " " + this.appLanguage.PgMalKabul_Dialog_Message_FileNameAlreadyExists, this.appLanguage.Shared_OK ?? "");
                        return;
                    }

                    // Passes this page, the full name (prefix plus typed text) and the current
                    // title.
                    await base.Navigation.PushAsync(new pgMalKabulGirisi(this, this.lblDosya_Adi.Text + this.textDosya_Adi.Text, base.Title), true);
                }
            }
        }

        private void lstHareket_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
            {
                return;
            }

            TblHareket hareket = (TblHareket)e.SelectedItem;

            // Rows that were already sent can't be opened, so picking one does nothing.
            if (hareket.AKTARILDI)
            {
                return;
            }

             Navigation.PushAsync(new pgMalKabulGirisi(this, hareket.ACIKLAMA, Title));
        }

        private async void MenuItem_Clicked(object sender, EventArgs e)
        {
            // The delete Button's CommandParameter holds the parent row's ID. It is used as
            // DOSYAID in the item query and, through clsGenel.IsVal, as the key of the parent to
            // delete.
            Button btn = (Button)sender;
            if (btn.CommandParameter != null)
            {
                
                var result = await DisplayAlert(this.appLanguage.Shared_AppName, this.appLanguage.PgMalKabul_Dialog_Message_FileNameDelete, this.appLanguage.Shared_OK, this.appLanguage.Shared_Cancel);
                if (result)
                {
                    using (var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading())
                    {
                        dialog.Title = this.appLanguage.Shared_Loading;
                        await Task.Delay(200);
                        SqliteHareket_Item tHareketI = new SqliteHareket_Item();
                        var models_ = await tHareketI.GetAllModelListAsync("SELECT * FROM TBL_HAREKETITEM WHERE DOSYAID = " + btn.CommandParameter.ToString() + "");

                        // Child items are deleted one at a time before the parent, so no
                        // TBL_HAREKETITEM row is left with a DOSYAID that no longer exists.
                        foreach (TblHareket_Item i in models_)
                        {
                            await tHareketI.DeleteModelAsync(i.ID);
                        }

                        await tHareket.DeleteModelAsync(clsGenel.IsVal(btn.CommandParameter.ToString()));
                        // This reload shows only rows not yet sent, even if btnListele had been
                        // showing all of them.
                        HareketListesiYukle();
                    }
                }
            }
        }

        private void btnBekle_Clicked(object sender, EventArgs e)
        {
            HareketListesiYukle();
        }

        private void btnListele_Clicked(object sender, EventArgs e)
        {
            // Also lists rows that were already sent.
            HareketListesiYukle(true);
        }
    }
}
