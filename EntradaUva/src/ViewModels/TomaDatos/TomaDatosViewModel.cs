/*
 * Drives the data-entry screen for a NotaCompra and its Ticket. When the screen opens, it fills
 * default values from the first locally stored OpcionesUsuario row, sets up the analyzer view
 * model and loads the default scales. The Turno can come from an init parameter, a scanned QR code
 * or a binding. Changing it asks the web service for a note already tied to that turno and, if one
 * exists, replaces Entity with it. Parcels, vehicles and QR scans are picked on other pages, which
 * send their result back through MessagingCenter under a unique key with a one-shot subscription.
 * Before saving or printing, PreSaveEntity copies the values held on the screen (weights,
 * analytics, date and time, destination, product ids, tax type) into Entity, and an adapter then
 * builds the copy that is sent to the web service.
 */
using AutoMapper;
using Rendara.Sincronizador;
using Rendara.Utils;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Adapter;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Resources;
using EntradaUva.Services.Impresion;
using EntradaUva.Services.Qr;
using EntradaUva.ViewModels.Analizador;
using EntradaUva.ViewModels.Base;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Cuentas;
using EntradaUva.ViewModels.Parcelas;
using EntradaUva.ViewModels.Series;
using EntradaUva.ViewModels.Vehiculos;
using MoreLinq;
using Plugin.Media;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.TomaDatos
{
    public class TomaDatosViewModel : ViewModelValoracionBase<NotaCompra>
    {
        #region Props
        private AGParcela _selectedParcela;
        /// <summary>
        /// Holds the vehicles currently selected in the list; RemoveVehiculo reads it and clears it
        /// after removing them.
        /// </summary>
        private IList<object> _selectedVehiculos;
        private SerieTurnoUva _serieTurnoUva;
        private bool _isCameraAvailable;
        private AGDispositivo _basculaBruto, _basculaTara;
        private decimal _bruto, _tara;
        private AGDestinoDescarga _destinoDescarga;
        private bool _isBrutoOcupado;
        private bool _isTaraOcupado;
        /// <summary>
        /// Cached first OpcionesUsuario row, loaded by SetDefaultProperties. It stays null until
        /// then, and also when no row exists, in which case the parcel requirement and the default
        /// tax type fall back to "not required" and null.
        /// </summary>
        private OpcionesUsuario _opciones;
        private AnalizadorValoresControlViewModel _analizadorValoresControlViewModel;
        private FlexBasis _analizadoresPorc = new FlexBasis(1, true);
        /// <summary>
        /// Resolved once from the service locator; used by ProcessCameraResult to validate and
        /// resolve a scanned turno.
        /// </summary>
        private readonly IQrService _qrService;
        #endregion
        public TomaDatosViewModel() : base()
        {
            _qrService = Locator.Instance.Resolve<IQrService>();
        }

        #region Override
        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
        protected override bool ProcessNubbixResult => false;


        public bool IsCameraAvailable { get => _isCameraAvailable; set { _isCameraAvailable = value; OnPropertyChanged(); } }
        #endregion

        #region Get/Set
        /// <summary>
        /// Reads straight through Entity.Ticket, so it is null whenever there is no entity or
        /// ticket. Writing it always goes through SetTurno with a reload of the note for the new
        /// turno.
        /// </summary>
        public TurnoUva Turno { get => Entity?.Ticket?.Turno; set => SetTurno(value, true); }
        /// <summary>
        /// Changing the series clears any selected turno. That runs SetTurno(null, true), which
        /// resets an already saved note back to its default values.
        /// </summary>
        public SerieTurnoUva SerieTurnoUva { get => _serieTurnoUva; set { if (_serieTurnoUva != value) { _serieTurnoUva = value; if (Turno != null) { Turno = null; } OnPropertyChanged(); } } }
        /// <summary>
        /// LoadParcela sets SelectedParcela back to null, which re-enters this setter with null.
        /// The null check skips the load on that call, so opening a parcel does not loop.
        /// </summary>
        public AGParcela SelectedParcela { get => _selectedParcela; set { _selectedParcela = value; if (value != null) { LoadParcela(value); } OnPropertyChanged(); } }
        public IList<object> SelectedVehiculos { get => _selectedVehiculos; set { _selectedVehiculos = value; OnPropertyChanged(); } }

        /// <summary>
        /// Projects the ticket's parcel lines to their parcels; ProcessParcela and
        /// UpdateCompraByTurno raise a change for this after editing the lines.
        /// </summary>
        public IEnumerable<AGParcela> Parcelas => Entity?.Ticket.TicketParcelas.Select(o => o.Parcela);

        /// <summary>
        /// Example: with NumDocumento "123" this yields the localized label followed by ": 123"; a
        /// null or empty number yields an empty string.
        /// </summary>
        public string NumDocumentoText => !string.IsNullOrEmpty(Entity?.NumDocumento) ? $"{AppResource.NumeroDocumento}: {Entity?.NumDocumento}" : string.Empty;
        protected override string PuestoParamName => nameof(ParamNames.ES_PUESTO2);

        public AGDispositivo BasculaBruto { get => _basculaBruto; set { _basculaBruto = value; OnPropertyChanged(); } }

        public AGDispositivo BasculaTara { get => _basculaTara; set { _basculaTara = value; OnPropertyChanged(); } }

        /// <summary>
        /// Raises a change only when the value actually differs, so assigning the same reading
        /// again does not notify the view.
        /// </summary>
        public decimal Bruto { get => _bruto; set { if (_bruto != value) { _bruto = value; OnPropertyChanged(); } } }
        public decimal Tara { get => _tara; set { if (_tara != value) { _tara = value; OnPropertyChanged(); } } }

        public AGDestinoDescarga DestinoDescarga { get => _destinoDescarga; set { _destinoDescarga = value; OnPropertyChanged(); } }

        public bool IsBrutoOcupado { get => _isBrutoOcupado; set { _isBrutoOcupado = value; OnPropertyChanged(); } }

        public bool IsTaraOcupado { get => _isTaraOcupado; set { _isTaraOcupado = value; OnPropertyChanged(); } }

        public AnalizadorValoresControlViewModel AnalizadorValoresControlViewModel { get => _analizadorValoresControlViewModel; set { _analizadorValoresControlViewModel = value; OnPropertyChanged(); } }

        /// <summary>
        /// The valuation block is shown once the ticket has either a rating or points, which
        /// ValorarTicket may set.
        /// </summary>
        public bool IsValoracionVisible => Entity?.Ticket?.AGValoracionCalificacion != null || Entity?.Ticket?.ValoracionPuntos != null;

        public decimal PuntosValoracion
        {
            // Reads 0 when there is no ticket. The setter still raises a change when no ticket
            // exists, even though nothing is stored.
            get => Entity?.Ticket?.ValoracionPuntos ?? decimal.Zero; set
            {
                if (Entity?.Ticket != null)
                {
                    Entity.Ticket.ValoracionPuntos = value;
                }
                OnPropertyChanged();
            }
        }
        #endregion

        #region Commands   
        public IAsyncCommand AddParcelaCommand { get; set; }
        public IAsyncCommand AddVehiculoCommand { get; set; }
        public ICommand RemoveVehiculoCommand { get; set; }
        public IAsyncCommand CameraReaderCommand { get; set; }
        public IAsyncCommand ObtenerValorBrutoCommand { get; set; }
        public IAsyncCommand ObtenerValorTaraCommand { get; set; }
        public IAsyncCommand AgregarAnalizadorCommand { get; set; }
        public IAsyncCommand ProductoChangedCommand { get; set; }
        public IAsyncCommand ImprimirCommand { get; set; }

        /// <summary>
        /// Runs base.CreateCommands first so the base commands exist before this screen adds its
        /// own.
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();
            AddParcelaCommand = new AsyncCommand(AddParcela);
            AddVehiculoCommand = new AsyncCommand(AddVehiculo);
            CameraReaderCommand = new AsyncCommand(CameraReader);
            ObtenerValorBrutoCommand = new AsyncCommand(ObtenerValorBruto);
            ObtenerValorTaraCommand = new AsyncCommand(ObtenerValorTara);
            RemoveVehiculoCommand = new Command(RemoveVehiculo);
            AgregarAnalizadorCommand = new AsyncCommand(AgregarAnalizadorExecute, allowsMultipleExecutions: true);
            ImprimirCommand = new AsyncCommand(ImprimirExecute);
            ProductoChangedCommand = new AsyncCommand(ProductoChangedExecute, allowsMultipleExecutions: true);
        }
        #endregion

        #region Commands execute
        /// <summary>
        /// Runs PreSaveEntity before printing so the printed ticket reflects the current weights,
        /// analytics and date. The note itself is not saved here.
        /// </summary>
        private async Task ImprimirExecute()
        {
            try
            {
                InitOcupado(AppResource.Imprimiendo);
                IImpresionService impresionService = await new ImpresionFactory().GetImpresionService();
                // No configured print service: the user is told to check the print options. The
                // finally block still clears the busy state.
                if (impresionService == null)
                {
                    await _dialogService.ShowAlertAsync(AppResource.ReviseOpcionesImpresion, AppResource.Alerta, AppResource.Aceptar);
                    return;
                }
                await PreSaveEntity();
                await impresionService.ImprimirTicket(Entity, Turno, SerieTurnoUva);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(AnalizadorViewModel).ToString(), nameof(ImprimirExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Revalues the ticket against the newly chosen product. There is no catch here, so any
        /// exception surfaces through the command rather than being logged.
        /// </summary>
        private async Task ProductoChangedExecute()
        {
            try
            {
                InitOcupado();
                await AnalizadorValoresControlViewModel.ValorarTicket(Entity?.Ticket, Entity.Producto);
                OnPropertyChanged(nameof(Entity));
                OnPropertyChanged(nameof(IsValoracionVisible));
            }
            finally
            {
                FinishOcupado();
            }
        }

        private async Task AgregarAnalizadorExecute()
        {
            await AnalizadorValoresControlViewModel.AddAnalizador();
        }


        /// <summary>
        /// The busy flag is set only around this scale read and is reset in finally, so it clears
        /// even if the read throws.
        /// </summary>
        private async Task ObtenerValorBruto()
        {
            try
            {
                IsBrutoOcupado = true;
                // ObtenerValorBascula returns 0 on any failure, so a failed read overwrites the
                // previous gross weight with 0.
                Bruto = await ObtenerValorBascula(BasculaBruto);
            }
            finally
            {
                IsBrutoOcupado = false;
            }
        }

        private async Task ObtenerValorTara()
        {
            try
            {
                IsTaraOcupado = true;
                Tara = await ObtenerValorBascula(BasculaTara);
            }
            finally
            {
                IsTaraOcupado = false;
            }
        }
        /// <summary>
        /// Returns 0 for each failure case: no device selected, an exception (an invalid Url also
        /// throws inside new Uri), or the scale answering 0. A zero reading is treated as an error
        /// and shown as such, so a real empty-scale weight of 0 cannot be told apart from a
        /// failure.
        /// </summary>
        public async Task<decimal> ObtenerValorBascula(AGDispositivo dispositivo)
        {
            decimal valor = decimal.Zero;
            try
            {
                if (dispositivo != null)
                {
                    valor = await WebService.GetPeso(new Uri(dispositivo.Url));
                    if (valor == decimal.Zero)
                    {
                        await _dialogService.ShowAlertAsync(AppResource.ErrorObtenerPesoBascula, AppResource.Error, AppResource.Aceptar);
                    }
                }
                else
                {
                    await _dialogService.ShowAlertAsync(AppResource.SeleccioneDispositivo, AppResource.Alerta, AppResource.Aceptar);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(ObtenerValorBascula), ex);
                await _dialogService.ShowAlertAsync(AppResource.ErrorObtenerPesoBascula, AppResource.Error, AppResource.Aceptar);
            }
            return valor;
        }

        /// <summary>
        /// After a successful save the note is reloaded by its turno, so the screen shows the
        /// server's version, including its assigned Id.
        /// </summary>
        protected override async Task PostSaveEntity(bool success)
        {
            if (success)
            {
                await UpdateCompraByTurno(Turno);
            }
        }
        /// <summary>
        /// Updates the ticket's turno and its IdTurnoUva (0 when turno is null) only when the turno
        /// actually changes. updateNota false is used by UpdateCompraByTurno so re-attaching a
        /// turno does not start another lookup.
        /// </summary>
        private void SetTurno(TurnoUva turno, bool updateNota)
        {
            if (Entity != null && Entity.Ticket != null && Entity.Ticket.Turno != turno)
            {
                Entity.Ticket.Turno = turno;
                Entity.Ticket.IdTurnoUva = turno?.Id ?? 0;
                if (updateNota)
                {
                    // Starts reloading the note for this turno, which may replace Entity entirely.
                    UpdateCompraByTurno(turno);
                }
            }
            // Pushes the turno's Orden (or null) to the analyzer view model even when the turno
            // did not change.
            AnalizadorValoresControlViewModel.SetDatosTurno(turno?.Orden);
            OnPropertyChanged(nameof(Turno));
        }

        private async Task CameraReader()
        {
            try
            {
                InitOcupado(AppResource.Cargando);
                await Task.Delay(100);
                // A unique message key ties this subscription to the popup opened below, which
                // sends its result under the same key.
                string message = CreateMessage();
                // Drops any earlier subscription with this key before adding one, so only one
                // handler can be registered.
                MessagingCenter.Unsubscribe<TomaDatosQrViewModel, object>(this,
                    message);

                MessagingCenter.Subscribe<TomaDatosQrViewModel, object>(this,
                   message,
                   async (sender, args) =>
                   {
                       // The handler removes itself first, so each scan is processed once.
                       MessagingCenter.Unsubscribe<TomaDatosQrViewModel, object>(this,
                        message);

                       await ProcessCameraResult(args);

                   });
                // The busy state ends when the popup has been shown, not when the scan arrives;
                // ProcessCameraResult manages its own busy state.
                await _navigationService.NavigateToPopupAsync<TomaDatosQrViewModel>(true, null, message);
            }
            finally
            {
                FinishOcupado();
            }
        }
        /// <summary>
        /// A null result (popup closed without a scan) is ignored. A text that is a valid turno QR
        /// sets Turno, which reloads the note; any other text is just shown to the user.
        /// </summary>
        private async Task ProcessCameraResult(object result)
        {
            try
            {
                InitOcupado(AppResource.Cargando);

                if (result != null)
                {
                    string qr = result.ToString();
                    if (_qrService.IsValidTurnoQr(qr))
                    {
                        Turno = await _qrService.GetTurno(qr);
                    }
                    else
                    {
                        await _dialogService.ShowAlertAsync(result.ToString(), AppResource.Informacion, AppResource.Aceptar);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(ProcessCameraResult), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }
        /// <summary>
        /// Three outcomes. If the server has a note for the turno, that note replaces Entity. If it
        /// has none but the current entity is already saved (Id not 0), the screen is reset to
        /// defaults and the turno is re-attached. With no turno, a saved entity is reset to
        /// defaults. An unsaved entity with no server match is left as typed.
        /// </summary>
        private async Task UpdateCompraByTurno(TurnoUva value)
        {
            try
            {
                InitOcupado();
                if (value?.Id != null)
                {
                    NotaCompra read = await WebService.GetNotaCompraByIdTurno(value.Id);
                    if (read != null && read.Id != 0)
                    {
                        // The server copy is adapted into a new local NotaCompra before being
                        // assigned, and ProcessData runs before Entity is replaced.
                        NotaCompra adapterBD = new NotaCompra();
                        await new AdapterNotaCompra().FillEntidadToBBDD(read, adapterBD);
                        await ProcessData();
                        Entity = adapterBD;
                        await PostLoadEntity();
                        OnPropertyChanged(nameof(Parcelas));
                        adapterBD = null;
                    }
                    else
                    {
                        if (Entity.Id != 0)
                        {
                            await ProcessData();
                            await SetDefaultValues();
                            await PostLoadEntity();
                            // Re-attaches the turno to the reset entity with updateNota false, so
                            // this method is not entered again.
                            SetTurno(value, false);
                        }
                    }
                }
                else
                {
                    if ((Entity?.Id ?? 0) != 0)
                    {
                        await ProcessData();
                        await SetDefaultValues();
                        await PostLoadEntity();
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(UpdateCompraByTurno), ex);
            }
            finally
            {
                FinishOcupado();
            }

        }

        /// <summary>
        /// Both InitCrud overloads apply parameter2 as the turno only when it is a TurnoUva, and
        /// only after base initialization has loaded Entity.
        /// </summary>
        public override async Task InitCrud(int? id, object parameter2 = null, object mensaje = null)
        {
            await base.InitCrud(id, parameter2, mensaje);
            ObtenerTurno(parameter2);
        }
        public override async Task InitCrud(object parameter, object parameter2 = null, object mensaje = null)
        {
            await base.InitCrud(parameter, parameter2, mensaje);
            ObtenerTurno(parameter2);
        }

        private void ObtenerTurno(object parameter2)
        {
            if (parameter2 is TurnoUva turno)
            {
                SetTurno(turno, true);
            }
        }

        /// <summary>
        /// Runs after the base load, and only then splits the stored date, feeds analytics to the
        /// analyzer and copies the weights to the screen fields, before raising changes for the
        /// derived properties.
        /// </summary>
        public override async Task PostLoadEntity()
        {
            await base.PostLoadEntity();
            LoadDates();
            LoadAnaliticas();
            LoadPesos();
            OnPropertyChanged(nameof(Entity));
            OnPropertyChanged(nameof(NumDocumentoText));
            OnPropertyChanged(nameof(IsValoracionVisible));
            OnPropertyChanged(nameof(PuntosValoracion));
            OnPropertyChanged(nameof(Parcelas));
        }
        private void LoadPesos()
        {
            Bruto = Entity.Ticket.Bruto;
            // A null tare becomes 0 on screen. SetPesos writes this 0 back on save.
            Tara = Entity.Ticket.Tara ?? 0;
        }
        private void LoadAnaliticas()
        {
            try
            {
                // Analytics are pushed only when the ticket has at least one value; otherwise the
                // analyzer keeps whatever it already holds.
                if (Entity?.Ticket?.AGAnaliticasValor?.Count > 0)
                {
                    AnalizadorValoresControlViewModel.SetAnaliticas(Entity.Ticket.AGAnaliticasValor);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(LoadAnaliticas), ex);
            }
        }

        /// <summary>
        /// DateTime.MinValue marks an unset purchase date, so the Fecha and Hora fields are left
        /// alone. Otherwise, a FechaCompra of 14:30 on some day gives Fecha as that day at 00:00
        /// and Hora as 14:30; SetFechaCompra joins them again on save.
        /// </summary>
        private void LoadDates()
        {
            if (Entity.FechaCompra == DateTime.MinValue)
            {
                return;
            }
            Entity.Fecha = Entity.FechaCompra.Date;
            Entity.Hora = Entity.FechaCompra.TimeOfDay;
        }
        private void RemoveVehiculo()
        {
            try
            {
                // The selected items are copied into a new list before removing, so removing from
                // Entity.Vehiculos cannot change the sequence being iterated. A null selection
                // throws inside the try and is only logged.
                new List<Vehiculo>(SelectedVehiculos.Cast<Vehiculo>()).ForEach(o => Entity.Vehiculos.Remove(o));
                SelectedVehiculos = null;
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(RemoveVehiculo), ex);
            }
        }
        private async Task AddVehiculo()
        {
            try
            {
                InitOcupado();
                string mensaje = CreateMessage();
                MessagingCenter.Unsubscribe<BuscadorBaseViewModel<Vehiculo, VehiculosViewModel>, Vehiculo>(this, mensaje);
                MessagingCenter.Subscribe<BuscadorBaseViewModel<Vehiculo, VehiculosViewModel>, Vehiculo>(this, mensaje, (cvm, itemDevuelto) =>
                {
                    MessagingCenter.Unsubscribe<BuscadorBaseViewModel<Vehiculo, VehiculosViewModel>, Vehiculo>(this, mensaje);
                    // Vehicles equal to one already listed are ignored. A new one gets Id 0 so it
                    // is stored as a new line of this note, and it is inserted at the top.
                    if (itemDevuelto != null && !Entity.Vehiculos.Any(o => o.Equals(itemDevuelto)))
                    {
                        itemDevuelto.Id = 0;
                        Entity.Vehiculos.Insert(0, itemDevuelto);
                    }
                });
                await _navigationService.NavigateToAsync<BuscadorVehiculosViewModel>(null, null, mensaje, showFrame: true, showLoading: false);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(AddVehiculo), ex);
            }
            finally
            {
                FinishOcupado();
            }

        }
        private async Task LoadParcela(AGParcela parcela)
        {
            try
            {
                InitOcupado();
                SelectedParcela = null;
                string message = CreateMessage();
                MessagingCenter.Unsubscribe<ParcelasViewModel, CustomParam>(this, message);
                MessagingCenter.Subscribe<ParcelasViewModel, CustomParam>(this,
                    message,
                (sender, arg) =>
                {
                    MessagingCenter.Unsubscribe<ParcelasViewModel, CustomParam>(this, message);
                    ProcessParcela(sender, arg);
                });
                // Opens the parcel page with the parcel to edit or create and the note's Cuenta.
                // The result returns through ProcessParcela.
                await _navigationService.NavigateToAsync<ParcelasViewModel>(parcela, Entity.Cuenta, message, showFrame: true, showLoading: false);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(LoadParcela), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }
        private async Task AddParcela()
        {
            // The last parcel is cloned so copying its Provincia and Termino does not touch the
            // global instance. When there is none, an empty parcel is opened.
            AGParcela ultimaParcela = GlobalValues.LastParcela == null ? default : (AGParcela)GlobalValues.LastParcela.Clone();
            AGParcela parcela = new AGParcela();
            if (ultimaParcela != null)
            {
                parcela.Provincia = ultimaParcela.Provincia;
                parcela.Termino = ultimaParcela.Termino;
            }
            await LoadParcela(parcela);
        }

        /// <summary>
        /// Any returned parcel first removes the line with the same Parcela value. It is re-added
        /// only for PARCELA_SAVE, so other param names leave it removed. Example: a match at index
        /// 2 is replaced at index 2; a new parcel (index -1) goes in at 0. Its Id is reset to 0.
        /// </summary>
        private void ProcessParcela(ParcelasViewModel sender, CustomParam arg)
        {
            if (arg != null)
            {
                if (arg.Params is AGParcela parcela)
                {
                    parcela.Id = 0;
                    var index = GetParcelaIndex(parcela);
                    if (index != -1)
                    {
                        Entity.Ticket.TicketParcelas.RemoveAt(index);
                    }
                    if (arg.ParamName == nameof(ParamNames.PARCELA_SAVE))
                    {
                        Entity.Ticket.TicketParcelas.Insert(index >= 0 ? index : 0, new AGTicketParcela { Parcela = parcela });
                    }
                    OnPropertyChanged(nameof(Parcelas));
                }
            }

        }
        /// <summary>
        /// Matches on the Parcela field, not on the object, and only the first match counts. With
        /// no match FirstOrDefault gives null, and IndexOf(null) then returns -1.
        /// </summary>
        private int GetParcelaIndex(AGParcela parcela)
        {
            return Entity.Ticket.TicketParcelas.IndexOf(Entity.Ticket.TicketParcelas
                                            .FirstOrDefault(o => o.Parcela.Parcela == parcela.Parcela));
        }
        #region Save
        /// <summary>
        /// Checks run in order (base, then header, then parcels) and stop at the first failure, so
        /// the user sees one alert at a time.
        /// </summary>
        protected override async Task<bool> SaveValidation()
        {
            bool resultado = await base.SaveValidation();
            if (resultado)
            {
                resultado = await ValidateEntity();
            }
            return resultado;
        }

        private async Task<bool> ValidateEntity()
        {
            bool resultado = await ValidateCabecera();
            if (resultado)
            {
                resultado = await ValidateParcelas();
            }
            return resultado;
        }

        private async Task<bool> ValidateParcelas()
        {
            if (Parcelas == null || !Parcelas.Any())
            {
                // An empty parcel list fails only when the options require a parcel; without
                // loaded options it is allowed.
                if (_opciones?.ParcelaObligatoria ?? false)
                {
                    await _dialogService.ShowAlertAsync(AppResource.DebeIndicarParcela, AppResource.Error, AppResource.Aceptar);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }

        private async Task<bool> ValidateCabecera()
        {
            // Header fields are checked in this fixed order, and only the first missing one is
            // reported.
            if (Entity.Ticket.Turno == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarTurno, AppResource.Error, AppResource.Aceptar);
                return false;
            }
            if (Entity.Producto == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarProducto, AppResource.Error, AppResource.Aceptar);
                return false;
            }
            if (Entity.Cuenta == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarCuenta, AppResource.Error, AppResource.Aceptar);
                return false;
            }
            if (Entity.Serie == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarSerie, AppResource.Error, AppResource.Aceptar);
                return false;
            }
            if (Entity.EstadoDocumento == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarEstado, AppResource.Error, AppResource.Aceptar);
                return false;
            }
            if (Entity.TipoImpuesto == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarTipoImpuesto, AppResource.Error, AppResource.Aceptar);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the screen-held values into Entity before the base step runs, so the base sees
        /// the final values. The tax type is resolved first because it needs an awaited database
        /// read.
        /// </summary>
        protected override async Task PreSaveEntity()
        {
            await SetTipoImpuesto();
            SetProductoTicket();
            SetFechaCompra();
            SetAnaliticas();
            SetDestinoDescarga();
            SetPesos();
            await base.PreSaveEntity();
        }

        private void SetDestinoDescarga()
        {
            // A null destination leaves any destination id already on the ticket unchanged.
            if (DestinoDescarga != null)
            {
                if (Entity?.Ticket != null)
                {
                    Entity.Ticket.IdAGDestinoDescarga = DestinoDescarga.Id;
                }
            }
        }

        private void SetPesos()
        {
            Entity.Ticket.Bruto = Bruto;
            Entity.Ticket.Tara = Tara;
        }

        private void SetAnaliticas()
        {
            // The ticket gets a new list holding the analyzer's current values. Values removed in
            // the analyzer therefore also disappear from the ticket, and the two lists stay
            // separate objects.
            Entity.Ticket.AGAnaliticasValor = new List<AGAnaliticaValor>();
            if (AnalizadorValoresControlViewModel.AGAnaliticaValores?.Count > 0)
            {
                Entity.Ticket.AGAnaliticasValor.AddRange(AnalizadorValoresControlViewModel.AGAnaliticaValores);
            }
        }

        private void SetProductoTicket()
        {
            if (Entity.Producto != null)
            {
                Entity.Ticket.IdProductoAgricola = Entity.Producto.IdNubbixProductoAgricola;
                Entity.Ticket.IdAGTipoDenominacionOrigen = Entity.Producto.IdTipoDenominacionOrigen;
            }
        }

        private void SetFechaCompra()
        {
            Entity.FechaCompra = Entity.Fecha.Add(Entity.Hora);
        }
        private async Task SetTipoImpuesto()
        {
            // A product with a positive tax-type id loads that TipoImpuesto from SQLite; otherwise
            // the option default is used, which may be null.
            if (Entity.Producto?.IdTipoImpuesto > 0)
            {
                Entity.TipoImpuesto = await SqliteService.GetItemWithChildrenAsync<TipoImpuesto>(Entity.Producto.IdTipoImpuesto.Value, false);
            }
            else
            {
                Entity.TipoImpuesto = _opciones?.TipoImpuestoPorDefecto;
            }
        }
        protected override async Task<NotaCompra> SaveEntityNubbix(NotaCompra entityToNubbix)
        {
            try
            {
                InitOcupado(AppResource.Guardando);
                // Whether the note is new is read before the call, since the returned note carries
                // the server-assigned Id.
                bool newNotaCompra = entityToNubbix.Id == 0;
                NotaCompra result = await WebService.GenerateNotaCompra(entityToNubbix);
                // The success message appears only when the server returns a note with a non-zero
                // Id. A result with Id 0 is still returned, but silently, and an exception returns
                // null.
                if (result != null && result.Id != 0)
                {
                    string messageShow = newNotaCompra ? AppResource.NotaCompraCreadaCorrectamente : AppResource.NotaCompraActualizadaCorrectamente;
                    await _dialogService.ShowAlertAsync(messageShow, AppResource.Informacion, AppResource.Aceptar);
                }
                return result;
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(SaveEntityNubbix), ex);
                return null;
            }
            finally
            {
                FinishOcupado();
            }

        }
        protected override async Task<NotaCompra> AdapterToNubbix()
        {
            AdapterNotaCompra adapter = new AdapterNotaCompra();
            NotaCompra entityToNubbix = new NotaCompra();
            // The adapter copies Entity into a separate NotaCompra, so the screen entity is not
            // altered. The person id comes from the logged-in user's token.
            await adapter.FillEntidadToNubbix(Entity, entityToNubbix);
            entityToNubbix.IdNubbixPersona = GlobalValues.Tokenusuario.Erp.PersonaAsociada;
            return entityToNubbix;
        }
        #endregion
        /// <summary>
        /// After the base defaults, loads the option defaults, analyzers and scales, then checks
        /// camera support, and finally notifies the view of the whole entity.
        /// </summary>
        public override async Task SetDefaultValues()
        {
            await base.SetDefaultValues();
            await SetDefaultProperties();
            await SetIsCameraAvailable();
            OnPropertyChanged(nameof(Entity));
        }

        private async Task SetIsCameraAvailable()
        {
            try
            {
                // The media plugin must be initialized before its camera flag is read. Any failure
                // leaves the camera marked unavailable.
                await CrossMedia.Current.Initialize();
                IsCameraAvailable = CrossMedia.Current.IsCameraAvailable;
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(SetIsCameraAvailable), ex);
                IsCameraAvailable = false;
            }

        }
        private async Task SetDefaultProperties()
        {
            try
            {
                InitOcupado(LoadMessage);
                List<OpcionesUsuario> opcionesUsuarios = await SqliteService.GetItemsWithChildrenAsync<OpcionesUsuario>(predicate: null, onlyFirstLevel: true);
                // Only the first stored options row is used. With none, the entity keeps its base
                // defaults, but analyzers, scales and the required-field check still run.
                _opciones = opcionesUsuarios?.FirstOrDefault();
                if (_opciones != null)
                {
                    Entity.Almacen = _opciones.AlmacenPorDefecto;
                    Entity.Serie = _opciones.SerieCompraPorDefecto;
                    Entity.EstadoDocumento = _opciones.EstadoDocumentoPorDefecto;
                    Entity.TipoVendimia = _opciones.TipoVendimiaPorDefecto;
                    // Assigning the default series clears any turno already selected, through the
                    // SerieTurnoUva setter.
                    SerieTurnoUva = _opciones.SerieTurnosPorDefecto;
                    Entity.Producto = _opciones.ProductoDefecto;
                    DestinoDescarga = _opciones.DestinoDescargaDefecto;
                }
                await SetAnalizadores();
                await SetBasculas();
                // Runs last so it sees the defaults just applied. It can navigate away from the
                // screen.
                await ValidateNecesaryProperties();
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(SetDefaultProperties), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        private async Task SetBasculas()
        {
            try
            {
                // A null or 0 device id means no default scale, and the current selection is kept.
                if (_opciones.IdBasculaBrutoDefecto.GetValueOrDefault() != 0)
                {
                    BasculaBruto = await SqliteService.GetItemWithChildrenAsync<AGDispositivo>(_opciones.IdBasculaBrutoDefecto.Value, onlyFirstLevel: false);
                }
                if (_opciones.IdBasculaTaraDefecto.GetValueOrDefault() != 0)
                {
                    BasculaTara = await SqliteService.GetItemWithChildrenAsync<AGDispositivo>(_opciones.IdBasculaTaraDefecto.Value, onlyFirstLevel: false);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(SetBasculas), ex);
            }

        }

        private async Task SetAnalizadores()
        {
            try
            {
                InitOcupado(LoadMessage);
                List<OpcionesUsuarioAGDispositivo> opcionesUsuarioAGDispositivos = await SqliteService.GetItemsWithChildrenAsync<OpcionesUsuarioAGDispositivo>(predicate: null, onlyFirstLevel: false);
                IEnumerable<AGDispositivo> dispositivos = opcionesUsuarioAGDispositivos?.Select(o => o.AGDispositivo);
                // Builds a new analyzer view model on each call, in tab layout when the data-entry
                // type is Tab, and subscribes to its analytics event; Dispose removes that
                // subscription.
                AnalizadorValoresControlViewModel = new AnalizadorValoresControlViewModel(GlobalValues.TipoTomaDatos == TipoTomaDatosEnum.Tab);
                AnalizadorValoresControlViewModel.OnAGAnaliticasChanged += OnAGAnaliticasChanged;
                // The configured devices each get an analyzer; with none configured, a single
                // empty analyzer is added so the panel is never empty.
                if (dispositivos != null && dispositivos.Count() > 0)
                {
                    AnalizadorValoresControlViewModel.AddAnalizadores(dispositivos.Select(o => new AnalizadorControlViewModel { Analizador = o }));
                }
                else
                {
                    AnalizadorValoresControlViewModel.AddAnalizador(new AnalizadorControlViewModel());
                }
                OnPropertyChanged(nameof(AnalizadorValoresControlViewModel));
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(SetAnalizadores), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// This is an event handler, so it is async void. An exception thrown here is logged by
        /// this method, since the event source cannot await it.
        /// </summary>
        private async void OnAGAnaliticasChanged(IEnumerable<AGAnaliticaValor> valores)
        {
            try
            {
                InitOcupado();
                // Revalues with the current product on every analytics change. PuntosValoracion is
                // notified here because the valuation can change the ticket's points.
                await AnalizadorValoresControlViewModel.ValorarTicket(Entity?.Ticket, Entity.Producto);
                OnPropertyChanged(nameof(Entity));
                OnPropertyChanged(nameof(PuntosValoracion));
                OnPropertyChanged(nameof(IsValoracionVisible));
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TomaDatosViewModel).ToString(), nameof(OnAGAnaliticasChanged), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        private async Task ValidateNecesaryProperties()
        {
            string message = string.Empty;
            // Missing Almacen is checked before Serie, so only one message is shown. Either one
            // sends the user back from the screen after the alert.
            if (Entity.Almacen == null)
            {
                message = AppResource.DebeIndicarAlmacenOpciones;
            }
            else if (Entity.Serie == null)
            {
                message = AppResource.DebeIndicarSerieOpciones;
            }
            if (!string.IsNullOrEmpty(message))
            {
                await _dialogService.ShowAlertAsync(message, AppResource.Alerta, AppResource.Aceptar);
                await _navigationService.NavigateBackAsync();
            }
        }
        #endregion


        public override void Dispose()
        {
            base.Dispose();
            // Detaches the handler from the analyzer view model so that model no longer holds a
            // reference to this one.
            AnalizadorValoresControlViewModel.OnAGAnaliticasChanged -= OnAGAnaliticasChanged;
        }
    }
}
