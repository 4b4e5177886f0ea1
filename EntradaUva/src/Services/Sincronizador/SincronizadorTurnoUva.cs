/*
 * Synchronizes TurnoUva records through SincronizadorBase and overrides three steps: the service
 * URL, how items are fetched, and how a stored turno takes the server's values.
 */
using EntradaUva.Models;
using EntradaUva.Services.ApiRest;
using Rendara.Sincronizador;
using Rendara.XamarinServiciosWebBase;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Services.WebService;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Adapter;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace EntradaUva.Services.Sincronizador
{
   internal class SincronizadorTurnoUva : SincronizadorBase<TurnoUva, TurnoUva>
   {
      protected override string GetItemsGetterUri()
      {
         return UrlServicio.GetUrlServicio(TipoUrlServicio.GetTurnosUvaByDate);
      }

      /// <summary>
      /// Note the argument order: AdapterTurnoUva receives the response first and the stored item
      /// second, the reverse of this method's parameters.
      /// </summary>
      protected override async Task UpdateItem(TurnoUva itemGuardado, TurnoUva itemResponse)
      {
         await new AdapterTurnoUva().FillEntidadToBBDD(itemResponse, itemGuardado);
      }

      /// <summary>
      /// Resolves IWebService on every call and passes DateTime.Now.Ticks, the local time at the
      /// moment of sync.
      /// </summary>
      protected override async Task<List<TurnoUva>> GetItemsFromService()
      {
         return await Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IWebService>().GetTurnosByDate(DateTime.Now.Ticks);
      }
   }
}
