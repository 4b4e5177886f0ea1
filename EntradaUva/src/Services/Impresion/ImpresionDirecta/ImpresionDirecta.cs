/*
 * Prints grape-intake receipts (turn slips, weight, analytics and purchase tickets) on a Bluetooth
 * serial printer. Each public print method follows the same sequence: load the first stored
 * user-options row, scale line width and font sizes to the platform and paper size, connect to the
 * device, write the configured number of copies, and disconnect in a finally block. The line and
 * font sizes are instance fields that the sizing step overwrites, so they are shared by every
 * print on the same instance. Failures are logged rather than thrown, and a failed connection
 * means nothing is printed. CrearLineaTabla is a separate helper that builds fixed-width table
 * rows.
 */
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.Services.Impresion.ImpresionDirecta;
using Rendara.XamarinBluetoohBase;
using System.Threading.Tasks;
using EntradaUva.Services.WebService;
using Rendara.XamarinLogBase;
using System;
using Rendara.XamarinSqliteBase;
using System.Linq;
using System.Collections.Generic;
using EntradaUva.Services.Impresion;
using EntradaUva.Helpers;
using static EntradaUva.Helpers.GlobalValues;
using Xamarin.Forms;
using Rendara.XamarinBluetooh;
using Rendara.XamarinDialogService;
using ZXing;
using ZXing.Net.Mobile.Forms;
using ZXing.Mobile;
using Rendara.CalculoValoraciones;
using System.Collections.ObjectModel;
using Rendara.UtilsBase;
using EntradaUva.Services.Qr;

namespace EntradaUva.Services.Impresion.ImpresionDirecta
{
    /// <summary>
    /// Implements both printing interfaces with one class, so every print call goes through the
    /// same connect, print and disconnect cycle on the shared Bluetooth service.
    /// </summary>
    public class ImpresionDirecta : IImpresionDirecta, IImpresionService
    {
        #region Constantes
        /// <summary>
        /// Base values from which AsignarDimensionesImpresiora derives the working sizes below;
        /// they are never changed themselves.
        /// </summary>
        private const int _numCaracteresLinea110 = 55;
        private const int _dimensionesLiena110 = 800;
        private const int _sizefontNormal = 24;
        private const int _sizeFontLarge = 30;
        private const int _sizeFontBig = 38;
        private const int _sizeFontSmall = 16;
        #endregion

        #region Propiedades
        /// <summary>
        /// Holds the first options row read by CargarOpcionesUsuario; the print methods read the
        /// copy count and logo flag from it after loading.
        /// </summary>
        protected OpcionesUsuario OpcionesUsuario { get; set; }
        /// <summary>
        /// Working sizes passed to every printer call. They start from the constants and are
        /// rewritten by AsignarDimensionesImpresiora before each print, and they keep their values
        /// on this instance afterwards.
        /// </summary>
        protected int NUM_CARACTERES_LINEA = _numCaracteresLinea110;
        protected int DIMENSIONES_LINEA = _dimensionesLiena110;
        protected int SIZE_FONT_NORMAL = _sizefontNormal;
        protected int SIZE_FONT_LARGE = _sizeFontLarge;
        /// <summary>
        /// Starts at 34 rather than _sizeFontBig, so on 58 paper the big font stays 34, while other
        /// paper sizes derive it from 38 (38 × 0.7272… = 27.6, truncated to 27).
        /// </summary>
        protected int SIZE_FONT_BIG = 34;
        protected int SIZE_FONT_SMALL = _sizeFontSmall;
        #endregion

        #region Servicios
        private readonly IBluetoothSPPService _bluetoothSPPService;
        private readonly ILogManager _logManager;
        private readonly IFormatter _formatter;
        private readonly ISqliteService _sqliteService;
        private readonly IUtilsService _utilsService;
        private readonly IWebService _webService;
        private readonly IQrService _qrService;
        #endregion

        #region Constructor
        public ImpresionDirecta()
        {
            // All services come from the shared locator and are resolved once, when the instance
            // is created.
            _bluetoothSPPService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IBluetoothSPPService>();
            _logManager = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ILogManager>();
            _sqliteService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ISqliteService>();
            _webService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IWebService>();
            _formatter = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IFormatter>();
            _utilsService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IUtilsService>();
            _qrService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IQrService>();
        }
        #endregion

        #region Metodos Generales

