// Stands in for the phone's platform (the Android head that would call LoadApplication(new App())):
// the Xamarin.Forms platform services of a console process, with one main thread that runs a queue.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace EntradaUva.Host
{
    /// <summary>
    /// The main thread: every action posted to it runs in order on the thread that calls Run, and
    /// await continuations there come back to it, as on a phone's UI thread.
    /// </summary>
    public class HiloPrincipal : SynchronizationContext
    {
        readonly BlockingCollection<Action> _cola = new BlockingCollection<Action>();
        Thread _hilo;

        public bool EsActual => Thread.CurrentThread == _hilo;

        public void Invocar(Action accion) => _cola.Add(accion);

        public override void Post(SendOrPostCallback d, object state) => _cola.Add(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (EsActual)
            {
                d(state);
                return;
            }
            using (var hecho = new ManualResetEventSlim())
            {
                _cola.Add(() => { try { d(state); } finally { hecho.Set(); } });
                hecho.Wait();
            }
        }

        /// <summary>
        /// Runs the queue until Terminar; alIdle runs each time the queue is left empty.
        /// </summary>
        public void Run(Action alIdle)
        {
            _hilo = Thread.CurrentThread;
            SetSynchronizationContext(this);
            while (!_cola.IsCompleted)
            {
                if (!_cola.TryTake(out var accion))
                {
                    alIdle();
                    try
                    {
                        accion = _cola.Take();
                    }
                    catch (InvalidOperationException)
                    {
                        break;
                    }
                }
                try
                {
                    accion();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        public void Terminar() => _cola.CompleteAdding();
    }

    public class PlataformaHost : IPlatformServices
    {
        readonly HiloPrincipal _hilo;

        public PlataformaHost(HiloPrincipal hilo)
        {
            _hilo = hilo;
        }

        public bool IsInvokeRequired => !_hilo.EsActual;
        /// <summary>
        /// Always Light, where Android follows the system's dark mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => _hilo.Invocar(action);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public Ticker CreateTicker() => new TickerHost(_hilo);

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                case NamedSize.Title: return 22;
                case NamedSize.Header: return 24;
                case NamedSize.Subtitle: return 18;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        /// <summary>
        /// Every named color gives Color.Default, where Android resolves system color names.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
            {
                return new MemoryStream(await client.GetByteArrayAsync(uri));
            }
        }

        /// <summary>
        /// Throws instead of giving the application's isolated storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        /// <summary>
        /// Prints the address instead of opening it in another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[open {uri}]");

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => _hilo.Invocar(() =>
            {
                if (!callback())
                {
                    timer.Dispose();
                }
            }), null, interval, interval);
        }

        public void QuitApplication() => _hilo.Terminar();

        /// <summary>
        /// Every view measures 100 by 40 whatever its content or constraints, unlike native
        /// measurement.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 40));
    }

    /// <summary>Animation frames at 60 per second, run on the main thread.</summary>
    public class TickerHost : Ticker
    {
        readonly HiloPrincipal _hilo;
        Timer _timer;

        public TickerHost(HiloPrincipal hilo)
        {
            _hilo = hilo;
        }

        protected override void EnableTimer() => _timer = new Timer(_ => _hilo.Invocar(() => SendSignals()), null, 16, 16);

        protected override void DisableTimer() => _timer?.Dispose();
    }

    /// <summary>A phone-sized screen.</summary>
    public class PantallaHost : Xamarin.Forms.Internals.DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    public class RecursosSistemaHost : ISystemResourcesProvider
    {
        /// <summary>
        /// An empty dictionary, so system styles that Android supplies are not found here.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
