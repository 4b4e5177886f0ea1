/*
 * Synchronizes document states from the URL built from TipoUrlServicio.GetEstadosDocumento. Unlike
 * the other synchronizers here, it also overrides GetTypeService to return TypeService.None; the
 * rest is inherited from SincronizadorBase.
 */
using Rendara.Sincronizador;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinServiciosWebBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Services.ApiRest;
using EntradaUva.ViewModels;
using Xamarin.Forms;

namespace EntradaUva.Services.Sincronizador
{
    public class SincronizadorEstadosDocumentos : SincronizadorBase<EstadoDocumento, EstadoDocumento>
    {
        protected override string GetItemsGetterUri()
        {
            return UrlServicio.GetUrlServicio(TipoUrlServicio.GetEstadosDocumento);
        }

        protected override TypeService GetTypeService()
        {
            return TypeService.None;
        }
    }
}
