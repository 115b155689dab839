// Stand-in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android: Init sets up Xamarin.Forms
// to run headless on the stand-in phone (platform services over the UI loop, device info, the
// Phone idiom, system resources, Application.Properties kept in the app's files folder) and shows
// the page dialogs (DisplayAlert, DisplayActionSheet, DisplayPromptAsync) on the phone's screen
// (AppWindow).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>The activity that initialised Xamarin.Forms.</summary>
        public static global::Android.Content.Context Context { get; private set; }

        public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new HeadlessPlatformServices();
            Device.Info = new HeadlessDeviceInfo();
            // The idiom is fixed to Phone in this stub, whereas Xamarin.Forms on Android chooses
            // Phone or Tablet from the screen's smallest width.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            DependencyService.Register<IDeserializer, PropertiesStore>();
            AppWindow.Subscribe();
        }
    }

    sealed class HeadlessPlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();

        public bool IsInvokeRequired => !UiLoop.IsCurrent;

        /// <summary>
        /// This stub always gives Light, whereas Xamarin.Forms on Android reads the theme from the
        /// system's night mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => UiLoop.Main.Enqueue(action);

        public Ticker CreateTicker() => new LoopTicker();

        /// <summary>The loaded assemblies, with those the app references (as the APK holds them).</summary>
        public Assembly[] GetAssemblies()
        {
            var app = Forms.Context?.GetType().Assembly;
            foreach (var name in app?.GetReferencedAssemblies() ?? new AssemblyName[0])
            {
                try
                {
                    Assembly.Load(name);
                }
                catch (IOException)
                {
                }
            }
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Header: return 19;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync(uri, cancellationToken);

        /// <summary>
        /// This stub throws, whereas Xamarin.Forms on Android returns the app's isolated storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("no isolated storage on the stand-in phone");

        /// <summary>Android opens a URI with an ACTION_VIEW activity: the phone lists it.</summary>
        public void OpenUriAction(Uri uri)
        {
            var intent = new global::Android.Content.Intent("android.intent.action.VIEW");
            intent.SetData(global::Android.Net.Uri.Parse(uri.ToString()));
            Forms.Context.StartActivity(intent);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback) => UiLoop.Main.StartTimer(interval, callback);

        public void QuitApplication() => (Forms.Context as global::Android.App.Activity)?.FinishAffinity();

        /// <summary>Nothing is drawn: native views measure as empty.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
    }

    /// <summary>Animation frames every 16 ms on the UI loop while animations run.</summary>
    sealed class LoopTicker : Ticker
    {
        int generation;

        protected override void EnableTimer()
        {
            int current = ++generation;
            UiLoop.Main.StartTimer(TimeSpan.FromMilliseconds(16), () =>
            {
                if (current != generation)
                    return false;
                SendSignals();
                return current == generation;
            });
        }

        protected override void DisableTimer() => generation++;
    }

    /// <summary>A 1080 x 1920 phone screen at 420 dpi.</summary>
    sealed class HeadlessDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// The screen is fixed in this stub, whereas on Android the sizes come from the display's
        /// metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(1080 / ScalingFactor, 1920 / ScalingFactor);

        public override double ScalingFactor => 2.625;
    }

    sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// This stub gives an empty dictionary, so it lacks the system styles that Xamarin.Forms on
        /// Android puts here, such as the text styles behind Device.Styles.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>
    /// Application.Properties, kept as Android keeps them: the file PropertyStore.forms in the app's
    /// files folder (Personal), so they outlast the app's process.
    /// </summary>
    sealed class PropertiesStore : IDeserializer
    {
        static readonly DataContractSerializer serializer = new DataContractSerializer(typeof(Dictionary<string, object>));

        static string File => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify), "PropertyStore.forms");

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            lock (serializer)
            {
                if (!System.IO.File.Exists(File))
                    return Task.FromResult<IDictionary<string, object>>(null);
                using (var stream = System.IO.File.OpenRead(File))
                    return Task.FromResult<IDictionary<string, object>>((Dictionary<string, object>)serializer.ReadObject(stream));
            }
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            lock (serializer)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(File));
                using (var stream = System.IO.File.Create(File))
                    serializer.WriteObject(stream, new Dictionary<string, object>(properties));
            }
            return Task.CompletedTask;
        }
    }
}
