/*
 * Lists today's TurnoUva records fetched from the web service, lets the user filter them by
 * counter or series name, and opens the turn screen to add a new one. Every InitAsync overload
 * first resolves an integer navigation argument to a series from local SQLite storage and then
 * runs the base initialisation. The series' IdQuatera narrows the web query, and its local Id is
 * set on new turns. InitLineasAsync replaces Items, sorts them with OrderLoadItems when it is set,
 * and copies them into ItemsFiltrados.
 */
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.Services.WebService;
using EntradaUva.ViewModels.Turnos;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorTurnosUvaViewModel : BuscadorBaseViewModel<TurnoUva, TurnosUvaViewModel>
    {

        /// <summary>
        /// Holds the series received through navigation; it stays null when no integer was passed,
        /// and then new turns get series id 0 and the web query gets a null IdQuatera.
        /// </summary>
        private SerieTurnoUva _serieTurnoUva;
        /// <summary>
        /// Resolved once in the constructor through Locator.
        /// </summary>
        private IWebService _webService;

        public override bool VisibleAddLinea => true;

        protected override string ResultsNotFound => AppResource.ResultsNotFound;

        protected override string Alert => AppResource.Informacion;

        protected override string OkLabel => AppResource.Aceptar;

        protected override string CancelLabel => AppResource.Cancelar;

        public SerieTurnoUva SerieTurnoUva
        {
            get => _serieTurnoUva; set
            {
                _serieTurnoUva = value;
                // Raises the change notification with the literal property name so that bindings
                // refresh.
                OnPropertyChanged("SerieTurnoUva");
            }
        }

        public BuscadorTurnosUvaViewModel()
        {
            _webService = Locator.Instance.Resolve<IWebService>();
            
        }

        /// <summary>
        /// Realiza la busqueda de los turnos mediante el texto introducido en la caja de texto
        /// </summary>
        protected override List<TurnoUva> FindAllItems(string textoBuscado)
        {
            // Returns null while Items is not loaded; otherwise it keeps a turn whose counter or
            // series name contains TextoBuscado.
            return Items?.FindAll(o =>  ContainsContador(o) || ContainsSerie(o));
        }

        private bool ContainsContador(TurnoUva turno)
        {
            CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

            // The counter is turned into text first, so search "12" matches counter 312 because
            // IndexOf returns 1.
            return (turno.Contador.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || compare.IndexOf(turno.Contador.ToString().ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1);
        }

        private bool ContainsSerie(TurnoUva turno)
        {
            CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

            // Reads the series attached to each turn, not the series selected for this screen.
            return turno.SerieTurnoUva.Nombre.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || compare.IndexOf(turno.SerieTurnoUva.Nombre.ToString().ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
        protected override async void AddLineaExecute()
        {
            try
            {
                // The busy state is set here and cleared in finally, so it is released even when
                // navigation throws; since the method is async void, exceptions are only logged.
                InitOcupado();


                // Completes the new empty turn for the selected series, using id 0 when no series
                // is set.
                TurnoUva turnoUva = this.CreateNewItem().CompleteTurnoVacio(SerieTurnoUva?.Id ?? 0);

                string mensaje = CrearMensaje();


                // The created turn, the series' local id and the message are passed to the turn screen,
                // which is opened for a new item.
                await _navigationService.NavigateToAsync<TurnosUvaViewModel>(turnoUva, SerieTurnoUva?.Id, mensaje, true, false);
                // Clears the selection once the awaited navigation call has returned.
                ItemSeleccionado = null;

                CapturarMensaje(mensaje);

            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(typeof(BuscadorTurnosUvaViewModel).ToString(), "AddLineaExecute", ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        protected override async Task InitLineasAsync()
        {
            try
            {
                // Only today's turns are requested, using the device clock in ticks and the series
                // IdQuatera, which may be null.
                base.Items = await _webService.GetTurnosByDate(DateTime.Now.Ticks, SerieTurnoUva?.IdQuatera);

                // Sorting has its own try block, so an OrderLoadItems that fails is logged and the
                // unsorted list is still copied.
                try
                {
                    if (Items != null && OrderLoadItems != null)
                    {
                        base.Items = Items.AsQueryable().OrderBy(OrderLoadItems).ToList();
                    }
                }
                catch (Exception error)
                {
                    LogService.WriteLogErr(typeof(BuscadorTurnosUvaViewModel).ToString(), "InitLineasAsyncError al aplicar el filtro", error);
                }

                // Copies the items into a separate list so that changes to one list do not alter
                // the other. A null web result makes this copy throw; the outer catch logs that
                // and ItemsFiltrados keeps its previous value.
                this.ItemsFiltrados = new List<TurnoUva>(Items);
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(typeof(BuscadorTurnosUvaViewModel).ToString(), "InitLineasAsync", ex);
            }
        }

        public async override Task InitAsync(object navigationData)
        {
            // The series is loaded before the base initialisation in each overload, so
            // SerieTurnoUva is already set when the base code runs.
            await LoadParameter(navigationData);
            await base.InitAsync(navigationData);
        }

        public async override Task InitAsync(object navigationData, object parameter)
        {
            await LoadParameter(navigationData);
            await base.InitAsync(navigationData, parameter);
        }

        public async override Task InitAsync(object navigationData, object parameter, string mensaje)
        {
            await LoadParameter(navigationData);
            await base.InitAsync(navigationData, parameter, mensaje);
        }

        public async override Task InitAsync(object navigationData, string mensaje)
        {
            await LoadParameter(navigationData);
            await base.InitAsync(navigationData, mensaje);
        }
       

        private async Task LoadParameter(object navigationData)
        {
            // Only an int argument is read as a series id; any other value leaves SerieTurnoUva
            // unchanged.
            if (navigationData is int idSerieTurnoUva)
            {
                this.SerieTurnoUva = await this.SqliteService.GetItemWithChildrenAsync<SerieTurnoUva>(idSerieTurnoUva, false);

            }
        }
    }
}
