/*
 * Drives the conductor, device and unloading-destination editors through their views against the
 * test server. Each test then checks that the saved row reaches both the server and the local
 * SQLite table, with the server Id stored as the local IdNubbix. Abrir validates the operator and
 * navigates to the editor with a fresh message name. Guardar runs the save command and waits until
 * LoginView is visible again, meaning the editor has closed. FilasServidor reads the server rows
 * back through the route the app syncs from, and the names get a random suffix so rows left by
 * earlier runs do not match the Single lookups.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using EntradaUva.Models;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.Views;
using EntradaUva.Tests.Web;
using EntradaUva.ViewModels.AGDispositivos;
using EntradaUva.ViewModels.Conductores;
using EntradaUva.ViewModels.Descargas;
using EntradaUva.Views.Login;
using Newtonsoft.Json.Linq;
using Rendara.XamarinViewModelsBase;
using Xunit;

namespace EntradaUva.Tests.ViewModels
{
    /// <summary>Los editores de conductores, dispositivos y destinos de descarga, en sus vistas, contra el servidor de pruebas.</summary>
    [Collection(ColeccionBaseDatos.Nombre)]
    public class EditoresTests : VistasPruebas
    {
        /// <summary>
        /// Appends a space and the first six characters of a dash-less Guid, enough to keep each
        /// run's names apart.
        /// </summary>
        static string Unico(string texto) => texto + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>Abre el editor sobre la pantalla de inicio, como lo abren las listas y los buscadores.</summary>
        static async Task<T> Abrir<T>(object parametro = null) where T : class
        {
            // Credentials are validated first so the editor's save can reach the server as the
            // test operator.
            await Locator.Instance.Resolve<IWebService>().ValidateCredenciales(ServidorPruebas.Operador);
            // A fresh Guid is the reply message name, so no listener from another test receives
            // this editor's save.
            await Navegacion.NavigateToAsync<T>(null, parametro, Guid.NewGuid().ToString());
            return PantallasPruebas.Visible<T>();
        }

        /// <summary>Guarda y espera a que el editor se cierre.</summary>
        static async Task Guardar(ICommand guardar)
        {
            // Execute returns before the save ends, so completion is detected by polling for the
            // editor to close.
            guardar.Execute(null);
            await PantallasPruebas.Esperar(() => Visible() is LoginView);
        }

        /// <summary>Las filas de una tabla del servidor, por la ruta con que la aplicacion las sincroniza.</summary>
        static async Task<JObject[]> FilasServidor(string ruta)
        {
            using (var cliente = new HttpClient())
            {
                // ServidorPruebas.Url is itself awaited before the route is appended; only the
                // objects in the returned JSON array are kept.
                return JArray.Parse(await cliente.GetStringAsync(await ServidorPruebas.Url + ruta)).OfType<JObject>().ToArray();
            }
        }

        [Fact]
        public async Task UnConductorSinCifNoSeGuardaYConCifLlegaAlServidorYALaTablaLocal()
        {
            var conductores = await Abrir<ConductoresViewModel>();
            var razonSocial = Unico("Transportes Moncayo");
            conductores.Entity.RazonSocial = razonSocial;

            // Sin CIF el guardado se rechaza sin aviso y la pantalla sigue abierta.
            conductores.SaveCommand.Execute(null);
            // Assert.Same proves the very same editor is still on top, not a new one opened after
            // a save.
            Assert.Same(conductores, PantallasPruebas.Visible<ConductoresViewModel>());
            Assert.Empty(PantallasPruebas.Avisos);

            conductores.Entity.Cif = "B50123456";
            // With a CIF set, the save goes through and the editor closes.
            await Guardar(conductores.SaveCommand);

            // The row is found by its unique company name; its server Id must equal the local
            // row's IdNubbix, which links the two copies.
            var servidor = Assert.Single(await FilasServidor("/api/v3/conductoruva/getallconductorentradauva"), f => (string)f["RazonSocial"] == razonSocial);
            Assert.Equal("B50123456", (string)servidor["Cif"]);
            var fila = Assert.Single(await BaseDatosPruebas.SqliteService.GetItemsAsync<Conductor>(c => c.RazonSocial == razonSocial));
            Assert.Equal((int)servidor["Id"], fila.IdNubbix);
            Assert.Equal("B50123456", fila.Cif);
        }

        [Fact]
        public async Task UnAnalizadorPorFicherosLlegaAlServidorYALaTablaLocalConLaMarcaDelTicket()
        {
            // El buscador de dispositivos abre el editor con el tipo de su filtro.
            var dispositivo = await Abrir<AGDispositivoViewModel>((short)2);
            var nombre = Unico("Analizador laboratorio");
            dispositivo.Entity.Nombre = nombre;
            // Url and DispositivoPorFicheros are set on the view model, not on Entity; the save
            // combines them into the stored Url.
            dispositivo.Url = "http://analizador.local/lecturas/";
            dispositivo.DispositivoPorFicheros = true;

            await Guardar(dispositivo.SaveCommand);

            var servidor = Assert.Single(await FilasServidor("/api/v3/dispositivosepa/getallmobileepa"), f => (string)f["Nombre"] == nombre);
            // Because DispositivoPorFicheros is true, $ticket$ is appended to the entered base
            // address on both the server and the local row.
            Assert.Equal("http://analizador.local/lecturas/$ticket$", (string)servidor["Url"]);
            Assert.Equal(2, (int)servidor["Tipo"]);
            var fila = Assert.Single(await BaseDatosPruebas.SqliteService.GetItemsAsync<AGDispositivo>(d => d.Nombre == nombre));
            Assert.Equal((int)servidor["Id"], fila.IdNubbix);
            Assert.Equal("http://analizador.local/lecturas/$ticket$", fila.Url);
            Assert.Equal(2, fila.Tipo);
        }

        [Fact]
        public async Task UnDispositivoSinTipoPideElTipoYNoSeGuarda()
        {
            var dispositivo = await Abrir<AGDispositivoViewModel>();
            var nombre = Unico("Bascula sin tipo");
            dispositivo.Entity.Nombre = nombre;
            dispositivo.Url = "http://bascula.local/peso/";

            // With no type parameter the device has no Tipo, so the save stops and shows the
            // DebeIndicarTipoDispositivo notice.
            dispositivo.SaveCommand.Execute(null);

            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("DebeIndicarTipoDispositivo")));
            Assert.Same(dispositivo, PantallasPruebas.Visible<AGDispositivoViewModel>());
            // Read after the notice appears, the server list shows that no row with this name was
            // ever sent.
            Assert.DoesNotContain(await FilasServidor("/api/v3/dispositivosepa/getallmobileepa"), f => (string)f["Nombre"] == nombre);
        }

        [Fact]
        public async Task UnDestinoDeDescargaLlegaAlServidorYALaTablaLocal()
        {
            var destino = await Abrir<AGDestinoDescargaViewModel>();
            var nombre = Unico("Tolva");
            destino.Entity.Nombre = nombre;
            destino.Entity.Descripcion = "Tolva de rosados";
            // Numero is checked on the server row and Descripcion on the local one.
            destino.Entity.Numero = 3;

            await Guardar(destino.SaveCommand);

            var servidor = Assert.Single(await FilasServidor("/api/v3/destinodescarga/getallmobileepa"), f => (string)f["Nombre"] == nombre);
            Assert.Equal(3, (int)servidor["Numero"]);
            var fila = Assert.Single(await BaseDatosPruebas.SqliteService.GetItemsAsync<AGDestinoDescarga>(d => d.Nombre == nombre));
            Assert.Equal((int)servidor["Id"], fila.IdNubbix);
            Assert.Equal("Tolva de rosados", fila.Descripcion);
        }
    }
}
