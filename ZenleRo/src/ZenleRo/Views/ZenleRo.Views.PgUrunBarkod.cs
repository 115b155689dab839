/*
 * Shows one product's id and description, and lists that product's barcode records by making the
 * list the page's binding context. The constructor localizes the labels, stores the product, and
 * queues the asynchronous load on the main thread. Any error while loading is shown as an alert.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ZenleRo.Models.Tables;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PgUrunBarkod : ContentPage
	{
		readonly IAppLanguage appLanguage;
		
		private void LanguageLoad()
		{
			Title = appLanguage.MainPage_Menu_Btn3;
			lblUrunId.Text = appLanguage.PgUrunBilgisi_LblUrunId;
			lblUrunAdi.Text = appLanguage.PgUrunBilgisi_LblUrunAdi;
		}

		TblUrun urun;
		private async Task Load()
		{
			try
			{
				spanUrunId.Text = urun.URUNID.ToString();
				spanUrunAdi.Text = urun.ACIKLAMA;

				SqliteBarkod tStok = new SqliteBarkod();
				List<TblBarkod> list = await tStok.GetAllModelListAsync(urun.URUNID);
				// The whole barcode list becomes the binding context, so the page's XAML bindings
				// resolve against the list.
				BindingContext = list;
			}
			catch(Exception ex)
			{
				await DisplayAlert(appLanguage.Shared_AppName, ex.Message, appLanguage.Shared_OK);
			}
		}

		public PgUrunBarkod(TblUrun urun)
		{
			InitializeComponent();
			appLanguage = DependencyService.Get<IAppLanguage>();
			LanguageLoad();

			this.urun = urun;

			// A constructor cannot await, so Load is queued to run on the UI thread. The product
			// must be stored before this line because Load reads it.
			Device.BeginInvokeOnMainThread(async () =>
			{
				await Load();
			});
		}

		private void BtnGeri_ClickedAsync(object sender, EventArgs e)
		{
			Navigation.PopAsync();
		}
	}
}
