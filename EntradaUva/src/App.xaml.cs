/*
 * Boots the app: the constructor shows MainPage, and OnStart sets up the service locator, the log,
 * the database, dialog texts and navigation, then navigates to the start page. A shared static
 * stopwatch measures foreground time since the last sync. A one-minute timer reads it and launches
 * an automatic sync once it reaches GlobalValues.PERIODO_SINCRONIZACION, while
 * GlobalValues.SINCRONIZANDO keeps runs from overlapping. OnSleep and OnResume stop and restart
 * that count, and OnStart ends by loading the stored data-entry mode into GlobalValues.
 */
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.Locator;
using EntradaUva.Services.Navigator;
using EntradaUva.Services.Sincronizador;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        /// <summary>
        /// Static so the timer callback, OnSleep and OnResume share one count; it runs only while
        /// the app is in the foreground.
        /// </summary>
        private static readonly Stopwatch _stopWatch = new Stopwatch();

        /// <summary>
        /// Constructor
        /// </summary>
        public App()
        {
            InitializeComponent();

            MainPage = new MainPage();
        }

        /// <summary>
        /// Metodo que se ejecuta cuando se inicia la aplicacion
        /// </summary>
        protected override void OnStart()
        {
            // The locator is configured first because every later step resolves its services from
            // Locator.Instance.
            ConfigLocator();
            InicializarLog();
            CreateDataBase();
            ConfigDialogService();
            ConfigNavigationService();
            InitNavigation();

            // Zeroes the stopwatch so the sync interval counts from launch; InitSynchronizer then
            // starts it.
            _stopWatch.Reset();

            InitSynchronizer();

            LoadTipoTomaDatos();
        }

        /// <summary>
        /// LoadTipoTomaDatos
        /// </summary>
        /// <returns></returns>
        private async Task LoadTipoTomaDatos()
        {
            var opcionesUsuario = await Locator.Instance.Resolve<ISqliteService>().GetItemsAsync<OpcionesUsuario>();
            // Uses the first stored OpcionesUsuario row; with no rows or a null result, the mode
            // falls back to Simple.
            GlobalValues.TipoTomaDatos = opcionesUsuario?.FirstOrDefault()?.TipoTomaDatos ?? TipoTomaDatosEnum.Simple;
        }

        /// <summary>
        /// ConfigLocator
        /// </summary>
        private void ConfigLocator()
        {
            LocatorManager locatorManager = new LocatorManager();
            locatorManager.ConfigLocator();
        }

        /// <summary>
        /// ConfigDialogService
        /// </summary>
        private void ConfigDialogService()
        {
            Rendara.XamarinDialogService.ConfigValues.LoadingDefaultMessage = EntradaUva.Resources.AppResource.Cargando;
            Rendara.XamarinDialogService.ConfigValues.OkText = EntradaUva.Resources.AppResource.Aceptar;
            Rendara.XamarinDialogService.ConfigValues.CancelText = EntradaUva.Resources.AppResource.Cancelar;
        }

        /// <summary>
        /// CreateDataBase
        /// </summary>
        /// <returns></returns>
        private Task CreateDataBase()
        {
            return Locator.Instance.Resolve<ISqliteDatabaseCreatorService>().CreateDatabaseAsync();
        }

        /// <summary>
        /// ConfigNavigationService
        /// </summary>
        private void ConfigNavigationService()
        {
            NavigatorManager NavigatorManager = new NavigatorManager();
            NavigatorManager.ConfigNavigator();
        }

        /// <summary>
        /// InitNavigation
        /// </summary>
        private void InitNavigation()
        {
            var navigationService = Locator.Instance.Resolve<INavigationService>();
            navigationService.NavigateToStart();
        }

        /// <summary>
        /// InicializarLog
        /// </summary>
        private void InicializarLog()
        {
            try
            {
                // Resolve failures are swallowed so startup continues; the inner try guards the
                // log write, since GlobalValues.LOG may not be set.
                GlobalValues.LOG = Locator.Instance.Resolve<Rendara.XamarinLogBase.ILogManager>();
            }
            catch (Exception ex)
            {
                try
                {
                    GlobalValues.LOG.WriteLogErr(typeof(App).ToString(), "App", ex);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// InitSynchronizer
        /// </summary>
        private void InitSynchronizer()
        {
            if (!_stopWatch.IsRunning) {
                _stopWatch.Start();
            }

            // Ticks every minute, and returning true keeps the timer repeating; the work runs in
            // Task.Run so the callback returns at once.
            Device.StartTimer(new TimeSpan(0, 1, 0), () =>
            {
                Task.Run(async () =>
                {
                    if (_stopWatch.IsRunning)
                    {
                        // Example: with a period of 5, the tick after five foreground minutes sees
                        // Minutes = 5 and syncs; a stopped stopwatch skips the check.
                        if (_stopWatch.Elapsed.Minutes >= GlobalValues.PERIODO_SINCRONIZACION && !GlobalValues.SINCRONIZANDO)
                        {
                            GlobalValues.SINCRONIZANDO = true;
                            try
                            {
                                var sincronizador = new SincronizadorManager();

                                await sincronizador.SincronizarAutomatica();

                            }
                            catch (Exception ex)
                            {
                                GlobalValues.LOG.WriteLogErr(typeof(App).ToString(), "InitSynchronizer", ex);
                            }
                            finally
                            {
                                // In finally so a failed sync still waits a full period before
                                // retrying and the flag is always cleared.
                                _stopWatch.Restart();
                                GlobalValues.SINCRONIZANDO = false;
                            }

                        }
                    }
                });

                return true;
            });
        }

        /// <summary>
        /// Metodo que se ejecuta cuando la aplicacion entra en modo standBy
        /// </summary>
        protected override void OnSleep()
        {
            // Reset stops and zeroes the count, so ticks during sleep skip the sync check.
            _stopWatch.Reset();
            base.OnSleep();
        }

        /// <summary>
        /// Metodo que se ejecuta cuando la aplicacion se activa despues del standBy
        /// </summary>
        protected override void OnResume()
        {

            // Resumes counting from zero after the reset in OnSleep.
            _stopWatch.Start();

            base.OnResume();
        }

    }
}
