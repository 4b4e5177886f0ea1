/*
 * Drives the login screen, signing the user in either against the web service or, when there is no
 * connection, against credentials saved in the local SQLite database. On load it fills the bound
 * Credenciales from the first stored row, and the Entrar command first checks that the three
 * fields are filled, then picks a mode from ComprobarConexion. Online mode runs a fixed sequence:
 * resolve the environment, validate, optionally wipe local data on a subscription change, persist
 * credentials, then fetch permissions and device numbers, run an initial sync if needed and
 * navigate to the main page. Results pass between steps mostly through GlobalValues, so the order
 * of the calls matters.
 */
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Resources;
using EntradaUva.Services.WebService;
using EntradaUva.ViewModels.Main;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;
using Rendara.XamarinEncrypting;
using System.Collections.Generic;
using Rendara.XamarinLogBase;
using EntradaUva.Services.Sincronizador;

namespace EntradaUva.ViewModels.Login
{
    /// <summary>
    /// View model for the login page; the generic argument ties the CRUD base to OpcionesUsuario,
    /// while the methods here read and write several other local tables directly.
    /// </summary>
    public class LoginViewModel : ViewModelCrudSqlite<EntradaUva.Models.OpcionesUsuario>
    {
        private readonly ISqliteService _sqliteService;
        private readonly IWebService _webService;

        private Credenciales _credenciales;

        protected override string NombreDialogoPermisos => string.Empty;
        /// <summary>
        /// Read on every access, so it reflects whatever group the last login copied into
        /// GlobalValues.IdGrupoPermisos, including the offline path.
        /// </summary>
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        /// <summary>
        /// Bound to the login form; the setter raises change notification so replacing the whole
        /// object refreshes every bound field.
        /// </summary>
        public Credenciales Credenciales
        {
            get 
            { 
                return _credenciales; 
            }
            set 
            { 
                _credenciales = value;
                OnPropertyChanged(nameof(Credenciales));
            }
        }

        public ICommand Entrar { get; set; }

        /// <summary>
        /// The base commands are created first, then Entrar is added on top of them.
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();
            Entrar = new Command(EntrarExecute);
        }

        public LoginViewModel(ISqliteService sqliteService, IWebService webService)
        {
            _sqliteService = sqliteService;
            _webService = webService;
        }

        /// <summary>
        /// Runs after the base has loaded its entity, so stored credentials are shown only once the
        /// base load is complete.
        /// </summary>
        public override async Task PostLoadEntity()
        {
            await base.PostLoadEntity();

            await LoadData();
        }

