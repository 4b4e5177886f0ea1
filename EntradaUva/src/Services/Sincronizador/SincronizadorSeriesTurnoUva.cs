/*
 * Synchronizes SerieTurnoUva records through SincronizadorBase, supplying only the service URL,
 * which UrlServicio builds for TipoUrlServicio.GetSeriesTurnoUva. The rest of the sync is
 * inherited unchanged.
 */
using EntradaUva.Models;
using EntradaUva.Services.ApiRest;
using Rendara.Sincronizador;
using Rendara.XamarinServiciosWebBase;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Services.WebService;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Adapter;

namespace EntradaUva.Services.Sincronizador
{
   public class SincronizadorSeriesTurnoUva : SincronizadorBase<SerieTurnoUva, SerieTurnoUva>
   {

      protected override string GetItemsGetterUri()
      {
         return UrlServicio.GetUrlServicio(TipoUrlServicio.GetSeriesTurnoUva);
      }
   }
}
