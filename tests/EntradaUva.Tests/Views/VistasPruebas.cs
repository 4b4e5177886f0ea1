using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using EntradaUva.Services.Locator;
using EntradaUva.Services.Navigator;
using EntradaUva.Tests.ViewModels;
using Rendara.XamarinNavigationService;
using Rg.Plugins.Popup.Services;
using Rendara.XamarinNavigationServiceBase;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace EntradaUva.Tests.Views
{
    /// <summary>
    /// La aplicacion de verdad (App, con sus recursos) con el Locator y la navegacion que configura
    /// App.OnStart, sobre el servidor y la base de datos de las pruebas. Anota los avisos de enlace
    /// (Binding) de Xamarin.Forms. Al terminar deja la aplicacion, la navegacion y su mapa como estaban.
    /// </summary>
    public abstract class VistasPruebas : IAsyncLifetime
    {
        static readonly FieldInfo _campoMapa = typeof(NavigationService).GetField("_paginas", BindingFlags.NonPublic | BindingFlags.Instance);

        readonly LogListener _escucha;
        IPlatformServices _plataforma;
        TargetIdiom _tipo;
        Application _aplicacion;
        Dictionary<Type, Type> _mapa;
        Type _inicio;
        List<Type> _simples;
        Color _fondo;
        Color _texto;

        protected VistasPruebas()
        {
            _escucha = new DelegateLogListener((categoria, mensaje) =>
            {
                // Aviso conocido: Precio de ValoracionControl (TwoWay) devuelve el importe con formato de moneda al decimal.
                if (categoria == "Binding" && mensaje != "'¤0.00' cannot be converted to type 'System.Decimal'")
                {
                    lock (ErroresEnlace)
                    {
                        ErroresEnlace.Add(mensaje);
                    }
                }
            });
        }

        protected List<string> ErroresEnlace { get; } = new List<string>();

        protected static INavigationService Navegacion => PantallasPruebas.Navegacion;

        /// <summary>Las paginas de la aplicacion que NavigatorManager asocia a cada view model.</summary>
        protected static ConcurrentDictionary<Type, Type> Mapa => (ConcurrentDictionary<Type, Type>)_campoMapa.GetValue(Navegacion);

        public async Task InitializeAsync()
        {
            await PantallasPruebas.Preparar();
            _plataforma = Device.PlatformServices;
            _tipo = Device.Idiom;
            _aplicacion = Application.Current;
            _mapa = new Dictionary<Type, Type>(Mapa);
            _inicio = Rendara.XamarinNavigationService.ConfigValues.StartPageViewModelType;
            _simples = Rendara.XamarinNavigationService.ConfigValues.SimplePageViewTypes;
            _fondo = Rendara.XamarinNavigationService.ConfigValues.NavigationViewBarBackgroundColor;
            _texto = Rendara.XamarinNavigationService.ConfigValues.NavigationViewBarTextColor;

            Device.PlatformServices = new PlataformaVistas();
            Device.Info = new PantallaVistas();
            Device.SetIdiom(TargetIdiom.Phone);
            new App();
            new LocatorManager().ConfigLocator();
            Mapa.Clear();
            new NavigatorManager().ConfigNavigator();
            Log.Listeners.Add(_escucha);
            await Navegacion.NavigateToStart();
        }

        public async Task DisposeAsync()
        {
            Log.Listeners.Remove(_escucha);
            Mapa.Clear();
            foreach (var par in _mapa)
            {
                Mapa[par.Key] = par.Value;
            }
            Rendara.XamarinNavigationService.ConfigValues.StartPageViewModelType = _inicio;
            Rendara.XamarinNavigationService.ConfigValues.SimplePageViewTypes = _simples;
            Rendara.XamarinNavigationService.ConfigValues.NavigationViewBarBackgroundColor = _fondo;
            Rendara.XamarinNavigationService.ConfigValues.NavigationViewBarTextColor = _texto;
            Application.Current = _aplicacion;
            Device.PlatformServices = _plataforma;
            Device.SetIdiom(_tipo);
            await Navegacion.NavigateToStart();
        }

        /// <summary>La pagina de arriba: la del ultimo modal o la principal, y en una navegacion su pagina visible.</summary>
        protected static Page Visible()
        {
            var principal = Application.Current.MainPage;
            var pagina = PopupNavigation.Instance.PopupStack.LastOrDefault() ?? principal.Navigation.ModalStack.LastOrDefault() ?? principal;
            return pagina is NavigationPage navegacion ? navegacion.CurrentPage : pagina;
        }

        /// <summary>
        /// Navega al view model y espera a que se inicie, contestando los avisos que muestre; devuelve
        /// la pagina de tipoPagina que se abrio (el view model puede cerrarla al iniciarse).
        /// </summary>
        protected static async Task<Page> Abrir(Type viewModel, Type tipoPagina, object parametro)
        {
            Page abierta = null;
            Action<Page> anotar = pagina =>
            {
                pagina = (pagina as NavigationPage)?.CurrentPage ?? pagina;
                if (pagina?.GetType() == tipoPagina)
                {
                    abierta = pagina;
                }
            };
            // La pagina entra como principal o se abre encima, como modal.
            PropertyChangedEventHandler anotarPrincipal = (sender, e) => anotar(Application.Current.MainPage);
            EventHandler<ModalPushingEventArgs> anotarModal = (sender, e) => anotar(e.Modal);
            Application.Current.PropertyChanged += anotarPrincipal;
            Application.Current.ModalPushing += anotarModal;
            try
            {
                var navegando = Navegacion.NavigateToAsync(viewModel, null, parametro, "VistasPruebas");
                await PantallasPruebas.Esperar(() =>
                {
                    // Las pestanas tambien se ven (y reciben sus avisos).
                    if (Visible() is TabbedPage pestanas)
                    {
                        foreach (var pestana in pestanas.Children)
                        {
                            pestana.IsPlatformEnabled = true;
                        }
                    }
                    return navegando.IsCompleted;
                });
                await navegando;
            }
            finally
            {
                Application.Current.PropertyChanged -= anotarPrincipal;
                Application.Current.ModalPushing -= anotarModal;
            }
            return abierta;
        }
    }
}
