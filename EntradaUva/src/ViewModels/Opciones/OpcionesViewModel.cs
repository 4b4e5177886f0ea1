/*
 * A settings-screen view model that edits the first OpcionesUsuario record stored in SQLite, or
 * base defaults when there is none. Loading fills in the default document state, print type and
 * paper-size list, logo, default analyzers and scales, and the data-entry mode flags. Commands
 * open list pages, a Bluetooth picker and a version popup, run a manual sync, and upload the
 * SQLite database file as diagnostics after a connection check. Picker results come back through
 * MessagingCenter under a fresh GUID message name. Saving runs SaveValidation, PreSaveEntity and
 * SaveEntity, and several GlobalValues are updated along the way.
 */
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Resources;
using EntradaUva.Services.Sincronizador;
using EntradaUva.Services.WebService;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Conductores;
using EntradaUva.ViewModels.Impresion;
using EntradaUva.ViewModels.SeriesTurno;
using EntradaUva.ViewModels.Vehiculos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Rendara.AzureStorage;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModelsBase;
using EntradaUva.ViewModels.AGDispositivos;
using Rendara.XamarinViewModelsExtendido;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Rendara.XamarinViewModels;
using MoreLinq;
using System.Reflection;

namespace EntradaUva.ViewModels.Opciones
{
    public class OpcionesViewModel : ViewModelCrudSqlite<OpcionesUsuario>
    {
        /// <summary>
        /// Folder name passed to the diagnostic upload in SendDiagnosticExecute.
        /// </summary>
        private const string NOMBRE_CARPETA_DIAGNOSTICO = "Quatera Entrada Uva";
        /// <summary>
        /// Compared against upper-cased EstadoDocumento names with Contains, so matching ignores
        /// case and accepts substrings.
        /// </summary>
        private const string NOMBRE_ESTADO_ABIERTO = "ABIERTO";
        private readonly IWebService WebService;
        /// <summary>
        /// Backing field only; the public setter also recomputes VisibleConfiguracionBluetooth.
        /// </summary>
        private TiposImpresionEnum _tipoImpresionSelected;
        private SerieTurnoUva _serieTurnos;
        private bool _visibleConfiguracionBluetooth;

        private TamanoPapel _selectedTamanoPapel;

        private ImageSource _logo;
        private bool _tomaDatosCompuesta;
        private bool _tomaDatosSimple;
        private bool _tomaDatosTab;

        /// <summary>
        /// Starts as an empty collection so LoadListasTamanoPapel can Add to it without a null
        /// check.
        /// </summary>
        private ObservableCollection<TamanoPapel> _tamanosPapel = new ObservableCollection<TamanoPapel>();

        /// <summary>
        /// Analyzers are edited here in memory and written to the link table only by SaveEntity.
        /// </summary>
        private ObservableCollection<AGDispositivo> _analizadoresDefecto = new ObservableCollection<AGDispositivo>();

        public OpcionesViewModel() : base()
        {
            // Resolved once and used for the connection check before both sync and diagnostic
            // upload.
            WebService = Locator.Instance.Resolve<IWebService>();
        }

        protected override string NombreDialogoPermisos => string.Empty;

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        protected override string LoadMessage => AppResource.Cargando;

        /// <summary>
        /// Exposed as short, the same form AddAnaliticaExecute passes as the navigation parameter
        /// for the device search.
        /// </summary>
        public short TipoAGDispositivoBascula => (short)TipoAGDispositivoEnum.Bascula;

        public short TipoAGDispositivoAnalizador => (short)TipoAGDispositivoEnum.Analizador;


        /// <summary>
        /// Assigning this property has a side effect, so LoadImpresion sets it through the property
        /// rather than the field.
        /// </summary>
        public TiposImpresionEnum TipoImpresionSelected
        {
            get => _tipoImpresionSelected;
            set
            {
                _tipoImpresionSelected = value;

                OnPropertyChanged("TipoImpresionSelected");

                SetBluetoothVisibility();
            }
        }

        public SerieTurnoUva SerieTurnoUva
        {
            get => _serieTurnos;
            set
            {
                _serieTurnos = value;
                OnPropertyChanged("SerieTurnoUva");
            }
        }

        public bool VisibleConfiguracionBluetooth
        {
            get => _visibleConfiguracionBluetooth;
            set
            {
                _visibleConfiguracionBluetooth = value;
                OnPropertyChanged("VisibleConfiguracionBluetooth");
            }
        }

