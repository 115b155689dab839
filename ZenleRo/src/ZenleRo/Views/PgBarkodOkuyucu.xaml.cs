/*
 * Popup that waits for one barcode typed or scanned into textBarkod and hands it back through
 * PageClosedTask and _barkod. A one-second timer and the Unfocused handler keep the entry focused
 * while the popup is open. Completing the entry with text stores that text, and tapping close
 * stores "__cancel__". In both cases the popup is popped before the task completes, and _kapaniyor
 * lets only the first of them run.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenleRo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PgBarkodOkuyucu : PopupPage
    {
        /// <summary>
        /// Callers await this and then read _barkod; it completes with true for both a scan and a
        /// cancel.
        /// </summary>
        public Task PageClosedTask { get { return tcs.Task; } }
        TaskCompletionSource<bool> tcs { get; set; }
        public string _barkod { get; set; }
        /// <summary>
        /// Set by the first completion or close tap; it stops the focus timer and prevents a second
        /// SetResult, which would throw.
        /// </summary>
        bool _kapaniyor;

        public PgBarkodOkuyucu()
        {
            InitializeComponent();
            textBarkod.Focus();
            tcs = new TaskCompletionSource<bool>();
            // Returning true repeats this every second until the popup starts closing. Together with the
            // Unfocused handler, it keeps scanner input landing in the entry.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (_kapaniyor)
                    return false;
                textBarkod.Focus();
                return true;
            });
        }

        private void textBarkod_Unfocused(object sender, FocusEventArgs e)
        {
            textBarkod.Focus();
        }

        private async void textBarkod_Completed(object sender, EventArgs e)
        {
            // Empty input is ignored and the popup stays open.
            if (!string.IsNullOrEmpty(textBarkod.Text) && !_kapaniyor)
            {
                _kapaniyor = true;
                _barkod = textBarkod.Text;
                await PopupNavigation.Instance.PopAsync(true);
                tcs.SetResult(true);
            }
        }

        private async void pcClose_Tapped(object sender, EventArgs e)
        {
            if (_kapaniyor)
                return;
            _kapaniyor = true;
            // This sentinel value lets callers tell a cancel apart from a real barcode.
            _barkod = "__cancel__";
            await PopupNavigation.Instance.PopAsync(true);
            tcs.SetResult(true);
        }
    }
}
