// Stand-in for Rg.Plugins.Popup: PopupPage, the popup stack (PopupNavigation) and Popup.Init.
// Nothing is drawn: the stand-in phone shows the stack's pages above the app's pages, the top one
// in front, and sends them Appearing/Disappearing as they come and go.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>Headless there is no window to attach the popups to.</summary>
        public static void Init(Android.Content.Context context)
        {
        }
    }
}

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : Xamarin.Forms.ContentPage
    {
    }
}

namespace Rg.Plugins.Popup.Services
{
    public sealed class PopupNavigation
    {
        readonly List<PopupPage> stack = new List<PopupPage>();

        PopupNavigation()
        {
        }

        public static PopupNavigation Instance { get; } = new PopupNavigation();

        /// <summary>The popups shown, bottom first.</summary>
        public IReadOnlyList<PopupPage> PopupStack
        {
            get { lock (stack) return stack.ToArray(); }
        }

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            lock (stack)
            {
                if (stack.Contains(page))
                    throw new InvalidOperationException("The page is already in the popup stack");
                stack.Add(page);
            }
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            lock (stack)
            {
                if (stack.Count == 0)
                    throw new InvalidOperationException("No page in the popup stack");
                stack.RemoveAt(stack.Count - 1);
            }
            return Task.CompletedTask;
        }

        public Task PopAllAsync(bool animate = true)
        {
            lock (stack)
                stack.Clear();
            return Task.CompletedTask;
        }
    }
}