        public ObservableCollection<TamanoPapel> TamanosPapel
        {
            get => _tamanosPapel;
            set
            {
                _tamanosPapel = value;
                OnPropertyChanged("TamanosPapel");
            }
        }

        /// <summary>
        /// The setter writes straight through to Entity.TamanoPapel and the global print paper size
        /// at selection time, not at save. A null value only clears the field and leaves the entity
        /// unchanged.
        /// </summary>
        public TamanoPapel SelectedTamanoPapel
        {
            get => _selectedTamanoPapel;
            set
            {
                _selectedTamanoPapel = value;

                if (value != null)
                {
                    Entity.TamanoPapel = value.Id;
                    GlobalValues.TAMANO_PAPEL_IMPRESION = (ETamanoPapel)value.Id;
                }

                OnPropertyChanged("SelectedTamanoPapel");
            }
        }

        /// <summary>
        /// LoadTipoTomaDatos sets these three flags so that exactly one is true for a known mode.
        /// SaveValidation reads them with Simple taking precedence over Compuesta.
        /// </summary>
        public bool TomaDatosSimple
        {
            get => _tomaDatosSimple;
            set
            {
                _tomaDatosSimple = value;
                OnPropertyChanged("TomaDatosSimple");
            }
        }

        public bool TomaDatosCompuesta
        {
            get => _tomaDatosCompuesta;
            set
            {
                _tomaDatosCompuesta = value;
                OnPropertyChanged("TomaDatosCompuesta");
            }
        }
        public bool TomaDatosTab
        {
            get => _tomaDatosTab;
            set
            {
                _tomaDatosTab = value;
                OnPropertyChanged("TomaDatosTab");
            }
        }
        public ImageSource Logo
        {
            get => _logo;
            set
            {
                _logo = value;
                OnPropertyChanged("Logo");
            }
        }
        /// <summary>
        /// A computed property with no change notification of its own, so every method that changes
        /// AnalizadoresDefecto raises "NumeroAnalizadores" by hand.
        /// </summary>
        public int NumeroAnalizadores => AnalizadoresDefecto?.Count ?? 0;

        public ObservableCollection<AGDispositivo> AnalizadoresDefecto
        {
            get => _analizadoresDefecto;
            set
            {
                _analizadoresDefecto = value;
                OnPropertyChanged("AnalizadoresDefecto");
            }
        }

        public IAsyncCommand SendDiagnostic { get; set; }

        public IAsyncCommand OpenVersion { get; set; }

        public IAsyncCommand BuscarDispositivos { get; set; }

        public IAsyncCommand SeriesTurnosUvaCommand { get; set; }
        public IAsyncCommand VehiculosCommand { get; set; }
        public IAsyncCommand ConductoresCommand { get; set; }
        public IAsyncCommand SincronizarCommand { get; set; }
        public IAsyncCommand AddAnaliticaCommand { get; set; }
        public System.Windows.Input.ICommand DeleteAnaliticaCommand { get; set; }

        /// <summary>
        /// Every command except the two analytics commands is built with allowsMultipleExecutions
        /// false, so a second tap is ignored while one run is in progress.
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();

            this.SendDiagnostic = new AsyncCommand(SendDiagnosticExecute, allowsMultipleExecutions: false);
            this.OpenVersion = new AsyncCommand(OpenVersionExecute, allowsMultipleExecutions: false);
            this.BuscarDispositivos = new AsyncCommand(BuscarDispositivosExecute, allowsMultipleExecutions: false);
            this.SeriesTurnosUvaCommand = new AsyncCommand(SeriesTurnosUvaExecute, allowsMultipleExecutions: false);
            this.VehiculosCommand = new AsyncCommand(VehiculosExecute, allowsMultipleExecutions: false);
            ConductoresCommand = new AsyncCommand(ConductoresExecute, allowsMultipleExecutions: false);
            SincronizarCommand = new AsyncCommand(SincronizarExecute, allowsMultipleExecutions: false);
            AddAnaliticaCommand = new AsyncCommand(AddAnaliticaExecute);
            DeleteAnaliticaCommand = new Command(DeleteAnaliticaExecute);
        }

