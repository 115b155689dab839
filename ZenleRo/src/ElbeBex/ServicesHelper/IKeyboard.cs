/*
 * Declares one platform call that hides the on-screen keyboard.
 */
using Xamarin.Forms;

namespace ElbeBex.ServicesHelper
{
    public interface IKeyboard
    {
        void HideKeyboard();
    }
}
