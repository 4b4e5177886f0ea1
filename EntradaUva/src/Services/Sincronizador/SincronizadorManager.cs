/*
 * Runs the entity synchronizers in fixed sequences for automatic, manual and initial
 * synchronization, awaiting each one before the next starts. It also holds helpers for resetting
 * the local SQLite database. RestablecerBBDD keeps the stored credentials and configuration,
 * deletes the database file through DeleteBBDD, recreates the schema and writes the two records
 * back. The SQLite service is resolved once in the constructor and shared by these helpers, while
 * the connection and file path come from the platform DependencyService.
 */
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.ViewModels;
using SQLite;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace EntradaUva.Services.Sincronizador
{
    public class SincronizadorManager : ViewModelBase
    {
        private readonly ISqliteService _sqliteService;
        public SincronizadorManager()
        {
            _sqliteService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ISqliteService>();
        }

        /// <summary>
        /// Both records must be read before DeleteBBDD, or they would be lost with the file. If a
        /// read returns null, FirstOrDefault throws and the catch logs it before anything is
        /// deleted. Any later failure is also only logged, so the caller cannot tell a partial
        /// reset from a complete one.
        /// </summary>
        private async Task RestablecerBBDD()
        {
            try
            {
                var credencialesGuardadas = await _sqliteService.GetItemsAsync<Credenciales>();
                Credenciales credenciales = credencialesGuardadas.FirstOrDefault();

                var configuraciones = await _sqliteService.GetItemsAsync<Configuracion>();
                Configuracion configuracion = configuraciones.FirstOrDefault();

                // DeleteBBDD swallows its own errors, so schema creation runs even if the file
                // could not be removed.
                await DeleteBBDD();

                var sqliteDatabaseCreator = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ISqliteDatabaseCreatorService>();
                await sqliteDatabaseCreator.CreateDatabaseAsync();

                if (configuracion != null)
                {
                    // The old key is cleared before the record is saved into the recreated tables.
                    configuracion.Id = 0;
                    await _sqliteService.SaveItemAsync<Configuracion>(configuracion);
                }

                if (credenciales != null)
                {
                    credenciales.Id = 0;
                    await _sqliteService.SaveItemAsync<Credenciales>(credenciales);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(SincronizadorManager).ToString(), nameof(RestablecerBBDD), ex);
            }
        }

        private async Task DeleteBBDD()
        {
            try
            {
                // The connection is closed before the file is deleted; the client and path come
                // from DependencyService, not from the Locator used elsewhere in this class.
                var sqliteClient = DependencyService.Get<ISqliteClientService>();
                SQLiteAsyncConnection conexion = sqliteClient.GetConnection();

                if (conexion != null)
                {
                    await conexion.CloseAsync();
                }

                // File.Delete does nothing if the file is missing; other failures, such as a file
                // still in use, are logged.
                File.Delete(sqliteClient.GetPath());
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(SincronizadorManager).ToString(), nameof(DeleteBBDD), ex);
            }
        }

        /// <summary>
        /// Returns the first stored user options, or null when there are none, when the query
        /// returns null, or when it fails.
        /// </summary>
        async Task<OpcionesUsuario> LoadOpcionesUsuario()
        {
            OpcionesUsuario opciones = null;

            try
            {
                var opcionesUsuario = await _sqliteService.GetItemsAsync<OpcionesUsuario>();
                opciones = opcionesUsuario != null ? opcionesUsuario.FirstOrDefault() : null;
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(SincronizadorManager).ToString(), nameof(LoadOpcionesUsuario), ex);
            }

            return opciones;
        }

        /// <summary>
        /// The automatic run covers 12 synchronizers, all incremental (false). Return values are
        /// ignored, so a step that reports false does not stop the rest.
        /// </summary>
        public async Task SincronizarAutomatica()
        {
            await new SincronizadorAlmacen().SincronizaItemsAsync(false);
            // Reference entities such as series, payment methods and carriers come before people,
            // drivers, accounts and plots. Keep this order when adding steps, because later
            // entities may rely on earlier ones.
            await new SincronizadorCompraSerie().SincronizaItemsAsync(false);
            await new SincronizadorFormaPago().SincronizaItemsAsync(false);
            await new SincronizadorTipoImpuesto().SincronizaItemsAsync(false);
            await new SincronizadorTransportista().SincronizaItemsAsync(false);
            await new SincronizadorVehiculo().SincronizaItemsAsync(false);
            await new SincronizadorPersona().SincronizaItemsAsync(false);
            await new SincronizadorConductor().SincronizaItemsAsync(false);
            await new SincronizadorSeriesTurnoUva().SincronizaItemsAsync(false);
            await new SincronizadorProducto().SincronizaItemsAsync(false);
            await new SincronizadorCuenta().SincronizaItemsAsync(false);
            await new SincronizadorParcela().SincronizaItemsAsync(false);
            
        }

        /// <summary>
        /// The manual run keeps the 12 automatic steps in their relative order and adds six:
        /// AGTipoAnalitica, EstadosDocumentos, TiposVendimia, AGDispositivo, AGDestinoDescarga and
        /// PlantillaSuscripcion.
        /// </summary>
        public async Task SincronizarManual()
        {
            await new SincronizadorAlmacen().SincronizaItemsAsync(false);
            await new SincronizadorCompraSerie().SincronizaItemsAsync(false);
            await new SincronizadorFormaPago().SincronizaItemsAsync(false);
            await new SincronizadorTipoImpuesto().SincronizaItemsAsync(false);
            await new SincronizadorTransportista().SincronizaItemsAsync(false);
            await new SincronizadorVehiculo().SincronizaItemsAsync(false);
            await new SincronizadorPersona().SincronizaItemsAsync(false);
            await new SincronizadorConductor().SincronizaItemsAsync(false);
            await new SincronizadorSeriesTurnoUva().SincronizaItemsAsync(false);
            // AGTipoAnalitica is the only step here that passes true, so it asks for a full load
            // even on a manual run.
            await new SincronizadorAGTipoAnalitica().SincronizaItemsAsync(true);
            await new SincronizadorProducto().SincronizaItemsAsync(false);
            await new SincronizadorCuenta().SincronizaItemsAsync(false);
            await new SincronizadorParcela().SincronizaItemsAsync(false);
            await new SincronizadorEstadosDocumentos().SincronizaItemsAsync(false);
            await new SincronizadorTiposVendimia().SincronizaItemsAsync(false);
            await new SincronizadorAGDispositivo().SincronizaItemsAsync(false);
            await new SincronizadorAGDestinoDescarga().SincronizaItemsAsync(false);
            // No argument is passed, so the method's default value decides the load mode.
            await new SincronizadorPlantillaSuscripcion().SincronizaItemsAsync();
        }

        /// <summary>
        /// Initial load passes true, so each synchronizer loads the whole list.
        /// Harvest types are the exception and still sync with false.
        /// </summary>
        public async Task SincronizarInicial()
        {
            await new SincronizadorAlmacen().SincronizaItemsAsync(true);
            await new SincronizadorCompraSerie().SincronizaItemsAsync(true);
            await new SincronizadorFormaPago().SincronizaItemsAsync(true);
            await new SincronizadorTipoImpuesto().SincronizaItemsAsync(true);
            await new SincronizadorTransportista().SincronizaItemsAsync(true);
            await new SincronizadorVehiculo().SincronizaItemsAsync(true);
            await new SincronizadorPersona().SincronizaItemsAsync(true);
            await new SincronizadorConductor().SincronizaItemsAsync(true);
            await new SincronizadorSeriesTurnoUva().SincronizaItemsAsync(true);
            await new SincronizadorAGTipoAnalitica().SincronizaItemsAsync(true);
            await new SincronizadorProducto().SincronizaItemsAsync(true);
            // For accounts, true means every row is inserted as new without a lookup by IdNubbix,
            // so rows already stored are not matched.
            await new SincronizadorCuenta().SincronizaItemsAsync(true);
            await new SincronizadorParcela().SincronizaItemsAsync(true);
            // AGDispositivo runs before EstadosDocumentos here, the reverse of the manual order,
            // and PlantillaSuscripcion is not part of the initial load.
            await new SincronizadorAGDispositivo().SincronizaItemsAsync(true);
            await new SincronizadorEstadosDocumentos().SincronizaItemsAsync(true);
            await new SincronizadorTiposVendimia().SincronizaItemsAsync(false);
            await new SincronizadorAGDestinoDescarga().SincronizaItemsAsync(true);
        }
    }
}
