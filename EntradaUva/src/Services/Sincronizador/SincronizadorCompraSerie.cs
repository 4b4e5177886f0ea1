/*
 * Synchronizes purchase series with the server by supplying only the service URL built from
 * TipoUrlServicio.GetSeriesCompra; everything else is inherited unchanged from SincronizadorBase.
 */
using Rendara.Sincronizador;
using Rendara.XamarinNavigationServiceBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Services.ApiRest;
using EntradaUva.ViewModels;
using Xamarin.Forms;

namespace EntradaUva.Services.Sincronizador
{
    public class SincronizadorCompraSerie : SincronizadorBase<CompraSerie, CompraSerie>
    {
        protected override string GetItemsGetterUri()
        {
            return UrlServicio.GetUrlServicio(TipoUrlServicio.GetSeriesCompra);
        }
    }
}
