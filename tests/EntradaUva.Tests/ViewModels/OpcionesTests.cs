/*
 * Checks the options screen through its views: values saved from its tabs and read back by the
 * code that uses them, the composite data-entry mode, the Bluetooth printer choice with its test
 * page, and the version screen. AbrirOpciones empties the options, opens the main screen and then
 * the options over it, and Guardar treats InitialViewModel becoming visible as the end of the
 * save. The first two tests undo their rows and the globals they change in finally blocks, since
 * the database and GlobalValues are shared by every test in the collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.Impresion;
using EntradaUva.Services.Impresion.ImpresionRazor;
using EntradaUva.Tests.Data;
using EntradaUva.Tests.Impresion;
using EntradaUva.Tests.Views;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Impresion;
using EntradaUva.ViewModels.Main;
using EntradaUva.ViewModels.Opciones;
using EntradaUva.Views.Opciones;
using EntradaUva.Views.TomaDatos;
using MonoAndroidStandIn;
using Rendara.XamarinBluetoohBase;
using Xamarin.Forms;
using Xunit;

namespace EntradaUva.Tests.ViewModels
{
    /// <summary>La pantalla de opciones en sus vistas: sus pestanas guardadas y leidas, la impresora Bluetooth y la version.</summary>
    [Collection(ColeccionBaseDatos.Nombre)]
    public class OpcionesTests : VistasPruebas
    {
        /// <summary>Sin opciones guardadas, abre la configuracion desde la pantalla principal, como su boton.</summary>
        static async Task<OpcionesViewModel> AbrirOpciones()
        {
            // Removes every options row so the screen opens as it does on first use.
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<OpcionesUsuario>(false);
            // The main screen comes first because the options page is then read from the Detail of
            // the FlyoutPage set as MainPage.
            await Navegacion.NavigateToAsync<MainViewModel>(true, false);
            await Navegacion.NavigateToAsync<OpcionesViewModel>(false, false);
            // The casts assume MainPage is a FlyoutPage whose Detail is a NavigationPage showing
            // OpcionesView; any other layout throws InvalidCastException.
            var vista = (OpcionesView)((NavigationPage)((FlyoutPage)Application.Current.MainPage).Detail).CurrentPage;
            // Las pestanas se ven: los avisos se muestran en la de delante.
            foreach (var pestana in vista.Children)
            {
                pestana.IsPlatformEnabled = true;
            }
            return (OpcionesViewModel)vista.BindingContext;
        }

        static async Task Guardar(OpcionesViewModel opciones)
        {
            opciones.SaveCommand.Execute(null);
            // Saving returns to the initial screen, so its view model being visible marks the end
            // of the save.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<InitialViewModel>() != null);
        }

        [Fact]
        public async Task LasPestanasPorDefectoDispositivosEImpresionSeGuardanYLasLeenQuienesLasUsan()
        {
            var sqlite = BaseDatosPruebas.SqliteService;
            var serieTurnos = new SerieTurnoUva { Nombre = "C" };
            var almacen = new Almacen { Descripcion = "Bodega nueva" };
            var serieCompra = new CompraSerie { Nombre = "NC" };
            var destino = new AGDestinoDescarga { Nombre = "Tolva 3" };
            var bascula = new AGDispositivo { Nombre = "Bascula salida", Tipo = 1 };
            // The analyzer gets a full Guid in its name so the search results can be matched to
            // this row alone.
            var analizador = new AGDispositivo { Nombre = "Analizador " + Guid.NewGuid().ToString("N"), Tipo = 2 };
            // Kept in one array so the finally block deletes exactly the rows inserted here.
            var filas = new object[] { serieTurnos, almacen, serieCompra, destino, bascula, analizador };
            foreach (var fila in filas)
            {
                // Inserted through the connection so each object has its Id before the options
                // point to it.
                await BaseDatosPruebas.Conexion.InsertAsync(fila);
            }
            try
            {
                var opciones = await AbrirOpciones();
                // Por defecto: lo que dejan los campos de sus buscadores.
                opciones.Entity.SerieTurnosPorDefecto = serieTurnos;
                opciones.Entity.AlmacenPorDefecto = almacen;
                opciones.Entity.SerieCompraPorDefecto = serieCompra;
                opciones.Entity.DestinoDescargaDefecto = destino;
                // Dispositivos: la bascula del campo, el analizador elegido en el buscador de analizadores.
                opciones.Entity.BasculaBrutoDefecto = bascula;
                // Opens the device search for analyzers; Assert.All below checks that every listed
                // device has Tipo 2.
                await opciones.AddAnaliticaCommand.ExecuteAsync();
                // ItemsFiltrados fills asynchronously and may be null at first, so the wait uses
                // ?. and compares with true.
                await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<BuscadorAGDispositivoViewModel>()?.ItemsFiltrados?.Any(d => d.Nombre == analizador.Nombre) == true);
                var buscador = PantallasPruebas.Visible<BuscadorAGDispositivoViewModel>();
                Assert.All(buscador.ItemsFiltrados, d => Assert.Equal(2, d.Tipo));
                ((Grid)((ContentPage)Visible()).Content).Children.OfType<ListView>().Single().SelectedItem = buscador.ItemsFiltrados.Single(d => d.Nombre == analizador.Nombre);
                await PantallasPruebas.Esperar(() => opciones.NumeroAnalizadores == 1);
                // Impresion.
                opciones.TipoImpresionSelected = TiposImpresionEnum.Dispositivo;
                // The paper size is picked from TamanosPapel by its description.
                opciones.SelectedTamanoPapel = opciones.TamanosPapel.Single(t => t.Descripcion == "80mm");
                opciones.Entity.ImprimirTurno = true;

                await Guardar(opciones);

                // La toma de datos lee los valores por defecto con sus hijos; los puestos, sus Id.
                var guardadas = (await sqlite.GetItemsWithChildrenAsync<OpcionesUsuario>(null, true)).Single();
                Assert.Equal(serieTurnos.Id, guardadas.IdSerieTurnosPorDefecto);
                Assert.Equal(almacen.Id, guardadas.AlmacenPorDefecto.Id);
                Assert.Equal(serieCompra.Id, guardadas.SerieCompraPorDefecto.Id);
                Assert.Equal(destino.Id, guardadas.DestinoDescargaDefecto.Id);
                Assert.Equal(bascula.Id, guardadas.IdBasculaBrutoDefecto);
                Assert.True(guardadas.ImprimirTurno);
                // La impresion va por el servicio del dispositivo, con el papel elegido.
                Assert.IsType<ImpresionRazor>(await new ImpresionFactory().GetImpresionService());
                // Saving also sets the global paper size, here T80 from the 80mm choice.
                Assert.Equal(ETamanoPapel.T80, GlobalValues.TAMANO_PAPEL_IMPRESION);
                // Y la configuracion, al volver a abrirse, muestra lo guardado.
                await Navegacion.NavigateToAsync<OpcionesViewModel>(false, false);
                var leidas = PantallasPruebas.Visible<OpcionesViewModel>();
                // The analyzer returns through the OpcionesUsuarioAGDispositivo link rows, which
                // the finally block also clears.
                Assert.Equal(analizador.Id, leidas.AnalizadoresDefecto.Single().Id);
                Assert.Equal(bascula.Id, leidas.Entity.BasculaBrutoDefecto.Id);
                Assert.Equal(TiposImpresionEnum.Dispositivo, leidas.TipoImpresionSelected);
                Assert.Equal("80mm", leidas.SelectedTamanoPapel.Descripcion);
            }
            finally
            {
                // Ni las filas ni las opciones de la prueba quedan para las demas.
                foreach (var fila in filas)
                {
                    // Deleted through the same connection that inserted them.
                    await BaseDatosPruebas.Conexion.DeleteAsync(fila);
                }
                await sqlite.DeleteAllAsync<OpcionesUsuario>(false);
                await sqlite.DeleteAllAsync<OpcionesUsuarioAGDispositivo>(false);
                // The global paper size goes back to T110 so later tests do not inherit T80.
                GlobalValues.TAMANO_PAPEL_IMPRESION = ETamanoPapel.T110;
            }
        }

        [Fact]
        public async Task ElModoCompuestoDeTomaDeDatosSeConfirmaSeGuardaYCambiaLaTomaDeDatos()
        {
            var opciones = await AbrirOpciones();
            try
            {
                // Both flags are set so the choice moves from simple to composite.
                opciones.TomaDatosSimple = false;
                opciones.TomaDatosCompuesta = true;

                await Guardar(opciones);

                // The InfoTipoDatosCompuesto notice is shown while the composite mode is saved.
                Assert.Contains(PantallasPruebas.Texto("InfoTipoDatosCompuesto"), PantallasPruebas.Avisos);
                Assert.Equal(TipoTomaDatosEnum.Compuesto, (await BaseDatosPruebas.SqliteService.GetItemsAsync<OpcionesUsuario>()).Single().TipoTomaDatos);
                // La toma de datos se abre con la cabecera del modo compuesto.
                Assert.IsType<TomaDatosCompuestaPage>(new TomaDatosView().Children[0]);
            }
            finally
            {
                await BaseDatosPruebas.SqliteService.DeleteAllAsync<OpcionesUsuario>(false);
                // TipoTomaDatos is global; putting Simple back keeps later TomaDatosView instances
                // in simple mode.
                GlobalValues.TipoTomaDatos = TipoTomaDatosEnum.Simple;
            }
        }

        [Fact]
        public async Task LaImpresoraBluetoothElegidaSeGuardaEnLasOpcionesEImprimeLaPaginaDePrueba()
        {
            await ImpresionPruebas.Preparar();
            // Two paired devices, the test printer among them; the device list loaded below comes
            // from these names.
            Environment.SetEnvironmentVariable(ImpresionPruebas.DispositivosEmparejados, "Otra impresora," + ImpresionPruebas.Impresora);
            // Starts from Directa with no printer, so choosing one has to write
            // DispositivoBluetooth.
            await ImpresionPruebas.GuardarOpciones(TiposImpresionEnum.Directa, null);
            // Las demas opciones, y sus analizadores, se conservan al guardar la impresora.
            var almacen = new Almacen { Descripcion = "Bodega de la impresora" };
            await BaseDatosPruebas.SqliteService.SaveItemAsync(almacen);
            var analizador = new AGDispositivo { Nombre = "Analizador de la impresora", Tipo = 2 };
            await BaseDatosPruebas.SqliteService.SaveItemAsync(analizador);
            // The single row left by GuardarOpciones gets a default store, and a link row attaches
            // the analyzer, so the later assertions can show that saving the printer kept both.
            var guardadas = (await BaseDatosPruebas.SqliteService.GetItemsAsync<OpcionesUsuario>()).Single();
            guardadas.IdAlmacenPorDefecto = almacen.Id;
            await BaseDatosPruebas.SqliteService.SaveItemAsync(guardadas);
            // Old link rows go first so the Single check below sees only this one.
            await BaseDatosPruebas.SqliteService.DeleteAllAsync<OpcionesUsuarioAGDispositivo>(false);
            await BaseDatosPruebas.SqliteService.SaveItemAsync(new OpcionesUsuarioAGDispositivo { IdOpcionesUsuario = guardadas.Id, IdAGDispositivo = analizador.Id });
            RecordingPrinter.Clear();
            await Navegacion.NavigateToAsync<MainViewModel>(true, false);
            await Navegacion.NavigateToAsync<DispositivosBluetoothViewModel>();
            var dispositivos = PantallasPruebas.Visible<DispositivosBluetoothViewModel>();

            // Loads the paired devices from the environment variable set above.
            await dispositivos.GetDeviceListCommand.ExecuteAsync();
            // Una impresora que ya no esta emparejada no conecta.
            dispositivos.SelectedDevice = new DeviceBluetoothSPP { Name = "Impresora apagada" };
            await PantallasPruebas.Esperar(() => PantallasPruebas.Avisos.Contains(PantallasPruebas.Texto("BluetoothConectadoKO")));
            dispositivos.SelectedDevice = dispositivos.Devices.Single(d => d.Name == ImpresionPruebas.Impresora);

            // A successful connection opens PrintBluetoothViewModel and shows
            // BluetoothConectadoOK.
            await PantallasPruebas.Esperar(() => PantallasPruebas.Visible<PrintBluetoothViewModel>() != null);
            Assert.Contains(PantallasPruebas.Texto("BluetoothConectadoOK"), PantallasPruebas.Avisos);
            // The condition is a synchronous lambda, so it blocks on Result; the printer name may
            // be written after the print page opens.
            await PantallasPruebas.Esperar(() => BaseDatosPruebas.SqliteService.GetItemsAsync<OpcionesUsuario>().Result.Single().DispositivoBluetooth == ImpresionPruebas.Impresora);
            Assert.Equal(almacen.Id, (await BaseDatosPruebas.SqliteService.GetItemsAsync<OpcionesUsuario>()).Single().IdAlmacenPorDefecto);
            Assert.Equal(analizador.Id, (await BaseDatosPruebas.SqliteService.GetItemsAsync<OpcionesUsuarioAGDispositivo>()).Single().IdAGDispositivo);
            // Cleared again so the texts below come from the test page alone.
            RecordingPrinter.Clear();
            // Strings are collected from every recorded call, not only printAndroidFont ones.
            await PantallasPruebas.Visible<PrintBluetoothViewModel>().PrintCommand.ExecuteAsync();
            var textos = RecordingPrinter.Calls.SelectMany(c => c.Arguments.OfType<string>()).ToList();
            // The multi-line text arrives as one string with its newlines.
            Assert.Contains("Una prueba\nDos prueba\n", textos);
            Assert.Contains("Texto negrita derecha", textos);
        }

        [Fact]
        public async Task LaVersionMuestraElDispositivoYAbreLaDireccionDelFabricante()
        {
            // Set before opening so the version view shows 37 as the device number.
            GlobalValues.NUMERODISPOSITIVOFRONTAL = 37;
            var opciones = await AbrirOpciones();

            await opciones.OpenVersion.ExecuteAsync();

            var version = Assert.IsType<VersionView>(Visible());
            // Labels are read through the view's layout: Grid, Frame, ScrollView, then
            // StackLayout.
            var textos = ((StackLayout)((ScrollView)((Frame)((Grid)version.Content).Children[0]).Content).Content).Children.OfType<Label>().ToList();
            Assert.Contains(textos, l => l.Text == "1.4.5");
            Assert.Contains(textos, l => l.Text == "37");
            Assert.Contains(textos, l => l.Text == $"{GlobalValues.DEVICE_INFO.Manufacturer} - {GlobalValues.DEVICE_INFO.Model}");
            // The address label is the only one carrying a gesture recognizer.
            var direccion = textos.Single(l => l.GestureRecognizers.Count > 0);
            var salida = new StringWriter();
            var consola = Console.Out;
            // The tapped address is observed through what the app writes to the console, so
            // console output is captured.
            Console.SetOut(salida);
            try
            {
                ((TapGestureRecognizer)direccion.GestureRecognizers.Single()).SendTapped(direccion);
                // The wait compares against the address in its Uri form.
                await PantallasPruebas.Esperar(() => salida.ToString().Contains(new Uri(direccion.Text).ToString()));
            }
            finally
            {
                // The console is restored even if the wait fails, so later tests write to the
                // usual output.
                Console.SetOut(consola);
            }
            Assert.Equal("https://vendor.example/", direccion.Text);
        }
    }
}
