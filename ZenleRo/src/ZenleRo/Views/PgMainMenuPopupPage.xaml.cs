/*
 * Hosts a popup menu shown over the main page. Most buttons either push a page onto the main
 * page's navigation stack, run a main-page action, clear local data, open an external address or
 * close the app, and then pop the popup. All texts come from the shared IAppLanguage instance
 * fetched in the constructor. The language picker writes the chosen culture code into
 * Application.Current.Properties["Language"], saves it and then closes the app.
 */
using ZenleRo.Languages;
using ZenleRo.Models.Repository;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PgMainMenuPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// This is the global instance resolved in the constructor, and every label text and dialog
        /// string on this page is read from it.
        /// </summary>
        readonly IAppLanguage appLanguage;
        /// <summary>
        /// Pages chosen in the menu are pushed onto this page's navigation stack, and its barcode
        /// method is called from here, while the popup itself sits on the separate popup stack.
        /// </summary>
        readonly MainPage mainPage;
        /// <summary>
        /// This must run after InitializeComponent, because it writes into the buttons and picker
        /// that the XAML creates.
        /// </summary>
        private void LanguageLoad()
        {
            Title = appLanguage.Shared_AppName;
            btnMI_Tanimlar.Text = appLanguage.MainPage_ToolbarItem_BtnMI_Tanimlar;
            btnMI_StokGetir.Text = appLanguage.MainPage_ToolbarItem_BtnMI_StokGetir;
            btnMI_UrunBarkodGetir.Text = appLanguage.MainPage_ToolbarItem_BtnMI_UrunBarkodGetir;
            btnMI_UrunSil.Text = appLanguage.MainPage_ToolbarItem_BtnMI_UrunSil;
            btnMI_HareketGonder.Text = appLanguage.MainPage_ToolbarItem_BtnMI_HareketGonder;
            btnMI_Hakkinda.Text = appLanguage.MainPage_ToolbarItem_BtnMI_Hakkinda;
            btnMI_Cikis.Text = appLanguage.MainPage_ToolbarItem_BtnMI_Cikis;

            btnMI_Language.Text = appLanguage.Shared_CurrentLanguage;
            // Assigning SelectedItem can raise SelectedIndexChanged, and the handler then does
            // nothing when the picked culture code matches the stored Language property.
            pickerLanguage.SelectedItem = appLanguage.Shared_CurrentLanguage;
        }

        public PgMainMenuPopupPage(MainPage mainPage)
        {
            InitializeComponent();
            this.mainPage = mainPage;

            // GlobalInstance returns one shared instance rather than a new object on each call.
            appLanguage = DependencyService.Get<IAppLanguage>(DependencyFetchTarget.GlobalInstance);
            LanguageLoad();
        }

        private void btnMI_StokGetir_Clicked(object sender, EventArgs e)
        {
            // The new page goes onto the main page's stack, not the popup's, and since the push is
            // not awaited the popup is popped right after it starts.
            mainPage.Navigation.PushAsync(new pgStokGetir());
            PopupPageClose();
        }

        private void btnMI_HareketGonder_Clicked(object sender, EventArgs e)
        {
            mainPage.Navigation.PushAsync(new pgHareketGonder());
            PopupPageClose();
        }

        /// <summary>
        /// Device.OpenUri is marked obsolete, and marking this handler obsolete as well keeps the
        /// compiler from warning about the call inside it.
        /// </summary>
        [Obsolete]
        private void btnMI_Hakkinda_Clicked(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://www.vendor-site.example"));
            PopupPageClose();
        }

        private void btnMI_Cikis_Clicked(object sender, EventArgs e)
        {
            DependencyService.Get<ElbeBex.ServicesHelper.ICihaz>().AppClose();
            PopupPageClose();
        }

        private async void BtnMI_UrunBarkodGetir_Clicked(object sender, EventArgs e)
        {
            // The popup stays open until the main page's barcode transfer finishes, and it is
            // closed only when that call completes without throwing.
            await mainPage.BarkodAktarimi_Oracle();
            PopupPageClose();
        }

        private async void btnMI_UrunSil_Clicked(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user picks the delete button, since choosing Cancel
            // makes DisplayAlert return false.
            if (!await DisplayAlert(appLanguage.Shared_AppName, appLanguage.Settings_DeleteAllItems_Message, appLanguage.Settings_DeleteAllItems_DeleteAll, appLanguage.Shared_Cancel))
                return;

            // The using block disposes the loading dialog on every exit path, including after an
            // exception.
            using (IProgressDialog loading = UserDialogs.Instance.Loading())
            {
                try
                {
                    loading.Title = appLanguage.MainPage_ToolbarItem_BtnMI_UrunSil_LoadingTitle;
                    // A 200 ms pause runs while the dialog shows its title, before any delete
                    // starts.
                    await Task.Delay(200);

                    var sqlUrun = new SqliteUrun();
                    // Products are cleared before barcodes, so if this call throws, the barcode
                    // table is left untouched and the catch shows the exception message.
                    await sqlUrun.DeleteAllAsync();

                    var sqlBarkod = new SqliteBarkod();
                    await sqlBarkod.DeleteAllAsync();

                    await DisplayAlert(appLanguage.Shared_AppName, appLanguage.MainPage_ToolbarItem_BtnMI_UrunSil_Message, appLanguage.Shared_OK);
                }
                catch (Exception exp)
                {
                    await DisplayAlert(appLanguage.Shared_AppName, exp.Message, appLanguage.Shared_OK);
                }
            }
        }

        private void btnMI_Tanimlar_Clicked(object sender, EventArgs e)
        {
            mainPage.Navigation.PushAsync(new pgParametre());
            PopupPageClose();
        }

        private void btnMI_Close_Clicked(object sender, EventArgs e)
        {
            PopupPageClose();
        }

        private void PopupPageClose()
        {
            // Pops the topmost page from the global popup stack, which is this popup when it is
            // the only one open.
            PopupNavigation.Instance.PopAsync();
        }

        private void BtnMI_Language_Clicked(object sender, EventArgs e)
        {
            // Focusing the picker opens its list of choices, and the choice is then handled in
            // PickerLanguage_SelectedIndexChanged.
            pickerLanguage.Focus();
        }

        private async void PickerLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, including the reset made below after a
            // cancelled change, so this guard keeps that reset from reopening the dialog.
            if (pickerLanguage.SelectedIndex == -1)
                return;

            var currentLng = Application.Current.Properties["Language"].ToString();
            string selectLng;
            // Index 0 maps to "tr-TR" and any other index to "en-US", so picking the second entry
            // while "tr-TR" is stored leads to the confirmation.
            if (pickerLanguage.SelectedIndex == 0)
                selectLng = "tr-TR";
            else
                selectLng = "en-US";

            if (currentLng != selectLng)
            {
                bool answer = await DisplayAlert(appLanguage.Shared_AppName, "TR: Uygulama dilini değiştirmek istiyor musunuz?\nEN: Do you want to change the application language?", appLanguage.Shared_OK, appLanguage.Shared_Cancel);
                if (!answer)
                {
                    // Clearing the selection raises this handler again, and the -1 check above
                    // ends that call at once.
                    pickerLanguage.SelectedIndex = -1;
                    return;
                }

                Application.Current.Properties["Language"] = selectLng;
                // The property is saved before the app closes, so the new value outlasts the
                // process.
                await Application.Current.SavePropertiesAsync();

                await DisplayAlert(appLanguage.Shared_AppName, "TR: Uygulama yeniden başlatılacaktır.\nEN: The application will be restarted.", appLanguage.Shared_OK);

                // The app closes only after the notice alert is acknowledged, so the user sees it
                // first.
                DependencyService.Get<ElbeBex.ServicesHelper.ICihaz>().AppClose();
            }
        }
    }
}
