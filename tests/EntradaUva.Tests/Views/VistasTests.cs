/*
 * These tests check that every view mapped to a view model opens bound to that view model without
 * binding errors, and that the driver field opens its searcher, filters it and takes back the
 * chosen driver. Each page is opened from the start page with the binding error list cleared, so
 * any error is charged to that page alone. The class sits in the shared database collection, so
 * xUnit runs it serially with the other tests that use the same database.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.ViewModels;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.Views.Buscadores;
using EntradaUva.Views.Control;
using EntradaUva.Views.Login;
using Xamarin.Forms;
using Xunit;

namespace EntradaUva.Tests.Views
{
    [Collection(ColeccionBaseDatos.Nombre)]
    public class VistasTests : VistasPruebas
    {
        [Fact]
        public async Task CadaVistaAsociadaSeAbreConSuViewModelYSusEnlacesSeResuelven()
        {
            var mapa = Mapa.ToList();
            // Pinning the count at 41 makes any mapping added or removed fail here until the
            // number is updated.
            Assert.Equal(41, mapa.Count);

            foreach (var par in mapa)
            {
                // Returning to the start page before each view keeps pages from stacking on one
                // another.
                await Navegacion.NavigateToStart();
                ErroresEnlace.Clear();
                // El buscador de parcelas busca las de una cuenta: su control se la pasa siempre.
                var parametro = par.Key == typeof(BuscadorParcelasViewModel) ? new Cuenta() : null;

                var pagina = await Abrir(par.Key, par.Value, parametro);

                Assert.True(pagina != null, par.Value.Name + " no se abrio");
                Assert.IsType(par.Key, pagina.BindingContext);
                Assert.True(ErroresEnlace.Count == 0, par.Value.Name + ": " + string.Join(" | ", ErroresEnlace));
            }
        }

        [Fact]
        public async Task ElCampoConductorAbreSuBuscadorYTomaElConductorElegido()
        {
            var sqlite = BaseDatosPruebas.SqliteService;
            // The driver table is emptied and refilled with exactly two rows, so the searcher's
            // list can be awaited at a count of 2.
            await sqlite.DeleteAllAsync<Conductor>(false);
            await sqlite.SaveItemAsync(new Conductor { RazonSocial = "Transportes del Ebro", Cif = "B50000001" });
            await sqlite.SaveItemAsync(new Conductor { RazonSocial = "Cosechas Jalón", Cif = "B50000002" });
            var campo = new ControlConductores();
            // The value label is taken as the only Label in the Grid with a gesture recognizer;
            // Single throws if none or several have one.
            var valor = ((Grid)campo.Content).Children.OfType<Label>().Single(l => l.GestureRecognizers.Count > 0);

            ((TapGestureRecognizer)valor.GestureRecognizers.Single()).SendTapped(valor);

            await PantallasPruebas.Esperar(() => (Visible().BindingContext as BuscadorConductoresViewModel)?.ItemsFiltrados?.Count == 2);
            var buscador = Assert.IsType<BuscadorConductoresView>(Visible());
            var contenido = (Grid)buscador.Content;
            contenido.Children.OfType<SearchBar>().Single().Text = "jalon";
            var lista = contenido.Children.OfType<ListView>().Single();
            lista.SelectedItem = ((BuscadorConductoresViewModel)buscador.BindingContext).ItemsFiltrados.Single();

            // Selecting the item sets the field's entity and returns to the login page underneath.
            await PantallasPruebas.Esperar(() => campo.Entity != null && Visible() is LoginView);
            Assert.Equal("B50000002", ((Conductor)campo.Entity).Cif);
            Assert.Equal("Cosechas Jalón", valor.Text);
        }
    }
}