        /// <summary>
        /// Wraps the credential load in a busy indicator; the finally block closes it whether or
        /// not loading failed.
        /// </summary>
        private async Task LoadData()
        {
            try
            {
                InitOcupado(AppResource.Iniciando);

                await CargarCredenciales();
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "EntrarExecute", ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Guarantees the form has an object to bind to: a stored row is reused, otherwise an empty
        /// Credenciales is created. GetCredenciales already catches its own errors and returns
        /// null, which lands in the empty-object branch.
        /// </summary>
        private async Task CargarCredenciales()
        {
            try
            {
                var credenciales = await GetCredenciales();

                if (credenciales != null)
                {
                    Credenciales = credenciales;
                }
                else
                {
                    Credenciales = new Credenciales();
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "CargarCredenciales", ex);
            }
        }

        /// <summary>
        /// Command handler; being async void, every exception must be caught here because nothing
        /// awaits it.
        /// </summary>
        private async void EntrarExecute()
        {
            try
            {
                InitOcupado(AppResource.Validando);
                SalvarVersionEnLog();

                // Stops before any network call if a field is blank, so the connection check only
                // runs for a filled form.
                if (ValidacionesLogin())
                {
                    bool conexion = await _webService.ComprobarConexion();

                    if (conexion)
                    {
                        // The busy state is closed before ModoConConexion, which opens and closes
                        // its own with its own messages, and reopened afterwards so the finally
                        // block still has one to close.
                        FinishOcupado();
                        await ModoConConexion();
                        InitOcupado();
                    }
                    else
                    {
                        // Without a connection the user is told first, then the typed credentials
                        // are compared with the stored ones.
                        await _dialogService.ShowAlertAsync(AppResource.MensajeLoginModoOff, AppResource.Alerta, AppResource.Aceptar);
                        GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "EntrarExecute", AppResource.MensajeLoginModoOff);

                        await ModoSinConexion();
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "EntrarExecute", ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Online login pipeline. Each check that fails shows its own alert and stops the flow
        /// without navigating. Credentials are saved before the persona check, so a user rejected
        /// for having no persona still has their row persisted.
        /// </summary>
        private async Task ModoConConexion()
        {
            try
            {
                InitOcupado(AppResource.Validando);

                //Cargas el entorno antes de ver si el usuario existe en el sistema o no puesto que el login solo se puede hacer en un entorno que ya esté cargado
                await LoadEntorno();

                // GetLogin already shows an error dialog on failure, so a rejected login gets that
                // message plus the ErrorCredenciales alert below.
                bool credencialesValidos = await GetLogin();

                if (credencialesValidos == true)
                {
                    // A false result means the user cancelled the data wipe or the wipe failed;
                    // the login then stops before anything is saved.
                    if (!await ProcessCambioSuscripcion())
                    {
                        return;
                    }

                    // Must come before GetPermisos: it copies the token and group from
                    // GlobalValues into the stored row and restores the in-memory password that
                    // GetPermisos hashes.
                    await SaveCredenciales();

                    if (ValidacionPersona())
                    {
                        await GetPermisos();
                        // Sets the device numbers in GlobalValues that ValidacionPostLogin checks
                        // next.
                        await GetNumeroDispositivo();
                        await CargarOpcionesUsuario();

                        if (await ValidacionPostLogin())
                        {
                            GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ModoConConexion", "Modo con conexión - login correcto. suscripcion: " + GlobalValues.Suscripcion + " - Usuario: " + GlobalValues.Usuario);

                            // Initial data means at least one Cuenta and one ProductoServicio row;
                            // without them a full initial sync is run before entering.
                            bool existenDatosIniciales = await ExistenDatosIniciales();
                            if (!existenDatosIniciales)
                            {
                                try
                                {
                                    FinishOcupado();
                                    InitOcupado(AppResource.Sincronizando);

                                    SincronizadorManager manager = new SincronizadorManager();
                                    await manager.SincronizarInicial();
                                }
                                finally
                                {
                                    FinishOcupado();
                                }
                                InitOcupado();
                            }

                            // Checked again after the sync, so a sync that brought no accounts or
                            // no products ends in an error alert rather than navigation.
                            existenDatosIniciales = await ExistenDatosIniciales();

                            if (existenDatosIniciales)
                            {
                                await _navigationService.NavigateToAsync<MainViewModel>(true, false);
                            }
                            else
                            {
                                GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ModoConConexion", AppResource.ErrorLoginNoDatosIniciales);
                                await _dialogService.ShowAlertAsync(AppResource.ErrorLoginNoDatosIniciales, AppResource.Error, AppResource.Aceptar);
                            }
                        }
                    }
                    else
                    {
                        await _dialogService.ShowAlertAsync(AppResource.ErrorLoginUsuarioSinPersona, AppResource.Error, AppResource.Aceptar);
                        GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ModoConConexion", AppResource.ErrorLoginUsuarioSinPersona);
                    }
                }
                else
                {
                    await _dialogService.ShowAlertAsync(AppResource.ErrorCredenciales, AppResource.Error, AppResource.Aceptar);
                    GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ModoConConexion", AppResource.ErrorCredenciales + " suscripcion: " + Credenciales.Suscripcion + " - Usuario: " + Credenciales.Usuario);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "ModoConConexion", ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Returns true unless the user declines the wipe or it throws. The wipe is offered only
        /// when a stored row exists, its Suscripcion is not blank and it differs from the typed
        /// one: stored "A" with typed "B" asks; stored blank with typed "B" passes silently; no
        /// stored row also passes.
        /// </summary>
        private async Task<bool> ProcessCambioSuscripcion()
        {
            bool response = true;
            try
            {
                InitOcupado();

                var listCredencialesDB = await _sqliteService.GetItemsAsync<Credenciales>();
                // Only the first stored Credenciales row is compared; the comparison is
                // case-sensitive, unlike the offline check.
                if (listCredencialesDB != null && listCredencialesDB.Count() > 0 && listCredencialesDB[0].Suscripcion != Credenciales.Suscripcion)
                {
                    if (!string.IsNullOrWhiteSpace(listCredencialesDB[0].Suscripcion))
                    {
                        response = await _dialogService.ShowConfirmAsync(AppResource.CambioSuscripcion, AppResource.Alerta, AppResource.OkLabel, AppResource.CancelLabel);

                        if (response)
                        {
                            // Each local data table is emptied one after another; the Credenciales
                            // table is not in the list and is overwritten later by
                            // SaveCredenciales. If a delete throws, the remaining ones are skipped
                            // and the catch reports the failure.
                            await _sqliteService.DeleteAllAsync<Almacen>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<CompraSerie>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<DispositivoLocal>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<FormaPago>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<PermisosUsuario>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<Persona>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<TipoImpuesto>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<TipoProductoAgricola>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<TipoDenominacionOrigen>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<TipoIndicacionGeografica>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<TipoVariedad>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<Transportista>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<Vehiculo>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<Conductor>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGValoracionCalificacion>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGValoracionExclusion>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGValoracionMaximo>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGValoracionPuntos>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<ProductoServicio>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<Cuenta>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<TurnoUva>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<SerieTurnoUva>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<OpcionesUsuario>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGParcela>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<CuentaAGParcela>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGTicket>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGTicketParcela>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGDispositivo>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<EstadoDocumento>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGTipoVendimia>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGDestinoDescarga>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<AGTipoAnalitica>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<SuscripcionPlantilla>(false).ConfigureAwait(false);
                            await _sqliteService.DeleteAllAsync<OpcionesUsuarioAGDispositivo>(false).ConfigureAwait(false);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "ProcessCambioSuscripcion", ex);
                _dialogService.ShowError(AppResource.ErrorBorradoBBDD);
                // A failed wipe blocks the login, so the new subscription never runs on partly
                // deleted data.
                response = false;
            }
            finally
            {
                FinishOcupado();
            }

            return response;
        }

        /// <summary>
        /// The web service returns a number that is cast straight to EntornosEnum. Any exception
        /// here is not caught in this method and ends up in the catch of ModoConConexion, skipping
        /// the login.
        /// </summary>
        private async Task LoadEntorno()
        {
            //Se guarda en el global
            GlobalValues.EntornoSuscripcion = (EntornosEnum)await _webService.GetEntornoSuscripcion(Credenciales.Suscripcion);

            //Se guarda en las credenciales para que se guarde en local, por si en algún momento se deja de tener conexión
            Credenciales.IdEntorno = (int)GlobalValues.EntornoSuscripcion;
        }

        /// <summary>
        /// Offline login: the typed Suscripcion and Usuario must match the stored row ignoring
        /// case, the password must match exactly, and a token must have been saved by an earlier
        /// online login. Because SaveCredenciales stores an empty password in the table, the stored
        /// password here is the secure-storage value when RecordarPassword is set, or otherwise
        /// whatever the row itself holds.
        /// </summary>
        private async Task ModoSinConexion()
        {
            try
            {
                var credenciales = await GetCredenciales();

                if (credenciales != null)
                {
                    if (Credenciales.Suscripcion.ToUpper() == credenciales.Suscripcion.ToUpper()
                        && Credenciales.Usuario.ToUpper() == credenciales.Usuario.ToUpper()
                        && string.Equals(Credenciales.Password, credenciales.Password, StringComparison.Ordinal)
                        && !string.IsNullOrWhiteSpace(credenciales.Token))
                    {
                        //Dar valor a las globals
                        GlobalValues.Token = credenciales.Token;
                        // These globals are normally filled by an online login; here they come
                        // from the saved row, so the token may be whatever the last online session
                        // left.
                        GlobalValues.Suscripcion = credenciales.Suscripcion;
                        GlobalValues.Usuario = credenciales.Usuario;
                        GlobalValues.IdGrupoPermisos = credenciales.IdGrupoPermisos;

                        // Offline mode skips permissions, device registration and sync, and only
                        // loads the paper size before navigating.
                        await CargarOpcionesUsuario();

                        GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ModoSinConexion", "Modo sin conexión - login correcto. suscripcion: " + GlobalValues.Suscripcion + " - Usuario: " + GlobalValues.Usuario);
                        await _navigationService.NavigateToAsync<MainViewModel>(true, false);
                    }
                    else
                    {
                        _dialogService.ShowError(AppResource.ModoSinConexionErrorCredenciales, true);
                        GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ModoSinConexion", AppResource.ModoSinConexionErrorCredenciales + " suscripcion: " + Credenciales.Suscripcion + " - Usuario: " + Credenciales.Usuario);
                    }
                }
                else
                {
                    _dialogService.ShowError(AppResource.ModoSinConexionSinCredenciales, true);
                    GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ModoSinConexion", AppResource.ModoSinConexionSinCredenciales);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "ModoSinConexion", ex);
            }
        }

        /// <summary>
        /// Writes a fixed version text to the trace log on each login attempt; a logging failure is
        /// caught so it cannot block the login.
        /// </summary>
        private void SalvarVersionEnLog()
        {
            try
            {
                GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "SalvarVersionEnLog", "Version: 1.4.5");
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "SalvarVersionEnLog", ex);
            }
        }

        /// <summary>
        /// Returns the first stored row, or null when the table is empty or reading fails. The
        /// password is only replaced from secure storage when RecordarPassword is set.
        /// </summary>
        private async Task<Credenciales> GetCredenciales()
        {
            Credenciales credenciales = null;
            try
            {
                List<Credenciales> list = await _sqliteService.GetItemsAsync<Credenciales>();

                credenciales = list.FirstOrDefault();
                if (credenciales?.RecordarPassword == true)
                {
                    // A database written before the secure storage still holds the password itself.
                    credenciales.Password = await SecureStorage.GetAsync(nameof(Credenciales.Password)) ?? credenciales.Password;
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "GetCredenciales", ex);
            }

            return credenciales;
        }

        /// <summary>
        /// Any exception from the web call counts as invalid credentials, and an error is shown
        /// here in every failing case.
        /// </summary>
        private async Task<bool> GetLogin()
        {
            bool credencialesValidos = false;
            try
            {
                credencialesValidos = await _webService.ValidateCredenciales(Credenciales);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "GetLogin", ex);
            }

            if (!credencialesValidos)
            {
                _dialogService.ShowError(AppResource.CredencialesIncorrectas);

            }

            return credencialesValidos;
        }

        /// <summary>
        /// The password is held in a local so it can be blanked for the database write and put back
        /// in the finally block, even when saving throws. Example: a typed password with
        /// RecordarPassword false is removed from secure storage, the row is saved with an empty
        /// password, and the in-memory field again holds the typed password afterwards.
        /// </summary>
        private async Task SaveCredenciales()
        {
            string password = Credenciales.Password;
            try
            {
                // A remembered password is kept in the platform's secure storage, never in the database.
                if (Credenciales.RecordarPassword)
                {
                    await SecureStorage.SetAsync(nameof(Credenciales.Password), password);
                }
                else
                {
                    SecureStorage.Remove(nameof(Credenciales.Password));
                }
                Credenciales.Password = string.Empty;

                // Reapplies the environment that LoadEntorno stored in IdEntorno, then copies
                // identity into the globals.
                GlobalValues.EntornoSuscripcion = (EntornosEnum)Credenciales.IdEntorno;
                GlobalValues.Suscripcion = Credenciales.Suscripcion;
                GlobalValues.Usuario = Credenciales.Usuario;
                // Token and group are taken from GlobalValues after GetLogin has run, so the saved
                // row carries the values of the current session for a later offline login.
                Credenciales.Token = GlobalValues.Token;
                Credenciales.IdGrupoPermisos = GlobalValues.IdGrupoPermisos;

                await _sqliteService.SaveItemAsync(Credenciales);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "SaveCredenciales", ex);
            }
            finally
            {
                Credenciales.Password = password;
            }
        }

        /// <summary>
        /// Only the paper size is read. With no stored options the value falls back to 0, so the
        /// print size becomes the ETamanoPapel member with value 0.
        /// </summary>
        private async Task CargarOpcionesUsuario()
        {
            try
            {
                var listOpciones = (await _sqliteService.GetItemsAsync<OpcionesUsuario>()).FirstOrDefault();

                GlobalValues.TAMANO_PAPEL_IMPRESION = (ETamanoPapel)(listOpciones?.TamanoPapel ?? 0);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "CargarOpcionesUsuario", ex);
            }
        }

        /// <summary>
        /// Updates the first stored permissions row, or a new one, with the values returned by the
        /// web service and saves it. When the service returns null the row is still saved
        /// unchanged, so a first login leaves a default row.
        /// </summary>
        private async Task GetPermisos()
        {
            try
            {
                List<PermisosUsuario> list = await _sqliteService.GetItemsAsync<PermisosUsuario>();
                PermisosUsuario permisos = list.FirstOrDefault();

                if (permisos == null)
                {
                    permisos = new PermisosUsuario();
                }

                //Acceder al WebService a obtener los permisos
                PermisosUsuario permisosWebService = await _webService.GetPermisos(GlobalValues.Suscripcion, GlobalValues.Usuario, new MD5Encrypting().Encrypt(Credenciales.Password), GlobalValues.Token);

                if(permisosWebService!=null)
                {
                    permisos.Suscripcion = permisosWebService.Suscripcion;
                    permisos.Usuario = permisosWebService.Usuario;
                    permisos.EsAdministrador = permisosWebService.EsAdministrador;
                }

                await _sqliteService.SaveItemAsync(permisos);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "GetPermisos", ex);
            }
        }

        /// <summary>
        /// Fails when either device number in GlobalValues is still 0; the frontal number is
        /// checked first, so with both at 0 only the frontal error is shown. Both numbers come from
        /// GetNumeroDispositivo, and if that call failed they keep whatever values they had.
        /// </summary>
        private async Task<bool> ValidacionPostLogin()
        {
            bool resultado = false;

            if (GlobalValues.NUMERODISPOSITIVOFRONTAL == 0)
            {
                await _dialogService.ShowAlertAsync(AppResource.ErrorLoginDispositivoFrontal, AppResource.Error, AppResource.Aceptar);
                GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ValidacionPostLogin", AppResource.ErrorLoginDispositivoFrontal);
            }
            else if (GlobalValues.NUMERODISPOSITIVOLOCAL == 0)
            {
                await _dialogService.ShowAlertAsync(AppResource.ErrorLoginDispositivoLocal, AppResource.Error, AppResource.Aceptar);
                GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ValidacionPostLogin", AppResource.ErrorLoginDispositivoLocal);
            }
            else
            {
                resultado = true;
            }

            return resultado;
        }

        /// <summary>
        /// Registers this device with the web service, updating the first stored DispositivoLocal
        /// row or a new one with the current time and the device id and name.
        /// </summary>
        private async Task GetNumeroDispositivo()
        {
            try
            {
                List<DispositivoLocal> list = await _sqliteService.GetItemsAsync<DispositivoLocal>();
                DispositivoLocal dispositivoLocal = list.FirstOrDefault();

                if (dispositivoLocal == null)
                {
                    dispositivoLocal = new DispositivoLocal();
                }

                dispositivoLocal.FechaUltimoAcceso = DateTime.Now;
                dispositivoLocal.Identificador = GlobalValues.DEVICE_INFO.Id;
                dispositivoLocal.Nombre = GlobalValues.DEVICE_INFO.DeviceName;
                DispositivoLocal dispFrontal = await _webService.SaveDispositivoLocal(dispositivoLocal);
                // Only when the service answers are the returned numbers and name copied into
                // GlobalValues and the local row saved; otherwise nothing is stored and the
                // globals keep their previous values.
                if (dispFrontal != null)
                {
                    GlobalValues.NUMERODISPOSITIVOLOCAL = dispFrontal.Id;
                    GlobalValues.NUMERODISPOSITIVOFRONTAL = dispFrontal.NumeroDispositivoFrontal;
                    GlobalValues.NOMBREDISPOSITIVO = dispFrontal?.Nombre;
                    dispositivoLocal.NumeroDispositivoLocal = GlobalValues.NUMERODISPOSITIVOLOCAL;
                    dispositivoLocal.NumeroDispositivoFrontal = GlobalValues.NUMERODISPOSITIVOFRONTAL;
                    dispositivoLocal.Nombre = GlobalValues.NOMBREDISPOSITIVO;
                    await _sqliteService.SaveItemAsync(dispositivoLocal);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "GetNumeroDispositivo", ex);
            }
        }

        /// <summary>
        /// Checks Suscripcion, Usuario and Password in that order and reports only the first blank
        /// one; a value of spaces counts as blank.
        /// </summary>
        private bool ValidacionesLogin()
        {
            if (string.IsNullOrWhiteSpace(Credenciales.Suscripcion))
            {
                _dialogService.ShowError(AppResource.IndiqueSuscripcion);
                GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ValidacionesLogin", AppResource.IndiqueSuscripcion);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(Credenciales.Usuario))
            {
                _dialogService.ShowError(AppResource.IndiqueUsuario);
                GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ValidacionesLogin", AppResource.IndiqueUsuario);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(Credenciales.Password))
            {
                _dialogService.ShowError(AppResource.IndiquePassword);
                GlobalValues.LOG.WriteLog(LevelLog.TRACE, typeof(LoginViewModel).ToString(), "ValidacionesLogin", AppResource.IndiquePassword);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A PersonaAsociada of 0 in the session token means the user has no linked person. This
        /// method shows one error and ModoConConexion then shows a second alert.
        /// </summary>
        private bool ValidacionPersona()
        {
            bool resultado = true;

            if (GlobalValues.Tokenusuario.Erp.PersonaAsociada == 0)
            {
                _dialogService.ShowError(AppResource.UsuarioSinPersona);
                resultado = false;
            }

            return resultado;
        }

        /// <summary>
        /// True only when both tables have rows: 5 accounts and 0 products gives false and triggers
        /// a sync. A counting error leaves both counts at 0, which also gives false.
        /// </summary>
        private async Task<bool> ExistenDatosIniciales()
        {
            int numCuentas = 0;
            int numProductos = 0;
            try
            {
                numCuentas = await SqliteService.CountAllAsync<Cuenta>();
                numProductos = await SqliteService.CountAllAsync<ProductoServicio>();
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(LoginViewModel).ToString(), "ExistenDatosIniciales", ex);
            }

            return numCuentas > 0 && numProductos > 0;
        }
    }
}
