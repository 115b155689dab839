/*
 * Hides the soft keyboard for the IKeyboard dependency on Android by using the focused view's
 * window of the current Forms context, and does nothing when that context is not an Activity.
 */
using Android.Content;
using Android.Views.InputMethods;
using ElbeBex.ServicesHelper;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ElbeBex.Droid.ServicesHelper.DroidKeyboardHelper))]

namespace ElbeBex.Droid.ServicesHelper
{
    class DroidKeyboardHelper : IKeyboard
    {
        public void HideKeyboard()
        {
            var context = Xamarin.Forms.Forms.Context;
            var inputMethodManager = context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            if (inputMethodManager != null && context is Android.App.Activity)
            {
                var activity = context as Android.App.Activity;
                // With no focused view the token is null and is passed on as is.
                var token = activity.CurrentFocus?.WindowToken;
                inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.NotAlways);
            }
        }
    }
}
