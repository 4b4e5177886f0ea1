/*
 * Keeps a set of analyzer controls and one combined list of analytic values, and turns that list
 * into points, grade and price for a ticket. Each analyzer's OnAGAnaliticaValoresChanged goes to
 * OnAnaliticasControlChanged, which merges readings into AGAnaliticaValores by analytic type and
 * raises OnAGAnaliticasChanged. Manual add, edit and delete go through popups whose replies come
 * back over MessagingCenter under a fresh GUID key for each navigation. Every path that adds an
 * analyzer then recomputes columns, flex basis and height, and ValorarTicket uses whatever
 * AGAnaliticaValores holds when it is called.
 */
using Rendara.XamarinSqliteBase;
using EntradaUva.Models;
using EntradaUva.Services.CalculoValoraciones;
using EntradaUva.Services.WebService;
using EntradaUva.ViewModels.AGDispositivos;
using EntradaUva.ViewModels.AGTiposAnalitica;
using EntradaUva.ViewModels.Buscadores;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Rendara.XamarinViewModelsExtendido;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using MoreLinq;
using static EntradaUva.Helpers.GlobalValues;

namespace EntradaUva.ViewModels.Analizador
{
    public class AnalizadorValoresControlViewModel : ViewModelBase
    {
        private readonly ISqliteService _sqliteService;
        private readonly IWebService _webService;
        private readonly IValoracionesService _valoracionesService;

        /// <summary>
        /// Raised with the whole combined collection after a merge, a manual add or edit, or a
        /// delete; not raised by ClearAnaliticas or SetAnaliticas.
        /// </summary>
        public delegate void OnAGAnaliticasChangedHandler(IEnumerable<AGAnaliticaValor> valores);
        public event OnAGAnaliticasChangedHandler OnAGAnaliticasChanged;

        /// <summary>
        /// Height given to one row of analyzers; SetAnalizadoresHeight multiplies it by the number
        /// of rows.
        /// </summary>
        public const double ANALIZADOR_CONTROL_HEIGHT = 200;

        /// <summary>
        /// Set once in the constructor; it only has an effect on tablet or desktop idioms, where it
        /// lets the grid use two columns.
        /// </summary>
        bool _allowMultiColumn;

        ObservableCollection<AnalizadorControlViewModel> _analizadores = new ObservableCollection<AnalizadorControlViewModel>();
        public ObservableCollection<AnalizadorControlViewModel> Analizadores
        {
            get { return _analizadores; }
            private set
            {
                _analizadores = value;
                OnPropertyChanged(nameof(Analizadores));
            }
        }

        ObservableCollection<AGAnaliticaValor> _analizadorValores = new ObservableCollection<AGAnaliticaValor>();
        public ObservableCollection<AGAnaliticaValor> AGAnaliticaValores
        {
            get { return _analizadorValores; }
            private set
            {
                _analizadorValores = value;
                OnPropertyChanged(nameof(AGAnaliticaValores));
            }
        }

        int _analizadoresColums = 1;
        public int AnalizadoresColums
        {
            get { return _analizadoresColums; }
            set
            {
                _analizadoresColums = value;
                OnPropertyChanged(nameof(AnalizadoresColums));
            }
        }

        private FlexBasis _analizadoresPorc = new FlexBasis(1,true);
        public FlexBasis AnalizadoresPorc
        {
            get { return _analizadoresPorc; }
            set
            {
                _analizadoresPorc = value;
                OnPropertyChanged(nameof(AnalizadoresPorc));
            }
        }

        double _analizadoresHeight = ANALIZADOR_CONTROL_HEIGHT;
        public double AnalizadoresHeight
        {
            get { return _analizadoresHeight; }
            set
            {
                _analizadoresHeight = value;
                OnPropertyChanged(nameof(AnalizadoresHeight));
            }
        }

