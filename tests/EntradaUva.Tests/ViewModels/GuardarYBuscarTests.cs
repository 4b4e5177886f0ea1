/*
 * Saves a new vehicle from its editor and checks the two outcomes a caller sees through
 * MessagingCenter. On success the saved entity comes back under the message name the editor was
 * opened with, carries an Id and an IdNubbix, and is stored locally. On failure nothing is sent
 * back, the ErrorGuardarEntidad notice shows, and the editor stays open, idle and unsaved.
 * AbrirVehiculoNuevo maps VehiculosViewModel to PaginaPruebas before navigating so the navigation
 * has a page to show for it.
 */
using System;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.Web;
using EntradaUva.ViewModels.Login;
using EntradaUva.ViewModels.Vehiculos;
using Rendara.StandardEntitiesBase;
using Rendara.XamarinViewModelsBase;
using Xamarin.Forms;
using Xunit;

namespace EntradaUva.Tests.ViewModels
{
    [Collection(ColeccionBaseDatos.Nombre)]
    public class GuardarYBuscarTests
    {
        /// <summary>
        /// Fills a vehicle with a randomly suffixed matricula so repeated runs never reuse a plate
        /// already saved.
        /// </summary>
        static async Task<VehiculosViewModel> AbrirVehiculoNuevo(string mensaje)
        {
            await PantallasPruebas.Preparar();
            await Locator.Instance.Resolve<IWebService>().ValidateCredenciales(ServidorPruebas.Operador);
            PantallasPruebas.Navegacion.AddPageViewModelMapping(typeof(VehiculosViewModel), typeof(PaginaPruebas));
            // The third argument is the message name the editor replies under after saving.
            await PantallasPruebas.Navegacion.NavigateToAsync<VehiculosViewModel>(null, null, mensaje);
            var vehiculos = PantallasPruebas.Visible<VehiculosViewModel>();
            vehiculos.Entity.TipoVehiculo = "Remolque";
            vehiculos.Entity.Matricula = "Z-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            vehiculos.Entity.Tara = 5200;
            return vehiculos;
        }

        [Fact]
        public async Task GuardarUnVehiculoLlegaAlServidorYALaTablaLocalYResponde()
        {
            var mensaje = Guid.NewGuid().ToString();
            var vehiculos = await AbrirVehiculoNuevo(mensaje);
            IEntidadDominioBaseConId respuesta = null;
            // Subscribed before Execute so the reply cannot arrive unheard; the handler keeps the
            // entity that was sent.
            MessagingCenter.Subscribe<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje, (vm, entidad) => respuesta = entidad);

            vehiculos.SaveCommand.Execute(null);

            // LoginViewModel becoming visible again means the editor closed after saving.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<LoginViewModel>() != null);
            // Unsubscribed at once so this handler does not outlive the test.
            MessagingCenter.Unsubscribe<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje);
            var guardado = Assert.IsType<Vehiculo>(respuesta);
            // A nonzero Id shows the local insert happened, and a positive IdNubbix shows the
            // server assigned its own Id.
            Assert.NotEqual(0, guardado.Id);
            Assert.True(guardado.IdNubbix > 0);
            var fila = await BaseDatosPruebas.SqliteService.GetItemWithChildrenAsync<Vehiculo>(guardado.Id);
            Assert.Equal(guardado.Matricula, fila.Matricula);
            Assert.Equal(guardado.IdNubbix, fila.IdNubbix);
        }

        [Fact]
        public async Task UnGuardadoFallidoMuestraElErrorYMantieneLaPantalla()
        {
            var mensaje = Guid.NewGuid().ToString();
            var vehiculos = await AbrirVehiculoNuevo(mensaje);
            var respondido = false;
            MessagingCenter.Subscribe<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje, (vm, entidad) => respondido = true);

            // SinServidor runs the block with the server unavailable, so the save fails.
            await PantallasPruebas.SinServidor(async () =>
            {
                vehiculos.SaveCommand.Execute(null);
                // Waiting inside the block keeps the server away until the failure has been
                // reported.
                await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("ErrorGuardarEntidad")));
            });

            MessagingCenter.Unsubscribe<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje);
            Assert.False(respondido);
            Assert.Same(vehiculos, PantallasPruebas.Visible<VehiculosViewModel>());
            // Id stays 0 because the failed save inserted nothing locally, and Busy is cleared
            // once the error is shown.
            Assert.Equal(0, vehiculos.Entity.Id);
            Assert.False(vehiculos.Busy);
        }
    }
}
