/*
 * Synchronizes TipoImpuesto records through SincronizadorBase. Its only override returns the
 * service URL that UrlServicio builds for TipoUrlServicio.GetAllTiposImpuesto; the rest of the
 * sync is inherited.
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

namespace EntradaUva.Services.Sincronizador
{
   public class SincronizadorTipoImpuesto : SincronizadorBase<TipoImpuesto, TipoImpuesto>
   {
      protected override string GetItemsGetterUri()
      {
         return UrlServicio.GetUrlServicio(TipoUrlServicio.GetAllTiposImpuesto);
      }
   }
}
