/*
 * Drives the whole app through its view models against the test server and test database.
 * OperadorPruebas syncs the catalogues, writes a user-options row, and logs in through the login
 * screen until the start menu appears; its helpers open menu stations, pick rows in an open search
 * list and save purchase notes. Commands are usually fired without awaiting them, and the tests
 * then poll with PantallasPruebas.Esperar for an alert text or a state change. Each test checks
 * the outcome on the visible view model and, where it matters, by reading the record back from the
 * server through IWebService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.Sincronizador;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.Views;
using EntradaUva.Tests.Web;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Descargas;
using EntradaUva.ViewModels.Login;
using EntradaUva.ViewModels.Main;
using EntradaUva.ViewModels.Parcelas;
using EntradaUva.ViewModels.Peso;
using EntradaUva.ViewModels.TomaDatos;
using EntradaUva.ViewModels.Turnos;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinViewModelsExtendido;
using Xamarin.Forms;
using Xunit;
using ZXing.Net.Mobile.Forms;

namespace EntradaUva.Tests.ViewModels
{
    /// <summary>
    /// La aplicacion entera (VistasPruebas) con el operador dentro: los catalogos del servidor y una
    /// fila de opciones con lo que la toma de datos pide (almacen, serie de compra, estado, serie de
    /// turnos y producto por defecto).
    /// </summary>
    public abstract class OperadorPruebas : VistasPruebas
    {
        /// <summary>
        /// Resolved from the Locator on every access instead of being cached, so it follows
        /// whatever registration is current when the test runs.
        /// </summary>
        protected static IWebService WebService => Locator.Instance.Resolve<IWebService>();

        /// <summary>Pone al dia los catalogos y las opciones, y entra como el operador por la pantalla de login hasta el menu de inicio.</summary>
        protected static async Task<InitialViewModel> Entrar()
        {
            // The sync must come first: Local finds rows by server id, so the catalogue rows have
            // to exist locally before the options row can point at their local Ids.
            await new SincronizadorManager().SincronizarManual();
            // The options hold local Ids, each found from a server id; for example, the warehouse
            // with IdNubbix 101 gives whatever local Id the sync assigned to it.
            var opciones = new OpcionesUsuario
            {
                IdAlmacenPorDefecto = (await Local<Almacen>(101)).Id,
                IdSerieCompraPorDefecto = (await Local<CompraSerie>(201)).Id,
                IdEstadoDocumentoPorDefecto = (await Local<EstadoDocumento>(1401)).Id,
                IdSerieTurnosPorDefecto = (await Local<SerieTurnoUva>(11)).Id,
                IdProductoDefecto = (await Local<ProductoServicio>(301)).Id
            };
            // Deleting every options row before saving leaves only this one, so rows written by
            // earlier tests do not stay next to it.
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<OpcionesUsuario>();
            await BaseDatosPruebas.SqliteService.SaveItemAsync(opciones);
            // The login view model is visible because the base class navigated to the start page
            // before the test body ran.
            var login = PantallasPruebas.Visible<LoginViewModel>();
            login.Credenciales = ServidorPruebas.Operador;
            // Execute returns at once and the login runs on its own, so the next line polls
            // instead of awaiting it.
            login.Entrar.Execute(null);
            // The null-conditional chain keeps the poll false while another page is still visible
            // or the menu is not loaded; 8 entries means six stations plus configuration and
            // logout.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<InitialViewModel>()?.Menu?.Count == 8);
            return PantallasPruebas.Visible<InitialViewModel>();
        }

        /// <summary>La fila local del registro del servidor con ese Id.</summary>
        protected static async Task<T> Local<T>(int idServidor) where T : BaseItemNubbix, new()
        {
            // First throws when no local row has that server id, so a missing catalogue entry
            // fails the test here and null is never passed on.
            return (await BaseDatosPruebas.SqliteService.GetItemsAsync<T>(o => o.IdNubbix == idServidor)).First();
        }

        /// <summary>Abre el view model como puesto del menu de inicio (CustomParam "ES_PUESTOn").</summary>
        protected static async Task<T> AbrirPuesto<T>(int puesto) where T : class
        {
            // The parameter name is built from the number; station 2 gives "ES_PUESTO2". Going
            // through Terminar lets alerts raised while the view model starts get answered instead
            // of stalling the navigation.
            await Terminar(Navegacion.NavigateToAsync(typeof(T), null, new CustomParam("ES_PUESTO" + puesto, true)));
            return PantallasPruebas.Visible<T>();
        }

        /// <summary>La toma de datos del menu con el turno elegido en su campo.</summary>
        protected static async Task<TomaDatosViewModel> AbrirTomaDatos(TurnoUva turno)
        {
            // Station 2 is data capture; the turn is set on the property after opening, as a user
            // would pick it.
            var tomaDatos = await AbrirPuesto<TomaDatosViewModel>(2);
            tomaDatos.Turno = turno;
            return tomaDatos;
        }

        /// <summary>Espera la tarea haciendo de plataforma, para que le lleguen los avisos que espera.</summary>
        protected static async Task Terminar(Task tarea)
        {
            // Polling first keeps the pages marked as shown while the task runs, so any alert it
            // waits for gets accepted; the final await rethrows any exception from the task.
            await PantallasPruebas.Esperar(() => tarea.IsCompleted);
            await tarea;
        }

        /// <summary>Toca la primera fila que cumple la condicion en la lista del buscador abierto.</summary>
        protected static void Elegir<T>(Func<T, bool> condicion)
        {
            // Walks the shape a search screen has in the app: a flyout main page, a NavigationPage
            // as Detail, and a ContentPage on top whose Content is a Grid; any other shape throws
            // an InvalidCastException.
            var buscador = (ContentPage)((NavigationPage)((FlyoutPage)Application.Current.MainPage).Detail).CurrentPage;
            // Single requires exactly one ListView among the grid's direct children.
            var lista = ((Grid)buscador.Content).Children.OfType<ListView>().Single();
            // Setting SelectedItem plays the user's tap; First throws when no row matches.
            lista.SelectedItem = ((IEnumerable<T>)lista.ItemsSource).First(condicion);
        }

        /// <summary>Guarda la nota de la toma de datos con una cuenta y devuelve la del servidor.</summary>
        protected static async Task<NotaCompra> GuardarNota(TomaDatosViewModel tomaDatos)
        {
            // The turn is read before saving because the server note is looked up by turn id
            // afterwards.
            var turno = tomaDatos.Turno;
            // Without an account the save only raises the DebeIndicarCuenta alert, as the first
            // data-capture test checks.
            tomaDatos.Entity.Cuenta = await Local<Cuenta>(1001);
            tomaDatos.SaveCommand.Execute(null);
            // Success is detected by the confirmation text, taken from the app's resources so it
            // matches the text the app shows.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("NotaCompraCreadaCorrectamente")));
            return await WebService.GetNotaCompraByIdTurno(turno.Id);
        }
    }

    /// <summary>
    /// Tests in one xUnit collection run one after another, which these need because they share the
    /// database, the server and the static app state.
    /// </summary>
    [Collection(ColeccionBaseDatos.Nombre)]
    public class InicioYTurnosTests : OperadorPruebas
    {
        [Fact]
        public async Task CerrarSesionVuelveAlLoginYCierraLaSesionDelServidor()
        {
            var inicio = await Entrar();

            // While the server is unreachable, logging out only shows the offline message and
            // keeps the start screen, which Assert.Same checks after the server is back.
            await PantallasPruebas.SinServidor(async () =>
            {
                // The last menu entry is logout.
                inicio.SelectMenuCommand.Execute(inicio.Menu.Last());
                await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("OfflineLogoutMsg")));
            });
            Assert.Same(inicio, PantallasPruebas.Visible<InitialViewModel>());
            // The token is kept before the real logout so the test can then ask the server for it
            // and expect null.
            var token = Helpers.GlobalValues.Token;
            inicio.SelectMenuCommand.Execute(inicio.Menu.Last());

            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<LoginViewModel>() != null);
            Assert.Contains(PantallasPruebas.Texto("AskLogout"), PantallasPruebas.Avisos);
            Assert.Null(await WebService.GetTokenUsuario(token));
        }

        [Fact]
        public async Task ElMenuDeInicioTieneLosSeisPuestosYAbreElElegido()
        {
            var inicio = await Entrar();

            // The expected names come from resource keys in menu order, so both the text and the
            // order are checked.
            Assert.Equal(new[] { "puesto_turno", "puesto_tomadatos", "puesto_peso", "puesto_analítica", "puesto_descarga", "puesto_Tara", "Configuracion", "CerrarSesion" }
                .Select(PantallasPruebas.Texto), inicio.Menu.Select(m => m.Name));
            // Index 2 is the weighing station, whose station selector must be visible.
            inicio.SelectMenuCommand.Execute(inicio.Menu[2]);

            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<PesoBrutoViewModel>()?.Puestos != null);
            Assert.True(PantallasPruebas.Visible<PesoBrutoViewModel>().IsAccesoPuestosVisible);
        }

        [Fact]
        public async Task GenerarUnTurnoLoNumeraElServidor()
        {
            await Entrar();
            var turnos = await AbrirPuesto<TurnosUvaViewModel>(1);
            // With no series chosen, creating a turn must raise ErrorTurnoSerie.
            turnos.SelectedSerie = null;
            await Terminar(turnos.CreateTurnoCommand.ExecuteAsync());
            Assert.Contains(PantallasPruebas.Texto("ErrorTurnoSerie"), PantallasPruebas.Avisos);

            // Series 12 differs from the default series 11 in the options, so the server value
            // proves the chosen series is the one used.
            turnos.SelectedSerie = await Local<SerieTurnoUva>(12);
            await Terminar(turnos.CreateTurnoCommand.ExecuteAsync());

            var delServidor = await WebService.GetTurno(turnos.Entity.Id);
            Assert.Equal(12, delServidor.IdSerieTurnoUva);
            // The number comes from the server, so the local entity must carry the same value as
            // the server copy.
            Assert.Equal(delServidor.Valor, turnos.Entity.Valor);
            Assert.Same(turnos, PantallasPruebas.Visible<TurnosUvaViewModel>());
        }

        [Fact]
        public async Task ElBuscadorDeTurnosMuestraLosDeHoyDeLaSerie()
        {
            await Entrar();
            var serieA = await WebService.CreateTurno(11);
            var serieB = await WebService.CreateTurno(12);
            // A fresh Guid as message name keeps this subscription from catching selections sent
            // by other searches.
            var mensaje = Guid.NewGuid().ToString();
            TurnoUva elegido = null;
            MessagingCenter.Subscribe<BuscadorBaseViewModel<TurnoUva, TurnosUvaViewModel>, TurnoUva>(this, mensaje, (b, turno) => elegido = turno);

            await Navegacion.NavigateToAsync<BuscadorTurnosUvaViewModel>((await Local<SerieTurnoUva>(11)).Id, null, mensaje);
            var buscador = PantallasPruebas.Visible<BuscadorTurnosUvaViewModel>();
            // Filtering by counter narrows the list; the series-12 turn must not appear because
            // the search was opened for series 11.
            buscador.TextoBuscado = serieA.Contador.ToString();
            Elegir<TurnoUva>(t => t.Id == serieA.Id);

            // Unsubscribing before the asserts removes the handler that captures this test
            // instance, even if an assert then fails.
            MessagingCenter.Unsubscribe<BuscadorBaseViewModel<TurnoUva, TurnosUvaViewModel>, TurnoUva>(this, mensaje);
            Assert.DoesNotContain(buscador.Items, t => t.Id == serieB.Id);
            Assert.Equal(serieA.Valor, elegido.Valor);
        }

        [Fact]
        public async Task AnadirDesdeElBuscadorDeTurnosGeneraElTurnoEnSuSerie()
        {
            await Entrar();
            await Navegacion.NavigateToAsync<BuscadorTurnosUvaViewModel>((await Local<SerieTurnoUva>(12)).Id, null, Guid.NewGuid().ToString());

            // Adding from the search opens the turns screen with the search's series already
            // selected, which the wait below detects.
            PantallasPruebas.Visible<BuscadorTurnosUvaViewModel>().AddLineaCommand.Execute(null);

            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<TurnosUvaViewModel>()?.SelectedSerie != null);
            var turnos = PantallasPruebas.Visible<TurnosUvaViewModel>();
            Assert.Equal(12, turnos.SelectedSerie.IdNubbix);
            await Terminar(turnos.CreateTurnoCommand.ExecuteAsync());
            Assert.Equal(12, (await WebService.GetTurno(turnos.Entity.Id)).IdSerieTurnoUva);
        }

        [Fact]
        public async Task ElBuscadorDeDispositivosFiltraPorTipoYPorTexto()
        {
            await Entrar();
            var mensaje = Guid.NewGuid().ToString();
            AGDispositivo elegido = null;
            MessagingCenter.Subscribe<BuscadorBaseViewModel<AGDispositivo, EntradaUva.ViewModels.AGDispositivos.AGDispositivoViewModel>, AGDispositivo>(this, mensaje, (b, dispositivo) => elegido = dispositivo);

            // The device type is passed as a short; the list must hold only devices 1602 and 1603.
            await Navegacion.NavigateToAsync<BuscadorAGDispositivoViewModel>((short)TipoAGDispositivoEnum.Analizador, null, mensaje);
            var buscador = PantallasPruebas.Visible<BuscadorAGDispositivoViewModel>();
            // Distinct and OrderBy make the check independent of repeated rows and of list order.
            Assert.Equal(new[] { 1602, 1603 }, buscador.ItemsFiltrados.Select(d => d.IdNubbix.Value).Distinct().OrderBy(i => i));
            buscador.TextoBuscado = "fichero";
            Assert.Equal(1603, buscador.ItemsFiltrados.Select(d => d.IdNubbix).Distinct().Single());
            // Any row will do because the text filter leaves only device 1603.
            Elegir<AGDispositivo>(d => true);

            MessagingCenter.Unsubscribe<BuscadorBaseViewModel<AGDispositivo, EntradaUva.ViewModels.AGDispositivos.AGDispositivoViewModel>, AGDispositivo>(this, mensaje);
            Assert.Equal(1603, elegido.IdNubbix);
        }
    }

    [Collection(ColeccionBaseDatos.Nombre)]
    public class TomaDatosTests : OperadorPruebas
    {
        [Fact]
        public async Task GuardarLaTomaDeDatosCreaLaNotaDeCompraEnElServidor()
        {
            await Entrar();
            var turno = await WebService.CreateTurno(11);
            var tomaDatos = await AbrirTomaDatos(turno);
            // The first save has no account and must stop at the DebeIndicarCuenta alert.
            tomaDatos.SaveCommand.Execute(null);
            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("DebeIndicarCuenta")));

            var nota = await GuardarNota(tomaDatos);

            Assert.NotEqual(0, nota.Id);
            Assert.Equal(1001, nota.IdCuenta);
            // Product 301 and warehouse 101 are the defaults written to the options row in Entrar.
            Assert.Equal(301, nota.IdProducto);
            Assert.Equal(101, nota.IdAlmacen);
            Assert.Equal(turno.Id, nota.Ticket.IdTurnoUva);
            // The local entity receives the server Id some time after the alert, so the test polls
            // for it.
            await PantallasPruebas.Esperar(() => tomaDatos.Entity.Id == nota.Id);
        }

        [Fact]
        public async Task ElQrDeUnTurnoCargaElTurnoEnLaTomaDeDatos()
        {
            await Entrar();
            var turno = await WebService.CreateTurno(11);
            var tomaDatos = await AbrirPuesto<TomaDatosViewModel>(2);

            // The first text is not a turn code and must come back as an alert, checked below; the
            // second is the "$TURNO$" prefix followed by the turn id.
            foreach (var texto in new[] { "https://vendimia.example/", "$TURNO$" + turno.Id })
            {
                await Terminar(tomaDatos.CameraReaderCommand.ExecuteAsync());
                // The reader opened by the command is the top page: a ContentPage whose Frame
                // holds a Grid with the scanner view.
                var lector = (Grid)((Frame)((ContentPage)Visible()).Content).Content;
                Assert.True(lector.Children.OfType<ZXingScannerView>().Single().Escanear(texto));
            }

            await PantallasPruebas.Esperar(() => tomaDatos.Turno?.Id == turno.Id);
            Assert.Contains("https://vendimia.example/", PantallasPruebas.Avisos);
            Assert.Equal(turno.Valor, tomaDatos.Turno.Valor);
            Assert.Same(tomaDatos, PantallasPruebas.Visible<TomaDatosViewModel>());
        }

        [Fact]
        public async Task LaParcelaAnadidaLlegaConLaNotaAlServidor()
        {
            await Entrar();
            var tomaDatos = await AbrirTomaDatos(await WebService.CreateTurno(11));
            // Adding a parcel opens the parcel screen; saving it without a place name must raise
            // DebeIndicarParaje.
            await Terminar(tomaDatos.AddParcelaCommand.ExecuteAsync());
            var parcela = PantallasPruebas.Visible<ParcelasViewModel>();
            parcela.SaveCommand.Execute(null);
            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("DebeIndicarParaje")));

            parcela.Entity.Paraje = "Los Llanos";
            // The parcel number is typed as text and must reach the server as the number 34.
            parcela.Parcela = "34";
            parcela.SaveCommand.Execute(null);
            // Saving the parcel returns to data capture, which is what the wait detects.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<TomaDatosViewModel>() != null);
            var nota = await GuardarNota(tomaDatos);

            var linea = Assert.Single(nota.Ticket.TicketParcelas);
            Assert.Equal("Los Llanos", linea.Parcela.Paraje);
            Assert.Equal(34, linea.Parcela.Parcela);
        }

        [Fact]
        public async Task ElConductorYLosVehiculosLleganConLaNotaAlServidor()
        {
            await Entrar();
            var tomaDatos = await AbrirTomaDatos(await WebService.CreateTurno(11));
            tomaDatos.Entity.Conductor = await Local<Conductor>(291);
            // Each plate is added through the vehicle search by picking the row with that plate,
            // then waiting to be back on data capture.
            foreach (var matricula in new[] { "E1234BCD", "1234KLM" })
            {
                await Terminar(tomaDatos.AddVehiculoCommand.ExecuteAsync());
                Elegir<Vehiculo>(v => v.Matricula == matricula);
                await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<TomaDatosViewModel>() != null);
            }
            // Selecting the first plate and removing it leaves only 1234KLM, the single vehicle
            // the server note must have.
            tomaDatos.SelectedVehiculos = tomaDatos.Entity.Vehiculos.Where(v => v.Matricula == "E1234BCD").Cast<object>().ToList();
            tomaDatos.RemoveVehiculoCommand.Execute(null);

            var nota = await GuardarNota(tomaDatos);

            Assert.Equal(291, nota.IdConductor);
            Assert.Equal("1234KLM", Assert.Single(nota.Vehiculos).Matricula);
        }

        [Fact]
        public async Task SaltarDePuestoLlevaElTurnoYSuNota()
        {
            await Entrar();
            var turno = await WebService.CreateTurno(11);
            var nota = await GuardarNota(await AbrirTomaDatos(turno));
            // Station 5 is unloading.
            var descarga = await AbrirPuesto<DescargaViewModel>(5);
            descarga.NavigateToPuestoCommand.Execute(TipoPuestoEnum.Peso);
            // Jumping without a turn must only raise an alert.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains("Debe indicar un turno"));

            descarga.TurnoUva = turno;
            // Setting the turn loads its note number; waiting for Numero makes sure the jump
            // carries it along.
            await PantallasPruebas.Esperar(() => descarga.Numero != null);
            descarga.NavigateToPuestoCommand.Execute(TipoPuestoEnum.Peso);

            // The weighing screen must receive both the turn and the note number of the saved
            // note.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<PesoBrutoViewModel>()?.Numero != null);
            var peso = PantallasPruebas.Visible<PesoBrutoViewModel>();
            Assert.Equal(turno.Id, peso.TurnoUva.Id);
            Assert.Equal(nota.NumDocumento, peso.Numero);
        }
    }
}
