// Stand-in for android.app (Application, Activity, ActivityAttribute) as Mono.Android binds it,
// and the events the stand-in phone shows: activities the app starts, and the app closing.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public bool MainLauncher { get; set; }

        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }

        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Context
    {
        /// <summary>The application context: the activity that the phone launched.</summary>
        public static Context Context { get; internal set; }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Context
    {
        /// <summary>The view that has the focus; the headless platform sets it.</summary>
        public View CurrentFocus { get; set; }

        public bool IsFinishing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            Application.Context = this;
            Context.PackageAssembly = GetType().Assembly;
            // The app's files folder (Personal: $HOME/Documents here) exists, as Android makes it at install.
            System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal, System.Environment.SpecialFolderOption.DoNotVerify));
        }

        /// <summary>Closes this activity and every one below it: the app ends.</summary>
        public void FinishAffinity()
        {
            IsFinishing = true;
            PhoneEvents.Close();
        }
    }

    /// <summary>What the stand-in phone shows of the system around the app.</summary>
    public static class PhoneEvents
    {
        static readonly List<Intent> started = new List<Intent>();

        /// <summary>Activities that the app asked the system to start, oldest first.</summary>
        public static IReadOnlyList<Intent> StartedActivities
        {
            get { lock (started) return started.ToArray(); }
        }

        /// <summary>True once the app has closed itself (FinishAffinity or KillProcess); raised on every close.</summary>
        public static bool Closed { get; private set; }

        public static event EventHandler AppClosed;

        internal static void StartActivity(Intent intent)
        {
            lock (started)
                started.Add(intent);
        }

        internal static void Close()
        {
            Closed = true;
            AppClosed?.Invoke(null, EventArgs.Empty);
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Portrait = 1,
    }
}
