using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Rendara.XamarinDialogServiceBase;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rendara.XamarinNavigationService
{
    /// <summary>
    /// Navegacion sobre la pagina principal de la aplicacion. Cada view model se muestra en su pagina
    /// (AddPageViewModelMapping), que se crea nueva con el view model del Locator como BindingContext;
    /// la pagina se coloca y despues se inicia el view model con el InitAsync que corresponde a lo que
    /// se le pasa. Donde va la pagina:
    /// - la de inicio, una pagina con menu (FlyoutPage), o una raiz sin pagina con menu detras: pasa a ser la pagina
    ///   principal, dentro de una NavigationPage salvo las de ConfigValues.SimplePageViewTypes;
    /// - una raiz con la pagina con menu detras: se abre encima, con una navegacion propia;
    /// - las demas se apilan en la navegacion visible; si no la hay, la primera de la pagina con menu
    ///   pasa a ser su detalle, y sobre una pagina sin navegacion se abre encima con una propia.
    /// Al cerrar una pagina se libera (Dispose) su view model.
    /// </summary>
    public class NavigationService : INavigationService
    {
        readonly ConcurrentDictionary<Type, Type> _paginas = new ConcurrentDictionary<Type, Type>();
        readonly ConditionalWeakTable<Page, ViewModelBase> _viewModels = new ConditionalWeakTable<Page, ViewModelBase>();
        readonly IDialogService _dialogService;

        public NavigationService(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public void AddPageViewModelMapping(Type viewModelType, Type pageType)
        {
            _paginas[viewModelType] = pageType;
        }

        public Task NavigateToStart()
        {
            return Navegar(ConfigValues.StartPageViewModelType, null, null, null, true, true, true, true, true);
        }

        public Task NavigateToAsync<TViewModel>(bool isNavigationRoot, bool animated)
        {
            return Navegar(typeof(TViewModel), null, null, null, true, true, isNavigationRoot, animated, false);
        }

        public Task NavigateToAsync<TViewModel>(object navigationData = null, object parameter = null, string mensajeResultado = null, bool showFrame = true, bool showLoading = true, bool isNavigationRoot = false)
        {
            return Navegar(typeof(TViewModel), navigationData, parameter, mensajeResultado, showFrame, showLoading, isNavigationRoot, true, false);
        }

        public Task NavigateToAsync(Type viewModelType, bool isNavigationRoot, bool animated)
        {
            return Navegar(viewModelType, null, null, null, true, true, isNavigationRoot, animated, false);
        }

        public Task NavigateToAsync(Type viewModelType, object navigationData = null, object parameter = null, string mensajeResultado = null, bool showFrame = true, bool showLoading = true, bool isNavigationRoot = false)
        {
            return Navegar(viewModelType, navigationData, parameter, mensajeResultado, showFrame, showLoading, isNavigationRoot, true, false);
        }

        public Task NavigateToPopupAsync<TViewModel>()
        {
            return NavegarPopup(typeof(TViewModel), null, true, null, null);
        }

        public Task NavigateToPopupAsync<TViewModel>(bool animated, object parameter = null, string mensajeResultado = null)
        {
            return NavegarPopup(typeof(TViewModel), null, animated, parameter, mensajeResultado);
        }

        public Task NavigateToPopupAsync<TViewModel>(object navigationData, bool animated, object parameter = null, string mensajeResultado = null)
        {
            return NavegarPopup(typeof(TViewModel), navigationData, animated, parameter, mensajeResultado);
        }

        /// <summary>Cierra la pagina de arriba de la navegacion visible o, si es su raiz, la navegacion abierta encima.</summary>
        public Task NavigateBackAsync()
        {
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                var principal = Application.Current.MainPage;
                var navegacion = NavegacionActual();
                if (navegacion != null && navegacion.Navigation.NavigationStack.Count > 1)
                {
                    Liberar(await navegacion.PopAsync());
                }
                else if (principal.Navigation.ModalStack.Count > 0)
                {
                    Liberar(await principal.Navigation.PopModalAsync());
                }
            });
        }

        /// <param name="principal">La pagina pasa a ser la principal en cualquier caso (inicio).</param>
        async Task Navegar(Type viewModelType, object navigationData, object parameter, string mensaje, bool showFrame, bool showLoading, bool isNavigationRoot, bool animated, bool principal)
        {
            var pagina = CrearPagina(viewModelType, out var viewModel);
            if (!showFrame)
            {
                NavigationPage.SetHasNavigationBar(pagina, false);
            }

            await Device.InvokeOnMainThreadAsync(() => Colocar(pagina, isNavigationRoot, animated, principal));

            await Iniciar(viewModel, navigationData, parameter, mensaje, showLoading);
        }

        async Task NavegarPopup(Type viewModelType, object navigationData, bool animated, object parameter, string mensaje)
        {
            var pagina = CrearPagina(viewModelType, out var viewModel);

            await Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PushAsync((PopupPage)pagina, animated));

            await Iniciar(viewModel, navigationData, parameter, mensaje, false);
        }

        Page CrearPagina(Type viewModelType, out ViewModelBase viewModel)
        {
            if (!_paginas.TryGetValue(viewModelType, out var tipoPagina))
            {
                throw new InvalidOperationException($"No hay pagina asociada al view model {viewModelType.FullName}");
            }

            viewModel = (ViewModelBase)Locator.Instance.Resolve(viewModelType);
            var pagina = (Page)Activator.CreateInstance(tipoPagina);
            pagina.BindingContext = viewModel;
            _viewModels.Add(pagina, viewModel);
            return pagina;
        }

        async Task Colocar(Page pagina, bool isNavigationRoot, bool animated, bool comoPrincipal)
        {
            var principal = Application.Current.MainPage;
            var conMenu = principal as FlyoutPage;

            if (comoPrincipal || pagina is FlyoutPage || (isNavigationRoot && conMenu == null))
            {
                while (principal != null && principal.Navigation.ModalStack.Count > 0)
                {
                    Liberar(await principal.Navigation.PopModalAsync(false));
                }
                Application.Current.MainPage = pagina is FlyoutPage || ConfigValues.SimplePageViewTypes.Contains(pagina.GetType())
                    ? pagina
                    : NuevaNavegacion(pagina);
                Liberar(principal);
                return;
            }

            if (isNavigationRoot)
            {
                conMenu.IsPresented = false;
                await principal.Navigation.PushModalAsync(NuevaNavegacion(pagina), animated);
                return;
            }

            var navegacion = NavegacionActual();
            if (navegacion != null)
            {
                await navegacion.PushAsync(pagina, animated);
            }
            else if (conMenu != null && principal.Navigation.ModalStack.Count == 0)
            {
                var detalle = conMenu.Detail;
                conMenu.Detail = NuevaNavegacion(pagina);
                conMenu.IsPresented = false;
                Liberar(detalle);
            }
            else
            {
                await principal.Navigation.PushModalAsync(NuevaNavegacion(pagina), animated);
            }
        }

        async Task Iniciar(ViewModelBase viewModel, object navigationData, object parameter, string mensaje, bool showLoading)
        {
            if (showLoading)
            {
                _dialogService.ShowLoading(XamarinDialogService.ConfigValues.LoadingDefaultMessage);
            }
            try
            {
                if (parameter == null && mensaje == null)
                {
                    await viewModel.InitAsync(navigationData);
                }
                else if (mensaje == null)
                {
                    await viewModel.InitAsync(navigationData, parameter);
                }
                else if (parameter == null)
                {
                    await viewModel.InitAsync(navigationData, mensaje);
                }
                else
                {
                    await viewModel.InitAsync(navigationData, parameter, mensaje);
                }
            }
            finally
            {
                if (showLoading)
                {
                    _dialogService.HideLoading();
                }
            }
        }

        /// <summary>La navegacion donde se apilan las paginas: la del ultimo modal o la de la pagina principal (o su detalle).</summary>
        static NavigationPage NavegacionActual()
        {
            var principal = Application.Current.MainPage;
            var pagina = principal.Navigation.ModalStack.LastOrDefault() ?? principal;
            if (pagina is FlyoutPage conMenu)
            {
                pagina = conMenu.Detail;
            }
            return pagina as NavigationPage;
        }

        static NavigationPage NuevaNavegacion(Page pagina)
        {
            return new NavigationPage(pagina)
            {
                BarBackgroundColor = ConfigValues.NavigationViewBarBackgroundColor,
                BarTextColor = ConfigValues.NavigationViewBarTextColor
            };
        }

        /// <summary>Libera los view models de las paginas que se cierran.</summary>
        void Liberar(Page pagina)
        {
            if (pagina is NavigationPage navegacion)
            {
                foreach (var apilada in navegacion.Navigation.NavigationStack.ToList())
                {
                    Liberar(apilada);
                }
            }
            else if (pagina is FlyoutPage conMenu)
            {
                Liberar(conMenu.Detail);
            }

            if (pagina != null && _viewModels.TryGetValue(pagina, out var viewModel))
            {
                _viewModels.Remove(pagina);
                viewModel.Dispose();
            }
        }
    }
}
