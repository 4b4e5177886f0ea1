// Stands in for the phone: does what the Android head would do (platform services, the
// DependencyService implementations, LoadApplication(new App()) and the start), then shows the
// app's pages as text and takes typed commands as touches. See README, "Start".
using System;
using System.IO;
using System.Linq;
using System.Threading;
using EntradaUva.Services.Print;
using MonoAndroidStandIn;
using Rendara.XamarinBluetoohAndroid.Servicios;
using Rendara.XamarinBluetoohBase;
using Rendara.XamarinSqliteBase;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace EntradaUva.Host
{
    public static class Program
    {
        /// <summary>How long the screen must stay still before the next typed command is passed on.</summary>
        const int PausaMs = 400;

        public static void Main()
        {
            var carpeta = Environment.GetEnvironmentVariable("ENTRADAUVA_DATA");
            if (string.IsNullOrEmpty(carpeta))
            {
                carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EntradaUva");
            }
            Directory.CreateDirectory(carpeta);

            var hilo = new HiloPrincipal();
            Device.PlatformServices = new PlataformaHost(hilo);
            Device.Info = new PantallaHost();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, RecursosSistemaHost>();
            DependencyService.RegisterSingleton<ISqliteClientService>(new ClienteSqliteHost(carpeta));
            DependencyService.RegisterSingleton<IPrintService>(new ImpresoraHost(carpeta));
            DependencyService.RegisterSingleton<IBluetoothNative>(new BluetoothNativeAndroid());

            var pantalla = new PantallaTexto();
            var ultima = string.Empty;
            var cambio = DateTime.UtcNow;

            hilo.Invocar(() => new App().SendStart());

            // The app also changes what is shown from worker threads: look at the screen again
            // every quarter of a second as well as after each turn of the main thread.
            using (new Timer(_ => hilo.Invocar(() => { }), null, 250, 250))
            {
                new Thread(() =>
                {
                    string linea;
                    do
                    {
                        while ((DateTime.UtcNow - cambio).TotalMilliseconds < PausaMs)
                        {
                            Thread.Sleep(50);
                        }
                        linea = Console.ReadLine();
                        var leida = linea;
                        cambio = DateTime.UtcNow;
                        hilo.Invocar(() =>
                        {
                            if (leida != null)
                            {
                                Console.WriteLine(leida);
                            }
                            if (!pantalla.Ejecutar(leida))
                            {
                                hilo.Terminar();
                            }
                        });
                    }
                    while (linea != null);
                }) { IsBackground = true }.Start();

                var impresas = 0;
                hilo.Run(() =>
                {
                    // What reaches the Bluetooth printer stand-in is shown as the paper would show it, line by line.
                    var llamadas = RecordingPrinter.Calls;
                    foreach (var linea in llamadas.Skip(impresas).SelectMany(l => l.Arguments.OfType<string>()).SelectMany(t => t.TrimEnd().Split('\n')))
                    {
                        Console.WriteLine("[printer] " + linea.TrimEnd());
                    }
                    impresas = llamadas.Count;
                    var texto = pantalla.Pintar();
                    if (texto != ultima)
                    {
                        ultima = texto;
                        cambio = DateTime.UtcNow;
                        Console.Write(texto);
                        Console.Write("> ");
                    }
                });
            }
        }
    }
}