        public ICommand ObtenerAnaliticasCommand { get; set; }
        public IAsyncCommand AddAnaliticaCommand { get; set; }
        public ICommand DeleteAnaliticaCommand { get; set; }
        public ICommand EditAnaliticaCommand { get; set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            ObtenerAnaliticasCommand = new Command(ObtenerAnaliticasExecute);
            DeleteAnaliticaCommand = new Command(DeleteAnaliticaExecute);
            EditAnaliticaCommand = new Command(EditAnaliticaExecute);
            AddAnaliticaCommand = new AsyncCommand(AddAnaliticaExecute);
        }

        public AnalizadorValoresControlViewModel(bool allowMultiColumn) : base()
        {
            _sqliteService = Locator.Instance.Resolve<ISqliteService>();
            _webService = Locator.Instance.Resolve<IWebService>();
            _valoracionesService = Locator.Instance.Resolve<IValoracionesService>();
            _allowMultiColumn = allowMultiColumn;
           
        }

        /// <summary>
        /// These hide the base busy-state methods and queue them on the main thread, so they can be
        /// called from MessagingCenter callbacks or after awaits on any thread.
        /// </summary>
        protected void InitOcupado()
        {
            MainThread.BeginInvokeOnMainThread(base.InitOcupado);
        }
        protected void InitOcupado(string message)
        {
            MainThread.BeginInvokeOnMainThread(()=>base.InitOcupado(message));
        }
        protected void FinishOcupado()
        {
            MainThread.BeginInvokeOnMainThread(base.FinishOcupado);
        }

        public void SetDatosTurno(int? numFichero)
        {
            Analizadores.ForEach(o => o.SetDatosTurno(numFichero));
        }

        /// <summary>
        /// Later readings win: an existing value with the same IdTipoAnalitica is dropped and the
        /// new one goes to the top. With [A(type 1), B(type 2)] and new [C(type 2)] the result is
        /// [C, A]. Several new items are each inserted at 0, so [X, Y] ends up as Y then X. A null
        /// batch returns without raising the event.
        /// </summary>
        private void OnAnaliticasControlChanged(AnalizadorControlViewModel sender, IEnumerable<AGAnaliticaValor> newValues)
        {
            if (newValues == null) return;
            foreach (var newItem in newValues)
            {
                var item = AGAnaliticaValores.FirstOrDefault(o => o.IdTipoAnalitica == newItem.IdTipoAnalitica);
                if (item != null)
                {
                    AGAnaliticaValores.Remove(item);
                }
                AGAnaliticaValores.Insert(0, newItem);
            }
            OnAGAnaliticasChanged?.Invoke(AGAnaliticaValores);
             
        }

        /// <summary>
        /// Does nothing unless the product has a positive Id and the ticket exists. Missing results
        /// fall back: 0 points, no grade, and the product's purchase price (0 if it has none).
        /// </summary>
        public async Task  ValorarTicket(AGTicket ticket,ProductoServicio producto)
        {
            if (producto?.Id > 0 && ticket != null)
            {
                var valoracion = await _valoracionesService.GetValoracion(producto.Id, AGAnaliticaValores);
                ticket.ValoracionPuntos = valoracion?.Puntos ?? 0;
                ticket.IdAGValoracionCalificacion = valoracion?.Calificacion?.Id;
                ticket.Precio = valoracion?.Precio ?? producto.PrecioCompra.GetValueOrDefault();
                // The grade entity is loaded with its children from SQLite only for a positive Id;
                // otherwise any grade left from an earlier valuation is cleared.
                if (valoracion?.Calificacion?.Id > 0)
                {
                    ticket.AGValoracionCalificacion = await _sqliteService.GetItemWithChildrenAsync<AGValoracionCalificacion>(valoracion.Calificacion.Id);
                }
                else
                {
                    ticket.AGValoracionCalificacion = null;
                }
            }
        }

        /// <summary>
        /// Assigns a new collection instead of clearing the old one, so the property setter raises
        /// PropertyChanged for bindings; code that kept the old instance still sees its old
        /// contents.
        /// </summary>
        public void ClearAnaliticas()
        {
            AGAnaliticaValores = new ObservableCollection<AGAnaliticaValor>();
            Analizadores.ForEach(o => o.ClearAnaliticas());
        }

