/*
 * Shows the licensing screen. A code derived from the device serial number is displayed for
 * copying, and a license text typed by the user is checked, stored as the license parameter and
 * followed by ending the process. Two hard-coded text sets, Turkish and English, are swapped into
 * the same labels by the toolbar handlers, with Turkish applied at construction. Both the code
 * generation and the validity check go through Helper.clsLisans.
 */
using System;
using ZenleRo.Models.Repository;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pgLisans : ContentPage
    {
        /// <summary>
        /// These Turkish texts are applied by the constructor and by ToolTR_Clicked, and each has
        /// an English counterpart below with the same prefix.
        /// </summary>
        string label1_TR = "Geçersiz kullanıcı lisansı!!";
        string label2_TR = "Lütfen uygulamanın lisanslanması için program satıcınızla iletişime geçiniz.";
        string label3_TR = "Telefon : +90 555 010 00 00";
        string label4_TR = "HelpDesk: helpdesk@support.example";
        string label5_TR = "Lisans Numarası";
        string label6_TR = "Şifre";
        string textBeklenen_TR = "Lisans şifresini giriniz..";
        string btnOnayla_TR = "Onayla";
        string btnCopy_TR = "Kopyala";

        /// <summary>
        /// These English texts are applied only when ToolEN_Clicked runs.
        /// </summary>
        string label1_EN = "Invalid user license!!";
        string label2_EN = "Please contact your program vendor for licensing the application.";
        string label3_EN = "Phone : +90 555 010 00 00";
        string label4_EN = "HelpDesk: helpdesk@support.example";
        string label5_EN = "License Number";
        string label6_EN = "Password";
        string textBeklenen_EN = "Enter licence number..";
        string btnOnayla_EN = "Approve";
        string btnCopy_EN = "Copy";

        public pgLisans()
        {
            InitializeComponent();

            var deviceVersion = DeviceInfo.VersionString;

            var serialNumber = DependencyService.Get<ElbeBex.ServicesHelper.ICihaz>().GetSerialNumber();
            // Keeps the first three and the last three characters of the serial with "SFR" between
            // them, so a serial "ABCDEFG" gives "ABCSFREFG". Both Substring calls need a serial of
            // at least three characters.
            var address = serialNumber.Substring(0, 3) + "SFR" + serialNumber.Substring(serialNumber.Length - 3);


            // Every '=' character is removed from the encoded value before it is shown and made
            // copyable.
            textOlusturulan.Text = Helper.clsLisans.encode(address).Replace("=", "");

            // The labels start in Turkish, and Title is not set here but only by the two toolbar
            // handlers.
            label1.Text = label1_TR;
            label2.Text = label2_TR;
            label3.Text = label3_TR;
            label4.Text = label4_TR;
            label5.Text = label5_TR;
            label6.Text = label6_TR;
            textBeklenen.Placeholder = textBeklenen_TR;
            btnOnayla.Text = btnOnayla_TR;
            btnCopy.Text = btnCopy_TR;
            labelVersion.Text = $"version\n{Xamarin.Essentials.AppInfo.VersionString}";
        }

        private async void btnOnayla_Clicked(object sender, EventArgs e)
        {
            // Null and empty entries, as well as entries that fail LisansKontrol, end the handler
            // without any message.
            if (textBeklenen.Text == null)
                return;

            if (textBeklenen.Text == "")
                return;

            if (!Helper.clsLisans.LisansKontrol(textBeklenen.Text))
                return;

            var tParam = new SqliteParametre();
            // Only an existing license parameter row is updated, so nothing is saved when
            // ParamGetir returns null.
            var tParamModel = await tParam.ParamGetir(Models.TblParametre.PRMADI_LISANS);
            if (tParamModel != null)
            {
                tParamModel.Param_Deger = textBeklenen.Text;
                var save = await tParam.SaveModelAsync(tParamModel);

                // A positive count of saved rows counts as success, and a count of zero ends the
                // handler silently.
                if (save > 0)
                {
                    await DisplayAlert("Drabedor", "Lisanslama işlemi başarılı bir şekilde tamamlandı.", "Tamam");
                    // The process ends with exit code 0 once the user dismisses the success alert.
                    System.Environment.Exit(0);
                }
            }
        }

        private void ToolTR_Clicked(object sender, EventArgs e)
        {
            Title = "Drabedor Lisanslama";

            label1.Text = label1_TR;
            label2.Text = label2_TR;
            label3.Text = label3_TR;
            label4.Text = label4_TR;
            label5.Text = label5_TR;
            label6.Text = label6_TR;
            textBeklenen.Placeholder = textBeklenen_TR;
            btnOnayla.Text = btnOnayla_TR;
            btnCopy.Text = btnCopy_TR;
        }

        private void ToolEN_Clicked(object sender, EventArgs e)
        {
            Title = "Drabedor Licensing";

            label1.Text = label1_EN;
            label2.Text = label2_EN;
            label3.Text = label3_EN;
            label4.Text = label4_EN;
            label5.Text = label5_EN;
            label6.Text = label6_EN;
            textBeklenen.Placeholder = textBeklenen_EN;
            btnOnayla.Text = btnOnayla_EN;
            btnCopy.Text = btnCopy_EN;
        }

        private void BtnCopy_Clicked(object sender, EventArgs e)
        {
            // Only a non-empty generated code is copied, and the clipboard write is started
            // without being awaited.
            if (!string.IsNullOrEmpty(textOlusturulan.Text))
                Xamarin.Essentials.Clipboard.SetTextAsync(textOlusturulan.Text);
        }
    }
}
