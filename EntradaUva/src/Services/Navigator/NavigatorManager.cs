/*
 * Sets up the Rendara navigation layer in two steps. ConfigValues writes static settings on the
 * library's ConfigValues class: bar colors from app resources, the start view model, and the list
 * of simple page views. ConfigMappings then registers pairs of view model type and view type on
 * the INavigationService taken from the Locator. ConfigNavigator needs
 * LocatorManager.ConfigLocator to have run first, because it resolves INavigationService.
 */
using System;
using System.Collections.Generic;
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Resource;
using EntradaUva.Services.Menu;
using EntradaUva.Services.WebService;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Main;
using EntradaUva.ViewModels.Opciones;
using EntradaUva.ViewModels.Vehiculos;
using Rendara.XamarinViewModelsBase;
using Xamarin.Forms;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinNavigationService;
using QueNavigator = Rendara.XamarinNavigationService;
using EntradaUva.Views.Buscadores;
using EntradaUva.ViewModels.Login;
using EntradaUva.Adapter;
using EntradaUva.ViewModels.EstadosDocumentos;
using EntradaUva.Models;
using EntradaUva.ViewModels.Impresion;
using EntradaUva.Views.Login;
using EntradaUva.Views.Opciones;
using EntradaUva.Views.Vehiculos;

namespace EntradaUva.Services.Navigator
{
   /// <summary>
   /// Stateless. Everything it does lands in QueNavigator.ConfigValues statics and the navigation
   /// service, so a second ConfigNavigator call repeats every mapping call.
   /// </summary>
   public class NavigatorManager
   {
      public NavigatorManager()
      {
      }

      public void ConfigNavigator()
      {
         ConfigValues();
         ConfigMappings();
      }

      /// <summary>
      /// The "Azul" and "Blanco" resources must hold Color values for these casts to succeed.
      /// </summary>
      private void ConfigValues()
      {
         var resourceHelper = new ResourceHelper();

         QueNavigator.ConfigValues.NavigationViewBarBackgroundColor = (Color)resourceHelper.GetResourceValue("Azul");
         QueNavigator.ConfigValues.NavigationViewBarTextColor = (Color)resourceHelper.GetResourceValue("Blanco");
         // The start page is chosen by view model type. AddDialogos maps LoginViewModel to
         // LoginView, the same view listed just below.
         QueNavigator.ConfigValues.StartPageViewModelType = typeof(LoginViewModel);
         // Unlike the mappings, this list holds view types, not view model types. LoginView is its
         // only entry.
         QueNavigator.ConfigValues.SimplePageViewTypes = new List<Type>
         {
            typeof(LoginView)
         };
      }

      private void ConfigMappings()
      {
         // Resolved once and passed to both helpers, so every mapping is added to the same service
         // reference.
         INavigationService navigationService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<INavigationService>();
         AddBuscadores(navigationService);
         AddDialogos(navigationService);
      }

      /// <summary>
      /// Pairs each Buscador view model with its view. Names mostly match one to one, but
      /// BuscadorTurnosUvaViewModel maps to BuscadorTurnosView, so a view cannot always be found
      /// from the view model name alone.
      /// </summary>
      private void AddBuscadores(INavigationService navigationService)
      {
         navigationService.AddPageViewModelMapping(typeof(BuscadorSeriesTurnoUvaViewModel), typeof(BuscadorSeriesTurnoUvaView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorVehiculosViewModel), typeof(BuscadorVehiculosView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorConductoresViewModel), typeof(BuscadorConductoresView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorTransportistasViewModel), typeof(BuscadorTransportistasView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorProductoViewModel), typeof(BuscadorProductoView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorCuentasViewModel), typeof(BuscadorCuentasView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorTurnosUvaViewModel), typeof(BuscadorTurnosView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorCompraSerieViewModel), typeof(BuscadorCompraSerieView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorParcelasViewModel), typeof(BuscadorParcelasView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorAlmacenViewModel), typeof(BuscadorAlmacenView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorAGDispositivoViewModel), typeof(BuscadorAGDispositivoView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorEstadosDocumentosViewModel), typeof(BuscadorEstadosDocumentosView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorTipoImpuestoViewModel), typeof(BuscadorTipoImpuestoView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorTiposVendimiaViewModel), typeof(BuscadorTiposVendimiaView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorAGDestinoDescargaViewModel), typeof(BuscadorAGDestinoDescargaView));
         navigationService.AddPageViewModelMapping(typeof(BuscadorAGTipoAnaliticaViewModel), typeof(BuscadorAGTipoAnaliticaView));
      }
      
