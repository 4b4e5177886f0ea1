using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.Impresion.ImpresionDirecta;
using EntradaUva.Services.Impresion.ImpresionRazor;
using EntradaUva.Services.Print;
using EntradaUva.Services.Qr;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.Web;
using Rendara.Utils;
using Rendara.UtilsBase;
using Rendara.XamarinBluetooh;
using Rendara.XamarinBluetoohAndroid.Servicios;
using Rendara.XamarinBluetoohBase;
using Rendara.XamarinViewModelsBase;
using Xamarin.Forms;

namespace EntradaUva.Tests.Impresion
{
    /// <summary>Un documento que la aplicacion mando imprimir: su nombre y el HTML de su WebView.</summary>
    public class DocumentoImpreso
    {
        public DocumentoImpreso(string nombre, string html)
        {
            Nombre = nombre;
            Html = html;
        }

        public string Nombre { get; }
        public string Html { get; }
    }

    /// <summary>El servicio de impresion de la plataforma: guarda lo que se le da a imprimir.</summary>
    public class ServicioImpresionPruebas : IPrintService
    {
        readonly object _lock = new object();
        readonly List<DocumentoImpreso> _documentos = new List<DocumentoImpreso>();

        public IReadOnlyList<DocumentoImpreso> Documentos
        {
            get
            {
                lock (_lock)
                {
                    return _documentos.ToArray();
                }
            }
        }

        public void Print(WebView viewToPrint, string documentName)
        {
            lock (_lock)
            {
                _documentos.Add(new DocumentoImpreso(documentName, ((HtmlWebViewSource)viewToPrint.Source).Html));
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                _documentos.Clear();
            }
        }
    }

    /// <summary>
    /// Lo que la impresion necesita, registrado como lo hacen LocatorManager y la plataforma Android:
    /// la impresora Bluetooth de 002 (sobre 004 y la impresora que graba de stubs/Mono.Android) y un
    /// servicio de impresion que guarda los documentos.
    /// </summary>
    public static class ImpresionPruebas
    {
        /// <summary>Los dispositivos emparejados del telefono (stubs/Mono.Android).</summary>
        public const string DispositivosEmparejados = "ENTRADAUVA_BT_DEVICES";

        public const string Impresora = "Impresora Pruebas";

        static readonly Lazy<Task> _preparada = new Lazy<Task>(async () =>
        {
            // Antes que nada el servidor de pruebas: QrService e ImpresionDirecta crean el WebService.
            await ServidorPruebas.Preparar();
            DependencyService.Register<IBluetoothNative, BluetoothNativeAndroid>();
            DependencyService.RegisterSingleton<IPrintService>(ServicioImpresion);
            Locator.Instance.RegisterSingleton<IUtilsService, UtilsService>();
            Locator.Instance.RegisterSingleton<IBluetoothService, BluetoothService>();
            Locator.Instance.RegisterSingleton<IBluetoothSPPService, BluetoothSPPService>();
            Locator.Instance.RegisterSingleton<IFormatter, Formatter>();
            Locator.Instance.RegisterSingleton<IImpresionRazor, ImpresionRazor>();
            Locator.Instance.RegisterSingleton<IImpresionDirecta, ImpresionDirecta>();
            Locator.Instance.RegisterSingleton<IQrService, QrService>();
        });

        public static ServicioImpresionPruebas ServicioImpresion { get; } = new ServicioImpresionPruebas();

        public static Task Preparar()
        {
            return _preparada.Value;
        }

        /// <summary>Deja una sola fila de opciones, con ese tipo de impresion y esa impresora.</summary>
        public static async Task GuardarOpciones(TiposImpresionEnum tipoImpresion, string dispositivoBluetooth)
        {
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<OpcionesUsuario>();
            await BaseDatosPruebas.SqliteService.SaveItemAsync(new OpcionesUsuario
            {
                TipoImpresion = (short)tipoImpresion,
                DispositivoBluetooth = dispositivoBluetooth
            });
        }
    }
}
