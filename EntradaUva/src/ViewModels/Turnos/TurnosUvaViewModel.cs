/*
 * Creates and prints grape-intake turns for a selected turn series. InitCrud can load the series
 * from SQLite by id before the base initialisation starts. PostLoadEntity falls back to the
 * default series in the stored user options. Each time the selected series changes, Entity is
 * replaced with an empty turn for that series. Creating a turn needs a series, calls the web
 * service with the series' IdNubbix, and may print the new turn automatically. Unless the screen
 * was opened with the ES_PUESTO1 flag, it then broadcasts the turn under the Mensaje key and
 * navigates back. The busy-indicator helpers queue every busy-state change onto the UI thread.
 */
using Rendara.StandardEntitiesBase;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.Services.Impresion;
using EntradaUva.Services.WebService;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Turnos
{
    public class TurnosUvaViewModel : ViewModelCrud<TurnoUva>
    {
        private readonly IWebService _webService;
        private readonly ISqliteService _sqliteService;

        private SerieTurnoUva _selectedSerie;

        public TurnosUvaViewModel()
        {
            _webService = Locator.Instance.Resolve<IWebService>();
            _sqliteService = Locator.Instance.Resolve<ISqliteService>();
        }

        public SerieTurnoUva SelectedSerie
        {
            get
            {
                return _selectedSerie;
            }
            set
            {
                if (_selectedSerie != value)
                {
                    _selectedSerie = value;
                    OnPropertyChanged(nameof(SelectedSerie));
                    // With no series, the empty turn is completed with series id 0.
                    Entity = new TurnoUva().CompleteTurnoVacio(SelectedSerie?.Id??0);
                }
            }
        }

        public IAsyncCommand CreateTurnoCommand { get; set; }
        public IAsyncCommand ImprimirCommand { get; set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            CreateTurnoCommand = new AsyncCommand(CreateTurnoExecute);
            ImprimirCommand = new AsyncCommand(ImprimirExecute);
        }

        /// <summary>
        /// These helpers replace the inherited ones for calls made in this class. They queue the
        /// base call on the main thread, so work that resumes on a background thread still updates
        /// the busy state on the UI thread. BeginInvokeOnMainThread does not wait, so the change
        /// may happen after the method has already returned.
        /// </summary>
        protected void InitOcupado()
        {
            MainThread.BeginInvokeOnMainThread(base.InitOcupado);
        }

        protected void InitOcupado(string message)
        {
            MainThread.BeginInvokeOnMainThread(() => base.InitOcupado(message));
        }

        protected void FinishOcupado()
        {
            MainThread.BeginInvokeOnMainThread(base.FinishOcupado);
        }

        public override async Task InitCrud(int? id, object parameter2 = null, object mensaje = null)
        {
            // The series is loaded first, so SelectedSerie is already set when the base
            // initialisation begins.
            await LoadParameter(parameter2);
            await base.InitCrud(id, parameter2, mensaje);
        }

        public override async Task InitCrud(object parameter, object parameter2 = null, object mensaje = null)
        {
            await LoadParameter(parameter2);
            await base.InitCrud(parameter, parameter2, mensaje);
        }

        private async Task LoadParameter(object parameter)
        {
            // Only an int parameter is treated as a series id. Any other value leaves
            // SelectedSerie as it is, and LoadSelectedSerie can later fill it from the user
            // options.
            if (parameter is int idSerie)
            {
                SelectedSerie = await _sqliteService.GetItemWithChildrenAsync<SerieTurnoUva>(idSerie, false);
            }
        }

        private async Task ImprimirExecute()
        {
            try
            {
                InitOcupado(AppResource.Imprimiendo);

                // A turn with Id 0 has not been created yet, so the user is warned instead of
                // printing. The finally block still clears the busy state after this early return.
                if (Entity == null || Entity.Id == 0)
                {
                    await _dialogService.ShowAlertAsync(AppResource.AvisoImprimirTurno, AppResource.Informacion, AppResource.Aceptar);
                    return;
                }

                var impresionService = await new ImpresionFactory().GetImpresionService();

                // A null service from the factory means printing is not set up, and the user is
                // told to check the print options.
                if (impresionService == null)
                {
                    await _dialogService.ShowAlertAsync(AppResource.ReviseOpcionesImpresion, AppResource.Alerta, AppResource.Aceptar);
                    return;
                }

                await impresionService.ImprimirTurnoUva(Entity, SelectedSerie);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TurnosUvaViewModel).ToString(), nameof(ImprimirExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        private async Task CreateTurnoExecute()
        {
            try
            {
                InitOcupado();

                // A series with Id 0 counts as no series and gets the error alert.
                if (SelectedSerie != null && SelectedSerie.Id != 0)
                {
                    var res = true;

                    // If a turn already exists, the user must confirm before another one replaces
                    // it. Refusing leaves res false, so nothing else happens.
                    if (Entity != null && Entity.Id != 0)
                    {
                        res = await _dialogService.ConfirmationAction(AppResource.AvisoCrearTurno, AppResource.Informacion);
                    }

                    if (res)
                        res = await CreateTurno();

                    if (res)
                    {
                        if (await ComprobarAutoImpresion())
                        {
                            await ImprimirExecute();
                        }

                        // When the flag is set, the view model stays on screen and sends no
                        // message after printing.
                        if (!ProcedenciaPuesto1())
                        {
                            SendMessageTurnoCreado();

                            await _navigationService.NavigateBackAsync();
                        }
                    }
                }
                else
                {
                    await _dialogService.ShowAlertAsync(AppResource.ErrorTurnoSerie, AppResource.Error, AppResource.Aceptar);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TurnosUvaViewModel).ToString(), nameof(CreateTurnoExecute), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        private bool ProcedenciaPuesto1()
        {
            var param = Parameter as CustomParam;

            // Returns true only when Parameter is a CustomParam named "ES_PUESTO1" whose Params
            // holds a boxed true. Any other type, name or value counts as false.
            if (param != null && param.ParamName == "ES_PUESTO1" &&
                param.Params is true)
                return true;
            else
                return false;
        }


        private void SendMessageTurnoCreado()
        {
            if (Mensaje != null)
            {
                // Mensaje is used as the message name, and the created turn is sent as the
                // IEntidadDominioBaseConId payload.
                MessagingCenter.Send<IViewModelBase, IEntidadDominioBaseConId>(this, Mensaje.ToString(), Entity);
            }
        }

        private async Task<bool> ComprobarAutoImpresion()
        {
            var listOpcionesUsuario = await _sqliteService.GetItemsAsync<OpcionesUsuario>();

            // Only the first stored OpcionesUsuario row is read. An empty table or a null list
            // means no automatic printing.
            return listOpcionesUsuario?.FirstOrDefault()?.ImprimirTurno ?? false;
        }

        private async Task<bool> CreateTurno()
        {
            try
            {
                InitOcupado();

                // If IdNubbix has no value, reading .Value throws InvalidOperationException. That
                // exception is logged, and the method returns false, the same as any other
                // failure.
                var res = await _webService.CreateTurno(SelectedSerie.IdNubbix.Value);

                if (res != null)
                {
                    Entity = res;
                    return true;
                }
                else
                    Entity = new TurnoUva().CompleteTurnoVacio(SelectedSerie?.Id ?? 0);

                return false;
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TurnosUvaViewModel).ToString(), nameof(CreateTurno), ex);
                return false;
            }
            finally
            {
                FinishOcupado();
            }
        }

        public override Task SetDefaultValues()
        {
            // Uses series id 0 when no series has been selected yet.
            this.Entity = new TurnoUva().CompleteTurnoVacio(SelectedSerie?.Id ?? 0);

            return Task.CompletedTask;
        }
        public override async Task PostLoadEntity()
        {
            await base.PostLoadEntity();

            await LoadSelectedSerie();
        }

        private async Task LoadSelectedSerie()
        {
            try
            {
                InitOcupado();

                // Runs only when LoadParameter did not already set a series. Assigning a series
                // here also resets Entity through the SelectedSerie setter, but only if the value
                // is different.
                if (SelectedSerie == null)
                {
                    var listOpcionesUsuario = await _sqliteService.GetItemsWithChildrenAsync<OpcionesUsuario>();

                    SelectedSerie = listOpcionesUsuario?.FirstOrDefault()?.SerieTurnosPorDefecto;
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(TurnosUvaViewModel).ToString(), nameof(LoadSelectedSerie), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }
    }
}
