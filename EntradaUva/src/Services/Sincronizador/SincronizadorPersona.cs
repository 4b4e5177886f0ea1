/*
 * Synchronizes people from the URL built from TipoUrlServicio.GetPersonas and overrides
 * UpdateItem, so AdapterPersona fills a stored person from the server record; everything else is
 * inherited from SincronizadorBase.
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
    public class SincronizadorPersona : SincronizadorBase<Persona, Persona>
    {
        protected override string GetItemsGetterUri()
        {
            return UrlServicio.GetUrlServicio(TipoUrlServicio.GetPersonas);
        }

        protected override async Task UpdateItem(Persona itemGuardado, Persona itemResponse)
        {
            await new AdapterPersona().FillEntidadToBBDD(itemResponse, itemGuardado);
        }
    }
}
