using Android.Content;
using Android.InputMethodServices;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using ZenleRo.Droid.CustomRenderer;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ZenleRo.Helper.CustomEntry), typeof(CustomEntryRenderer))]

namespace ZenleRo.Droid.CustomRenderer
{
    public class CustomEntryRenderer : EntryRenderer
    {
        public CustomEntryRenderer(Context context) : base(context)
        {
          
        }

        /// <summary>
        /// Setup runs only when a new element is attached, not when the renderer is reused for
        /// another one.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if(e.OldElement != null || Element == null)
            {
                return;
            }

            // The allowed separator follows the current culture, so a comma culture accepts "12,5"
            // but not "12.5". Parsing must use the same culture. The input type goes first, as
            // setting it replaces the key listener.
            Control.InputType = Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal;
            Control.KeyListener = DigitsKeyListener.GetInstance($"1234567890{ CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator}");
        }
    }
}