        /// <summary>
        /// Loads the given values as the combined list and clears each analyzer's own values, so
        /// later readings merge against this list alone.
        /// </summary>
        public void SetAnaliticas(IEnumerable<AGAnaliticaValor> values)
        {
            AGAnaliticaValores = new ObservableCollection<AGAnaliticaValor>(values);
            Analizadores.ForEach(o =>
            {
                o.ClearAnaliticas();
            });
        }

        /// <summary>
        /// Starts each analyzer's async read without awaiting it, so they run side by side; their
        /// results come back through OnAnaliticasControlChanged.
        /// </summary>
        private void ObtenerAnaliticasExecute(object obj)
        {
            Analizadores.ForEach(o => o.ObtenerValorAnalizadorCommand.ExecuteAsync());
        }


        /// <summary>
        /// Order matters: SetAnalizadoresHeight divides by AnalizadoresColums, so the column count
        /// must be set first.
        /// </summary>
        void SetAnalizadoresSizeProperties()
        {
            SetAnalizadoresColumns();
            SetAnalizadoresColumnsPorc();
            SetAnalizadoresHeight();
        }
      

        /// <summary>
        /// Hooks the change handler before adding each analyzer and recomputes the sizes once for
        /// the whole batch; null or empty input changes nothing.
        /// </summary>
        public void AddAnalizadores(IEnumerable<AnalizadorControlViewModel> analizadores)
        {
            if (analizadores != null && analizadores.Count() > 0)
            {
                analizadores.ForEach(o =>
                {
                    o.OnAGAnaliticaValoresChanged += OnAnaliticasControlChanged;
                    Analizadores.Add(o);
                });
                SetAnalizadoresSizeProperties();
            }
        }

        public void AddAnalizador(AnalizadorControlViewModel analizador)
        {
            if (analizador != null)
            {                
                analizador.OnAGAnaliticaValoresChanged += OnAnaliticasControlChanged;
                Analizadores.Add(analizador);
                SetAnalizadoresSizeProperties();
            }
        }

        /// <summary>
        /// Opens the device search and waits for its reply on a GUID key, so only a reply to this
        /// navigation is handled. The busy state ends when navigation returns, not when a device is
        /// chosen; the choice arrives later in the callback.
        /// </summary>
        public async Task AddAnalizador()
        {           
            try
            {
                InitOcupado();
                var message = Guid.NewGuid().ToString();
                MessagingCenter.Unsubscribe<BuscadorBaseViewModel<AGDispositivo, AGDispositivoViewModel>, AGDispositivo>(this, message);
                MessagingCenter.Subscribe<BuscadorBaseViewModel<AGDispositivo, AGDispositivoViewModel>, AGDispositivo>(this, message,
                    (cvm, itemDevuelto) =>
                    {
                        // Unsubscribing on the first reply makes the callback one-shot. A device
                        // added here goes to the top, with the same OnAGAnaliticaValoresChanged
                        // handler as the AddAnalizador overloads.
                        MessagingCenter.Unsubscribe<BuscadorBaseViewModel<AGDispositivo, AGDispositivoViewModel>, AGDispositivo>(this, message);
                        if (itemDevuelto != null)
                        {
                            var analizador = new AnalizadorControlViewModel() { Analizador = itemDevuelto };
                            analizador.OnAGAnaliticaValoresChanged += OnAnaliticasControlChanged;
                            Analizadores.Insert(0, analizador);
                            SetAnalizadoresSizeProperties();
                        }


                    }, null);
                await _navigationService.NavigateToAsync<BuscadorAGDispositivoViewModel>(TiposBuscador.SelectById, null, message);
            }
            catch (Exception ex)
            {
                LOG.WriteLogErr(typeof(AnalizadorValoresControlViewModel).ToString(), "AddAnalizador", ex);
            }
            finally
            {
                FinishOcupado();
            }
            
        }

