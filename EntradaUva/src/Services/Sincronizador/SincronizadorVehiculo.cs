/*
 * Synchronizes Vehiculo records through SincronizadorBase, giving it the URL for
 * TipoUrlServicio.GetVehiculos and a custom update step.
 */
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.Services.ApiRest;
using Rendara.Sincronizador;
using Rendara.XamarinServiciosWebBase;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Services.WebService;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Adapter;
using System.Threading.Tasks;
using System;

namespace EntradaUva.Services.Sincronizador
{
   public class SincronizadorVehiculo : SincronizadorBase<Vehiculo, Vehiculo>
   {
      protected override string GetItemsGetterUri()
      {
         return UrlServicio.GetUrlServicio(TipoUrlServicio.GetVehiculos);
      }

      /// <summary>
      /// AdapterVehiculo fills the stored vehicle from the response. It receives the response first
      /// and the stored item second, the reverse of this method's parameters.
      /// </summary>
      protected override async Task UpdateItem(Vehiculo itemGuardado, Vehiculo itemResponse)
      {
         await new AdapterVehiculo().FillEntidadToBBDD(itemResponse, itemGuardado);
      }
   }
}
