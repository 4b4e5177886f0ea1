// Stands in for the phone's platform services that the app asks DependencyService for: the
// database file and the print service, both in a folder on this machine.
using System;
using System.IO;
using System.Linq;
using EntradaUva.Services.Print;
using Rendara.XamarinSqliteBase;
using SQLite;
using Xamarin.Forms;

namespace EntradaUva.Host
{
    public class ClienteSqliteHost : ISqliteClientService
    {
        readonly string _ruta;

        public ClienteSqliteHost(string carpeta)
        {
            _ruta = Path.Combine(carpeta, "entradauva.db3");
        }

        public SQLiteAsyncConnection GetConnection() => new SQLiteAsyncConnection(_ruta);

        public string GetPath() => _ruta;
    }

    /// <summary>Writes the document it is given to an HTML file in the print folder.</summary>
    public class ImpresoraHost : IPrintService
    {
        readonly string _carpeta;

        public ImpresoraHost(string carpeta)
        {
            _carpeta = Path.Combine(carpeta, "impresiones");
        }

        public void Print(WebView viewToPrint, string documentName)
        {
            Directory.CreateDirectory(_carpeta);
            var nombre = new string((documentName ?? "documento").Select(c => char.IsLetterOrDigit(c) ? c : '_').Take(60).ToArray());
            var fichero = Path.Combine(_carpeta, $"{DateTime.Now:yyyyMMdd-HHmmss}-{nombre}.html");
            File.WriteAllText(fichero, (viewToPrint?.Source as HtmlWebViewSource)?.Html ?? string.Empty);
            Console.WriteLine($"[printed {fichero}]");
        }
    }
}
