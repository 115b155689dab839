/*
 * Searchable product list that can be opened from a goods-in page, from a product info page or on
 * its own. Picking a product hands its barcode to whichever opener was given and pops the page.
 * Typing at least three characters runs a LIKE query on BARKOD and ACIKLAMA, while clearing the
 * box shows every product. The static searchText carries the last search between page instances
 * when clsGenel._urunAramaHatirla is on, and the constructor replays that search.
 */
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using BraviNix;
using Acr.UserDialogs;
using ZenleRo.Languages;

namespace ZenleRo.Views
{
    public partial class pgUrunListesi : ContentPage
    {
        SqliteUrun tStok = new SqliteUrun();
        pgMalKabulGirisi pgMal;
        pgUrunBilgisi pgUrunBilgisi;

        private readonly IAppLanguage appLanguage = DependencyService.Get<IAppLanguage>();

        private void LanguageLoad()
        {
            lblTitle.Text = Title = appLanguage.PgUrunBilgisi_PageTitle;
            txtAra.Placeholder = appLanguage.PgUrunBilgisi_TxtAra;
        }

        /// <summary>
        /// Reloads the full product list using clsGenel.UrunBirimTanimlari as the query. Because it
        /// is async void, callers cannot await it, and errors only reach the console.
        /// </summary>
        public async void Liste()
        {
            try
            {
                using (var dialog = UserDialogs.Instance.Loading(""))
                {
                    dialog.Title = appLanguage.Shared_Loading;
                    await Task.Delay(200);
                    lstUrunler.ItemsSource = await tStok.GetAllModelListAsync(clsGenel.UrunBirimTanimlari);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// With Yukle false the list stays empty until Liste or a search runs. The load is posted
        /// to the main thread, so the constructor returns before the query finishes.
        /// </summary>
        public pgUrunListesi(bool Yukle, pgMalKabulGirisi pgMal = null, pgUrunBilgisi pgUrunBilgisi = null)
        {
            InitializeComponent();
            this.pgMal = pgMal;
            this.pgUrunBilgisi = pgUrunBilgisi;
            LanguageLoad();
            if (Yukle == true)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    using (UserDialogs.Instance.Loading())
                    {
                        await Task.Delay(10);

                        // Replays the remembered search only when remembering is on and text
                        // exists. Setting txtAra.Text afterwards also raises TextChanged, which
                        // queries once more.
                        if (clsGenel._urunAramaHatirla && !string.IsNullOrEmpty(searchText))
                        {
                            // Single quotes are doubled, so text like a'b stays inside the SQL
                            // string literal. birim is appended after the closing parenthesis.
                            string Where = "SELECT * FROM TBL_URUNLER WHERE (BARKOD LIKE '%" + searchText.Replace("'", "''") + "%' OR ACIKLAMA LIKE '%" + searchText.Replace("'", "''") + "%') " + birim + "";
                            lstUrunler.ItemsSource = await tStok.GetAllModelListAsync(Where);
                            txtAra.Text = searchText;
                        }
                        else
                        {
                            lstUrunler.ItemsSource = await tStok.GetAllModelListAsync(clsGenel.UrunBirimTanimlari);
                        }

                    }
                });
            }
        }
        /// <summary>
        /// With remembering off, leaving the page clears the shared search, so the next list opens
        /// unfiltered.
        /// </summary>
        protected override void OnDisappearing()
        {
            if (!clsGenel._urunAramaHatirla)
            {
                searchText = "";
            }
            base.OnDisappearing();

        }
        /// <summary>
        /// Static, so it outlives this page and is read by the next instance's constructor.
        /// </summary>
        public static string searchText = "";

        string birim = "";
        private void BtnGeri_ClickedAsync(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        void btnTI_Yeni_Clicked(System.Object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new pgUrunGirisi(null, this));
        }

        /// <summary>
        /// Debounce: the handler waits 200 ms and drops the call if the box has changed since, so
        /// typing "abc" quickly runs one query, for "abc". One or two characters do nothing and
        /// keep the previous results.
        /// </summary>
        private async void txtAra_TextChanged(object sender, TextChangedEventArgs e)
        {
            await Task.Delay(200);
            if (txtAra.Text != e.NewTextValue)
                return;
            if (e.NewTextValue.Length >= 3)
            {
                string Where = "SELECT * FROM TBL_URUNLER WHERE (BARKOD LIKE '%" + e.NewTextValue.Replace("'", "''") + "%' OR ACIKLAMA LIKE '%" + e.NewTextValue.Replace("'", "''") + "%') " + birim + "";

                var sonuc = await tStok.GetAllModelListAsync(Where);
                // Checked again after the query, so an older, slower search cannot overwrite the
                // results for newer text.
                if (txtAra.Text != e.NewTextValue)
                    return;
                lstUrunler.ItemsSource = sonuc;
                if (clsGenel._urunAramaHatirla)
                {
                    searchText = e.NewTextValue;
                }
            }
            else if (string.IsNullOrEmpty(e.NewTextValue))
            {
                // Clearing the box shows every product and forgets the search, even when
                // remembering is on.
                var tumu = await tStok.GetAllModelListAsync(clsGenel.UrunBirimTanimlari);
                if (txtAra.Text != e.NewTextValue)
                    return;
                lstUrunler.ItemsSource = tumu;
                searchText = "";
            }
        }

        /// <summary>
        /// A null item arrives when the selection is cleared. Otherwise the barcode goes to the
        /// goods-in page first, else to the info page, and then this page closes. When opened on
        /// its own, the page just closes.
        /// </summary>
        private async void lstUrunler_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return;
            TblUrun stok = (TblUrun)e.SelectedItem;
            if (pgMal != null)
            {
                pgMal.BarkodNoGetir(stok.BARKOD);
                await Navigation.PopAsync();
            }
            else if (this.pgUrunBilgisi != null)
            {
                // Awaited so the info page finishes handling the barcode before this page is
                // popped.
                await this.pgUrunBilgisi.UrunAra(stok.BARKOD);
                await Navigation.PopAsync();
            }
            else
            {
                await Navigation.PopAsync();
            }
        }
    }
}
