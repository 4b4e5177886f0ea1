/*
 * Builds the fixed main menu of six CustomMenuItem entries. Each entry pairs a localized
 * AppResource title with the view model type to open, an icon read from app resources by key and
 * passed through ImageResourceApp, and a CustomParam keyed ES_PUESTO1 to ES_PUESTO6 and set to
 * true. A new collection is created on each call, so a caller can change it without affecting
 * later calls.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Resource;
using EntradaUva.Services.WebService;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Main;
using EntradaUva.ViewModels.Opciones;
using EntradaUva.ViewModels.Vehiculos;
using Rendara.XamarinViewModelsBase;
using Rendara.ControlsNuGet.Model;
using Rendara.XamarinServiciosWebBase;
using Xamarin.Forms;
using Rendara.XamarinNavigationServiceBase;
using EntradaUva.Views.Descargas;

namespace EntradaUva.Services.Menu
{
   public class MenuService : IMenuService
   {
      public Task<ObservableCollection<CustomMenuItem>> LoadMenuAsync()
      {
         // One helper serves every icon lookup below. Each key, such as "Turnos" or "Tara", must
         // exist in the app resources and hold a FileImageSource for the cast to work.
         ResourceHelper resources = new ResourceHelper();

         // Entries keep the order written here. Every target view model is registered in
         // LocatorManager and mapped to a view in NavigatorManager.AddDialogos. The two Peso
         // entries differ in target type and key: PesoBrutoViewModel with ES_PUESTO3 and
         // PesoTaraViewModel with ES_PUESTO6.
         var menuItems = new ObservableCollection<CustomMenuItem>()
         {
            new CustomMenuItem
               (AppResource.puesto_turno,
               typeof(ViewModels.Turnos.TurnosUvaViewModel),
               ImageResourceApp.GetImage((FileImageSource)resources.GetResourceValue("Turnos")),
               false,
               false,
               null,
               new CustomParam("ES_PUESTO1", true)),
            new CustomMenuItem
               (AppResource.puesto_tomadatos,
               typeof(ViewModels.TomaDatos.TomaDatosViewModel),
               ImageResourceApp.GetImage((FileImageSource)resources.GetResourceValue("TomaDatos")),
               false,
               false,
               null,
               new CustomParam("ES_PUESTO2", true)),
            new CustomMenuItem
               (AppResource.puesto_peso,
               typeof(ViewModels.Peso.PesoBrutoViewModel),
               ImageResourceApp.GetImage((FileImageSource)resources.GetResourceValue("Peso")),
               false,
               false,
               null,
               new CustomParam("ES_PUESTO3", true)),
            new CustomMenuItem
               (AppResource.puesto_analítica,
               typeof(ViewModels.Analizador.AnalizadorViewModel),
               ImageResourceApp.GetImage((FileImageSource)resources.GetResourceValue("Analiticas")),
               false,
               false,
               null,
               new CustomParam("ES_PUESTO4", true)),
            new CustomMenuItem
               (AppResource.puesto_descarga,
               typeof(ViewModels.Descargas.DescargaViewModel),
               ImageResourceApp.GetImage((FileImageSource)resources.GetResourceValue("Descargas")),
               false,
               false,
               null,
               new CustomParam("ES_PUESTO5", true)),
            new CustomMenuItem
               (AppResource.puesto_Tara,
               typeof(ViewModels.Peso.PesoTaraViewModel),
               ImageResourceApp.GetImage((FileImageSource)resources.GetResourceValue("Tara")),
               false,
               false,
               null,
               new CustomParam("ES_PUESTO6", true)),
         };
         // No asynchronous work happens here. Task.FromResult wraps the list to fit the
         // task-returning IMenuService signature.
         return Task.FromResult(menuItems);
      }
   }
}
