/*
 * Synchronizes drivers through SincronizadorBase, fetching from the URL built from
 * TipoUrlServicio.GetConductor and overriding UpdateItem so AdapterConductor refreshes a stored
 * driver from a server record.
 */
using Rendara.Sincronizador;
using Rendara.XamarinNavigationServiceBase;
using EntradaUva.Adapter;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Services.ApiRest;
using EntradaUva.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace EntradaUva.Services.Sincronizador
{
    public class SincronizadorConductor : SincronizadorBase<Conductor, Conductor>
    {
        protected override string GetItemsGetterUri()
        {
            return UrlServicio.GetUrlServicio(TipoUrlServicio.GetConductor);
        }

        protected override async Task UpdateItem(Conductor itemGuardado, Conductor itemResponse)
        {
            // The response is the source and itemGuardado is the target being filled, so swapping
            // the arguments would copy local values into the response instead.
            await new AdapterConductor().FillEntidadToBBDD(itemResponse, itemGuardado);
        }
    }
}