        /// <summary>
        /// Opens the analyzer search as a navigation root and waits for the chosen device on a
        /// one-off MessagingCenter channel. The result is added to AnalizadoresDefecto when it
        /// arrives, which can be after this method returns.
        /// </summary>
        private async Task AddAnaliticaExecute()
        {
            try
            {
                InitOcupado();

                // A new GUID per call means a reply is delivered only to the subscription made for
                // this request.
                string mensaje = Guid.NewGuid().ToString();

                MessagingCenter.Unsubscribe<BuscadorBaseViewModel<AGDispositivo, AGDispositivoViewModel>, AGDispositivo>(this, mensaje);

                MessagingCenter.Subscribe<BuscadorBaseViewModel<AGDispositivo, AGDispositivoViewModel>,
                AGDispositivo>(this, mensaje, (cvm, itemDevuelto) =>
                {
                    // Unsubscribing inside the callback makes the subscription fire at most once.
                    MessagingCenter.Unsubscribe<BuscadorBaseViewModel<AGDispositivo, AGDispositivoViewModel>, AGDispositivo>(this, mensaje);

                    // Null results and devices whose Id is already in the list are ignored. New
                    // ones go to the front, so the latest pick shows first.
                    if (itemDevuelto != null && !AnalizadoresDefecto.Any(o => o.Id.Equals(itemDevuelto.Id)))
                    {
                        AnalizadoresDefecto.Insert(0, itemDevuelto);

                        OnPropertyChanged("NumeroAnalizadores");
                    }
                });

                await _navigationService.NavigateToAsync<BuscadorAGDispositivoViewModel>((short)TipoAGDispositivoEnum.Analizador,
                                                                                            mensajeResultado: mensaje,
                                                                                        isNavigationRoot: true);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(AddAnaliticaExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }
        /// <summary>
        /// Removes the device only if the parameter is an AGDispositivo already in the list. The
        /// count notification is raised either way, and the removal is persisted only on save.
        /// </summary>
        private void DeleteAnaliticaExecute(object obj)
        {
            if (obj is AGDispositivo itemEliminado && AnalizadoresDefecto.Contains(itemEliminado))
            {
                AnalizadoresDefecto.Remove(itemEliminado);
            }

            OnPropertyChanged("NumeroAnalizadores");
        }

        /// <summary>
        /// Asks for confirmation only when switching into composite mode. For example, stored
        /// Simple with Compuesta selected gives a prompt: "Si" returns true, the flag becomes false
        /// and saving continues, while "No" keeps it true and the method returns false. When
        /// Compuesto is already stored, no prompt is shown.
        /// </summary>
        protected override async Task<bool> SaveValidation()
        {
            bool preguntarTipoDatosCompuesto = TomaDatosCompuesta && Entity.TipoTomaDatos != TipoTomaDatosEnum.Compuesto;

            if (preguntarTipoDatosCompuesto)
            {
                preguntarTipoDatosCompuesto = !await _dialogService.ShowConfirmAsync(AppResource.InfoTipoDatosCompuesto,
                                                       AppResource.Informacion,
                                                       AppResource.Si,
                                                       AppResource.No);
            }

            if (preguntarTipoDatosCompuesto)
            {
                return false;
            }

            // If neither Simple nor Compuesta is set, Tab is stored even when TomaDatosTab is
            // false.
            Entity.TipoTomaDatos = TomaDatosSimple
                ? TipoTomaDatosEnum.Simple
                : (TomaDatosCompuesta ? TipoTomaDatosEnum.Compuesto : TipoTomaDatosEnum.Tab);

            return await base.SaveValidation();
        }

        /// <summary>
        /// The Bluetooth settings show only on Android or UWP when direct printing is selected, and
        /// stay hidden on every other platform.
        /// </summary>
        private void SetBluetoothVisibility()
        {
            if (Device.RuntimePlatform == "Android" || Device.RuntimePlatform == "UWP")
            {
                VisibleConfiguracionBluetooth = TipoImpresionSelected == TiposImpresionEnum.Directa;
            }
            else
            {
                VisibleConfiguracionBluetooth = false;
            }
        }
        /// <summary>
        /// Manual sync is guarded by the global SINCRONIZANDO flag. A second request while a sync
        /// runs shows an error instead of starting.
        /// </summary>
        private async Task SincronizarExecute()
        {
            if (!GlobalValues.SINCRONIZANDO)
            {
                try
                {
                    InitOcupado(AppResource.Sincronizando);

                    bool hayConexion = await WebService.ComprobarConexion();

                    if (hayConexion)
                    {
                        // The flag is raised only after the connection check passes. The finally
                        // block resets it to false on every path through the try, including the
                        // offline one.
                        GlobalValues.SINCRONIZANDO = true;

                        await new SincronizadorManager().SincronizarManual();
                    }
                    else
                    {
                        await _dialogService.ShowAlertAsync(AppResource.OfflineSyncMsg,
                                                              AppResource.OfflineLoginTitle,
                                                              AppResource.Aceptar);
                    }
                }
                catch (Exception ex)
                {
                    GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(SincronizarExecute), ex);
                }
                finally
                {
                    GlobalValues.SINCRONIZANDO = false;
                    FinishOcupado();

                }
            }
            else
            {
                _dialogService.ShowError(AppResource.OpcionesYaExiteOtraSincronizacionEnCurso);
            }
        }
        /// <summary>
        /// Opens the shift-series list as a navigation root with a fresh result message name, and
        /// logs any navigation error.
        /// </summary>
        private async Task SeriesTurnosUvaExecute()
        {
            try
            {
                string mensajeResultado = Guid.NewGuid().ToString();

                await _navigationService.NavigateToAsync<SeriesTurnoUvaListaViewModel>(mensajeResultado: mensajeResultado, isNavigationRoot: true);

            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(SeriesTurnosUvaExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }
        /// <summary>
        /// Same pattern as SeriesTurnosUvaExecute, for the vehicle list.
        /// </summary>
        private async Task VehiculosExecute()
        {
            try
            {
                string mensajeResultado = Guid.NewGuid().ToString();

                await _navigationService.NavigateToAsync<VehiculosListaViewModel>(mensajeResultado: mensajeResultado, isNavigationRoot: true);

            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(VehiculosExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }
        /// <summary>
        /// Same pattern as SeriesTurnosUvaExecute, for the driver list.
        /// </summary>
        private async Task ConductoresExecute()
        {
            try
            {
                string mensajeResultado = Guid.NewGuid().ToString();

                await _navigationService.NavigateToAsync<ConductoresListaViewModel>(mensajeResultado: mensajeResultado, isNavigationRoot: true);

            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(ConductoresExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }
        /// <summary>
        /// Passes the entity to the Bluetooth device page and stores the returned string as
        /// Entity.DispositivoBluetooth.
        /// </summary>
        private async Task BuscarDispositivosExecute()
        {
            string mensaje = Guid.NewGuid().ToString();

            MessagingCenter.Unsubscribe<IViewModelBase, string>(this, mensaje);

            MessagingCenter.Subscribe<IViewModelBase, string>(this, mensaje, (cvm, itemDevuelto) =>
            {
                MessagingCenter.Unsubscribe<IViewModelBase, string>(this, mensaje);
                Entity.DispositivoBluetooth = itemDevuelto;

                // A null property name tells bindings that all properties changed, so views bound
                // through Entity refresh too.
                OnPropertyChanged(null);
            });

            await _navigationService.NavigateToAsync<DispositivosBluetoothViewModel>(Entity, mensajeResultado: mensaje);
        }

        /// <summary>
        /// Has no catch block, so an exception from the popup navigation leaves the method once
        /// FinishOcupado has run.
        /// </summary>
        private async Task OpenVersionExecute()
        {
            try
            {
                InitOcupado(AppResource.Cargando);

                await _navigationService.NavigateToPopupAsync<VersionViewModel>();

            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Link rows are rebuilt only after the base save succeeds. The method deletes every row in
        /// the OpcionesUsuarioAGDispositivo table, clears the entity's collection and inserts one
        /// row per analyzer in AnalizadoresDefecto. With an empty list the table is left empty.
        /// </summary>
        protected override async Task<bool> SaveEntity()
        {
            var baseSave = await base.SaveEntity();

            if (baseSave)
            {
                await SqliteService.DeleteAllAsync<OpcionesUsuarioAGDispositivo>(false);

                Entity.OpcionesUsuarioAGDispositivo?.Clear();

                if (AnalizadoresDefecto.Count > 0)
                {
                    if (Entity.OpcionesUsuarioAGDispositivo == null)
                    {
                        Entity.OpcionesUsuarioAGDispositivo = new ObservableCollection<OpcionesUsuarioAGDispositivo>();
                    }

                    AnalizadoresDefecto.ForEach(o =>
                    {
                        Entity.OpcionesUsuarioAGDispositivo.Add(new OpcionesUsuarioAGDispositivo()
                        {
                            IdAGDispositivo = o.Id,
                            IdOpcionesUsuario = Entity.Id
                        });
                    });

                    await SqliteService.SaveItemsAsync<OpcionesUsuarioAGDispositivo>(Entity.OpcionesUsuarioAGDispositivo);
                }

                // Publishes the saved data-entry mode globally only when the save succeeded.
                GlobalValues.TipoTomaDatos = Entity.TipoTomaDatos;
            }

            return baseSave;
        }

        /// <summary>
        /// Uses the first stored OpcionesUsuario, loaded with its children. It falls back to base
        /// defaults when there is none or when loading throws, and in the normal path it then fills
        /// in a default document state.
        /// </summary>
        public override async Task SetDefaultValues()
        {
            try
            {
                var objectos = await SqliteService.GetItemsWithChildrenAsync<OpcionesUsuario>(null, true);

                Entity = objectos != null ? objectos.FirstOrDefault() : null;

                if (Entity is null)
                {
                    await base.SetDefaultValues();
                }

                await LoadDefaultEstadoDocumentos();
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(SetDefaultValues), ex);

                await base.SetDefaultValues();
            }
        }

        /// <summary>
        /// Runs only when the entity has no default state. For example, states named "Abierto" and
        /// "Reabierto" both match, because their upper-case forms contain ABIERTO, and the first
        /// one returned wins. If nothing matches, the state stays null.
        /// </summary>
        private async Task LoadDefaultEstadoDocumentos()
        {
            if (Entity != null && Entity.EstadoDocumentoPorDefecto == null)
            {
                //Por defecto si no hay configurado, Abierto
                var estadoDocDef = (await SqliteService.GetItemsAsync<EstadoDocumento>(o => o.Nombre.ToUpper().Contains(NOMBRE_ESTADO_ABIERTO)))?.FirstOrDefault();

                Entity.EstadoDocumentoPorDefecto = estadoDocDef;
            }
        }

        /// <summary>
        /// LoadImpresion runs first and builds the paper list before selecting from it. "Entity" is
        /// raised last so bindings see the scales and other values set on it during loading.
        /// </summary>
        public override async Task PostLoadEntity()
        {
            await base.PostLoadEntity();

            LoadImpresion();

            await LoadLogo();

            await LoadAnalizadores();

            await LoadBasculas();

            LoadTipoTomaDatos();

            OnPropertyChanged("Entity");
        }

        /// <summary>
        /// A null or zero id is skipped, leaving that navigation property as it was. PreSaveEntity
        /// later derives the ids back from these objects.
        /// </summary>
        private async Task LoadBasculas()
        {
            try
            {
                if (Entity.IdBasculaBrutoDefecto.GetValueOrDefault() != 0)
                {
                    Entity.BasculaBrutoDefecto = await SqliteService.GetItemWithChildrenAsync<AGDispositivo>(Entity.IdBasculaBrutoDefecto.Value, false);
                }

                if (Entity.IdBasculaTaraDefecto.GetValueOrDefault() != 0)
                {
                    Entity.BasculaTaraDefecto = await SqliteService.GetItemWithChildrenAsync<AGDispositivo>(Entity.IdBasculaTaraDefecto.Value, false);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(LoadBasculas), ex);
            }
        }

        private void LoadTipoTomaDatos()
        {
            TomaDatosSimple = Entity.TipoTomaDatos == TipoTomaDatosEnum.Simple;
            TomaDatosCompuesta = Entity.TipoTomaDatos == TipoTomaDatosEnum.Compuesto;
            TomaDatosTab = Entity.TipoTomaDatos == TipoTomaDatosEnum.Tab;
        }

        /// <summary>
        /// Each stored link row is reloaded with its children to reach its AGDispositivo. Rows
        /// without a device are skipped, and errors are logged rather than thrown.
        /// </summary>
        private async Task LoadAnalizadores()
        {
            try
            {
                if (Entity.OpcionesUsuarioAGDispositivo is null)
                {
                    return;
                }

                foreach (OpcionesUsuarioAGDispositivo opcionesUsuarioAGDispositivo in Entity.OpcionesUsuarioAGDispositivo)
                {
                    var opcUsuarioAGDispositivo = await SqliteService.GetItemWithChildrenAsync<OpcionesUsuarioAGDispositivo>(opcionesUsuarioAGDispositivo.Id, true);

                    var agDispositivo = opcUsuarioAGDispositivo?.AGDispositivo;

                    if (agDispositivo != null)
                    {
                        AnalizadoresDefecto.Add(agDispositivo);
                    }
                }

                OnPropertyChanged("NumeroAnalizadores");
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(LoadAnalizadores), ex);
            }
        }

        /// <summary>
        /// The logo comes from the first SuscripcionPlantilla. A missing or empty string leaves
        /// Logo unchanged.
        /// </summary>
        private async Task LoadLogo()
        {
            try
            {
                string logoString = (await SqliteService.GetItemsAsync<SuscripcionPlantilla>())?.FirstOrDefault()?.Logo;

                if (!string.IsNullOrEmpty(logoString))
                {
                    Logo = UtilsService.ConvertFromStringToImageSource(logoString);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(LoadLogo), ex);
            }
        }

        /// <summary>
        /// The print type is cast directly from the stored short. A null Entity.TamanoPapel is
        /// treated as 0, so the list entry with Id 0 is selected.
        /// </summary>
        private void LoadImpresion()
        {
            LoadListasTamanoPapel();

            TipoImpresionSelected = (TiposImpresionEnum)Entity.TipoImpresion;

            // Selecting through the property writes the chosen Id back to Entity.TamanoPapel and
            // the global paper size, so a null stored value becomes 0.
            SelectedTamanoPapel = TamanosPapel?.FirstOrDefault(w => w.Id == (Entity.TamanoPapel ?? 0));
        }

        /// <summary>
        /// Copies the screen selections into the entity before the base save. A missing series or
        /// scale stores a null id.
        /// </summary>
        protected override Task PreSaveEntity()
        {
            Entity.TipoImpresion = (short)TipoImpresionSelected;
            Entity.IdSerieTurnosPorDefecto = SerieTurnoUva?.Id;
            Entity.IdBasculaBrutoDefecto = Entity?.BasculaBrutoDefecto?.Id;
            Entity.IdBasculaTaraDefecto = Entity?.BasculaTaraDefecto?.Id;

            return base.PreSaveEntity();
        }

        /// <summary>
        /// Uploads the local SQLite database file along with the subscription and device id, then
        /// shows a success or error alert. When there is no connection, it shows the offline
        /// message instead.
        /// </summary>
        private async Task SendDiagnosticExecute()
        {
            try
            {
                InitOcupado(AppResource.EnviandoDiagnostico);

                bool hayConexion = await WebService.ComprobarConexion();

                if (hayConexion)
                {
                    DiagnosticoService serv = new DiagnosticoService();

                    var sqliteService = DependencyService.Get<ISqliteClientService>();

                    var archivo = sqliteService.GetPath();

                    // The file name is the last '/' segment of the path, so "a/b/datos.db3" gives
                    // "datos.db3".
                    var NombreFichero = archivo.Split('/').Last();

                    bool enviadoOk = await serv.EnviarDatosDiagnostico(NOMBRE_CARPETA_DIAGNOSTICO, NombreFichero, archivo, GlobalValues.Suscripcion, GlobalValues.DEVICE_INFO.Id);

                    string mensaje = enviadoOk ? AppResource.EnvioDiagnosticoOk : AppResource.EnvioDiagnosticoError;

                    string title = enviadoOk ? AppResource.Informacion : AppResource.Alerta;

                    await _dialogService.ShowAlertAsync(mensaje, title, AppResource.Aceptar);
                }
                else
                {
                    await _dialogService.ShowAlertAsync(AppResource.OfflineSyncMsg,
                                                              AppResource.OfflineLoginTitle,
                                                              AppResource.Aceptar);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(OpcionesViewModel).ToString(), nameof(SendDiagnosticExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Builds the paper list from ETamanoPapel in Enum.GetValues order, using each position i
        /// as the Id. SelectedTamanoPapel casts that Id back to ETamanoPapel, so the two match when
        /// the members are numbered 0, 1, 2 in that order.
        /// </summary>
        private void LoadListasTamanoPapel()
        {
            try
            {
                List<ETamanoPapel> values = Enum.GetValues(typeof(ETamanoPapel)).Cast<ETamanoPapel>().ToList();

                // Any enum member yields the enum Type needed for the reflection below.
                Type type = ETamanoPapel.T110.GetType();

                for (int i = 0; i < values.Count; i++)
                {
                    // The description is the second constructor argument of the member's first
                    // custom attribute. An exception here ends the loop, and entries already added
                    // stay in the list.
                    var nombrePapel = type.GetMember(type.GetEnumName(values[i]))[0].
                        GetCustomAttributesData().
                        FirstOrDefault().ConstructorArguments[1].Value.
                        ToString();

                    TamanosPapel.Add(new TamanoPapel() { Id = i, Descripcion = nombrePapel });
                }
            }
            catch (Exception)
            {
                //No critico
            }

        }
    }
}
