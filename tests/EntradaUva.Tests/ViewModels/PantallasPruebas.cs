using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using EntradaUva.Services.Menu;
using EntradaUva.Services.WebService;
using EntradaUva.Tests.Web;
using EntradaUva.ViewModels.Login;
using EntradaUva.ViewModels.Main;
using Rendara.Utils;
using Rendara.UtilsBase;
using Rendara.XamarinDialogService;
using Rendara.XamarinDialogServiceBase;
using Rendara.XamarinNavigationService;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinViewModelsBase;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace EntradaUva.Tests.ViewModels
{
    /// <summary>Una pagina cualquiera para un view model: las pruebas de view models no abren las vistas de la aplicacion (las abren las de Views).</summary>
    public class PaginaPruebas : ContentPage
    {
    }

    /// <summary>La pagina principal con menu, como Views/Main/MainView.</summary>
    public class PrincipalPruebas : MasterDetailViewBase
    {
        public PrincipalPruebas()
        {
            Master = new ContentPage { Title = "Menu" };
            Detail = new ContentPage();
        }
    }

    /// <summary>
    /// La aplicacion como la monta App.OnStart, con paginas de prueba en lugar de las vistas. Los
    /// avisos (Page.DisplayAlert) se anotan en Avisos y se aceptan.
    /// </summary>
    public static class PantallasPruebas
    {
        static readonly Lazy<Task> _preparada = new Lazy<Task>(Montar);
        static readonly object _avisos = new object();

        public static List<string> Avisos { get; } = new List<string>();

        public static INavigationService Navegacion => Locator.Instance.Resolve<INavigationService>();

        /// <summary>Un texto de Resources/AppResource (la clase de la aplicacion es interna).</summary>
        public static string Texto(string clave) => _textos.GetString(clave);

        static readonly ResourceManager _textos = new ResourceManager("EntradaUva.Resources.AppResource", typeof(LoginViewModel).Assembly);

        /// <summary>Cada prueba empieza en la pantalla de inicio (login), sin avisos anotados.</summary>
        public static async Task Preparar()
        {
            await ServidorPruebas.Preparar();
            await _preparada.Value;
            Avisos.Clear();
            // Los popups siguen abiertos sobre cualquier pagina, como en el telefono: se cierran aqui.
            while (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAsync();
            }
            await Navegacion.NavigateToStart();
        }

        /// <summary>El view model de la pagina visible: la del ultimo popup, si lo hay.</summary>
        public static T Visible<T>() where T : class
        {
            Page pagina = (Page)PopupNavigation.Instance.PopupStack.LastOrDefault() ?? Application.Current.MainPage;
            if (pagina.Navigation.ModalStack.Count > 0)
            {
                pagina = pagina.Navigation.ModalStack[pagina.Navigation.ModalStack.Count - 1];
            }
            if (pagina is FlyoutPage conMenu)
            {
                pagina = conMenu.Detail;
            }
            if (pagina is NavigationPage navegacion)
            {
                pagina = navegacion.CurrentPage;
            }
            return pagina.BindingContext as T;
        }

        /// <summary>
        /// Espera a que se cumpla la condicion mientras hace de plataforma: da por mostradas las
        /// paginas visibles, y asi reciben sus avisos (Xamarin.Forms los retiene hasta entonces).
        /// </summary>
        public static async Task Esperar(Func<bool> condicion)
        {
            var limite = DateTime.UtcNow.AddSeconds(30);
            while (true)
            {
                var principal = Application.Current.MainPage;
                Mostrar(principal);
                foreach (var modal in principal.Navigation.ModalStack.Concat(PopupNavigation.Instance.PopupStack).ToList())
                {
                    Mostrar(modal);
                }
                if (condicion())
                {
                    return;
                }
                if (DateTime.UtcNow > limite)
                {
                    throw new TimeoutException("La pantalla no llego al estado esperado. Avisos: " + string.Join(" | ", Avisos));
                }
                await Task.Delay(20);
            }
        }

        /// <summary>Ejecuta la prueba con el servidor inalcanzable, como sin conexion, y despues vuelve a entrar en el.</summary>
        public static async Task SinServidor(Func<Task> prueba)
        {
            var webService = Locator.Instance.Resolve<IWebService>();
            var url = Environment.GetEnvironmentVariable("ENTRADAUVA_API_URL");
            try
            {
                Environment.SetEnvironmentVariable("ENTRADAUVA_API_URL", "http://127.0.0.1:9");
                await webService.ValidateCredenciales(ServidorPruebas.Operador);
                await prueba();
            }
            finally
            {
                Environment.SetEnvironmentVariable("ENTRADAUVA_API_URL", url);
                await webService.ValidateCredenciales(ServidorPruebas.Operador);
            }
        }

        static void Mostrar(Page pagina)
        {
            pagina.IsPlatformEnabled = true;
            if (pagina is NavigationPage navegacion)
            {
                foreach (var apilada in navegacion.Navigation.NavigationStack.ToList())
                {
                    Mostrar(apilada);
                }
            }
            else if (pagina is FlyoutPage conMenu)
            {
                Mostrar(conMenu.Flyout);
                Mostrar(conMenu.Detail);
            }
            else if (pagina is TabbedPage pestanas)
            {
                pestanas.Children.ForEach(Mostrar);
            }
        }

        static Task Montar()
        {
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new RecursosSistema());
            new Application
            {
                Resources = new ResourceDictionary
                {
                    { "blueConfig", (FileImageSource)"EntradaUva.Resources.Images.blueConfig.png" },
                    { "blueLogout", (FileImageSource)"EntradaUva.Resources.Images.blueLogout.png" }
                }
            };

            Locator.Instance.RegisterSingleton<INavigationService, NavigationService>();
            Locator.Instance.RegisterSingleton<IDialogService, DialogService>();
            Locator.Instance.RegisterSingleton<IUtilsService, UtilsService>();
            Locator.Instance.RegisterSingleton<IMenuService, MenuService>();
            Rendara.XamarinDialogService.ConfigValues.LoadingDefaultMessage = "Cargando";
            Rendara.XamarinDialogService.ConfigValues.OkText = "Aceptar";
            Rendara.XamarinDialogService.ConfigValues.CancelText = "Cancelar";

            Rendara.XamarinNavigationService.ConfigValues.StartPageViewModelType = typeof(LoginViewModel);
            Rendara.XamarinNavigationService.ConfigValues.SimplePageViewTypes = new List<Type> { typeof(PaginaPruebas) };
            Navegacion.AddPageViewModelMapping(typeof(LoginViewModel), typeof(PaginaPruebas));
            Navegacion.AddPageViewModelMapping(typeof(MainViewModel), typeof(PrincipalPruebas));
            Navegacion.AddPageViewModelMapping(typeof(InitialViewModel), typeof(PaginaPruebas));

            MessagingCenter.Subscribe<Page, AlertArguments>(_avisos, Page.AlertSignalName, (pagina, aviso) =>
            {
                Avisos.Add(aviso.Message);
                aviso.SetResult(true);
            });
            return Task.CompletedTask;
        }

        class RecursosSistema : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
