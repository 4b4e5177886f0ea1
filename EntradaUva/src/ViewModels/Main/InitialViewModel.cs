using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Rendara.ControlsNuGet.Model;
using Rendara.XamarinViewModels;
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using EntradaUva.Services.Menu;
using EntradaUva.Services.WebService;
using EntradaUva.ViewModels.Opciones;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Main
{
    /// <summary>
    /// Main screen content: the service menu plus two fixed entries, Configuración and Cerrar
    /// sesión, added on the client side.
    /// </summary>
    public class InitialViewModel : ViewModelBase
    {
        #region Attributos
        // Servicios
        readonly IMenuService _menuService;
        readonly IWebService _webService;
        #endregion

        #region Properties
        ObservableCollection<CustomMenuItem> _menu;
        public ObservableCollection<CustomMenuItem> Menu
        {
            get { return _menu; }
            set
            {
                _menu = value;
                OnPropertyChanged(nameof(Menu));
            }
        }
        public System.Windows.Input.ICommand SelectMenuCommand { get; set; }
        #endregion

        #region Constructor
        public InitialViewModel(IMenuService menuService, IWebService webService)
        {
            _menuService = menuService;
            _webService = webService;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Crea los comandos
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();
            SelectMenuCommand = new Command(SelectMenu);
        }
        /// <summary>
        /// Inicializar
        /// </summary>
        public async override Task InitAsync(object navigationData)
        {
            await base.InitAsync(navigationData);
            await LoadMenuAsync();
        }

        /// <summary>
		/// Carga asíncrona del menú
		/// </summary>
        private async Task LoadMenuAsync()
        {
            // Menu is replaced before the fixed entries are added, so they always come last. A
            // null result from the service makes the Add calls throw.
            Menu = await _menuService.LoadMenuAsync();
            //Añadimos el elemento de menú Configuración
            Menu.Add(new CustomMenuItem(AppResource.Configuracion, typeof(OpcionesViewModel), ImageResourceApp.GetImage((string)(FileImageSource)Application.Current.Resources["blueConfig"]), false, false));
            // This entry has no page type. SelectMenu recognises it by its localized name, so its
            // caption must stay AppResource.CerrarSesion.
            Menu.Add(new CustomMenuItem(AppResource.CerrarSesion, null, ImageResourceApp.GetImage((string)(FileImageSource)Application.Current.Resources["blueLogout"]), false, false));
        }
        /// <summary>
		/// Evento al pulsar en un elemento del menú
		/// </summary>
		public async void SelectMenu(object obj)
        {
            CustomMenuItem selectedMenuItem = obj as CustomMenuItem;
            try
            {
                // The short delay lets the busy indicator show before navigation or logout starts.
                InitOcupado(AppResource.Cargando);
                await Task.Delay(100);
                //Si pulsamos el menu de cerrar sesión hacemos un logout
                if (selectedMenuItem?.Name == AppResource.CerrarSesion)
                {
                    // Logout calls InitOcupado and FinishOcupado itself, nested inside this
                    // method's pair; the outer finally still runs afterwards.
                    await Logout();
                }
                else if (selectedMenuItem != null)
                {
                    //Navegamos a la página seleccionada
                    await _navigationService.NavigateToAsync(selectedMenuItem.PageType, null, selectedMenuItem.NavigationParameter);
                }
            }
            finally
            {
                FinishOcupado();
            }
        }
        /// <summary>
        /// Proceso de logout
        /// </summary>
        /// <returns></returns>
        private async Task Logout()
        {
            try
            {
                InitOcupado(AppResource.CerrandoSesion);
                //Comprobamos la conexión
                if (await _webService.ComprobarConexion())
                {
                    //Se pregunta si se desea continuar
                    if (await _dialogService.ConfirmationAction(AppResource.AskLogout, AppResource.CerrarSesion))
                    {
                        //Se ejecuta el proceso de logout
                        if (await _webService.LogOut())
                        {
                            //Se navega a la página principal
                            await _navigationService.NavigateToStart();
                        }
                        else
                            _dialogService.ShowError(AppResource.LogoutErrMsg);
                    }

                }
                //No hay conexión a internet
                else
                {
                    //Mostramos mensaje de que no se puede cerrar sesión sin conexión a internet
                    await _dialogService.ShowAlertAsync(AppResource.OfflineLogoutMsg, AppResource.OfflineLoginTitle, AppResource.Aceptar);
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(InitialViewModel).ToString(), nameof(Logout), ex);
            }
            finally
            {
                FinishOcupado();
            }

        }
        #endregion

    }
}