        /// <summary>
        /// Two columns only when multi-column is allowed, the device is a tablet or desktop and
        /// there are at least two analyzers; otherwise one.
        /// </summary>
        void SetAnalizadoresColumns()
        {
            if(_allowMultiColumn && (Device.Idiom == TargetIdiom.Tablet || Device.Idiom == TargetIdiom.Desktop))
            {
                AnalizadoresColums = Analizadores.Count > 1 ?  2 : 1 ;
            }
            else
            {
                AnalizadoresColums = 1;
            }
        }
        /// <summary>
        /// Matches SetAnalizadoresColumns: a relative basis of 0.5 puts two analyzers in each row,
        /// 1 makes each take the full width.
        /// </summary>
        void SetAnalizadoresColumnsPorc()
        {
            if (_allowMultiColumn && (Device.Idiom == TargetIdiom.Tablet || Device.Idiom == TargetIdiom.Desktop))
            {
                AnalizadoresPorc = Analizadores.Count > 1 ? new FlexBasis(0.5f, true) : new FlexBasis(1, true); ;
            }
            else
            {
                AnalizadoresPorc = new FlexBasis(1, true); 
            }
        }

        /// <summary>
        /// Rows are the analyzer count divided by the columns, rounded up. With 3 analyzers and 2
        /// columns: ceil(1.5) = 2, giving 400; with 1 column: 600; with none: 0.
        /// </summary>
        public void SetAnalizadoresHeight()
        {
            AnalizadoresHeight = ANALIZADOR_CONTROL_HEIGHT * (Math.Ceiling(Analizadores.Count / (double)AnalizadoresColums));
        }

        /// <summary>
        /// A JSON round trip gives the popup a detached IndexAGAnaliticaValor copy, so the listed
        /// item stays unchanged until the reply replaces it. Index keeps its position so the reply
        /// goes back into the same slot; if the item is not found, Index stays unset and the reply
        /// is treated as a new value.
        /// </summary>
        private async void EditAnaliticaExecute(object obj)
        {
            if(obj is AGAnaliticaValor v)
            {
                var index = AGAnaliticaValores.IndexOf(v);
                var copiaValor = JsonConvert.DeserializeObject<IndexAGAnaliticaValor>(JsonConvert.SerializeObject(v));
                if(index >= 0)
                {
                    copiaValor.Index = index;
                }
                
                await NavigateToAGAnaliticaValor(copiaValor);
            }
        }

        /// <summary>
        /// A null value opens the popup with no existing value to edit.
        /// </summary>
        private async Task AddAnaliticaExecute()
        {
            await NavigateToAGAnaliticaValor(null);
        }

