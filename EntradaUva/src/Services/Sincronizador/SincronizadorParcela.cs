/*
 * Synchronizes plots from the URL built from TipoUrlServicio.GetParcela. It returns true from
 * SaveItemsWithChildren for the base save, and overrides UpdateItem so AdapterParcelas refreshes a
 * stored plot from a server record.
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
    public class SincronizadorParcela : SincronizadorBase<AGParcela, AGParcela>
    {
        protected override bool SaveItemsWithChildren { get { return true; } }

        protected override string GetItemsGetterUri()
        {
            return UrlServicio.GetUrlServicio(TipoUrlServicio.GetParcela);
        }

        protected override async Task UpdateItem(AGParcela itemGuardado, AGParcela itemResponse)
        {
            // The response record is the source and the stored plot is the target that
            // AdapterParcelas fills.
            await new AdapterParcelas().FillEntidadToBBDD(itemResponse, itemGuardado);
        }

    }
}
