/*
 * A base view model for one station screen ties the selected TurnoUva to the NotaCompra fetched
 * from the web service. Setting TurnoUva either clears the note or queues a fetch on the main
 * thread, which fills NotaCompra, Cuenta, Producto, Numero and Fecha and sets summary visibility,
 * which in turn rebuilds the list of other stations. After an entity loads, user options, default
 * SerieTurnoUva and default AGDispositivo are read from the local SQLite store in that order.
 * Navigating to another station checks shift and note first, then listens for one reply to reload
 * the note. Saving requires a note with a ticket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinServiciosWebBase;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using Xamarin.CommunityToolkit.ObjectModel;
using Rendara.StandardEntities;
using Rendara.XamarinDialogServiceBase;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using Xamarin.Forms;
using EntradaUva.Extensions;
using Rendara.StandardEntitiesBase;
using System.Threading.Tasks;
using Xamarin.Essentials;
using MoreLinq;

namespace EntradaUva.ViewModels.Base
{
    public abstract class PuestoViewModelBase : ViewModelValoracionBase<AGTicket>
    {
        /// <summary>
        /// Written only through SetTurnoUva, which decides whether the note is reloaded or cleared.
        /// </summary>
        private TurnoUva _turnoUva;
        private SerieTurnoUva _serieTurnoUva;
        private NotaCompra _notaCompra;
        private Cuenta _cuenta;
        private ProductoServicio _producto;
        private string _numero;
        private DateTime _fecha;
        private AGDispositivo _aGDispositivo;
        private bool _visibleControlNotaCompra;
        private OpcionesUsuario _opcionesUsuario;
        private bool _isAccesoPuestosVisible;
        private List<TipoPuestoEnum> _puestos;
        /// <summary>
        /// True while GetNotaCompra runs; _idTurnoUvaPendiente keeps only the latest shift id asked
        /// for meanwhile, so requests for ids 5 then 7 during a load of 3 end in a single follow-up
        /// load of 7.
        /// </summary>
        private bool _isGetNotaCompraBlocked;
        private int? _idTurnoUvaPendiente;

        /// <summary>
        /// GetPuestos removes this value from the station list, so a screen never offers navigation
        /// to its own station.
        /// </summary>
        protected abstract TipoPuestoEnum TipoPuesto { get; }

        /// <summary>
        /// When null, CargarAGDispositivoPorDefecto loads nothing and AGDispositivo keeps its
        /// value.
        /// </summary>
        public abstract int? IdDispositivoPorDefecto { get; }

        protected override string NombreDialogoPermisos
        {
            get
            {
                return string.Empty;
            }
        }

        protected override bool ProcessNubbixResult
        {
            get
            {
                return false;
            }
        }

        protected override int? IdGrupoPermisoNubbix
        {
            get
            {
                return GlobalValues.IdGrupoPermisos;
            }
        }

        public TurnoUva TurnoUva
        {
            get
            {
                return _turnoUva;
            }

            set
            {
                // The note fetch that SetTurnoUva may start is queued on the main thread, so it
                // runs after this notification.
                SetTurnoUva(value);
                OnPropertyChanged(nameof(TurnoUva));
            }
        }

        public List<TipoPuestoEnum> Puestos
        {
            get
            {
                return _puestos;
            }

            set
            {
                _puestos = value;
                OnPropertyChanged(nameof(Puestos));
            }
        }

        public NotaCompra NotaCompra
        {
            get
            {
                return _notaCompra;
            }

            set
            {
                _notaCompra = value;
                OnPropertyChanged(nameof(NotaCompra));
            }
        }

        public Cuenta Cuenta
        {
            get
            {
                return _cuenta;
            }

            set
            {
                _cuenta = value;
                OnPropertyChanged(nameof(Cuenta));
            }
        }

        public ProductoServicio Producto
        {
            get
            {
                return _producto;
            }

            set
            {
                _producto = value;
                OnPropertyChanged(nameof(Producto));
            }
        }

        public string Numero
        {
            get
            {
                return _numero;
            }

            set
            {
                _numero = value;
                OnPropertyChanged(nameof(Numero));
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }

            set
            {
                _fecha = value;
                OnPropertyChanged(nameof(Fecha));
            }
        }

        public AGDispositivo AGDispositivo
        {
            get
            {
                return _aGDispositivo;
            }

            set
            {
                _aGDispositivo = value;
                OnPropertyChanged(nameof(AGDispositivo));
            }
        }

        public bool VisibleControlNotaCompra
        {
            get
            {
                return _visibleControlNotaCompra;
            }

            set
            {
                _visibleControlNotaCompra = value;
                // Every change of visibility recomputes Puestos, so the station list is rebuilt
                // both when a note loads and when it is cleared.
                Puestos = GetPuestos();

                OnPropertyChanged(nameof(VisibleControlNotaCompra));
            }
        }

        public virtual short TipoAGDispositivo { get; }

        public SerieTurnoUva SerieTurnoUva
        {
            get
            {
                return _serieTurnoUva;
            }

            set
            {
                _serieTurnoUva = value;
                OnPropertyChanged(nameof(SerieTurnoUva));
            }
        }

        public OpcionesUsuario OpcionesUsuario
        {
            get
            {
                return _opcionesUsuario;
            }

            set
            {
                _opcionesUsuario = value;
                OnPropertyChanged(nameof(OpcionesUsuario));
            }
        }


        public bool IsAccesoPuestosVisible
        {
            get
            {
                return _isAccesoPuestosVisible;
            }

            set
            {
                _isAccesoPuestosVisible = value;
                OnPropertyChanged(nameof(IsAccesoPuestosVisible));
            }
        }

        public IAsyncCommand ObtenerValorDispositivoCommand { get; set; }

        public IAsyncCommand ImprimirCommand { get; set; }

        public ICommand NavigateToPuestoCommand { get; set; }



        protected override void CreateCommands()
        {
            base.CreateCommands();

            ObtenerValorDispositivoCommand = new AsyncCommand(ObtenerValorDispositivoExecute);
            ImprimirCommand = new AsyncCommand(ImprimirExecute);
            NavigateToPuestoCommand = new Command(NavigateToPuesto);
        }

        

        public abstract Task ObtenerValorDispositivoExecute();
        public abstract Task ImprimirExecute();

        protected virtual void SetTurnoUva(TurnoUva value)
        {
            // Reference comparison: assigning the same instance again starts no fetch. The field
            // is written directly because the property setter would call this method again.
            if (_turnoUva != value)
            {
                _turnoUva = value;
                if (TurnoUva != null)
                {
                    // The fetch is posted and not awaited, so the setter returns before the note
                    // arrives; overlapping fetches are handled by the blocking in GetNotaCompra.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        await GetNotaCompra(_turnoUva.Id);
                    });
                }
                else
                {
                    // Cuenta and Producto are not cleared on this path, unlike the empty branch of
                    // GetNotaCompra.
                    NotaCompra = null;
                    VisibleControlNotaCompra = false;

                    PostTurnoDeleted();
                }
            }
        }

        /// <summary>
        /// Hook for subclasses, called after the note is cleared because the shift was removed;
        /// empty by default.
        /// </summary>
        protected virtual void PostTurnoDeleted()
        {
        }

        /// <summary>
        /// Bound to a non-async Command, so every exception is caught and logged here; the finally
        /// pairs FinishOcupado with InitOcupado even when the parameter is not a station or
        /// validation fails.
        /// </summary>
        private async void NavigateToPuesto(object obj)
        {
            TipoPuestoEnum puesto = default;
            try
            {
                InitOcupado();

                if (obj is TipoPuestoEnum)
                {
                    puesto = (TipoPuestoEnum)obj;

                    if (
                            await ValidateNavigationToPuesto(puesto)
                       )
                    {
                        // The factory maps the station to its view model type; the subscription is
                        // made before navigating so the target's reply cannot arrive unheard.
                        Type viewModel = new Extensions.PuestosResources.PuestosResourcesFactory().GetViewModel(puesto);
                        var message = CreateMessage();
                        SuscribeMessageNavigateToPuesto(message);

                        await _navigationService.NavigateToAsync(viewModel, null, TurnoUva, message, true, false);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PuestoViewModelBase).ToString(), nameof(NavigateToPuesto), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// The shift is checked first, so with neither shift nor note only the shift alert shows;
        /// TomaDatos is the one station allowed without a note.
        /// </summary>
        protected virtual async Task<bool> ValidateNavigationToPuesto(TipoPuestoEnum puesto)
        {
            if (TurnoUva == null)
            {
                await _dialogService.ShowAlertAsync("Debe indicar un turno", AppResource.Informacion, AppResource.Aceptar);
                return false;
            }

            if (NotaCompra == null && puesto != TipoPuestoEnum.TomaDatos)
            {
                await _dialogService.ShowAlertAsync("Antes debe generar un ticket mediante la toma de datos", AppResource.Informacion, AppResource.Aceptar);
                return false;
            }

            return true;
        }

        protected virtual void SuscribeMessageNavigateToPuesto(string message)
        {
            // Removing any earlier subscription under the same key keeps repeated navigations from
            // stacking handlers.
            MessagingCenter.Unsubscribe<IViewModelBase, IEntidadDominioBaseConId>(this, message);

            MessagingCenter.Subscribe<IViewModelBase, IEntidadDominioBaseConId>(
                this,
                message,
                async (cvm, itemDevuelto) =>
                {
                    // The handler removes itself on its first call, so each navigation gets at
                    // most one reload; a null item only ends the subscription.
                    MessagingCenter.Unsubscribe<IViewModelBase, IEntidadDominioBaseConId>(this, message);

                    if (itemDevuelto != null)
                    {
                        await ProcessPuestoAnterior(itemDevuelto);
                    }
                });
        }

        /// <summary>
        /// Relies on TurnoUva being set, which ValidateNavigationToPuesto required before
        /// navigating.
        /// </summary>
        protected virtual async Task ProcessPuestoAnterior(IEntidadDominioBaseConId itemDevuelto)
        {
            await GetNotaCompra(TurnoUva.Id);
        }

        /// <summary>
        /// Order matters: CargarSerieTurnoUvaPorDefecto reads the OpcionesUsuario that
        /// CargarOpcionesUsuario sets.
        /// </summary>
        public override async Task PostLoadEntity()
        {
            await base.PostLoadEntity();

            await CargarOpcionesUsuario();

            await CargarSerieTurnoUvaPorDefecto();

            await CargarAGDispositivoPorDefecto();
        }

        private async Task CargarOpcionesUsuario()
        {
            try
            {
                var opcionesUsuario = await SqliteService.GetItemsAsync<OpcionesUsuario>();
                // Only the first stored row is used; with no rows OpcionesUsuario is null and its
                // flags are then read as false through the ?? false checks.
                OpcionesUsuario = opcionesUsuario.FirstOrDefault();
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PuestoViewModelBase).ToString(), nameof(CargarOpcionesUsuario), ex);
            }
        }

        private async Task CargarAGDispositivoPorDefecto()
        {
            try
            {
                if (IdDispositivoPorDefecto != null)
                {
                    var ag = await SqliteService.GetItemWithChildrenAsync<AGDispositivo>((int)IdDispositivoPorDefecto);
                    AGDispositivo = ag;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so PostLoadEntity still completes.
                GlobalValues.LOG.WriteLogErr(typeof(PuestoViewModelBase).ToString(), nameof(CargarAGDispositivoPorDefecto), ex);
            }
        }

        private async Task CargarSerieTurnoUvaPorDefecto()
        {
            try
            {
                // With no options or no default series id, SerieTurnoUva keeps whatever value it
                // had.
                if (OpcionesUsuario != null)
                {
                    if (OpcionesUsuario.IdSerieTurnosPorDefecto != null)
                    {
                        var ag = await SqliteService.GetItemWithChildrenAsync<SerieTurnoUva>((int)OpcionesUsuario.IdSerieTurnosPorDefecto);
                        SerieTurnoUva = ag;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PuestoViewModelBase).ToString(), nameof(CargarSerieTurnoUvaPorDefecto), ex);
            }
        }

        protected virtual async Task GetNotaCompra(int idTurnoUvaNubbix)
        {
            // A reload requested while another one is running is kept and run once that one ends.
            // The flag is cleared in finally so a failed call does not block later loads.
            if (_isGetNotaCompraBlocked)
            {
                _idTurnoUvaPendiente = idTurnoUvaNubbix;
                return;
            }

            try
            {
                InitOcupado();

                _isGetNotaCompraBlocked = true;

                var nc = await WebService.GetNotaCompraByIdTurno(idTurnoUvaNubbix);
                // A null note, or one with Id 0, counts as "no note for this shift". The loaded
                // note, account and product are then cleared and the station access list is refreshed.
                if (nc != null &&
                    nc.Id != 0
                   )
                {
                    // A fresh entity is filled from the web result by the adapter; Cuenta and
                    // Producto are then read from the local store by the note's ids.
                    NotaCompra = new NotaCompra();
                    await new Adapter.AdapterNotaCompra().FillEntidadToBBDD(nc, NotaCompra);

                    Cuenta = await SqliteService.GetItemWithChildrenAsync<Cuenta>(NotaCompra.IdCuenta);
                    Numero = NotaCompra.NumDocumento;
                    Fecha = NotaCompra.Fecha;
                    Producto = await SqliteService.GetItemWithChildrenAsync<ProductoServicio>(NotaCompra.IdProducto, true);

                    // The summary shows unless the options ask to hide it, and also shows when no
                    // options are loaded.
                    VisibleControlNotaCompra = !(OpcionesUsuario?.OcultarResumenNotaCompra ?? false);

                }
                else
                {
                    NotaCompra = null;
                    Cuenta = null;
                    Producto = null;
                    VisibleControlNotaCompra = false;
                    LoadAccesoPuestos();
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PuestoViewModelBase).ToString(), nameof(GetNotaCompra), ex);
            }
            finally
            {
                // Cleared before the pending check, otherwise the follow-up call below would just
                // be stored as pending again.
                _isGetNotaCompraBlocked = false;

                FinishOcupado();

                if (_idTurnoUvaPendiente != null)
                {
                    var idPendiente = _idTurnoUvaPendiente.Value;
                    _idTurnoUvaPendiente = null;
                    // Awaited recursively; each level consumes one pending id, so a chain ends
                    // once no new request arrived during the last load.
                    await GetNotaCompra(idPendiente);
                }
            }
        }

        protected override async Task<bool> SaveValidation()
        {
            // The base result is kept and the note checks can only turn it false; a missing note
            // is checked first, so only one alert shows.
            bool result = await base.SaveValidation();

            if (NotaCompra == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.NoExisteNotaCompra, AppResource.Error, AppResource.Aceptar);
                result = false;
            }
            else if (NotaCompra.Ticket == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.NoExisteTicket, AppResource.Error, AppResource.Aceptar);
                result = false;
            }

            return result;
        }

        public override async Task InitCrud(int? id, object parameter2 = null, object mensaje = null)
        {
            await base.InitCrud(id, parameter2, mensaje);

            // Sets the shift passed as parameter2, which starts the note fetch, then builds the
            // station access list.
            ObtenerTurno(parameter2);
            LoadAccesoPuestos();
        }

        public override async Task InitCrud(object parameter, object parameter2 = null, object mensaje = null)
        {
            await base.InitCrud(parameter, parameter2, mensaje);

            // Same steps as the id overload: shift from parameter2, then station access list.
            ObtenerTurno(parameter2);
            LoadAccesoPuestos();
        }

        private void LoadAccesoPuestos()
        {
            // Visibility and Puestos are updated only when CheckPuestoParam passes; otherwise both
            // keep their values.
            if (CheckPuestoParam())
            {
                IsAccesoPuestosVisible = !(OpcionesUsuario?.OcultarAccesoPuestos ?? false);
                Puestos = GetPuestos();
            }
        }

        /// <summary>
        /// A new list each call. For TipoPuesto Peso the result is TomaDatos, Analitica, Tara,
        /// Descarga; a TipoPuesto outside the five returns all of them.
        /// </summary>
        protected virtual List<TipoPuestoEnum> GetPuestos()
        {
            var puestos =
                new List<TipoPuestoEnum>() {
                                                                TipoPuestoEnum.TomaDatos,
                                                                TipoPuestoEnum.Peso,
                                                                TipoPuestoEnum.Analitica,
                                                                TipoPuestoEnum.Tara,
                                                                TipoPuestoEnum.Descarga
                                                           };

            if (puestos.Contains(TipoPuesto))
            {
                puestos.Remove(TipoPuesto);
            }

            return puestos;
        }

        private void ObtenerTurno(object parameter2)
        {
            // A null or non-TurnoUva parameter leaves the current shift and its note untouched.
            var turno = parameter2 as TurnoUva;

            if (turno != null)
            {
                TurnoUva = turno;
            }
        }

        protected override async Task<AGTicket> AdapterToNubbix()
        {
            var ticket = await base.AdapterToNubbix();

            // Without a note ticket the id set by the base adapter is kept; with one, the sent
            // ticket carries that ticket's id.
            if (NotaCompra?.Ticket != null)
            {
                ticket.Id = NotaCompra.Ticket.Id;
            }

            return ticket;
        }

    }
}
