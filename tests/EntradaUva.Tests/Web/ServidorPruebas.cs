using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Data;
using Rendara.XamarinLogBase;
using Rendara.XamarinServiciosWebExtensionBase;
using Rendara.XamarinViewModelsBase;

namespace EntradaUva.Tests.Web
{
    /// <summary>
    /// Starts the stand-in server (stubs/Servidor, built beside the tests) on a free loopback port
    /// and points the app at it through ENTRADAUVA_API_URL, as the README says.
    /// </summary>
    public static class ServidorPruebas
    {
        static readonly Lazy<Task<string>> _url = new Lazy<Task<string>>(Arrancar);

        public static Task<string> Url => _url.Value;

        public static Credenciales Operador => new Credenciales { Suscripcion = "BODEGA", Usuario = "operador", Password = "uva2024" };

        /// <summary>The database, the server and the web service registered as LocatorManager does.</summary>
        public static async Task Preparar()
        {
            await BaseDatosPruebas.Preparar();
            Environment.SetEnvironmentVariable("ENTRADAUVA_API_URL", await Url);
            Locator.Instance.RegisterSingleton<IWebService, WebService>();
            Locator.Instance.RegisterSingleton<IBaseWebService, WebService>();
            GlobalValues.LOG = Locator.Instance.Resolve<ILogManager>();
        }

        /// <summary>A program of stubs/, built beside the tests: bin/&lt;Configuration&gt;/&lt;TargetFramework&gt;/ names its build folder.</summary>
        public static string Programa(string proyecto)
        {
            var prueba = new DirectoryInfo(AppContext.BaseDirectory);
            var raiz = prueba;
            while (!File.Exists(Path.Combine(raiz.FullName, "EntradaUva.sln")))
            {
                raiz = raiz.Parent;
            }
            return Path.Combine(raiz.FullName, "stubs", proyecto, "bin", prueba.Parent.Name, prueba.Name, proyecto + ".dll");
        }

        static async Task<string> Arrancar()
        {
            var dll = Programa("Servidor");
            var proceso = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls http://127.0.0.1:0")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false
            });
            AppDomain.CurrentDomain.ProcessExit += (s, e) => proceso.Kill(true);
            const string escuchando = "Now listening on: ";
            string linea;
            while ((linea = await proceso.StandardOutput.ReadLineAsync()) != null)
            {
                var i = linea.IndexOf(escuchando);
                if (i >= 0)
                {
                    // The rest of its output is read so that the server never waits on a full pipe.
                    _ = proceso.StandardOutput.ReadToEndAsync();
                    return linea.Substring(i + escuchando.Length).Trim();
                }
            }
            throw new InvalidOperationException("The server did not start: " + dll);
        }
    }
}
