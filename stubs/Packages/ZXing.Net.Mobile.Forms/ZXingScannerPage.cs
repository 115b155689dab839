// Stand-in for ZXing.Net.Mobile.Forms.ZXingScannerPage and ZXing.Mobile's scanning options: a
// page showing the camera. There is no camera: the stand-in phone's `scan <text>` command hands
// the page what the camera would read (Scan), and the page reports it while it is scanning.
using System.Linq;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
    }
}

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerPage), false);

        public ZXingScannerPage(MobileBarcodeScanningOptions options = null)
        {
        }

        public delegate void ScanResultDelegate(Result result);

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning
        {
            get { return (bool)GetValue(IsScanningProperty); }
            set { SetValue(IsScanningProperty, value); }
        }

        /// <summary>The camera reads a code: reported while the page is scanning; false when it is not.</summary>
        public bool Scan(string text)
        {
            if (!IsScanning)
                return false;
            var format = text.All(char.IsDigit) && text.Length == 13 ? BarcodeFormat.EAN_13
                : text.All(char.IsDigit) && text.Length == 8 ? BarcodeFormat.EAN_8 : BarcodeFormat.CODE_128;
            OnScanResult?.Invoke(new Result(text, null, null, format));
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            IsScanning = true;
        }

        protected override void OnDisappearing()
        {
            IsScanning = false;
            base.OnDisappearing();
        }
    }
}
