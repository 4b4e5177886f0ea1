/*
 * Opens each workstation screen on a new turn from the test server, drives it through its commands
 * and views, and checks what reaches the server's ticket. The workstation screens are analysis,
 * unloading, tare and gross weight. Other tests check series deletion and driver sync.
 * TurnoConNota creates the turn and its purchase note on the server. AbrirPuesto opens a screen
 * through the inherited Abrir and waits until the note control shows. AbrirAnalitica also resyncs
 * the catalogs and posts an analyzer reading first. Results are polled with Esperar on notices
 * (Avisos) or values, then read back with GetNotaCompraByIdTurno.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Services.Sincronizador;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.Views;
using EntradaUva.Tests.Web;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Analizador;
using EntradaUva.ViewModels.Descargas;
using EntradaUva.ViewModels.Peso;
using EntradaUva.ViewModels.SeriesTurno;
using EntradaUva.Views.Analizador;
using EntradaUva.Views.Control;
using EntradaUva.Views.Descargas;
using EntradaUva.Views.Peso;
using Rendara.ControlsNuGet.Controls;
using Rendara.XamarinViewModelsBase;
using Xamarin.Forms;
using Xunit;

namespace EntradaUva.Tests.ViewModels
{
    /// <summary>Los puestos con sus vistas, sobre un turno nuevo del servidor con su nota de compra.</summary>
    [Collection(ColeccionBaseDatos.Nombre)]
    public class PuestosTests : VistasPruebas
    {
        /// <summary>
        /// Resolved from Locator on every access, so the tests always call the service the
        /// application registered.
        /// </summary>
        static IWebService WebService => Locator.Instance.Resolve<IWebService>();

        static async Task<TurnoUva> TurnoConNota(AGTicket ticket, int idProducto = 0)
        {
            // The assertion fails the test at once if the server rejects the operator's
            // credentials.
            Assert.True(await WebService.ValidateCredenciales(ServidorPruebas.Operador));
            // A row is saved only when the table is empty, so repeated calls leave exactly one.
            if (!(await BaseDatosPruebas.SqliteService.GetItemsAsync<OpcionesUsuario>()).Any())
            {
                await BaseDatosPruebas.SqliteService.SaveItemAsync(new OpcionesUsuario());
            }
            var turno = await WebService.CreateTurno(11);
            // The ticket is tied to the new turn before the note is generated, so
            // GetNotaCompraByIdTurno(turno.Id) later returns this note.
            ticket.IdTurnoUva = turno.Id;
            ticket.FechaEntradaUTC = DateTime.Now;
            await WebService.GenerateNotaCompra(new NotaCompra { FechaCompra = DateTime.Now, IdProducto = idProducto, Ticket = ticket });
            return turno;
        }

        /// <summary>Abre el puesto con el turno, como NavigateToPuesto, y espera a que cargue su nota.</summary>
        static async Task<Page> AbrirPuesto<T>(Type vista, TurnoUva turno) where T : EntradaUva.ViewModels.Base.PuestoViewModelBase
        {
            // Waiting for VisibleControlNotaCompra means the note has loaded before the test
            // touches the screen.
            var pagina = await Abrir(typeof(T), vista, turno);
            await PantallasPruebas.Esperar(() => ((T)pagina.BindingContext).VisibleControlNotaCompra);
            return pagina;
        }

        /// <summary>El puesto de analitica con la nota de un turno nuevo, los catalogos del servidor y su lectura 11 / 5 / 1,5.</summary>
        static async Task<(TurnoUva, AnalizadorViewModel)> AbrirAnalitica()
        {
            var turno = await TurnoConNota(new AGTicket(), 301);
            // The catalogs are emptied and then synced from the server, so the screen works only
            // with the server's rows.
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<AGTipoAnalitica>(false);
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<ProductoServicio>(false);
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<AGValoracionPuntos>(false);
            Assert.True(await new SincronizadorAGTipoAnalitica().SincronizaItemsAsync(false));
            // Sin carga inicial solo llegan los productos cambiados desde la ultima lectura.
            Assert.True(await new SincronizadorProducto().SincronizaItemsAsync(true));
            Assert.True(await new SincronizadorAGDispositivo().SincronizaItemsAsync(false));
            using (var cliente = new HttpClient())
            {
                // Three parameters, 21, 22 and 23, with values 11, 5 and 1.5, are posted to the
                // test server as the analyzer's current reading.
                var lectura = "[{\"IdParametro\":21,\"Valor\":11},{\"IdParametro\":22,\"Valor\":5},{\"IdParametro\":23,\"Valor\":1.5}]";
                (await cliente.PostAsync(await ServidorPruebas.Url + "/api/v3/analiticauva", new StringContent(lectura, Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();
            }
            return (turno, (AnalizadorViewModel)(await AbrirPuesto<AnalizadorViewModel>(typeof(AnalizadorView), turno)).BindingContext);
        }

        [Fact]
        public async Task LaAnaliticaDelAnalizadorSeValoraYSeGuardaConLosTiposDelServidor()
        {
            var (turno, puesto) = await AbrirAnalitica();
            var analizador = puesto.AnalizadorValoresControlViewModel.Analizadores.First();
            // The first analyzer slot gets the synced device whose IdNubbix is 1602 directly, with
            // no search screen involved.
            analizador.Analizador = (await BaseDatosPruebas.SqliteService.GetItemsAsync<AGDispositivo>(d => d.IdNubbix == 1602)).Single();

            await analizador.ObtenerValorAnalizadorCommand.ExecuteAsync();
            // The posted reading of 11 / 5 / 1.5 is expected to score 80 points, rated "Primera".
            await PantallasPruebas.Esperar(() => puesto.PuntosValoracion == 80);
            Assert.Equal("Primera", puesto.Entity.AGValoracionCalificacion.Nombre);

            puesto.SaveCommand.Execute(null);
            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("AnaliticaGuardadaCorrectamente")));
            var valores = (await WebService.GetNotaCompraByIdTurno(turno.Id)).Ticket.AGAnaliticasValor;
            // The server keeps one value per posted parameter, and the decimal 1.5 survives the
            // round trip unchanged.
            Assert.Equal(new[] { 21, 22, 23 }, valores.OrderBy(v => v.IdTipoAnalitica).Select(v => v.IdTipoAnalitica));
            Assert.Equal(1.5m, valores.Single(v => v.IdTipoAnalitica == 23).ValorNumerico);
            // Los de la pantalla conservan los tipos locales; el turno vuelto a abrir los muestra.
            Assert.All(puesto.AnalizadorValoresControlViewModel.AGAnaliticaValores, v => Assert.Equal(v.TipoAnalitica.Id, v.IdTipoAnalitica));
            // Returning to start and reopening the same turn checks that the saved values load
            // back: all three of them.
            await Navegacion.NavigateToStart();
            var otraVez = (AnalizadorViewModel)(await AbrirPuesto<AnalizadorViewModel>(typeof(AnalizadorView), turno)).BindingContext;
            await PantallasPruebas.Esperar(() => otraVez.AnalizadorValoresControlViewModel?.AGAnaliticaValores.Count == 3);
        }

        [Fact]
        public async Task ElAnalizadorAgregadoDaSusValoresALaListaYALaValoracion()
        {
            var (_, puesto) = await AbrirAnalitica();

            // The add command opens the device search screen; the test waits until its filtered
            // list holds device 1602.
            await puesto.AgregarAnalizadorCommand.ExecuteAsync();
            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<BuscadorAGDispositivoViewModel>()?.ItemsFiltrados?.Any(d => d.IdNubbix == 1602) == true);
            var buscador = PantallasPruebas.Visible<BuscadorAGDispositivoViewModel>();
            ((Grid)((ContentPage)Visible()).Content).Children.OfType<ListView>().Single().SelectedItem = buscador.ItemsFiltrados.Single(d => d.IdNubbix == 1602);
            // Selecting the row in the view's ListView, rather than setting a model property, must
            // fill the first analyzer slot.
            await PantallasPruebas.Esperar(() => puesto.AnalizadorValoresControlViewModel.Analizadores.First().Analizador?.IdNubbix == 1602);
            await puesto.AnalizadorValoresControlViewModel.Analizadores.First().ObtenerValorAnalizadorCommand.ExecuteAsync();

            await PantallasPruebas.Esperar(() => puesto.PuntosValoracion == 80);
            // Choosing the device through the search gives the same three values and score as
            // assigning it directly.
            Assert.Equal(3, puesto.AnalizadorValoresControlViewModel.AGAnaliticaValores.Count);
        }

        [Fact]
        public async Task LaDescargaMuestraElDestinoGuardado()
        {
            var turno = await TurnoConNota(new AGTicket { IdAGDestinoDescarga = 1702 });
            // An extra destination with IdNubbix 1 is kept next to the synced ones. The check
            // passes only if the screen picks the one whose IdNubbix is 1702.
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<AGDestinoDescarga>(false);
            await BaseDatosPruebas.SqliteService.SaveItemAsync(new AGDestinoDescarga { Nombre = "Otro", IdNubbix = 1 });
            Assert.True(await new SincronizadorAGDestinoDescarga().SincronizaItemsAsync(false));

            var puesto = (DescargaViewModel)(await AbrirPuesto<DescargaViewModel>(typeof(DescargaView), turno)).BindingContext;

            // The destination is checked only after the screen reports the unloading as done.
            await PantallasPruebas.Esperar(() => puesto.DescargaRealizada);
            await PantallasPruebas.Esperar(() => puesto.DestinoDescarga != null);
            Assert.Equal(1702, puesto.DestinoDescarga.IdNubbix);
        }

        [Fact]
        public async Task LaTaraGuardadaLlegaAlTicketDelServidor()
        {
            // The gross weight of 15480 is already on the ticket, so the tare of 5200 is saved
            // onto an existing ticket.
            var turno = await TurnoConNota(new AGTicket { Bruto = 15480 });
            var puesto = (PesoTaraViewModel)(await AbrirPuesto<PesoTaraViewModel>(typeof(PesoTaraView), turno)).BindingContext;

            puesto.Peso = 5200;
            puesto.SaveCommand.Execute(null);

            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("TaraGuardadaCorrectamente")));
            Assert.Equal(5200, (await WebService.GetNotaCompraByIdTurno(turno.Id)).Ticket.Tara);
        }

        [Fact]
        public async Task UnTurnoSinNotaNoGuardaEnLaNotaDelTurnoAnterior()
        {
            var turno = await TurnoConNota(new AGTicket { Bruto = 15480 });
            var puesto = (PesoTaraViewModel)(await AbrirPuesto<PesoTaraViewModel>(typeof(PesoTaraView), turno)).BindingContext;

            // Switching to a new turn that has no note must hide the note control. Saving must
            // then fail with NoExisteNotaCompra, and the first turn's Tara must stay null.
            puesto.TurnoUva = await WebService.CreateTurno(11);
            await PantallasPruebas.Esperar(() => !puesto.VisibleControlNotaCompra);
            puesto.Peso = 5200;
            puesto.SaveCommand.Execute(null);

            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("NoExisteNotaCompra")));
            Assert.Null((await WebService.GetNotaCompraByIdTurno(turno.Id)).Ticket.Tara);
        }

        [Fact]
        public async Task NoSeBorraUnaSerieConTurnos()
        {
            Assert.True(await WebService.ValidateCredenciales(ServidorPruebas.Operador));
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<SerieTurnoUva>(false);
            Assert.True(await new SincronizadorSeriesTurnoUva().SincronizaItemsAsync(false));
            var serie = (await BaseDatosPruebas.SqliteService.GetItemsAsync<SerieTurnoUva>(s => s.IdNubbix == 12)).Single();
            // The local Id differs from IdNubbix, so the screen is opened by the local Id while
            // the server is queried by 12.
            Assert.NotEqual(serie.Id, serie.IdNubbix);
            // Giving series 12 a turn is what makes the removal below be refused.
            await WebService.CreateTurno(12);
            await Navegacion.NavigateToAsync(typeof(SeriesTurnoUvaViewModel), serie.Id, null, null);
            var pantalla = (SeriesTurnoUvaViewModel)Visible().BindingContext;
            await PantallasPruebas.Esperar(() => pantalla.Entity?.IdNubbix == 12);

            pantalla.RemoveCommand.Execute(null);

            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("ErrorBorrarSerie")));
            // After the refusal, the series still exists both on the server and in the local
            // table.
            Assert.True(await WebService.ExistTurnoSerie(12));
            Assert.Single(await BaseDatosPruebas.SqliteService.GetItemsAsync<SerieTurnoUva>(s => s.Id == serie.Id));
        }

        [Fact]
        public async Task TrasSincronizarElConductorConservaSuPersona()
        {
            Assert.True(await WebService.ValidateCredenciales(ServidorPruebas.Operador));
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<Persona>(false);
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<Conductor>(false);

            await new SincronizadorManager().SincronizarAutomatica();

            // After the automatic sync, the driver's IdPersona must hold the local Id of person 2,
            // not its server number.
            var conductor = (await BaseDatosPruebas.SqliteService.GetItemsAsync<Conductor>(c => c.IdNubbix == 291)).Single();
            var persona = (await BaseDatosPruebas.SqliteService.GetItemsAsync<Persona>(p => p.IdNubbix == 2)).Single();
            Assert.Equal(persona.Id, conductor.IdPersona);
        }

        [Fact]
        public async Task ElPesoTecleadoSeGuardaEnElTicketDelServidor()
        {
            var turno = await TurnoConNota(new AGTicket());
            var pagina = await AbrirPuesto<PesoBrutoViewModel>(typeof(PesoBrutoView), turno);
            var puesto = (PesoBrutoViewModel)pagina.BindingContext;
            // The weight entry is found by name inside PesoControl, so the test types through the
            // same control a user would.
            var entrada = Descendientes(pagina).OfType<PesoControl>().Single().FindByName<DoneEntrySelectable>("_pesoEntry");
            // La nota se muestra con su hora, que el enlace de Fecha pasa a la hora del control.
            var hora = Descendientes(Descendientes(pagina).OfType<ControlNotaCompra>().Single()).OfType<TimePicker>().Single();
            var fecha = puesto.NotaCompra.Fecha;
            // Only hours, minutes and seconds are compared, since TimePicker.Time carries no date
            // or fractions of a second.
            Assert.Equal(new TimeSpan(fecha.Hour, fecha.Minute, fecha.Second), hora.Time);

            // The text typed into the entry, not a model property, must reach the ticket as a
            // gross weight of 16250.
            entrada.Text = "16250";
            puesto.SaveCommand.Execute(null);

            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("PesoGuardadoCorrectamente")));
            Assert.Equal(16250, (await WebService.GetNotaCompraByIdTurno(turno.Id)).Ticket.Bruto);
        }

        /// <summary>
        /// A lazy, depth-first walk over LogicalChildren that yields each element before its own
        /// descendants, without the starting element itself.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Element> Descendientes(Element elemento)
        {
            foreach (Element hijo in ((IElementController)elemento).LogicalChildren)
            {
                yield return hijo;
                foreach (var nieto in Descendientes(hijo))
                {
                    yield return nieto;
                }
            }
        }
    }
}
