using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Rendara.ControlsNuGet.Model;
using Rendara.XamarinLogBase;
using Rendara.XamarinViewModels;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using EntradaUva.Services.Menu;
using EntradaUva.Services.WebService;
using EntradaUva.ViewModels.Opciones;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Main
{
    /// <summary>
    /// Side menu: lists the service menu, shows the user and subscription, and exposes
    /// Configuración and logout commands.
    /// </summary>
    public class MainMenuViewModel : ViewModelBase
    {
        #region Private Attributes
        readonly IMenuService _menuService;
        readonly IWebService _webService;
        readonly ILogManager _logService;
        ObservableCollection<CustomMenuItem> _menu;
        CustomMenuItem _selectedMenu;
        #endregion

        #region Public Attributes

        /// <summary>
        /// Comando para el logout
        /// </summary>
        public ICommand Logout { get; set; }
        /// <summary>
        /// Comando para ir la ventana de Configuración
        /// </summary>
        public ICommand Configuracion { get; set; }
        #endregion

        #region Public Properties

        /// <summary>
        /// Menú
        /// </summary>
        public ObservableCollection<CustomMenuItem> Menu
        {
            get { return _menu; }
            set
            {
                _menu = value;
                OnPropertyChanged(nameof(Menu));
            }
        }
        /// <summary>
        /// Item de menú seleccionado
        /// </summary>
        public CustomMenuItem SelectedMenu
        {
            get { return _selectedMenu; }
            set
            {
                // A null value is ignored. The backing field is never set here, so the getter only
                // ever returns null and a later tap on the same item still counts as a change.
                if (value != null)
                    SelectMenu(value);
            }
        }
        /// <summary>
        /// Usuario para mostrar en el menú
        /// </summary>
        public string Usuario => GlobalValues.Usuario;

        /// <summary>
        /// Suscripción para mostrar en el menú
        /// </summary>
        public string Suscripcion => GlobalValues.Suscripcion;

        #endregion

        #region Constructor

        public MainMenuViewModel(IMenuService menuService, IWebService webService, ILogManager logService)
        {
            _menuService = menuService;
            _webService = webService;
            _logService = logService;
            
            // The menu loads asynchronously so the constructor does not wait. Menu and the busy
            // state are set on the UI thread; failures are only logged.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    InitOcupado();
                    Menu = await _menuService.LoadMenuAsync();
                }
                catch (Exception ex)
                {
                    _logService.WriteLogErr(typeof(MainMenuViewModel).ToString(), nameof(MainMenuViewModel), ex);
                }
                finally
                {
                    FinishOcupado();
                }
            });
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Crea los comandos
        /// </summary>
        protected override void CreateCommands()
        {
            // The base CreateCommands is not called here, unlike the other view models, so only
            // these two commands are created by this override.
            Configuracion = new Command(ConfiguracionExecute);
            Logout = new Command(LogoutExecute);

        }
        /// <summary>
        /// Pulsamos en configuracion;
        /// </summary>
        /// <param name="obj"></param>
        private async void ConfiguracionExecute(object obj)
        {
            await _navigationService.NavigateToAsync<OpcionesViewModel>(false, false);
        }
        /// <summary>
        /// Salimos
        /// </summary>
        /// <param name="obj"></param>
        private async void LogoutExecute(object obj)
        {
            //Comprobamos la conexión
            if (await _webService.ComprobarConexion())
            {
                //Se pregunta si se desea continuar
                if (await _dialogService.ConfirmationAction(AppResource.AskLogout, AppResource.CerrarSesion))
                {
                    // result is assigned inside try and read after finally. If LogOut throws, the
                    // exception is logged and result is false.
                    bool result;
                    try
                    {
                        InitOcupado(AppResource.CerrandoSesion);
                        //Se ejecuta el proceso de logout
                        result = await _webService.LogOut();
                    }
                    catch (Exception ex)
                    {
                        _logService.WriteLogErr(typeof(MainMenuViewModel).ToString(), nameof(LogoutExecute), ex);
                        result = false;
                    }
                    finally
                    {
                        FinishOcupado();
                    }

                    //Tiene que hacerse fuera del try para que entre finishonclic
                    if (result)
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
        /// <summary>
        /// Evento al pulsar en un elemento del menú
        /// </summary>
        /// <param name="selectedMenu"></param>
        private async void SelectMenu(CustomMenuItem selectedMenu)
        {
            //Navegamos a la página seleccionada
            if (selectedMenu.PageType != null)
                await _navigationService.NavigateToAsync(selectedMenu.PageType, true, false);

            // The selection is reset and announced so the list shows no highlighted item and the
            // same entry can be picked again.
            _selectedMenu = null;
            OnPropertyChanged(nameof(SelectedMenu));
        }
        #endregion
    }
}
