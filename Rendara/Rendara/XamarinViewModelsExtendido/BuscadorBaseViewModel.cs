using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Rendara.StandardEntitiesBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using Xamarin.Forms;

namespace Rendara.XamarinViewModelsExtendido
{
    /// <summary>
    /// Buscador: carga los elementos, los filtra con el texto buscado y devuelve el elegido a quien lo
    /// abrio con MessagingCenter.Send&lt;BuscadorBaseViewModel&lt;T, TVM&gt;, T&gt;(this, Mensaje, elegido).
    /// "Agregar" abre TVM con un elemento nuevo y, cuando este se guarda, vuelve a cargar la lista.
    /// </summary>
    public abstract class BuscadorBaseViewModel<T, TVM> : ViewModelBase
        where T : BaseItemNubbix, new()
        where TVM : ViewModelBase
    {
        protected ISqliteService SqliteService;

        List<T> _itemsFiltrados;
        T _itemSeleccionado;
        string _textoBuscado;

        public BuscadorBaseViewModel()
        {
            SqliteService = Locator.Instance.Resolve<ISqliteService>();
        }

        public virtual bool VisibleAddLinea => false;

        protected virtual string ResultsNotFound => "No se han encontrado resultados";

        protected virtual string Alert => "Información";

        protected virtual string OkLabel => XamarinDialogService.ConfigValues.OkText;

        protected virtual string CancelLabel => XamarinDialogService.ConfigValues.CancelText;

        protected virtual bool LoadItemsWithChildren => false;

        /// <summary>Orden de la lista cargada; null la deja en el orden de la base de datos.</summary>
        protected virtual Expression<Func<T, string>> OrderLoadItems => null;

        /// <summary>Filas que se cargan; null carga todas.</summary>
        protected Expression<Func<T, bool>> FilterLoadItems { get; set; }

        public List<T> Items { get; set; }

        /// <summary>La lista que se muestra.</summary>
        public List<T> ItemsFiltrados
        {
            get => _itemsFiltrados;
            set
            {
                _itemsFiltrados = value;
                OnPropertyChanged(nameof(ItemsFiltrados));
            }
        }

        /// <summary>Elegir un elemento lo devuelve a quien abrio el buscador y cierra el buscador.</summary>
        public T ItemSeleccionado
        {
            get => _itemSeleccionado;
            set
            {
                _itemSeleccionado = value;
                OnPropertyChanged(nameof(ItemSeleccionado));
                if (value != null)
                {
                    Devolver(value);
                }
            }
        }

        /// <summary>Filtra la lista mientras se escribe.</summary>
        public string TextoBuscado
        {
            get => _textoBuscado;
            set
            {
                _textoBuscado = value;
                OnPropertyChanged(nameof(TextoBuscado));
                Filtrar();
            }
        }

        /// <summary>Buscar: filtra y avisa si no hay resultados.</summary>
        public ICommand BuscarCommand { get; set; }

        public ICommand AddLineaCommand { get; set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            BuscarCommand = new Command(Buscar);
            AddLineaCommand = new Command(AddLineaExecute);
        }

        protected abstract List<T> FindAllItems(string textoBuscado);

        protected override async Task Iniciar(object navigationData, object parameter, string mensaje)
        {
            await base.Iniciar(navigationData, parameter, mensaje);
            try
            {
                InitOcupado();
                await InitLineasAsync();
            }
            finally
            {
                FinishOcupado();
            }
        }

        /// <summary>Carga Items de la base de datos (FilterLoadItems, LoadItemsWithChildren, OrderLoadItems) y los muestra.</summary>
        protected virtual async Task InitLineasAsync()
        {
            var items = LoadItemsWithChildren
                ? await SqliteService.GetItemsWithChildrenAsync(FilterLoadItems)
                : await SqliteService.GetItemsAsync(FilterLoadItems);

            if (OrderLoadItems != null)
            {
                items = items.AsQueryable().OrderBy(OrderLoadItems).ToList();
            }

            Items = items;
            Filtrar();
        }

        protected virtual async void AddLineaExecute()
        {
            try
            {
                var mensaje = CrearMensaje();
                CapturarMensaje(mensaje);
                await _navigationService.NavigateToAsync<TVM>(CreateNewItem(), null, mensaje);
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(GetType().ToString(), nameof(AddLineaExecute), ex);
            }
        }

        protected T CreateNewItem()
        {
            return new T();
        }

        protected string CrearMensaje()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>Cuando la pantalla abierta con ese mensaje guarde (o borre), la lista se vuelve a cargar.</summary>
        protected void CapturarMensaje(string mensaje)
        {
            MessagingCenter.Subscribe<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje, async (sender, entidad) =>
            {
                MessagingCenter.Unsubscribe<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje);
                try
                {
                    await InitLineasAsync();
                }
                catch (Exception ex)
                {
                    LogService.WriteLogErr(GetType().ToString(), nameof(CapturarMensaje), ex);
                }
            });
        }

        void Filtrar()
        {
            ItemsFiltrados = string.IsNullOrEmpty(TextoBuscado) || Items == null ? Items : FindAllItems(TextoBuscado);
        }

        async void Buscar()
        {
            Filtrar();
            if (!string.IsNullOrEmpty(TextoBuscado) && (ItemsFiltrados == null || ItemsFiltrados.Count == 0))
            {
                await _dialogService.ShowAlertAsync(ResultsNotFound, Alert, OkLabel);
            }
        }

        async void Devolver(T item)
        {
            try
            {
                if (Mensaje is string mensaje)
                {
                    MessagingCenter.Send<BuscadorBaseViewModel<T, TVM>, T>(this, mensaje, item);
                }

                await _navigationService.NavigateBackAsync();
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(GetType().ToString(), nameof(ItemSeleccionado), ex);
            }
        }
    }
}
