/*
 * These tests drive the options screen and the drivers list against the test server and the shared
 * test database. The manual sync is run twice to show that no analysis type is stored twice. A
 * search on the drivers list must keep only the rows that contain the text. The diagnostic upload
 * must send a database copy that holds a row saved just before the send. AbrirOpciones prepares
 * the screens, validates the operator's credentials against the server, maps the options view
 * model to a test page, navigates there and returns the visible view model.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.ViewModels;
using EntradaUva.ViewModels.Conductores;
using EntradaUva.ViewModels.Opciones;
using Rendara.XamarinViewModelsBase;
using SQLite;
using Xunit;

namespace EntradaUva.Tests.Web
{
    [Collection(ColeccionBaseDatos.Nombre)]
    public class SincronizacionYListasTests
    {
        static async Task<OpcionesViewModel> AbrirOpciones()
        {
            await PantallasPruebas.Preparar();
            // The returned result is not checked here; the login only has to happen before the
            // options screen is used.
            await Locator.Instance.Resolve<IWebService>().ValidateCredenciales(ServidorPruebas.Operador);
            PantallasPruebas.Navegacion.AddPageViewModelMapping(typeof(OpcionesViewModel), typeof(PaginaPruebas));
            await PantallasPruebas.Navegacion.NavigateToAsync<OpcionesViewModel>(null, null, Guid.NewGuid().ToString());
            return PantallasPruebas.Visible<OpcionesViewModel>();
        }

        [Fact]
        public async Task LaSincronizacionManualRepetidaNoDuplicaLosTiposDeAnalitica()
        {
            var opciones = await AbrirOpciones();
            var sqlite = BaseDatosPruebas.SqliteService;
            // Emptying the table first means every row counted afterwards came from the two syncs.
            await sqlite.DeleteAllAsync<AGTipoAnalitica>(false);

            // The manual sync reloads the analysis types whole (cargaInicial) every time.
            await opciones.SincronizarCommand.ExecuteAsync();
            await opciones.SincronizarCommand.ExecuteAsync();

            var tipos = await sqlite.GetItemsAsync<AGTipoAnalitica>();
            Assert.NotEmpty(tipos);
            // The count of distinct server ids equals the row count only if no server id was
            // stored twice.
            Assert.Equal(tipos.Count, tipos.Select(t => t.IdNubbix).Distinct().Count());
        }

        [Fact]
        public async Task BuscarEnLaListaDeConductoresDejaLosQueContienenElTexto()
        {
            await PantallasPruebas.Preparar();
            var sqlite = BaseDatosPruebas.SqliteService;
            await sqlite.DeleteAllAsync<Conductor>(false);
            await sqlite.SaveItemAsync(new Conductor { RazonSocial = "Transportes del Ebro", Cif = "B50000001" });
            await sqlite.SaveItemAsync(new Conductor { RazonSocial = "Cosechas Jalón", Cif = "B50000002" });
            PantallasPruebas.Navegacion.AddPageViewModelMapping(typeof(ConductoresListaViewModel), typeof(PaginaPruebas));
            await PantallasPruebas.Navegacion.NavigateToAsync<ConductoresListaViewModel>(null, null, null);
            var lista = PantallasPruebas.Visible<ConductoresListaViewModel>();
            // The list is awaited at both rows before searching, so the filter runs on a full
            // list.
            await PantallasPruebas.Esperar(() => lista.Items?.Count == 2);

            // "EBRO" in capitals must match "Transportes del Ebro", and the result is checked
            // straight after setting the text, with no wait.
            lista.SearchText = "EBRO";

            Assert.Equal("B50000001", Assert.Single(lista.Items).Cif);
        }

        [Fact]
        public async Task ElDiagnosticoEnviaUnaBaseDeDatosConLasFilasRecientes()
        {
            var opciones = await AbrirOpciones();
            Environment.SetEnvironmentVariable("ENTRADAUVA_STORAGE_URL", await ServidorPruebas.Url + "/almacenamiento");
            // Format "N" gives 32 hex digits with no dashes; the first 8 make a plate unique to
            // this run, so an earlier upload's row cannot satisfy the count.
            var matricula = "D-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            await BaseDatosPruebas.SqliteService.SaveItemAsync(new Vehiculo { TipoVehiculo = "Tractor", Matricula = matricula });

            // The command is started without being awaited, so the test can wait for the notice to
            // appear before awaiting the send.
            var envio = opciones.SendDiagnostic.ExecuteAsync();
            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Any());
            await envio;

            Assert.Equal(PantallasPruebas.Texto("EnvioDiagnosticoOk"), Assert.Single(PantallasPruebas.Avisos));
            var nombre = Path.GetFileName(BaseDatosPruebas.Conexion.DatabasePath);
            // The uploaded copy is found by the database file name anywhere under the temp storage
            // folder; Single fails if there is no copy or more than one.
            var recibido = Directory.GetFiles(Path.Combine(Path.GetTempPath(), "EntradaUva.Almacenamiento"), nombre, SearchOption.AllDirectories).Single();
            using (var conexion = new SQLiteConnection(recibido, SQLiteOpenFlags.ReadOnly))
            {
                // The copy is opened read-only and must hold exactly one row with the plate saved
                // before the send.
                Assert.Equal(1, conexion.ExecuteScalar<int>("select count(*) from Vehiculo where Matricula = ?", matricula));
            }
        }
    }
}
