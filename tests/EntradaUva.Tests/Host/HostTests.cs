/*
 * Starts the built host program as a child process, pointed at the test server and given a fresh
 * data folder. It reads the printed screen until the Login page's button line, then quits the host
 * and checks what was printed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using EntradaUva.Tests.Web;
using Xunit;

namespace EntradaUva.Tests.Host
{
    public class HostTests
    {
        /// <summary>
        /// The README's start: the server first, then the host with ENTRADAUVA_API_URL pointing at
        /// it; the app starts on the Login page with its three fields and its button.
        /// </summary>
        [Fact]
        public async Task ElHostArrancaLaAplicacionEnLaPaginaDeLogin()
        {
            var inicio = new ProcessStartInfo("dotnet", $"\"{ServidorPruebas.Programa("EntradaUva.Host")}\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            inicio.Environment["ENTRADAUVA_API_URL"] = await ServidorPruebas.Url;
            inicio.Environment["ENTRADAUVA_DATA"] = Path.Combine(Path.GetTempPath(), $"EntradaUva.Host.{Guid.NewGuid():N}");
            using (var host = Process.Start(inicio))
            {
                var pantalla = new StringBuilder();
                var leer = Task.Run(async () =>
                {
                    string linea;
                    while ((linea = await host.StandardOutput.ReadLineAsync()) != null && !linea.Contains("button Acceder"))
                    {
                        pantalla.AppendLine(linea);
                    }
                });
                // Reading stops at the button line or at the end of output. listo is false if
                // neither comes within 60 seconds, and the assertion then shows what was read.
                var listo = await Task.WhenAny(leer, Task.Delay(TimeSpan.FromSeconds(60))) == leer;
                host.StandardInput.WriteLine("quit");
                // Quit is sent either way. A host still running 10 seconds later is killed
                // together with its child processes.
                if (!host.WaitForExit(10000))
                {
                    host.Kill(true);
                }

                Assert.True(listo, pantalla.ToString());
                var login = pantalla.ToString();
                // Only the text after the last line containing "====" is checked, so anything
                // printed before that marker is ignored. The three "] entry" lines are the page's
                // three fields.
                login = login.Substring(login.LastIndexOf("===="));
                Assert.Contains("Suscripción", login);
                Assert.Contains("Usuario", login);
                Assert.Contains("Contraseña", login);
                Assert.Equal(3, login.Split("] entry").Length - 1);
            }
        }
    }
}
