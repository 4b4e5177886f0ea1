/*
 * These tests run the web service and the synchronizers against the test server and then check
 * what reached the local database. A wrong password must be rejected. The initial sync must fill
 * each catalog with the server's rows, link plots to local accounts and products to valuation
 * tables, and store each tax type and device once. A later sync must update matched warehouses in
 * place and add again any warehouse whose server id was cleared. Each test calls
 * ServidorPruebas.Preparar first, which registers the web service that the WebService property
 * resolves.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Services.Sincronizador;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.ViewModels;
using EntradaUva.ViewModels.Buscadores;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using Xunit;

namespace EntradaUva.Tests.Web
{
    [Collection(ColeccionBaseDatos.Nombre)]
    public class WebServiceTests
    {
        /// <summary>
        /// Resolving on each access picks up the registration that Preparar has just made.
        /// </summary>
        static IWebService WebService => Locator.Instance.Resolve<IWebService>();

        [Fact]
        public async Task ElLoginRechazaUnaContrasenaEquivocada()
        {
            await ServidorPruebas.Preparar();
            // Operador builds a new object on each read, so changing this password leaves the
            // other tests' credentials as they were.
            var credenciales = ServidorPruebas.Operador;
            credenciales.Password = "otra";

            Assert.False(await WebService.ValidateCredenciales(credenciales));
        }

        [Fact]
        public async Task LaSincronizacionInicialLlenaLosCatalogos()
        {
            await ServidorPruebas.Preparar();
            Assert.True(await WebService.ValidateCredenciales(ServidorPruebas.Operador));
            var sqlite = BaseDatosPruebas.SqliteService;
            // Each catalog is emptied so the counts below reflect only this sync; the accounts are
            // not cleared.
            await sqlite.DeleteAllAsync<Almacen>(false);
            await sqlite.DeleteAllAsync<AGParcela>(false);
            await sqlite.DeleteAllAsync<CuentaAGParcela>(false);
            await sqlite.DeleteAllAsync<ProductoServicio>(false);
            await sqlite.DeleteAllAsync<AGValoracionPuntos>(false);
            await sqlite.DeleteAllAsync<AGTipoAnalitica>(false);
            await sqlite.DeleteAllAsync<AGDispositivo>(false);
            await sqlite.DeleteAllAsync<SerieTurnoUva>(false);

            await new SincronizadorManager().SincronizarInicial();

            var almacenes = await sqlite.GetItemsAsync<Almacen>();
            Assert.Equal(2, almacenes.Count);
            // Each warehouse's local Id differs from its server id, so the two ids are kept apart.
            Assert.All(almacenes, a => Assert.NotEqual(a.Id, a.IdNubbix));

            // A plot comes with its account links, pointing at the local accounts.
            var parcelas = await sqlite.GetItemsWithChildrenAsync<AGParcela>(null, true);
            Assert.Equal(2, parcelas.Count);
            var cuentas = await sqlite.GetItemsAsync<Cuenta>();
            // Each plot's account link must name the Id of an account already stored locally.
            Assert.All(parcelas.SelectMany(p => p.CuentaParcelas), c => Assert.Contains(cuentas, o => o.Id == c.IdCuenta));
            // And at the local plots: the searcher of an account's plots (its templates) lists them.
            await PantallasPruebas.Preparar();
            PantallasPruebas.Navegacion.AddPageViewModelMapping(typeof(BuscadorParcelasViewModel), typeof(PaginaPruebas));
            // The searcher opens for the account named "Antonio Molina Ruiz", and its two plots
            // are expected as items.
            await PantallasPruebas.Navegacion.NavigateToAsync<BuscadorParcelasViewModel>(null, cuentas.Single(c => c.Nombre == "Antonio Molina Ruiz"), System.Guid.NewGuid().ToString());
            var plantillas = PantallasPruebas.Visible<BuscadorParcelasViewModel>();
            await PantallasPruebas.Esperar(() => plantillas.Items?.Count == 2);
            // The plot names are sorted before comparing, so the order in which they are listed
            // does not matter.
            Assert.Equal(new[] { "La Solana", "Los Llanos" }, plantillas.Items.Select(p => p?.Paraje).OrderBy(n => n));

            // A product comes with its valuation tables.
            var productos = await sqlite.GetItemsAsync<ProductoServicio>();
            Assert.Equal(2, productos.Count);
            // The first product is reread with its children so that its valuation tables can be
            // checked.
            var producto = await sqlite.GetItemWithChildrenAsync<ProductoServicio>(productos[0].Id, true);
            Assert.NotEmpty(producto.AGValoracionesPuntos);

            Assert.Equal(3, (await sqlite.GetItemsAsync<AGTipoAnalitica>()).Count);
            // The tax types come by themselves and again inside the products: each is stored once.
            var impuestos = await sqlite.GetItemsAsync<TipoImpuesto>();
            Assert.Equal(impuestos.Count, impuestos.Select(i => i.IdNubbix).Distinct().Count());
            // Other tests add devices to the server: each of its devices is stored once.
            var dispositivos = await sqlite.GetItemsAsync<AGDispositivo>();
            // Other tests add devices to the server, so only a lower bound of 3 holds here.
            Assert.InRange(dispositivos.Count, 3, int.MaxValue);
            Assert.Equal(dispositivos.Count, dispositivos.Select(d => d.IdNubbix).Distinct().Count());
            Assert.Equal(2, (await sqlite.GetItemsAsync<SerieTurnoUva>()).Count);
        }

        [Fact]
        public async Task UnaSincronizacionPosteriorActualizaLasFilasGuardadasEnSuSitio()
        {
            await ServidorPruebas.Preparar();
            var sqlite = BaseDatosPruebas.SqliteService;
            await sqlite.DeleteAllAsync<Almacen>(false);
            Assert.True(await new SincronizadorAlmacen().SincronizaItemsAsync(true));
            var antes = (await sqlite.GetItemsAsync<Almacen>()).OrderBy(a => a.IdNubbix).ToList();
            // Clearing the first row's server id leaves it matched to nothing on the server, so
            // the next sync sees that server row as new.
            antes[0].IdNubbix = null;
            await sqlite.SaveItemAsync(antes[0]);

            Assert.True(await new SincronizadorAlmacen().SincronizaItemsAsync(false));

            // The row still matched by its server id keeps its local id; the unmatched one is added again.
            var despues = await sqlite.GetItemsAsync<Almacen>();
            // The server row that lost its local match is stored again, giving one more row than
            // before.
            Assert.Equal(antes.Count + 1, despues.Count);
            // The row that kept its server id must still have its old local Id.
            Assert.Equal(antes[1].Id, despues.Single(a => a.IdNubbix == antes[1].IdNubbix).Id);
        }
    }
}
