/*
 * Supplies the Xamarin.Forms platform services so the app's pages can be built and shown without a
 * device. Main-thread work runs inline on the calling thread, the platform reports Android with a
 * light theme and fixed named font sizes, and timers and the animation ticker run on
 * System.Threading timers. PantallaVistas fixes the screen as a portrait phone, and members the
 * pages do not use throw NotSupportedException.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace EntradaUva.Tests.Views
{
    /// <summary>
    /// La plataforma para mostrar las vistas: como la de las pruebas de datos, mas los tamanos de letra
    /// con nombre y los temporizadores (en otro hilo) que piden las paginas.
    /// </summary>
    public class PlataformaVistas : IPlatformServices
    {
        /// <summary>
        /// Together with BeginInvokeOnMainThread running the action inline, any UI update runs at
        /// once on whichever thread asks, timer threads included.
        /// </summary>
        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => action();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        /// <summary>Los tamanos de Android, en puntos.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Header: return 14;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        /// <summary>
        /// The timer fires first after one interval and then every interval; when the callback
        /// returns false the captured timer is disposed, which stops the repeats.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer temporizador = null;
            temporizador = new Timer(_ =>
            {
                if (!callback())
                {
                    temporizador.Dispose();
                }
            }, null, interval, interval);
        }

        /// <summary>Las animaciones (las de AccesoPuestosControl) avanzan cada 16 ms en otro hilo.</summary>
        public Ticker CreateTicker() => new TickerVistas();

        /// <summary>
        /// These throw so that a page depending on an unsupported service fails at once instead of
        /// getting an empty answer.
        /// </summary>
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }

    public class TickerVistas : Ticker
    {
        Timer _temporizador;

        /// <summary>
        /// Sends signals immediately and then every 16 ms, about 60 frames per second; DisableTimer
        /// disposes the timer, if one was created, to stop them.
        /// </summary>
        protected override void EnableTimer() => _temporizador = new Timer(_ => SendSignals(), null, 0, 16);

        protected override void DisableTimer() => _temporizador?.Dispose();
    }

    /// <summary>La pantalla: un telefono de 1080 x 1920 pixeles en vertical.</summary>
    public class PantallaVistas : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        /// <summary>
        /// The scaled size is the pixel size divided by the scaling factor: 1080 / 3 = 360 and 1920
        /// / 3 = 640.
        /// </summary>
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }
}