        /// <summary>
        /// Ajusta el tamaño de la linea y fuentes en funcion del metodo de impresion
        /// </summary>
        private void AsignarDimensionesImpresiora()
        {
            // Only on UWP is the character count per line changed: 68 for 58 paper and 52 for any
            // other size. Other platforms keep 55, or whatever an earlier call on this instance
            // left.
            if (Device.RuntimePlatform == Device.UWP)
            {
                NUM_CARACTERES_LINEA = 68;
                if (GlobalValues.TAMANO_PAPEL_IMPRESION != GlobalValues.PapelImpresion.Papel58)
                {
                    NUM_CARACTERES_LINEA = 52;
                }
            }
            // 58 paper keeps the current pixel and font sizes, and every other paper size scales
            // the base constants by the same factor.
            switch (GlobalValues.TAMANO_PAPEL_IMPRESION)
            {
                case GlobalValues.PapelImpresion.Papel58:
                    break;
                default:
                    decimal multiplicador = 0.7272727272727272727272727273m;
                    DIMENSIONES_LINEA = (int)(_dimensionesLiena110 * multiplicador);
                    SIZE_FONT_NORMAL = (int)(_sizefontNormal * multiplicador);
                    SIZE_FONT_LARGE = (int)(_sizeFontLarge * multiplicador);
                    SIZE_FONT_BIG = (int)(_sizeFontBig * multiplicador);
                    SIZE_FONT_SMALL = (int)(_sizeFontSmall * multiplicador);
                    break;
            }
        }

        /// <summary>
        /// Returns the stored Bluetooth device name from the first options row. The result is null
        /// when the table is empty or the field is null, and it is the empty string when the read
        /// throws.
        /// </summary>
        private async Task<string> ObtenerDispositivoBBDD()
        {
            string dispositivo = string.Empty;

            try
            {
                var listaOpciones = await _sqliteService.GetItemsAsync<OpcionesUsuario>();
                dispositivo = listaOpciones?.FirstOrDefault()?.DispositivoBluetooth;
            }
            catch (Exception wq)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "ObtenerDispositivoBBDD", wq);
            }