      /// <summary>
      /// Maps the non-Buscador pages in groups. First come the login, main and options screens,
      /// then turno series and turnos, then Bluetooth printing, then Vehiculos and Conductores,
      /// then Parcelas, and last the workstation pages. Each menu target from MenuService
      /// (TurnosUva, TomaDatos, PesoBruto, Analizador, Descarga, PesoTara) has its pair here.
      /// </summary>
      private void AddDialogos(INavigationService navigationService)
      {
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Login.LoginViewModel), typeof(Views.Login.LoginView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Main.MainViewModel), typeof(Views.Main.MainView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Main.InitialViewModel), typeof(Views.Main.InitialView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Opciones.OpcionesViewModel), typeof(Views.Opciones.OpcionesView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Opciones.VersionViewModel), typeof(Views.Opciones.VersionView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.SeriesTurno.SeriesTurnoUvaListaViewModel), typeof(Views.SeriesTurno.SeriesTurnoUvaListaView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.SeriesTurno.SeriesTurnoUvaViewModel), typeof(Views.SeriesTurno.SeriesTurnoUvaView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Turnos.TurnosUvaViewModel), typeof(Views.Turnos.TurnosUvaView));

         // The Bluetooth device list and print pages, whose views sit under Views.Impresion.
         navigationService.AddPageViewModelMapping(typeof(DispositivosBluetoothViewModel), typeof(Views.Impresion.DispositivosBluetoothView));
         navigationService.AddPageViewModelMapping(typeof(PrintBluetoothViewModel), typeof(Views.Impresion.PrintBluetoothView));
         
         // Vehiculos and Conductores each have a detail view model and a Lista view model, mapped
         // separately.
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Vehiculos.VehiculosViewModel), typeof(Views.Vehiculos.VehiculosView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Vehiculos.VehiculosListaViewModel), typeof(Views.Vehiculos.VehiculosListaView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Conductores.ConductoresViewModel), typeof(Views.Conductores.ConductoresView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Conductores.ConductoresListaViewModel), typeof(Views.Conductores.ConductoresListaView));
         
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Parcelas.ParcelasViewModel), typeof(Views.Parcelas.ParcelasView));
         
         navigationService.AddPageViewModelMapping(typeof(ViewModels.TomaDatos.TomaDatosViewModel), typeof(Views.TomaDatos.TomaDatosView));

         navigationService.AddPageViewModelMapping(typeof(ViewModels.AGDispositivos.AGDispositivoListaViewModel), typeof(Views.AGDispositivos.AGDispositivoListaView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.AGDispositivos.AGDispositivoViewModel), typeof(Views.AGDispositivos.AGDispositivoView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Analizador.AnalizadorViewModel), typeof(Views.Analizador.AnalizadorView));
         // PesoBruto and PesoTara use separate view models and views. They are opened by the menu
         // entries keyed ES_PUESTO3 and ES_PUESTO6.
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Peso.PesoBrutoViewModel), typeof(Views.Peso.PesoBrutoView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Peso.PesoTaraViewModel), typeof(Views.Peso.PesoTaraView));
         // TomaDatosQrViewModel has its own page beside TomaDatosViewModel, so each maps to a
         // different view.
         navigationService.AddPageViewModelMapping(typeof(ViewModels.TomaDatos.TomaDatosQrViewModel), typeof(Views.TomaDatos.TomaDatosQrView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Descargas.DescargaViewModel), typeof(Views.Descargas.DescargaView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Descargas.AGDestinoDescargaViewModel), typeof(Views.Descargas.AGDestinoDescargaView));
         navigationService.AddPageViewModelMapping(typeof(ViewModels.Analizador.AGAnaliticaValorViewModel), typeof(Views.Analizador.AGAnaliticaValorView));

      }
   }
}
