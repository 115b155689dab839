// Stand-in for android.view (View, InputMethodManager) as Mono.Android binds it. The soft
// keyboard is shown while a view has the focus until the app hides it.
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public IBinder WindowToken { get; } = new Binder();
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object
    {
        /// <summary>True while the soft keyboard is shown for a focused view.</summary>
        public bool IsAcceptingText { get; set; }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null || !IsAcceptingText)
                return false;
            IsAcceptingText = false;
            return true;
        }
    }
}

namespace Android.InputMethodServices
{
    [Register("android/inputmethodservice/InputMethodService", DoNotGenerateAcw = true)]
    public abstract class InputMethodService : Android.Content.Context
    {
    }
}