        /// <summary>
        /// Both listeners are registered under the same key before the popup opens, so neither
        /// reply is missed. MessagingCenter tells them apart by their sender and argument types:
        /// one carries the edited value, the other has no argument and asks for an analytic type.
        /// </summary>
        private async Task NavigateToAGAnaliticaValor(IndexAGAnaliticaValor valor)
        {
            try
            {
                InitOcupado();
                var message = Guid.NewGuid().ToString();
                SuscribeSetAGAnaliticaValor(message);
                SuscribeSetTipoAnalitica(message);
                await _navigationService.NavigateToPopupAsync<AGAnaliticaValorViewModel>(valor, true, null,message);
            }
            catch (Exception ex)
            {
                LOG.WriteLogErr(typeof(AnalizadorValoresControlViewModel).ToString(), "NavigateToAGAnaliticaValor", ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>
        /// Unsubscribing first keeps a single handler under this key when it is registered again.
        /// The callback removes itself and then opens the type search.
        /// </summary>
        private void SuscribeSetTipoAnalitica(string message)
        {
            MessagingCenter.Unsubscribe<AGAnaliticaValorViewModel>(this, message);
            MessagingCenter.Subscribe<AGAnaliticaValorViewModel>(this, message, async (sender) =>
            {
                MessagingCenter.Unsubscribe<AGAnaliticaValorViewModel>(this, message);
                await SetTipoAnalitica(message, sender);
            });
        }

        /// <summary>
        /// A missing or negative Index means a new value: any value of the same type is replaced
        /// and the new one goes to the top. Otherwise the item at Index is swapped in place; for
        /// example, Index 2 removes position 2 and inserts the reply there. The event fires only
        /// for a non-null reply.
        /// </summary>
        private void SuscribeSetAGAnaliticaValor(string message)
        {
            MessagingCenter.Unsubscribe<AGAnaliticaValorViewModel, IndexAGAnaliticaValor>(this, message);
            MessagingCenter.Subscribe<AGAnaliticaValorViewModel, IndexAGAnaliticaValor>(this, message, (sender, arg) =>
            {
                MessagingCenter.Unsubscribe<AGAnaliticaValorViewModel, IndexAGAnaliticaValor>(this, message);
                if (arg != null)
                {
                    if(arg.Index.GetValueOrDefault(-1) < 0)
                    {
                        var item = AGAnaliticaValores.FirstOrDefault(o => o.IdTipoAnalitica == arg.IdTipoAnalitica);
                        if (item != null)
                        {
                            AGAnaliticaValores.Remove(item);
                        }
                        AGAnaliticaValores.Insert(0, arg);
                    }
                    else
                    {
                      
                        AGAnaliticaValores.RemoveAt(arg.Index.GetValueOrDefault());
                        AGAnaliticaValores.Insert(arg.Index.GetValueOrDefault(), arg);
                    }
                    OnAGAnaliticasChanged?.Invoke(AGAnaliticaValores);
                }
            });
        }

        /// <summary>
        /// Subscribes to the type search reply, then opens the search with the same key. On reply,
        /// both popup listeners are registered again, the chosen type is written into the popup's
        /// entity, and the popup is reopened with that entity so earlier input is kept.
        /// </summary>
        private async Task SetTipoAnalitica(string message, AGAnaliticaValorViewModel vm)
        {
            MessagingCenter.Unsubscribe<BuscadorBaseViewModel<AGTipoAnalitica, AGTipoAnaliticaViewModel>, AGTipoAnalitica>(this, message);
            MessagingCenter.Subscribe<BuscadorBaseViewModel<AGTipoAnalitica, AGTipoAnaliticaViewModel>, AGTipoAnalitica>(this, message,
                async (sender, itemDevuelto) =>
                {
                    MessagingCenter.Unsubscribe<BuscadorBaseViewModel<AGTipoAnalitica, AGTipoAnaliticaViewModel>, AGTipoAnalitica>(this, message);
                    SuscribeSetAGAnaliticaValor(message);
                    SuscribeSetTipoAnalitica(message);
                    vm.Entity.TipoAnalitica = itemDevuelto;
                    vm.Entity.IdTipoAnalitica = itemDevuelto.Id;
                    await _navigationService.NavigateToPopupAsync<AGAnaliticaValorViewModel>(vm.Entity, true, null, message);
                }, null);
            await _navigationService.NavigateToAsync<BuscadorAGTipoAnaliticaViewModel>(null, null, message, false);
        }

        /// <summary>
        /// Matches by serialized JSON rather than by reference, so a copy with the same content
        /// also matches; only the first match is removed. The event is raised only when something
        /// was removed.
        /// </summary>
        private void DeleteAnaliticaExecute(object obj)
        {
            if(obj is AGAnaliticaValor v)
            {
                var valorJson = JsonConvert.SerializeObject(v);
                var item = AGAnaliticaValores.FirstOrDefault(o => JsonConvert.SerializeObject(o).Equals(valorJson));
                if (item != null)
                {
                    AGAnaliticaValores.Remove(item);
                    OnAGAnaliticasChanged?.Invoke(AGAnaliticaValores);
                }
            }
        }
    }
}
