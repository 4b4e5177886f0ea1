/*
 * Drives the login screen model through its Entrar command against the test server and the shared
 * test database. The command is not awaited, so each outcome is polled for with Esperar. The first
 * test logs in online and checks the main page, the menu, the device number, the stored
 * credentials and the permissions. The second test logs in online with the password remembered. It
 * then cuts the server and checks that the offline login accepts only that password and restores
 * the saved token.
 */
using System.Linq;
using System.Threading.Tasks;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.Web;
using EntradaUva.ViewModels.Login;
using EntradaUva.ViewModels.Main;
using Xamarin.Forms;
using Xunit;

namespace EntradaUva.Tests.ViewModels
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, and these share the test database and
    /// the application's screens.
    /// </summary>
    [Collection(ColeccionBaseDatos.Nombre)]
    public class LoginViewModelTests
    {
        [Fact]
        public async Task ElLoginConConexionLlegaAlMenuDeInicio()
        {
            await PantallasPruebas.Preparar();
            // Both tables are emptied so the Single() calls below see only the rows this login
            // writes.
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<Credenciales>(false);
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<PermisosUsuario>(false);
            var login = PantallasPruebas.Visible<LoginViewModel>();
            login.Credenciales = ServidorPruebas.Operador;

            login.Entrar.Execute(null);

            // Waiting for all eight menu entries, not only for the page, makes sure the menu has
            // loaded before the checks below run.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<InitialViewModel>()?.Menu?.Count == 8);
            Assert.IsType<MainViewModel>(Application.Current.MainPage.BindingContext);
            Assert.NotEqual(0, GlobalValues.NUMERODISPOSITIVOLOCAL);
            var guardadas = await BaseDatosPruebas.SqliteService.GetItemsAsync<Credenciales>();
            Assert.Equal("operador", guardadas.Single().Usuario);
            // Without RecordarPassword, the password is stored as an empty string, not as null.
            Assert.Equal(string.Empty, guardadas.Single().Password);
            // Los permisos se piden con la contrasena tecleada, aunque no se recuerde.
            Assert.True((await BaseDatosPruebas.SqliteService.GetItemsAsync<PermisosUsuario>()).Single().EsAdministrador);
        }

        [Fact]
        public async Task ElLoginSinConexionNecesitaLasCredencialesGuardadas()
        {
            await PantallasPruebas.Preparar();
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<Credenciales>(false);
            var conConexion = PantallasPruebas.Visible<LoginViewModel>();
            conConexion.Credenciales = ServidorPruebas.Operador;
            conConexion.Credenciales.RecordarPassword = true;
            conConexion.Entrar.Execute(null);
            await PantallasPruebas.Esperar(() => Application.Current.MainPage.BindingContext is MainViewModel);
            var guardadas = (await BaseDatosPruebas.SqliteService.GetItemsAsync<Credenciales>()).Single();
            // La contrasena recordada no queda en la base de datos.
            Assert.Equal(string.Empty, guardadas.Password);

            await PantallasPruebas.SinServidor(async () =>
            {
                // With the token cleared, the token checked at the end can only come from the
                // saved credentials.
                GlobalValues.Token = null;
                await PantallasPruebas.Navegacion.NavigateToStart();
                var login = PantallasPruebas.Visible<LoginViewModel>();
                // The screen fills in the password after it loads, so the test waits for it before
                // overwriting it.
                await PantallasPruebas.Esperar(() => login.Credenciales?.Password == "uva2024");
                login.Credenciales.Password = "otra";
                login.Entrar.Execute(null);
                await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("ModoSinConexionErrorCredenciales")));
                // A wrong password leaves the same login model on screen instead of navigating.
                Assert.Same(login, PantallasPruebas.Visible<LoginViewModel>());

                login.Credenciales.Password = "uva2024";
                login.Entrar.Execute(null);
                await PantallasPruebas.Esperar(() => Application.Current.MainPage.BindingContext is MainViewModel);
                Assert.Contains(PantallasPruebas.Texto("MensajeLoginModoOff"), PantallasPruebas.Avisos);
                Assert.Equal(guardadas.Token, GlobalValues.Token);
            });
        }
    }
}
