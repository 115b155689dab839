using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BraviNix;
using ZenleRo.Helper;
using ZenleRo.Models.Repository;
using ZXing.Net.Mobile.Forms;

namespace ZenleRo.Views
{
    public partial class pgMalKabulGirisi : ContentPage
    {
        /// <summary>
        /// Opens the lines of the file named dosyaAdi. frm is the file list, reloaded when this
        /// page is left through btnBack.
        /// </summary>
        public pgMalKabulGirisi(pgMalKabul frm, string dosyaAdi, string title)
        {
            InitializeComponent();
            this.frm = frm;
            DosyaAdi = dosyaAdi;
            tHareket = new SqliteHareket();
            tHareketI = new SqliteHareket_Item();
            LanguageLoad();
            Title = title;

            sPage = new ZXingScannerPage();
            sPage.OnScanResult += SPage_OnScanResult;

            List();
        }
    }
}
