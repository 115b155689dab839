// Stand-in for Acr.UserDialogs: loading indicators, alerts and toasts. Nothing is drawn; what is
// open (and every toast shown) is kept in ScreenDialogs for the stand-in phone to show and answer.
using System;
using System.Collections.Generic;

namespace Acr.UserDialogs
{
    /// <summary>
    /// Keeps dialogs in lists in ScreenDialogs instead of drawing them. Init creates one instance
    /// on its first call, and on a later activity it empties the open loadings and alerts but keeps
    /// the toasts. Instance throws until Init has run.
    /// </summary>
    public static class UserDialogs
    {
        static IUserDialogs instance;

        /// <summary>The dialogs of the activity given to Init; as on Android, Init must come first.</summary>
        public static IUserDialogs Instance
        {
            get { return instance ?? throw new InvalidOperationException("UserDialogs.Init(activity) was not called"); }
            set { instance = value; }
        }

        public static void Init(Android.App.Activity activity)
        {
            if (activity == null)
                throw new ArgumentNullException(nameof(activity));
            // A new activity: the dialogs of the one before are gone with it; the toasts stay listed.
            if (instance is ScreenDialogs dialogs)
                dialogs.CloseAll();
            instance = instance ?? new ScreenDialogs();
        }
    }

    public interface IUserDialogs
    {
        void ShowLoading(string title = null);

        void HideLoading();

        IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true);

        void Alert(string message, string title = null, string okText = null);

        void Toast(string title, TimeSpan? dismissTimer = null);

        void Toast(ToastConfig cfg);
    }

    public interface IProgressDialog : IDisposable
    {
        string Title { get; set; }

        bool IsShowing { get; }
    }

    public enum ToastPosition
    {
        Bottom,
        Top,
    }

    public class ToastConfig
    {
        public ToastConfig(string message)
        {
            Message = message;
        }

        public string Message { get; set; }

        public ToastPosition Position { get; set; } = ToastPosition.Bottom;
    }

    /// <summary>The dialogs on the phone's screen.</summary>
    public sealed class ScreenDialogs : IUserDialogs
    {
        readonly List<IProgressDialog> loadings = new List<IProgressDialog>();
        readonly List<AlertDialog> alerts = new List<AlertDialog>();
        readonly List<string> toasts = new List<string>();
        ProgressDialog shared;

        internal void CloseAll()
        {
            lock (loadings)
                loadings.Clear();
            lock (alerts)
                alerts.Clear();
            shared = null;
        }

        /// <summary>Loading indicators shown now, oldest first.</summary>
        public IReadOnlyList<IProgressDialog> Loadings
        {
            get { lock (loadings) return loadings.ToArray(); }
        }

        /// <summary>Alerts open now, oldest first.</summary>
        public IReadOnlyList<AlertDialog> Alerts
        {
            get { lock (alerts) return alerts.ToArray(); }
        }

        /// <summary>Every toast shown so far, oldest first.</summary>
        public IReadOnlyList<string> Toasts
        {
            get { lock (toasts) return toasts.ToArray(); }
        }

        public void ShowLoading(string title = null)
        {
            if (shared != null && shared.IsShowing)
                shared.Title = title;
            else
                shared = new ProgressDialog(this, title, true);
        }

        public void HideLoading()
        {
            shared?.Dispose();
            shared = null;
        }

        /// <summary>
        /// onCancel and cancelText are ignored in this stub, so no cancel button exists, unlike the
        /// library, where they add one to the loading dialog.
        /// </summary>
        public IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true)
        {
            return new ProgressDialog(this, title, show);
        }

        public void Alert(string message, string title = null, string okText = null)
        {
            lock (alerts)
                alerts.Add(new AlertDialog(this, title, message, okText ?? "Ok"));
        }

        /// <summary>
        /// dismissTimer is ignored here and the toast is only listed, while the library uses it as
        /// how long the toast stays up.
        /// </summary>
        public void Toast(string title, TimeSpan? dismissTimer = null)
        {
            Toast(new ToastConfig(title));
        }

        public void Toast(ToastConfig cfg)
        {
            lock (toasts)
                toasts.Add(cfg.Message);
        }

        public sealed class AlertDialog
        {
            readonly ScreenDialogs owner;

            internal AlertDialog(ScreenDialogs owner, string title, string message, string okText)
            {
                this.owner = owner;
                Title = title;
                Message = message;
                OkText = okText;
            }

            public string Title { get; }

            public string Message { get; }

            public string OkText { get; }

            /// <summary>Closes the alert (its button or back).</summary>
            public void Close()
            {
                lock (owner.alerts)
                    owner.alerts.Remove(this);
            }
        }

        sealed class ProgressDialog : IProgressDialog
        {
            readonly ScreenDialogs owner;

            public ProgressDialog(ScreenDialogs owner, string title, bool show)
            {
                this.owner = owner;
                Title = title;
                if (show)
                {
                    lock (owner.loadings)
                        owner.loadings.Add(this);
                }
            }

            public string Title { get; set; }

            public bool IsShowing
            {
                get { lock (owner.loadings) return owner.loadings.Contains(this); }
            }

            public void Dispose()
            {
                lock (owner.loadings)
                    owner.loadings.Remove(this);
            }
        }
    }
}
