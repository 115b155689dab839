/*
 * Looks up a product by a typed or scanned barcode, shows its fields, and lets the user delete it,
 * open its extra-barcode page, list products or enter a new one. Searches go through UrunAra. When
 * App.Ean13 is set, UrunAra pads short input to 13 characters, then calls UrunBul, and fills or
 * clears the fields. The nStok field holds the product the last search found, and the delete and
 * extra-barcode buttons read it. A single scanner page is created in the constructor and reused
 * for every scan.
 */
using ZenleRo.Languages;
using System;
using System.Threading.Tasks;
using ZXing.Net.Mobile.Forms;
using Xamarin.Essentials;
using Acr.UserDialogs;
using ZXing;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenleRo.Models;
using ZenleRo.Models.Repository;

namespace ZenleRo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class pgUrunBilgisi : ContentPage
	{
		readonly IAppLanguage appLanguage;
		private void LanguageLoad()
		{
			lblTitle.Text = Title = appLanguage.MainPage_Menu_Btn3;
			lblAra.Text = appLanguage.PgUrunBilgisi_LblAra_Title;
			txtAra.Placeholder = appLanguage.PgUrunBilgisi_LblAra_PlaceHolder;
			lblBarkod.Text = appLanguage.PgUrunBilgisi_LblBarkod;
			lblAdi.Text = appLanguage.PgUrunBilgisi_LblAdi;
			lblFiyati.Text = appLanguage.PgUrunBilgisi_LblFiyati;
			lblCK.Text = appLanguage.PgUrunBilgisi_LblCK;
			lblSAM.Text = appLanguage.PgUrunBilgisi_LblSAM;
			lblEM.Text = appLanguage.PgUrunBilgisi_LblEM;
			lblBC.Text = appLanguage.PgUrunBilgisi_LblBC;
			lblBF.Text = appLanguage.PgUrunBilgisi_LblBF;
			btnEkBarkod.Text = appLanguage.PgUrunBilgisi_BtnEkBarkod;
			btnSil.Text = appLanguage.PgUrunBilgisi_BtnSil;
		}
		/// <summary>
		/// Set only by UrunAra. It is null after a failed search.
		/// </summary>
		TblUrun nStok;

		/// <summary>
		/// Checks the barcode table first. If a barcode record matches, it loads the products with
		/// that record's URUNID. If there is exactly one, it returns it. If there are several, it
		/// falls back to a product-table lookup by the barcode. If there are none, it returns null.
		/// When no barcode record matches, it searches the product table by barcode directly. On an
		/// exception it shows an alert and returns null.
		/// </summary>
		private async Task<TblUrun> UrunBul(string Barkod)
		{
			try
			{
				SqliteUrun tStok = new SqliteUrun();
				// This local shadows the field, so UrunBul never changes the page's current
				// product.
				TblUrun nStok = null;

                SqliteBarkod tBarkod = new SqliteBarkod();
                var sk = await tBarkod.GetModelAsync(Barkod);
                if (sk != null)
                {
                    var nl = await tStok.GetAllModelListAsync(sk.URUNID);
					if(nl.Count == 1)
					{
						nStok = nl[0];
					}
					else
					{
                        if (nl.Count > 1)
                        {
							nStok = await tStok.GetModelAsync(Barkod);
						}
						else
						{
							nStok = null;
						}
					}
                }
                else
                {
                    nStok = await tStok.GetModelAsync(Barkod);
                }

                return nStok;
            }
			catch(Exception ex)
			{
				await DisplayAlert(appLanguage.Shared_AppName, ex.Message, appLanguage.Shared_OK);
				return null;
			}
		}

		public pgUrunBilgisi()
		{
			InitializeComponent();
			appLanguage = DependencyService.Get<IAppLanguage>();
			LanguageLoad();

			// The scan handler is attached once here, so reopening the same scanner page does not
			// add duplicate subscriptions.
			sPage = new ZXingScannerPage();
			sPage.OnScanResult += SPage_OnScanResult;
		}

		/// <summary>
		/// The optional barcode overwrites the search box. The search always uses the box's text,
		/// so calls with no argument search whatever is typed.
		/// </summary>
		public async Task UrunAra(string barkod = "")
		{
			if (!String.IsNullOrEmpty(barkod))
			{
				txtAra.Text = barkod;
			}
			if (!String.IsNullOrEmpty(txtAra.Text))
			{
				// For example, "12345" becomes "0000000012345" when App.Ean13 is true. Input of 13
				// or more characters is left unchanged.
				if (txtAra.Text.Length < 13 && App.Ean13)
				{
					txtAra.Text = txtAra.Text.PadLeft(13,'0');
				}
				using (var dialog = UserDialogs.Instance.Loading(""))
				{
					dialog.Title = appLanguage.Shared_Loading;
					await Task.Delay(200);
					nStok = await UrunBul(txtAra.Text);
					// On success the delete button is enabled. On failure all fields are blanked
					// and it is disabled.
					if (nStok != null)
					{
						textBarkod.Text = nStok.BARKOD ?? "";
						textAdi.Text = nStok.ACIKLAMA ?? "";
						textFiyati.Text = nStok.SFIYAT.ToString() ?? "";
						textCK.Text = nStok.CEVKAT.ToString() ?? "";
						textSAM.Text = nStok.SAM.ToString() ?? "";
						textEM.Text = nStok.EM.ToString() ?? "";
						textBC.Text = nStok.BIRIMCARPAN.ToString() ?? "";
						textBF.Text = nStok.LABELSF.ToString() ?? "";
						btnSil.IsEnabled = true;
					}
					else
					{
						await DisplayAlert(appLanguage.Shared_Alert, txtAra.Text + " " + appLanguage.PgUrunBilgisi_Dialog_Message_NotfoundProduct, appLanguage.Shared_OK);
						textBarkod.Text = "";
						textAdi.Text = "";
						textFiyati.Text = "";
						textCK.Text = "";
						textSAM.Text = "";
						textEM.Text = "";
						textBC.Text = "";
						textBF.Text = "";
						btnSil.IsEnabled = false;
					}
				}
			}
		}

		/// <summary>
		/// This repository instance is used only by the delete handler. UrunBul creates its own.
		/// </summary>
		SqliteUrun tStok = new SqliteUrun();

		private void BtnGeri_ClickedAsync(object sender, EventArgs e)
		{
			Navigation.PopAsync();
			// Resets a static value on MainPage when leaving this page.
			MainPage.frmMalKabul = 0;
		}

		private void btnTI_Liste_Clicked(object sender, EventArgs e)
		{
			// This page instance is passed to the list page.
			Navigation.PushAsync(new pgUrunListesi(true, null, this));
		}

		private void btnTI_Yeni_Clicked(object sender, EventArgs e)
		{
			Navigation.PushAsync(new pgUrunGirisi(null, null));
		}

		private void txtAra_TextChanged(object sender, TextChangedEventArgs e)
		{
			// Only an emptied search box clears the displayed fields. Other edits wait for unfocus
			// or a scan.
			if (String.IsNullOrEmpty(e.NewTextValue))
			{
				textBarkod.Text = "";
				textAdi.Text = "";
				textFiyati.Text = "";
				textCK.Text = "";
				textSAM.Text = "";
				textEM.Text = "";
				textBC.Text = "";
				textBF.Text = "";
				btnSil.IsEnabled = false;
			}
		}

		private async void txtAra_Unfocused(object sender, FocusEventArgs e)
		{
			// Leaving the search box triggers a search of its current text.
			await UrunAra();
		}

		private async void btnSil_Clicked(object sender, EventArgs e)
		{
			if (nStok != null)
			{
				if (await DisplayAlert(appLanguage.Shared_AppName, textBarkod.Text + " " + appLanguage.PgUrunBilgisi_Dialog_Message_ProductDelete, appLanguage.Shared_OK, appLanguage.Shared_Cancel))
				{
					using (var dialog = UserDialogs.Instance.Loading(""))
					{
						dialog.Title = appLanguage.Shared_Loading;
						await Task.Delay(200);
						// The product is deleted by the ID of the last search result. A positive
						// return value counts as success.
						var result = await tStok.DeleteModelAsync(nStok.ID);
						if (result > 0)
						{
							await DisplayAlert(appLanguage.Shared_AppName, textBarkod.Text + " " + appLanguage.PgUrunBilgisi_Dialog_Message_ProductDeleteSuccess, appLanguage.Shared_OK);
							textBarkod.Text = "";
							textAdi.Text = "";
							textFiyati.Text = "";
							textCK.Text = "";
							textSAM.Text = "";
							textEM.Text = "";
							textBC.Text = "";
							textBF.Text = "";
							btnSil.IsEnabled = false;
						}
						else
						{
							await DisplayAlert(appLanguage.Shared_AppName, textBarkod.Text + " " + appLanguage.PgUrunBilgisi_Dialog_Message_ProductDeleteError, appLanguage.Shared_OK);
						}
					}
				}
			}
		}
		ZXingScannerPage sPage;
		private void SPage_OnScanResult(Result result)
		{
			// Scanning stops before the modal page is popped. The UI steps are then posted to the
			// main thread in order: close the scanner, fill the box, search.
			sPage.IsScanning = false;
			Device.BeginInvokeOnMainThread(async () =>
			{
				await Navigation.PopModalAsync();
				txtAra.Text = result.Text;
				await UrunAra();
			});
		}

		private async void btnTI_Qr_Clicked(object sender, EventArgs e)
		{
			// The same scanner page is pushed each time, and its handler was attached in the
			// constructor.
			await Navigation.PushModalAsync(sPage);
		}

		private void btnEkBarkod_Clicked(object sender, EventArgs e)
		{
			// Nothing happens until a search has found a product.
			if(nStok != null)
			{
				Navigation.PushAsync(new PgUrunBarkod(nStok));
			}
		}

		private async void aro(object s, EventArgs e)
		{
			// Closes the topmost modal page.
			await Navigation.PopModalAsync();
		}
	}
}
