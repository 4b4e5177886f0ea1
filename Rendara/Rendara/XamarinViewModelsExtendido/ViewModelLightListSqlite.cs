/*
 * Keeps every row of T read from the local database in _todos and shows in Items only what
 * SearchItems returns, so searching filters in memory without reading the database again. The rows
 * are read after the base Iniciar and again each time TVM answers. Tapping a row or the add
 * command both go through Abrir, which subscribes to a one-use message before navigating so that
 * the reply can trigger the reload.
 */
using System;
using System.Collections.Generic;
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
    /// Lista de las filas de T de la base de datos local, filtrada con SearchItems. Elegir una fila la
    /// abre en TVM; agregar abre TVM con una nueva. Cuando TVM guarda o borra, la lista se vuelve a cargar.
    /// </summary>
    public abstract class ViewModelLightListSqlite<T, TVM> : ViewModelBase
        where T : BaseItemNubbix, new()
        where TVM : ViewModelCrudSqlite<T>
    {
        protected ISqliteService SqliteService;

        /// <summary>
        /// All rows from the last load. Items holds the filtered subset, and it can be the same
        /// list instance when there is no search text.
        /// </summary>
        List<T> _todos;
        List<T> _items;
        T _selectedItem;
        string _searchText;

        public ViewModelLightListSqlite()
        {
            SqliteService = Locator.Instance.Resolve<ISqliteService>();
        }

        protected virtual string CargandoMessage => XamarinDialogService.ConfigValues.LoadingDefaultMessage;

        /// <summary>
        /// Override to true so that Cargar reads each row with its children instead of the row
        /// alone.
        /// </summary>
        protected virtual bool LoadItemsWithChildren => false;

        public bool PermisoInsertar => TienePermiso;

        /// <summary>Las filas que se muestran.</summary>
        public List<T> Items
        {
            get => _items;
            set
            {
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        /// <summary>Elegir una fila la abre para editarla.</summary>
        public T SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
                // Needed because Abrir sets SelectedItem back to null. Without this check,
                // clearing the selection would read Id from null. Clearing also lets the same row
                // be tapped again.
                if (value != null)
                {
                    Abrir(value.Id);
                }
            }
        }

        public string SearchText
        {
            get => _searchText;
            set
            {
                _searchText = value;
                // Filters on every change but raises no change for SearchText itself. Only Items
                // is notified.
                Filtrar();
            }
        }

        public ICommand SearchCommand { get; set; }

        public ICommand AddItemCommand { get; set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            SearchCommand = new Command(Filtrar);
            AddItemCommand = new Command(() => Abrir(null));
        }

        /// <summary>Las filas cuyo DisplayValue contiene SearchText, sin distinguir mayusculas.</summary>
        protected virtual List<T> SearchItems(List<T> itemsToSearch)
        {
            // Null or empty text returns the list unchanged. A row whose DisplayValue is null
            // gives null >= 0, which is false, so it is dropped. For example, "ana" keeps
            // "Mariana" because IndexOf returns 4.
            return string.IsNullOrEmpty(SearchText) ? itemsToSearch
                : itemsToSearch?.FindAll(w => w.DisplayValue?.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        protected override async Task Iniciar(object navigationData, object parameter, string mensaje)
        {
            await base.Iniciar(navigationData, parameter, mensaje);
            await Cargar();
        }

        async Task Cargar()
        {
            try
            {
                InitOcupado(CargandoMessage);
                // Until this load finishes, _todos is null, so a search typed earlier sets Items
                // to null.
                _todos = LoadItemsWithChildren
                    ? await SqliteService.GetItemsWithChildrenAsync<T>()
                    : await SqliteService.GetItemsAsync<T>();
                Filtrar();
            }
            catch (Exception ex)
            {
                // On failure _todos keeps its earlier rows, and the finally block still ends the
                // busy state.
                LogService.WriteLogErr(GetType().ToString(), nameof(Cargar), ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        void Filtrar()
        {
            Items = SearchItems(_todos);
        }

        /// <summary>Abre TVM con la fila de ese Id (una nueva con null) y recarga la lista cuando responde.</summary>
        async void Abrir(int? id)
        {
            try
            {
                // A new Guid per open makes the message name unique, so only this open's reply
                // reloads the list.
                var mensaje = Guid.NewGuid().ToString();
                MessagingCenter.Subscribe<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje, async (sender, entidad) =>
                {
                    // Unsubscribes before reloading so that the handler runs at most once for this
                    // message name.
                    MessagingCenter.Unsubscribe<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje);
                    await Cargar();
                });

                // The Id, or null for a new row, goes as navigation data, and the message name
                // goes as the third argument.
                await _navigationService.NavigateToAsync<TVM>(id, null, mensaje);

                // Runs only after navigation completes. The guard in the setter keeps this from
                // opening anything.
                SelectedItem = null;
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(GetType().ToString(), nameof(Abrir), ex);
            }
        }
    }
}
