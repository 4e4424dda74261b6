// Stand-in for the phone platform (Xamarin.Forms' Android and iOS renderers): the headless
// platform services that Xamarin.Forms needs before an Application can be made. Draws nothing.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Rust__.Host
{
    public class Platform : IPlatformServices, ISystemResourcesProvider
    {
        public static void Init()
        {
            Device.PlatformServices = new Platform();
            DependencyService.Register<ISystemResourcesProvider, Platform>();
        }

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        public string RuntimePlatform => "Host";

        /// <summary>
        /// Always light here, while the Android and iOS platforms report the device's current
        /// theme.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        /// <summary>
        /// Runs the action at once on the calling thread, unlike the Android and iOS platforms,
        /// which queue it for the main thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
            size == NamedSize.Default ? 14 : 10 + 2 * (int)size;

        public bool IsInvokeRequired => throw new NotSupportedException();
        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }
}
