/*
 * Lets the user enter, test and save the client id and secret for the API connection. The
 * constructor loads the localized texts, then Yukle reads the stored parameters to fill both entry
 * fields. The test button requests a token with the typed values without storing anything. The
 * save button marks the connection type as "2", writes both values into one parameter as
 * "ClientId#...;ClientSecret#...;" and copies them into the in-memory globals. Yukle parses that
 * stored format back into the fields.
 */
using ZenleRo.Languages;
using ZenleRo.Models;
using ZenleRo.Models.Repository;
using ElsaTix.DraveVanIntegration.Models.RequestModels;
using ElsaTix.DraveVanIntegration.Models.ResponseModels;
using ElsaTix.DraveVanIntegration.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pgParam_Connection : ContentPage
    {
        /// <summary>
        /// Holds whichever parameter row Yukle read last; the second lookup overwrites it.
        /// </summary>
        private TblParametre nParam;
        SqliteParametre tParam = new SqliteParametre();
        private readonly IAppLanguage appLanguage;
        public pgParam_Connection()
        {
            InitializeComponent();
            appLanguage = DependencyService.Get<IAppLanguage>();
            LanguageLoad();
            Yukle();
        }

        private void LanguageLoad()
        {
            this.Title = appLanguage.Shared_AppName;
            lblTitle.Text = appLanguage.PgStokGetir_Connection_LblTitle;

            btnTest.Text = appLanguage.PgStokGetir_Connection_BtnTest;
            btnKaydet.Text = appLanguage.PgStokGetir_Connection_BtnKaydet;
        }

        private void btnGeri_Clicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
            // PopAsync is not awaited, so this reset runs before the navigation has finished.
            MainPage.frmMalKabul = 0;
        }
        /// <summary>
        /// Runs as async void from the constructor, so the fields are filled only after the page
        /// has been built. When parameter 7 is missing or is not connection type 2, both fields are
        /// cleared.
        /// </summary>
        public async void Yukle()
        {
            nParam = await tParam.ParamGetir(7);
            if (nParam == null || nParam.Param_Deger != "2")
            {
                textClientId.Text = "";
                textClientSecret.Text = "";
            }
            else
            {
                nParam = await tParam.ParamGetir(8);
                if (nParam != null && !string.IsNullOrEmpty(nParam.Param_Deger))
                {
                    // Spaces are stripped from the whole value before splitting, so
                    // "ClientId#ab;ClientSecret#cd;" becomes ["ClientId#ab", "ClientSecret#cd",
                    // ""], and each field takes the text after the first '#' of its part, here
                    // "ab" and "cd".
                    var list = nParam.Param_Deger.Replace(" ", "").Split(';');
                    textClientId.Text = list[0].Split('#')[1].Trim() ?? "";
                    textClientSecret.Text = list[1].Split('#')[1].Trim() ?? "";
                }
            }
        }

        private async void btnTest_Clicked(object sender, EventArgs e)
        {
            using (var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading())
            {
                dialog.Title = appLanguage.Shared_Loading;
                await System.Threading.Tasks.Task.Delay(200);

                // If either field is empty, a validation alert shows and the method returns;
                // leaving the using block closes the loading dialog.
                bool bpass = false;
                if (string.IsNullOrEmpty(textClientId.Text)) { bpass = true; }
                else if (string.IsNullOrEmpty(textClientSecret.Text)) { bpass = true; }
                if (bpass)
                {
                    await DisplayAlert(appLanguage.Shared_AppName, "Validation error!", appLanguage.Shared_OK);
                    return;
                }
                try
                {
                    var service = new IntegrationService();
                    var request = new GetTokenRequestModel { ClientId = textClientId.Text, ClientSecret = textClientSecret.Text };
                    // A failure reported by the service shows its message, while an exception such
                    // as a network error is caught below. Nothing is saved here, so a successful
                    // test still needs the save button.
                    var result = await service.GetToken(request, true);
                    if (result.Success)
                        await DisplayAlert("API Connection", "Successful", appLanguage.Shared_OK);
                    else
                        await DisplayAlert("API Connection", "Connection failed.\n" + result.Message, appLanguage.Shared_OK);
                }
                catch (Exception ex)
                {
                    await DisplayAlert(appLanguage.Shared_AppName, "Connection failed.\n" + ex.Message, appLanguage.Shared_OK);
                }
            }
        }

        private async void btnKaydet_Clicked(object sender, EventArgs e)
        {
            using (var dialog = Acr.UserDialogs.UserDialogs.Instance.Loading())
            {
                try
                {
                    // Yukle only reads the stored credentials when this value is "2". If this row
                    // is missing, the step is skipped without notice.
                    var param = await tParam.ParamGetir(TblParametre.PRMADI_BAGLANTITIPI);
                    if (param != null)
                    {
                        param.Param_Deger = "2";
                        await tParam.SaveModelAsync(param);
                    }
                    // If this row is missing, neither it nor the globals are updated, yet the
                    // success alert below still appears.
                    param = await tParam.ParamGetir(TblParametre.PRMADI_CONNECTION);
                    if (param != null)
                    {
                        var content = "";
                        content = "ClientId#" + textClientId.Text + ";ClientSecret#" + textClientSecret.Text + ";";
                        param.Param_Deger = content;
                        await tParam.SaveModelAsync(param);
                        // The same values App.ParamYukle reads at start, so they apply at once.
                        BraviNix.clsGenel._clientId = textClientId.Text;
                        BraviNix.clsGenel._clientSecret = textClientSecret.Text;
                        App.getTokenRequestModel = new GetTokenRequestModel { ClientId = textClientId.Text, ClientSecret = textClientSecret.Text };
                    }
                    await DisplayAlert(appLanguage.Shared_AppName, "API connection successful.", appLanguage.Shared_OK);
                }
                catch (Exception ex)
                {
                    await DisplayAlert(appLanguage.Shared_AppName, "Error: Connection failed!!\n" + ex.Message, appLanguage.Shared_OK);
                }
            }
        }

        /// <summary>
        /// Confirming the entry with "__DEMO__" fills both fields with fixed demo values. The alert
        /// is not awaited.
        /// </summary>
        private void TextClientId_Completed(object sender, EventArgs e)
        {
            if (textClientId.Text == "__DEMO__")
            {
                textClientId.Text = "YOUR_DEMO_CLIENT_ID";
                textClientSecret.Text = "YOUR_DEMO_CLIENT_SECRET";

                DisplayAlert(appLanguage.Shared_AppName, "Demo", appLanguage.Shared_OK);
            }
        }
    }
}
