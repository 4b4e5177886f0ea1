/*
 * Fills the shared Rendara Locator with the types the app later resolves, either by interface or
 * by view model type. ConfigLocator runs three passes in a fixed order: services through
 * RegisterSingleton, then the Buscador view models, then the screen view models, both through
 * Register. NavigatorManager.ConfigMappings, LogApp, QrService and SincronizadorTurnoUva all
 * resolve services from this Locator, so ConfigLocator has to run before any of them is used.
 */
using Rendara.CalculoValoraciones;
using Rendara.Sincronizador;
using Rendara.UtilsBase;
using Rendara.XamarinBluetooh;
using Rendara.XamarinBluetoohBase;
using Rendara.XamarinDialogService;
using Rendara.XamarinDialogServiceBase;
using Rendara.XamarinEncrypting;
using Rendara.XamarinLog;
using Rendara.XamarinLogBase;
using Rendara.XamarinNavigationService;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinPermissionService;
using Rendara.XamarinPermissionServiceBase;
using Rendara.XamarinServiciosWebBase;
using Rendara.XamarinServiciosWebExtension;
using Rendara.XamarinServiciosWebExtensionBase;
using Rendara.XamarinSqlite;
using Rendara.XamarinSqliteBase;
using EntradaUva.Adapter;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using EntradaUva.Services.CalculoValoraciones;
using EntradaUva.Services.Impresion.ImpresionDirecta;
using EntradaUva.Services.Impresion.ImpresionRazor;
using EntradaUva.Services.Menu;
using EntradaUva.Services.Navigator;
using EntradaUva.Services.Qr;
using EntradaUva.Services.SqliteCreatorService;
using EntradaUva.Services.WebService;
using EntradaUva.ViewModels.AGDispositivos;
using EntradaUva.ViewModels.Analizador;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Conductores;
using EntradaUva.ViewModels.Descargas;
using EntradaUva.ViewModels.Impresion;
using EntradaUva.ViewModels.Main;
using EntradaUva.ViewModels.Opciones;
using EntradaUva.ViewModels.Parcelas;
using EntradaUva.ViewModels.Peso;
using EntradaUva.ViewModels.SeriesTurno;
using EntradaUva.ViewModels.TomaDatos;
using EntradaUva.ViewModels.Transportistas;
using EntradaUva.ViewModels.Turnos;
using EntradaUva.ViewModels.Vehiculos;
using Rendara.XamarinViewModelsBase;

namespace EntradaUva.Services.Locator
{
   /// <summary>
   /// Holds no state of its own. Every registration goes into the process-wide Locator.Instance, so
   /// calling ConfigLocator twice repeats every registration call.
   /// </summary>
   public class LocatorManager
   {
      public LocatorManager()
      {
      }

      /// <summary>
      /// Services go first so they are registered before anything built later resolves them.
      /// NavigatorManager.ConfigNavigator resolves INavigationService, so it must be called after
      /// this method.
      /// </summary>
      public void ConfigLocator()
      {
         RegisterServices();
         RegisterBuscadores();
         RegisterViewModels();
      }

      /// <summary>
      /// Uses Register rather than RegisterSingleton. NavigatorManager.AddBuscadores pairs these
      /// types with their views.
      /// </summary>
      private void RegisterBuscadores()
      {
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorSeriesTurnoUvaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorVehiculosViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorConductoresViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorTransportistasViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorProductoViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorParcelasViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorAlmacenViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorEstadosDocumentosViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorTipoImpuestoViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorTiposVendimiaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<BuscadorAGDestinoDescargaViewModel>();
      }

      /// <summary>
      /// Registers the screen view models. The menu entries built by MenuService open the
      /// TurnosUva, TomaDatos, PesoBruto, Analizador, Descarga and PesoTara view models, and all of
      /// them are registered here.
      /// </summary>
      private void RegisterViewModels()
      {
         // This one is fully qualified, as is SeriesTurnoUvaViewModel below. LoginViewModel is the
         // start page set in NavigatorManager.ConfigValues.
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<ViewModels.Login.LoginViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<MainViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<InitialViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<OpcionesViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<VersionViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<ViewModels.SeriesTurno.SeriesTurnoUvaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<SeriesTurnoUvaListaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<TurnosUvaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<VehiculosViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<VehiculosListaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<ConductoresViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<ConductoresListaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<ViewModels.Transportistas.TransportistasViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<ParcelasViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<TomaDatosViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<AnalizadorViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<PesoBrutoViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<PesoTaraViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<DescargaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<AGDestinoDescargaViewModel>();
         Rendara.XamarinViewModelsBase.Locator.Instance.Register<TomaDatosQrViewModel>();
      }

      private void RegisterServices()
      {
         // NavigatorManager.ConfigMappings resolves this service to add its page mappings.
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<INavigationService, NavigationService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IDialogService, DialogService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<ISqliteDatabaseCreatorService, SqliteDatabaseCreatorServiceApp>();
         // LogApp resolves ISqliteService in its constructor and uses it to store log rows.
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<ISqliteService, SqliteService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IMenuService, MenuService>();
         // The logger is LogApp, which writes each entry to SQLite, so it depends on the
         // ISqliteService registration above.
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<ILogManager, Log.LogApp>();
         // The same WebService class backs both IWebService and IBaseWebService. QrService and
         // SincronizadorTurnoUva resolve it as IWebService.
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IWebService, WebService.WebService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IBaseWebService, WebService.WebService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IUtilsService, Rendara.Utils.UtilsService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IPermissionSqliteService, PermissionSqliteService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IBluetoothService, BluetoothService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IBluetoothSPPService, BluetoothSPPService>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IFormatter, Formatter>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IImpresionRazor, ImpresionRazor>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IImpresionDirecta, ImpresionDirecta>();
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IValoracionesService, ValoracionesService>();
         // QrService resolves IWebService in its constructor and uses it to fetch turnos read from
         // QR codes.
         Rendara.XamarinViewModelsBase.Locator.Instance.RegisterSingleton<IQrService, QrService>();
      }
   }
}
