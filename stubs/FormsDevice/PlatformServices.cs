// Stand-in for the phone's Xamarin.Forms platform: the platform services and system resources
// that Xamarin.Forms asks of a device. No Xamarin.Forms platform is served for Linux.
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsDevice
{
    public class PlatformServices : IPlatformServices
    {
        readonly MainLoop mLoop;

        public PlatformServices(MainLoop loop)
        {
            mLoop = loop;
        }

        public bool IsInvokeRequired
        {
            get { return Thread.CurrentThread != mLoop.Thread; }
        }

        /// <summary>
        /// The theme is fixed to Light here, whereas a real platform reports the device's current
        /// theme.
        /// </summary>
        public OSAppTheme RequestedTheme
        {
            get { return OSAppTheme.Light; }
        }

        public string RuntimePlatform
        {
            get { return "Linux"; }
        }

        public void BeginInvokeOnMainThread(Action action)
        {
            mLoop.Post(_ => action(), null);
        }

        /// <summary>
        /// Throws here, unlike a real platform, which gives the ticker that Xamarin.Forms
        /// animations run on, so animations fail on this device.
        /// </summary>
        public Ticker CreateTicker()
        {
            throw new NotSupportedException("Ingen animering på denna enhet");
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            var bytes = MD5.HashData(Encoding.UTF8.GetBytes(input));
            return Convert.ToHexString(bytes).ToLowerInvariant();
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            return 14;
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest();
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException();
        }

        public void OpenUriAction(Uri uri)
        {
            throw new NotSupportedException();
        }

        public void QuitApplication()
        {
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => mLoop.Post(__ =>
            {
                if (!callback()) timer.Dispose();
            }, null), null, interval, interval);
        }
    }

    public class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }
}
