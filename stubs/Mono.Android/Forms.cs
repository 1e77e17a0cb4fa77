// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): Forms.Init sets
// up what a platform gives Xamarin.Forms before an Application can be made, with one UI thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        internal static UiThread MainThread { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            MainThread = new UiThread();
            SynchronizationContext.SetSynchronizationContext(MainThread);
            Device.PlatformServices = new PlatformServices(MainThread);
            // The idiom is fixed to Phone; on a device, Forms.Init picks Phone or Tablet from the
            // screen size.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResourcesProvider());
        }

        private class SystemResourcesProvider : ISystemResourcesProvider
        {
            /// <summary>
            /// Gives an empty dictionary, so Device.Styles keys resolve to nothing here; on Android
            /// the provider fills them from the theme.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        private class PlatformServices : IPlatformServices
        {
            private readonly UiThread ui;

            public PlatformServices(UiThread ui) => this.ui = ui;

            public bool IsInvokeRequired => Thread.CurrentThread != ui.Thread;

            public string RuntimePlatform => Device.Android;

            /// <summary>
            /// Always Light here; on Android this follows the system's night mode setting.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => ui.Post(_ => action(), null);

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input)
            {
                using (var md5 = MD5.Create())
                {
                    return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
                }
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: case NamedSize.Caption: return 12;
                    case NamedSize.Medium: case NamedSize.Body: case NamedSize.Subtitle: return 16;
                    case NamedSize.Large: return 22;
                    case NamedSize.Title: return 24;
                    case NamedSize.Header: return 96;
                    default: return 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => ui.Post(__ => { if (!callback()) timer.Dispose(); }, null), null, interval, interval);
            }

            // Nothing is drawn, opened or stored by the console screen.
            public Ticker CreateTicker() => throw new NotSupportedException();

            /// <summary>
            /// Throws here, where Android measures the native view, so a layout that asks for a
            /// native size fails.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

            public void OpenUriAction(Uri uri) => throw new NotSupportedException();

            public void QuitApplication() => throw new NotSupportedException();
        }
    }

    // The UI thread: posted work runs in order on the thread that made it, between input lines.
    internal class UiThread : SynchronizationContext
    {
        private readonly Queue<(SendOrPostCallback callback, object state)> queue = new Queue<(SendOrPostCallback, object)>();
        private int operations;

        public Thread Thread { get; } = Thread.CurrentThread;

        public override void Post(SendOrPostCallback callback, object state)
        {
            lock (queue)
            {
                queue.Enqueue((callback, state));
                Monitor.PulseAll(queue);
            }
        }

        public override void OperationStarted() => Interlocked.Increment(ref operations);

        public override void OperationCompleted()
        {
            lock (queue)
            {
                operations--;
                Monitor.PulseAll(queue);
            }
        }

        public override SynchronizationContext CreateCopy() => this;

        // Runs posted work until nothing is queued and every operation has finished, or the ones
        // left wait on the user (waitsOnUser).
        public void RunUntilIdle(Func<bool> waitsOnUser)
        {
            while (true)
            {
                (SendOrPostCallback callback, object state) work;
                lock (queue)
                {
                    while (queue.Count == 0)
                    {
                        if (operations == 0 || waitsOnUser())
                        {
                            return;
                        }
                        Monitor.Wait(queue);
                    }
                    work = queue.Dequeue();
                }
                work.callback(work.state);
            }
        }
    }
}
