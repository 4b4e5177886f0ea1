/*
 * Prints documents by filling a Razor template model and sending the rendered HTML to the platform
 * print service. Each public print method copies a NotaCompra or TurnoUva into a template model
 * through a JSON round trip, adds the extra objects, renders HTML with GenerateString and passes
 * it to Imprimir. Imprimir first writes the HTML to an html folder under local app data, then
 * wraps it in a WebView for IPrintService.Print. The services are resolved once in the
 * constructor. ImprimirTurnoUva is the only method that awaits work: it loads a logo from SQLite
 * and a QR image, and either becomes null if it fails.
 */
using AutoMapper;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Services.Impresion.ImpresionRazor.RazorModels;
using EntradaUva.Services.Impresion.ImpresionRazor.RazorTemplates;
using EntradaUva.Services.Print;
using EntradaUva.Services.Qr;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModelsBase;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace EntradaUva.Services.Impresion.ImpresionRazor
{
    public class ImpresionRazor : IImpresionRazor
    {
        protected readonly ISqliteService _sqliteService;
        readonly IQrService _qrService;
        readonly IPrintService _printService;

        public Task ImprimirAnalitica(TurnoUva turnoUva, SerieTurnoUva serieTurnoUva, NotaCompra notaCompra, Cuenta cuenta, ProductoServicio productoServicio, string titulo, System.Collections.ObjectModel.ObservableCollection<AGAnaliticaValor> listAGAnaliticaValor)
        {
            // The serialize-then-deserialize step copies each NotaCompra property whose name
            // matches into the AnaliticaRazor model, and the lines below add the rest.
            var analiticaRazor = JsonConvert.DeserializeObject<AnaliticaRazor>(JsonConvert.SerializeObject(notaCompra));
            analiticaRazor.TurnoUva = turnoUva;
            analiticaRazor.SerieTurnoUva = serieTurnoUva;
            analiticaRazor.Cuenta = cuenta;
            analiticaRazor.ProductoServicio = productoServicio;
            analiticaRazor.Titulo = titulo;
            analiticaRazor.ListAGAnaliticaValor = listAGAnaliticaValor;
            var template = new AnaliticaTemplate { Model = analiticaRazor };
            // The template reads members of TurnoUva, SerieTurnoUva, Cuenta and ProductoServicio
            // directly, so a null argument fails while rendering, before anything is printed.
            var html = template.GenerateString();

            // Imprimir catches and logs its own errors, so the returned task completes even when
            // printing did not happen.
            Imprimir(html, titulo);

            return Task.CompletedTask;
        }

        public ImpresionRazor()
        {
            _sqliteService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ISqliteService>();
            _qrService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IQrService>();
            _printService = DependencyService.Get<IPrintService>();
        }

        protected void Imprimir(string html, string documentName)
        {
            try
            {
                // The HTML is saved before printing, so an exception while saving skips the print
                // and is only logged.
                SaveHtml(html, documentName);
                var view = new HtmlWebViewSource();
                view.Html = html;
                WebView wv = new WebView();
                wv.Source = view;
                // The WebView, which holds the HTML, is handed to the platform print service.
                _printService.Print(wv, documentName);
            }
            catch(Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ImpresionRazor).ToString(), "Imprimir", ex);
            }
        }

        private void SaveHtml(string html, string documentName)
        {
            // The document name becomes the file name; for example, ImprimirTurnoUva passes
            // "TurnoUva", which gives TurnoUva.html.
            String fileName = documentName + ".html";
            // The trailing separator is needed because CreateFile joins the folder and the file
            // name by plain concatenation.
            string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "html") + System.IO.Path.DirectorySeparatorChar;
            // The folder is deleted and recreated on every print, so only the latest document's
            // file is kept.
            CreateFolder(folder);
            CreateFile(folder, fileName, html);
        }

        private void CreateFile(string folder, string filename, string html)
        {
            String path = String.Format("{0}{1}", folder, filename);

            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);

            using (System.IO.StreamWriter writer = System.IO.File.CreateText(path))
            {
                writer.Write(html);
            }
        }

        private void CreateFolder(string folder)
        {
            if (System.IO.Directory.Exists(folder))
                System.IO.Directory.Delete(folder, true);

            System.IO.Directory.CreateDirectory(folder);
        }

        public Task ImprimirPeso(TurnoUva turnoUva, SerieTurnoUva serieTurnoUva, NotaCompra notaCompra, Cuenta cuenta, ProductoServicio productoServicio, string titulo, decimal valor)
        {
            var pesoRazor = JsonConvert.DeserializeObject<PesoRazor>(JsonConvert.SerializeObject(notaCompra));
            pesoRazor.TurnoUva = turnoUva;
            pesoRazor.SerieTurnoUva = serieTurnoUva;
            pesoRazor.Cuenta = cuenta;
            pesoRazor.ProductoServicio = productoServicio;
            pesoRazor.Titulo = titulo;
            pesoRazor.Valor = valor;
            var template = new PesoTemplate { Model = pesoRazor };
            var html = template.GenerateString();

            Imprimir(html, titulo);

            return Task.CompletedTask;
        }

        public Task ImprimirTicket(NotaCompra notaCompra, TurnoUva turno, SerieTurnoUva serieTurno)
        {
            var ticketRazor = JsonConvert.DeserializeObject<NotaCompraRazor>(JsonConvert.SerializeObject(notaCompra));
            // The shift date is formatted as day/month/year with 24-hour hours and minutes for the
            // ticket.
            ticketRazor.FechaTurno = turno.Fecha.ToString("dd/MM/yyyy HH:mm");
            // turno must be non-null, while a null serieTurno only leaves the series name empty on
            // the ticket.
            ticketRazor.ContadorTurnoInt = (int)turno.Contador;
            ticketRazor.NombreSerieTurno = serieTurno?.Nombre;
            TicketTemplate template = new TicketTemplate();
            template.Model = ticketRazor;
            var html = template.GenerateString();

            // The document name, and so the saved file name, is the localized Ticket resource in
            // upper case.
            Imprimir(html, Resources.AppResource.Ticket.ToUpper());

            return Task.CompletedTask;
        }

        public async Task ImprimirTurnoUva(TurnoUva turno, SerieTurnoUva serie)
        {
            var model = JsonConvert.DeserializeObject<TurnosUvaRazor>(JsonConvert.SerializeObject(turno));
                // serie is read without a null check, so callers must supply it.
                model.NombreSerie = serie.Nombre;
                // The logo and the QR are awaited one after the other, and either may be null
                // after a logged failure.
                model.Logo = await GetLogo();
                model.Qr = await GetQr(turno);

            var template = new TurnosUvaTemplate { Model = model };
            string html = template.GenerateString();
            Imprimir(html, "TurnoUva");
        }

        async Task<string> GetQr(TurnoUva turno)
        {
            try
            {
                var qrBytes = await _qrService.GetTurnoQr(turno);
                // The QR bytes are returned as Base64 text so that a template can embed them in an
                // image data URI.
                return Convert.ToBase64String(qrBytes);
            }
            catch(Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ImpresionRazor).ToString(), "GetQr", ex);
                return null;
            }
        }

        private async Task<string> GetLogo()
        {
            try
            {
                var suscripcionPlantillaList = await _sqliteService.GetItemsAsync<SuscripcionPlantilla>();
                // Only the first stored SuscripcionPlantilla supplies the logo, and an empty table
                // gives null.
                var logo = suscripcionPlantillaList?.FirstOrDefault()?.Logo;
                return logo;
            }
            catch(Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ImpresionRazor).ToString(), "GetLogo", ex);
                return null;
            }
        }
    }
}
