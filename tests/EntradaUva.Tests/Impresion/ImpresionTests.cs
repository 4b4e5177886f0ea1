/*
 * Exercises the printing path end to end. ImpresionPruebas.Preparar registers the services once,
 * GuardarOpciones leaves a single options row, and ImpresionFactory reads that row to return
 * ImpresionDirecta, ImpresionRazor or null. Direct prints are checked through the calls
 * RecordingPrinter keeps, each filed under a class path and a member name with a signature suffix.
 * Razor prints are checked through the HTML that ServicioImpresion captures from the WebView. Both
 * recorders are static and shared, so each test clears the one it reads after setup, and tests
 * that depend on the paired-device list set its environment variable first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.Impresion;
using EntradaUva.Services.Impresion.ImpresionDirecta;
using EntradaUva.Services.Impresion.ImpresionRazor;
using EntradaUva.Tests.Data;
using MonoAndroidStandIn;
using Xunit;

namespace EntradaUva.Tests.Impresion
{
    /// <summary>
    /// The shared database collection keeps these tests from running in parallel with the others in
    /// it, which also rewrite the OpcionesUsuario table.
    /// </summary>
    [Collection(ColeccionBaseDatos.Nombre)]
    public class ImpresionTests
    {
        /// <summary>
        /// Class paths under which RecordingPrinter files its calls: the printer receives text and
        /// bitmaps, and the port receives connect and disconnect.
        /// </summary>
        const string Impresora = "com/telrador/jpos/printer/ESCPOSPrinter";
        const string Puerto = "com/telrador/port/android/BluetoothPort";

        /// <summary>
        /// Expression-bodied, so each read builds a new TurnoUva and no test can change the turn
        /// another one prints; its value 42 is expected back as a text ending in 000042.
        /// </summary>
        static TurnoUva Turno => new TurnoUva { Id = 42, Valor = "T-0042", Contador = 42, Orden = 3, Fecha = new DateTime(2024, 9, 5, 8, 30, 0) };

        static SerieTurnoUva Serie => new SerieTurnoUva { Nombre = "Bascula 1" };

        /// <summary>Los textos que llegaron a la impresora por printAndroidFont.</summary>
        static List<string> TextosImpresos(IEnumerable<PrinterCall> llamadas)
        {
            // Keeps only printAndroidFont calls on the printer class and flattens their string
            // arguments, so non-string arguments such as sizes drop out, as do port and bitmap
            // calls.
            return llamadas.Where(c => c.Class == Impresora && c.Member.StartsWith("printAndroidFont."))
                .SelectMany(c => c.Arguments.OfType<string>()).ToList();
        }

        [Fact]
        public async Task UnTurnoImpresoDirectamenteLlegaALaImpresoraBluetooth()
        {
            // Preparar hands back the same Lazy task on every call, so the registrations run only
            // once however many tests await it.
            await ImpresionPruebas.Preparar();
            // The paired list is comma-separated; putting the configured printer after another
            // name checks that the lookup searches the whole list.
            Environment.SetEnvironmentVariable(ImpresionPruebas.DispositivosEmparejados, "Otra impresora," + ImpresionPruebas.Impresora);
            await ImpresionPruebas.GuardarOpciones(TiposImpresionEnum.Directa, ImpresionPruebas.Impresora);
            // Cleared after setup so the assertions only see calls made by this print.
            RecordingPrinter.Clear();

            // With TipoImpresion Directa and a printer name in the options, the factory picks the
            // direct service.
            var servicio = await new ImpresionFactory().GetImpresionService();
            Assert.IsType<ImpresionDirecta>(servicio);
            await servicio.ImprimirTurnoUva(Turno, Serie);

            var llamadas = RecordingPrinter.Calls;
            // 002 connects to the paired device named in the options.
            var conexion = Assert.Single(llamadas, c => c.Class == Puerto && c.Member.StartsWith("connect."));
            // The first argument of connect is the device name taken from the saved options.
            Assert.Equal(ImpresionPruebas.Impresora, conexion.Arguments[0].ToString());
            // The turn's code on a line of its own, then its counter and series; the QR as an image.
            var textos = TextosImpresos(llamadas);
            Assert.Contains("T-0042", textos);
            // The counter and the series are matched by suffix because their printed lines carry
            // more text before the value.
            Assert.Contains(textos, t => t.EndsWith("000042"));
            Assert.Contains(textos, t => t.EndsWith("Bascula 1"));
            // The QR produces no string argument; it shows up as a printBitmap call.
            Assert.Contains(llamadas, c => c.Member.StartsWith("printBitmap."));
            // And disconnects when done.
            Assert.Equal("disconnect.()V", llamadas.Last(c => c.Class == Puerto).Member);
        }

        [Fact]
        public async Task UnTicketImpresoConRazorPasaSusCifrasAlServicioDeImpresion()
        {
            await ImpresionPruebas.Preparar();
            // Dispositivo with no Bluetooth name is enough for the factory to choose
            // ImpresionRazor; only direct printing needs a printer name.
            await ImpresionPruebas.GuardarOpciones(TiposImpresionEnum.Dispositivo, null);
            // ServicioImpresion is one static instance, so documents from earlier tests are
            // removed before Assert.Single.
            ImpresionPruebas.ServicioImpresion.Clear();
            // The account name holds an ampersand to check HTML encoding; Bruto 1500 and Tara 300
            // give the Neto of 1200 asserted below.
            var nota = new NotaCompra
            {
                NumDocumento = "NC-17",
                Cuenta = new Cuenta { Nombre = "Viñas & Hijos" },
                Producto = new ProductoServicio { Nombre = "Tempranillo" },
                Ticket = new AGTicket
                {
                    Numero = "TK-0042",
                    Bruto = 1500m,
                    Tara = 300m,
                    ValoracionPuntos = 12m,
                    AGValoracionCalificacion = new AGValoracionCalificacion { Nombre = "Primera" },
                    AGAnaliticasValor = new List<AGAnaliticaValor>
                    {
                        new AGAnaliticaValor { TipoAnalitica = new AGTipoAnalitica { Nombre = "Grado" }, ValorNumerico = 13.5m }
                    }
                }
            };

            var servicio = await new ImpresionFactory().GetImpresionService();
            Assert.IsType<ImpresionRazor>(servicio);
            // ImprimirTicket renders the note, the turn and the series into the WebView that the
            // captured IPrintService receives.
            await servicio.ImprimirTicket(nota, Turno, Serie);

            var documento = Assert.Single(ImpresionPruebas.ServicioImpresion.Documentos);
            Assert.Equal("TICKET", documento.Nombre);
            var html = documento.Html;
            Assert.Contains("<h1 style=\"text-align: center;\"><b>TK-0042</b></h1>", html);
            // Fecha, Contador and Serie come from the turn and the series, not from the ticket.
            Assert.Contains($"<p><b>Fecha:</b>&nbsp;{Turno.Fecha:dd/MM/yyyy HH:mm}</p>", html);
            Assert.Contains("<p><b>Contador:</b>&nbsp;42</p>", html);
            Assert.Contains("<p><b>Serie:</b>&nbsp;Bascula 1</p>", html);
            // HtmlEncode gives the expected escaped form, and the next assertion shows no bare
            // ampersand followed by a space survives.
            Assert.Contains($"<p><b>Cuenta:</b>&nbsp;{WebUtility.HtmlEncode("Viñas & Hijos")}</p>", html);
            Assert.DoesNotContain("& Hijos", html);
            Assert.Contains("<p><b>Producto:</b>&nbsp;Tempranillo</p>", html);
            Assert.Contains("<p><b>Calificaci&oacute;n:</b>&nbsp;Primera</p>", html);
            Assert.Contains("<p><b>Puntos:</b>&nbsp;12</p>", html);
            Assert.Contains("<p><b>Bruto:</b>&nbsp;1500</p>", html);
            Assert.Contains("<p><b>Tara:</b>&nbsp;300</p>", html);
            // Neto is never set on the ticket: 1500 minus 300 yields the 1200 found in the HTML.
            Assert.Contains("<p><b>Neto:</b>&nbsp;1200</p>", html);
            // The interpolation formats 13.5m with the current culture, so the expected text
            // follows the same culture as the rendered value.
            Assert.Contains($"<p><b>Grado:</b>&nbsp;{13.5m}</p>", html);
        }

        [Fact]
        public async Task UnaImpresoraNoConectadaNoImprimeNadaNiDaError()
        {
            await ImpresionPruebas.Preparar();
            // The options still name a printer, so the factory returns ImpresionDirecta and the
            // failure only comes when connecting.
            await ImpresionPruebas.GuardarOpciones(TiposImpresionEnum.Directa, ImpresionPruebas.Impresora);
            // The service is created once and reused by both passes of the loop.
            var servicio = await new ImpresionFactory().GetImpresionService();

            // The printer of the options is not paired with this phone, then Bluetooth is off: the
            // connection fails and ImpresionDirecta skips the print without telling the caller.
            foreach (var dispositivos in new[] { "Otra impresora", null })
            {
                // Passing null removes the variable, which here leaves no paired devices at all.
                Environment.SetEnvironmentVariable(ImpresionPruebas.DispositivosEmparejados, dispositivos);
                RecordingPrinter.Clear();

                await servicio.ImprimirTurnoUva(Turno, Serie);

                // No connect call was recorded, so the port was never opened for either case.
                Assert.DoesNotContain(RecordingPrinter.Calls, c => c.Member.StartsWith("connect."));
                Assert.Empty(TextosImpresos(RecordingPrinter.Calls));
            }
        }

        [Fact]
        public async Task SinImpresoraEnLasOpcionesNoHayServicioDeImpresionDirecta()
        {
            await ImpresionPruebas.Preparar();
            // Directa with no printer name makes the factory return null instead of a service.
            await ImpresionPruebas.GuardarOpciones(TiposImpresionEnum.Directa, null);

            // Callers show ReviseOpcionesImpresion when they get no service.
            Assert.Null(await new ImpresionFactory().GetImpresionService());
        }
    }
}