            return dispositivo;
        }

        /// <summary>
        /// Resolves which device to open and reports whether the connection succeeded. Callers
        /// print only on true, so any failure here skips the whole print silently apart from the
        /// log.
        /// </summary>
        private async Task<bool> ConectarDispositivoBluetooth()
        {
            bool connected = false;
            string dispositivo = string.Empty;

            try
            {
                // iOS uses the fixed name "Default" instead of the stored device name.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    //Nombre Dispositivo Iphone
                    dispositivo = "Default";
                }
                else
                {
                    dispositivo = await ObtenerDispositivoBBDD();
                }

                // A null or empty name skips the connect call, so connected stays false.
                if (!String.IsNullOrEmpty(dispositivo))
                {
                    connected = await _bluetoothSPPService.ConnectToDevice(dispositivo);
                }
            }
            catch (Exception w)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "ConectarDispositivoBluetooth", w);
            }

            return connected;
        }

        /// <summary>
        /// Called from the finally blocks, so it swallows and logs its own errors; otherwise a
        /// disconnect failure would replace the original printing exception.
        /// </summary>
        private async Task DesconectarDispositivoBluetooth()
        {
            try
            {
                await _bluetoothSPPService.Disconnect();
            }
            catch (Exception w)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "ConectarDispositivoBluetooth", w);
            }
        }

        /// <summary>
        /// Builds one fixed-width text row from fields whose Width is a percentage of
        /// numCaracteresLinea. It modifies the passed fields: null Text becomes empty and long Text
        /// is truncated in place. On any exception it logs the error and returns the row built so
        /// far.
        /// </summary>
        public String CrearLineaTabla(int numCaracteresLinea, List<ImpresionCampoTabla> campos)
        {
            String linea = string.Empty;

            try
            {
                if (campos != null)
                {
                    foreach (ImpresionCampoTabla campo in campos)
                    {
                        // Integer division truncates. With 55 characters and widths 30 and 70, the
                        // first field gets 1650 / 100 = 16 characters.
                        int width = (numCaracteresLinea * campo.Width) / 100;
                        // Reference comparison against the last element: the final field absorbs
                        // the rounding difference. If the same field object appears more than once
                        // in the list, every occurrence gets this adjustment.
                        if (campo == campos.LastOrDefault())
                        {
                            //NOTA: teoricamente si los Width SUMAN 100 la impresión seria exacta, pero aunque se modifican en el codigo no lo hacen en la maquetacion
                            if (linea.Count() + width > numCaracteresLinea)
                            {
                                // Both branches end with width = numCaracteresLinea − current
                                // length, so the row is exactly numCaracteresLinea long. In the
                                // example, 70% gives 38, 16 + 38 = 54 < 55, and the last field
                                // widens to 39. If the earlier fields already exceed the row,
                                // width goes negative and the Substring or Pad call throws.
                                width -= linea.Count() + width - numCaracteresLinea;
                            }
                            else if (linea.Count() + width < numCaracteresLinea)
                            {
                                width = numCaracteresLinea - linea.Count();
                            }
                        }
                        // Controlo texto nulo
                        if (campo.Text == null)
                        {
                            campo.Text = String.Empty;
                        }
                        if (campo.Text.Length > width)
                        {
                            campo.Text = campo.Text.Substring(0, width);
                        }
                        // Start alignment pads on the right so the text sits to the left. Every
                        // other alignment pads on the left, which right-aligns the text.
                        if (campo.Align == TextAlignment.Start)
                        {
                            linea = String.Format("{0}{1}", linea, campo.Text.PadRight(width, ' '));
                        }
                        else
                        {
                            linea = String.Format("{0}{1}", linea, campo.Text.PadLeft(width, ' '));
                        }
                    }
                }
            }
            catch (Exception w)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "CrearLineaTabla", w);
            }

            return linea;
        }

        /// <summary>
        /// Leaves OpcionesUsuario null when the table is empty. If the read throws, the value from
        /// an earlier call on this instance is kept.
        /// </summary>
        private async Task CargarOpcionesUsuario()
        {
            try
            {
                var listaOpciones = await _sqliteService.GetItemsAsync<OpcionesUsuario>();
                OpcionesUsuario = listaOpciones.FirstOrDefault();

            }
            catch (Exception ex)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "CargarOpcionesUsuario", ex);
            }
        }
        #endregion

        /// <summary>
        /// Prints the title and each analytic value in the big font, then the turn block and the
        /// ticket block, once per copy. Nothing prints unless both turnoUva and notaCompra are set.
        /// </summary>
        public async Task ImprimirAnalitica(TurnoUva turnoUva, SerieTurnoUva serieTurnoUva, NotaCompra notaCompra,
            Cuenta cuenta, ProductoServicio productoServicio, string titulo, ObservableCollection<AGAnaliticaValor> listAGAnaliticaValor)
        {
            try
            {
                if (turnoUva != null && notaCompra != null)
                {
                    // Options must be loaded before sizing and before the copy count is read.
                    await CargarOpcionesUsuario();
                    AsignarDimensionesImpresiora();

                    bool connected = await ConectarDispositivoBluetooth();

                    if (connected)
                    {
                        try
                        {
                            // The same value is set before every print job, immediately after
                            // connecting.
                            _bluetoothSPPService.TimeAfterPrint = 5;

                            // A stored copy count of 0 means one copy, and a negative count makes
                            // the loop below run zero times. If no options row exists, this line
                            // throws; the finally still disconnects and the outer catch logs.
                            Int32 numCopias = OpcionesUsuario.NumCopiasTurno == 0 ? 1 : OpcionesUsuario.NumCopiasTurno;

                            for (int i = 0; i < numCopias; i++)
                            {
                                // This assumes titulo and listAGAnaliticaValor are not null. Otherwise
                                // the exception is logged once the printer has been disconnected.
                                await _bluetoothSPPService.WriteLnFont(titulo.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_BIG, 1, true, false, true, TypefacePrint.Mono);
                                await _bluetoothSPPService.LineFeed(2);

                                // Each entry prints its ValorGenerico label with ValorNumerico as
                                // the value.
                                foreach (var analitica in listAGAnaliticaValor)
                                {
                                    await _bluetoothSPPService.WriteLnFont(analitica.ValorGenerico, analitica.ValorNumerico.ToString(), DIMENSIONES_LINEA, SIZE_FONT_BIG, 1, true, false, false, TypefacePrint.Mono);
                                }

                                await _bluetoothSPPService.LineFeed(2);

                                await _bluetoothSPPService.WriteLnFont(AppResource.DatosTurno.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Fecha, turnoUva.Fecha.ToString("dd/MM/yyyy"), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                // Left-pads the counter to six digits: 42 prints as "000042", and
                                // longer values print unchanged.
                                await _bluetoothSPPService.WriteLnFont(AppResource.Contador, turnoUva.Contador.ToString().PadLeft(6, '0'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Serie, serieTurnoUva?.Nombre ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                // The separator is NUM_CARACTERES_LINEA dashes, so it follows the
                                // platform and paper adjustment.
                                await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.LineFeed(2);

                                await _bluetoothSPPService.WriteLnFont(AppResource.Ticket.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Cuenta, cuenta?.Nombre, DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.NumeroDocumento, notaCompra?.NumDocumento, DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Producto, productoServicio?.Nombre ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.LineFeed(4);
                            }
                        }
                        finally
                        {
                            // Disconnects whether or not printing threw. The exception then
                            // reaches the outer catch and is logged.
                            await DesconectarDispositivoBluetooth();
                        }
                    }
                }
            }
            catch (Exception ss)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "ImprimirPeso", ss);
            }
        }

        /// <summary>
        /// Imprime el ticket de venta que nos llega
        /// </summary>
        public async Task ImprimirPeso(TurnoUva turnoUva, SerieTurnoUva serieTurnoUva, NotaCompra notaCompra,
            Cuenta cuenta, ProductoServicio productoServicio, string titulo, decimal valor)
        {
            // Same flow and layout as ImprimirAnalitica, except that a single decimal value
            // replaces the list of analytics.
            try
            {

                // Both the turn and the purchase note are required, while the series, account and
                // product may be null and print as "-" or empty text.
                if (turnoUva != null && notaCompra != null)
                {
                    await CargarOpcionesUsuario();
                    AsignarDimensionesImpresiora();

                    bool connected = await ConectarDispositivoBluetooth();

                    if (connected)
                    {
                        try
                        {
                            _bluetoothSPPService.TimeAfterPrint = 5;

                            Int32 numCopias = OpcionesUsuario.NumCopiasTurno == 0 ? 1 : OpcionesUsuario.NumCopiasTurno;

                            for (int i = 0; i < numCopias; i++)
                            {
                                await _bluetoothSPPService.WriteLnFont(titulo.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_BIG, 1, true, false, true, TypefacePrint.Mono);
                                await _bluetoothSPPService.LineFeed(2);

                                // Prints the decimal with its default ToString, so the decimal
                                // separator follows the current culture.
                                await _bluetoothSPPService.WriteLnFont(valor.ToString(), DIMENSIONES_LINEA, SIZE_FONT_BIG, 1, true, false, false, TypefacePrint.Mono);
                                await _bluetoothSPPService.LineFeed(2);

                                await _bluetoothSPPService.WriteLnFont(AppResource.DatosTurno.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Fecha, turnoUva.Fecha.ToString("dd/MM/yyyy"), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Contador, turnoUva.Contador.ToString().PadLeft(6, '0'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Serie, serieTurnoUva?.Nombre ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.LineFeed(2);

                                await _bluetoothSPPService.WriteLnFont(AppResource.Ticket.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Cuenta, cuenta?.Nombre, DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.NumeroDocumento, notaCompra?.NumDocumento, DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Producto, productoServicio?.Nombre ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.LineFeed(4);
                            }
                        }
                        finally
                        {
                            // Always releases the printer connection, even after a partial print.
                            await DesconectarDispositivoBluetooth();
                        }
                    }
                }
            }
            catch (Exception w)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "ImprimirPeso", w);
            }
        }

        /// <summary>
        /// Imprime el ticket de venta que nos llega
        /// </summary>
        public async Task ImprimirTicket(NotaCompra notaCompra, TurnoUva turno, SerieTurnoUva serieTurno)
        {
            try
            {
                // Prints only when the note has a ticket, and the turn block is optional. The
                // ticket title, price, weights, valuation and analytics all come from
                // notaCompra.Ticket.
                if (notaCompra != null)
                {
                    // Conectamos con el dispositivo
                    if (notaCompra.Ticket != null)
                    {
                        await CargarOpcionesUsuario();
                        AsignarDimensionesImpresiora();

                        bool connected = await ConectarDispositivoBluetooth();

                        if (connected)
                        {
                            try
                            {
                                _bluetoothSPPService.TimeAfterPrint = 5;

                                Int32 numCopias = OpcionesUsuario.NumCopiasTurno == 0 ? 1 : OpcionesUsuario.NumCopiasTurno;

                                // The QR is generated once and reused for every copy. A null or
                                // empty result just omits the image.
                                var qr = await GetQr(turno);

                                for (int i = 0; i < numCopias; i++)
                                {
                                    string titulo = $"{AppResource.Ticket.ToUpper()} {notaCompra.Ticket.Numero}";
                                    await _bluetoothSPPService.WriteLnFont(titulo, DIMENSIONES_LINEA, SIZE_FONT_BIG, 1, true, false, true, TypefacePrint.Mono);
                                    await _bluetoothSPPService.LineFeed(2);

                                    if (!string.IsNullOrEmpty(qr))
                                    {
                                        await _bluetoothSPPService.WriteBitmap(qr, 1, 300, DIMENSIONES_LINEA);
                                        await _bluetoothSPPService.LineFeed(2);
                                    }

                                    // Without a turn, the turn-data block is left out and the
                                    // ticket block follows the title and QR directly.
                                    if (turno != null)
                                    {
                                        await _bluetoothSPPService.WriteLnFont(AppResource.DatosTurno.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                        await _bluetoothSPPService.WriteLnFont(AppResource.Fecha, turno.Fecha.ToString("dd/MM/yyyy"), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                        await _bluetoothSPPService.WriteLnFont(AppResource.Contador, turno.Contador.ToString("0").PadLeft(6, '0'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                        await _bluetoothSPPService.WriteLnFont(AppResource.Serie, serieTurno?.Nombre ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                        await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                        await _bluetoothSPPService.LineFeed(2);
                                    }

                                    await _bluetoothSPPService.WriteLnFont(AppResource.Ticket.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                    await _bluetoothSPPService.WriteLnFont(AppResource.Cuenta, notaCompra.Cuenta?.Nombre, DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.WriteLnFont(AppResource.NumeroDocumento, notaCompra?.NumDocumento, DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.WriteLnFont(AppResource.Producto, notaCompra.Producto?.Nombre ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    // Two fixed decimals: 1.5 prints as "1.50".
                                    await _bluetoothSPPService.WriteLnFont(AppResource.PrecioUnd, notaCompra.Ticket.Precio.ToString("0.00"), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.WriteLnFont(AppResource.Total, notaCompra.TotalImporte.ToString("0.00"), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.LineFeed(2);

                                    await _bluetoothSPPService.WriteLnFont(AppResource.Peso.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                    await _bluetoothSPPService.WriteLnFont(AppResource.Bruto, notaCompra.Ticket.Bruto.ToString() ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.WriteLnFont(AppResource.Tara, notaCompra.Ticket.Tara.ToString() ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    // Net weight is gross minus tare. If either value is null the
                                    // difference is null and "-" is printed, for example 1200 −
                                    // 200 prints 1000.
                                    await _bluetoothSPPService.WriteLnFont(AppResource.Neto, (notaCompra.Ticket.Bruto - notaCompra.Ticket.Tara)?.ToString() ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.LineFeed(2);

                                    await _bluetoothSPPService.WriteLnFont(AppResource.Valoracion.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                    await _bluetoothSPPService.WriteLnFont(AppResource.Calificacion, notaCompra.Ticket.AGValoracionCalificacion?.Nombre ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    // Missing points print as "0".
                                    await _bluetoothSPPService.WriteLnFont(AppResource.Puntos, notaCompra.Ticket.ValoracionPuntos.GetValueOrDefault().ToString("0"), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                    await _bluetoothSPPService.LineFeed(2);

                                    await _bluetoothSPPService.WriteLnFont(AppResource.Analitica.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                    // The analytics heading always prints, but the rows and their
                                    // spacing appear only when the list is non-empty.
                                    if (notaCompra.Ticket.AGAnaliticasValor?.Count > 0)
                                    {
                                        foreach (var analitica in notaCompra.Ticket.AGAnaliticasValor)
                                        {
                                            await _bluetoothSPPService.WriteLnFont(analitica.TipoAnalitica?.Descripcion, analitica.ValorNumerico.ToString(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                        }
                                        await _bluetoothSPPService.LineFeed(2);
                                    }

                                    await _bluetoothSPPService.LineFeed(4);
                                }
                            }
                            finally
                            {
                                await DesconectarDispositivoBluetooth();
                            }
                        }
                    }
                }
            }
            catch (Exception w)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "ImprimirPeso", w);
            }
        }

        /// <summary>
        /// Imprime el ticket de venta que nos llega
        /// </summary>
        public async Task ImprimirTurnoUva(TurnoUva turno, SerieTurnoUva serie)
        {
            try
            {
                // A turn slip needs only the turn, and a null series prints as "-".
                if (turno != null)
                {
                    await CargarOpcionesUsuario();
                    AsignarDimensionesImpresiora();

                    bool connected = await ConectarDispositivoBluetooth();

                    if (connected)
                    {
                        try
                        {
                            _bluetoothSPPService.TimeAfterPrint = 5;

                            Int32 numCopias = OpcionesUsuario.NumCopiasTurno == 0 ? 1 : OpcionesUsuario.NumCopiasTurno;

                            // As with tickets, the turn's QR is built once before the copy loop.
                            var qr = await GetQr(turno);

                            for (int i = 0; i < numCopias; i++)
                            {
                                await _bluetoothSPPService.WriteLnFont(AppResource.Turno.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_BIG, 1, true, false, true, TypefacePrint.Mono);
                                await _bluetoothSPPService.WriteLn();

                                // The logo is read from the database on every copy, and it prints
                                // only when the option is enabled and a non-empty logo is stored.
                                if (OpcionesUsuario?.ImprimirLogo ?? false)
                                {
                                    var logo = await GetLogo();
                                    if (!string.IsNullOrEmpty(logo))
                                    {
                                        await _bluetoothSPPService.WriteBitmap(logo, 1, 400, DIMENSIONES_LINEA);
                                        await _bluetoothSPPService.WriteLn();
                                    }
                                }

                                await _bluetoothSPPService.WriteLn();

                                // The turn's Valor is printed centred in the big font.
                                await _bluetoothSPPService.WriteLnFont(turno.Valor, DIMENSIONES_LINEA, SIZE_FONT_BIG, 1, true, false, false, TypefacePrint.Mono);
                                await _bluetoothSPPService.WriteLn();

                                if (!string.IsNullOrEmpty(qr))
                                {
                                    await _bluetoothSPPService.WriteBitmap(qr, 1, 300, DIMENSIONES_LINEA);
                                    await _bluetoothSPPService.WriteLn();
                                }

                                await _bluetoothSPPService.WriteLnFont(AppResource.DatosTurno.ToUpper(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0, true, true);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Fecha, turno.Fecha.ToString("dd/MM/yyyy"), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Contador, turno.Contador.ToString().PadLeft(6, '0'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Orden, turno.Orden.ToString(), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(AppResource.Serie, serie?.Nombre ?? "-", DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.WriteLnFont(string.Empty.PadRight(NUM_CARACTERES_LINEA, '-'), DIMENSIONES_LINEA, SIZE_FONT_NORMAL, 0);
                                await _bluetoothSPPService.LineFeed(4);
                            }
                        }
                        finally
                        {
                            // Disconnects even when a write or the logo lookup throws inside the
                            // loop.
                            await DesconectarDispositivoBluetooth();
                        }
                    }
                }
            }
            catch (Exception w)
            {
                _logManager.WriteLogErr(typeof(ImpresionDirecta).ToString(), "ImprimirTurnoUva", w);
            }
        }

        /// <summary>
        /// Returns the Logo of the first stored template row, or null when there is no row or the
        /// read fails.
        /// </summary>
        private async Task<string> GetLogo()
        {
            try
            {
                var items = await _sqliteService.GetItemsAsync<SuscripcionPlantilla>();
                return items?.FirstOrDefault()?.Logo;
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ImpresionDirecta).ToString(), "GetLogo", ex);
                return null;
            }
        }

        /// <summary>
        /// Converts the QR bytes from the QR service to Base64 for WriteBitmap.
        /// </summary>
        private async Task<string> GetQr(TurnoUva turno) 
        {
            try
            {
                // Null bytes make ToBase64String throw, so both a failing QR service and a missing
                // image end in the catch below and return null.
                return System.Convert.ToBase64String(await _qrService.GetTurnoQr(turno));
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ImpresionDirecta).ToString(), "GetLogo", ex);
                return null;
            }
        }
    }
}
