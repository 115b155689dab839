// Stand-in for the activity window of Xamarin.Forms.Platform.Android: holds the application that
// FormsAppCompatActivity loaded and the page dialogs the platform shows (DisplayAlert,
// DisplayActionSheet, DisplayPromptAsync arrive over MessagingCenter), for the stand-in phone.
using System;
using System.Collections.Generic;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class AppWindow
    {
        // MessagingCenter holds subscribers weakly: this one lives as long as the process.
        static readonly object subscriber = new object();
        static readonly List<object> dialogs = new List<object>();
        static bool subscribed;

        /// <summary>The application that the activity loaded last.</summary>
        public static Application Application { get; private set; }

        public static event EventHandler ApplicationLoaded;

        /// <summary>Open dialogs, oldest first: AlertArguments, ActionSheetArguments or PromptArguments.</summary>
        public static IReadOnlyList<object> Dialogs
        {
            get { lock (dialogs) return dialogs.ToArray(); }
        }

        /// <summary>Closes a dialog; the caller sets its result.</summary>
        public static void Close(object dialog)
        {
            lock (dialogs)
                dialogs.Remove(dialog);
        }

        internal static void Load(Application application)
        {
            // A new window: the dialogs of the one before are gone with it.
            lock (dialogs)
                dialogs.Clear();
            Application = application;
            ApplicationLoaded?.Invoke(null, EventArgs.Empty);
        }

        internal static void Subscribe()
        {
            if (subscribed)
                return;
            subscribed = true;
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) => Open(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (page, args) => Open(args));
            MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (page, args) => Open(args));
        }

        static void Open(object dialog)
        {
            lock (dialogs)
                dialogs.Add(dialog);
        }
    }
}
