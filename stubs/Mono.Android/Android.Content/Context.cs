// Stand-in for android.content (Context, Intent, PackageManager, ContentResolver) as Mono.Android
// binds it. The package is the assembly of the launched activity; activities that the app starts
// are handed to the phone (PhoneEvents) instead of a launcher.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";

        static readonly Views.InputMethods.InputMethodManager inputMethodManager = new Views.InputMethods.InputMethodManager();

        /// <summary>The assembly of the application this context belongs to.</summary>
        internal static Assembly PackageAssembly { get; set; }

        /// <summary>
        /// Android gives the manifest package name; here it is the simple name of the app's
        /// assembly, else of the entry assembly.
        /// </summary>
        public string PackageName => (PackageAssembly ?? Assembly.GetEntryAssembly())?.GetName().Name;

        public PM.ApplicationInfo ApplicationInfo => new PM.ApplicationInfo(PackageName);

        public PM.PackageManager PackageManager => new PM.PackageManager(this);

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        public virtual void StartActivity(Intent intent)
        {
            PhoneEvents.StartActivity(intent);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            // Every name but the input method service gives null here, whereas Android returns a
            // manager for each known service name.
            return name == InputMethodService ? inputMethodManager : null;
        }
    }

    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public sealed class ContentResolver : Java.Lang.Object
    {
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x04000000,
        NewTask = 0x10000000,
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionInstallPackage = "android.intent.action.INSTALL_PACKAGE";
        public const string ExtraNotUnknownSource = "android.intent.extra.NOT_UNKNOWN_SOURCE";
        public const string ExtraReturnResult = "android.intent.extra.RETURN_RESULT";
        public const string ExtraInstallerPackageName = "android.intent.extra.INSTALLER_PACKAGE_NAME";

        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; }

        public Net.Uri Data { get; private set; }

        public ActivityFlags Flags { get; private set; }

        public IDictionary<string, object> Extras { get; } = new Dictionary<string, object>();

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent SetData(Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent PutExtra(string name, bool value)
        {
            Extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            Extras[name] = value;
            return this;
        }

        public override string ToString() => Action + (Data == null ? "" : " " + Data);
    }
}

namespace Android.Content.PM
{
    [Register("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
    public sealed class ApplicationInfo : Java.Lang.Object
    {
        internal ApplicationInfo(string packageName)
        {
            PackageName = packageName;
        }

        public string PackageName { get; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        None = 0,
    }

    [Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
    public sealed class PackageInfo : Java.Lang.Object
    {
        internal PackageInfo(string versionName)
        {
            VersionName = versionName;
        }

        public string VersionName { get; }
    }

    /// <summary>Only this application is installed on the stand-in phone.</summary>
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public sealed class PackageManager : Java.Lang.Object
    {
        readonly Context context;

        internal PackageManager(Context context)
        {
            this.context = context;
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != context.PackageName)
                throw new NameNotFoundException(packageName);
            var version = (Context.PackageAssembly ?? Assembly.GetEntryAssembly()).GetName().Version;
            return new PackageInfo(version.ToString(3));
        }

        public Intent GetLaunchIntentForPackage(string packageName)
        {
            // Android's launch intent also carries the launcher category and the activity's
            // component; this one has only the MAIN action.
            return packageName == context.PackageName ? new Intent("android.intent.action.MAIN") : null;
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name)
                : base(name)
            {
            }
        }
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public sealed class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => text;
    }
}
