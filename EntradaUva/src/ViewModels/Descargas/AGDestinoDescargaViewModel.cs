/*
 * Saves AGDestinoDescarga entities through the web service and ties the view model to the app's
 * permission group. The base class drives the save and calls SaveEntityNubbix, which only forwards
 * the entity to WebService.
 */
using EntradaUva.ViewModels.Base;
using System;
using System.Threading.Tasks;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using Rendara.XamarinDialogServiceBase;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinLogBase;
using EntradaUva.Models;
using Rendara.XamarinServiciosWebExtensionBase;
using Xamarin.CommunityToolkit.ObjectModel;
using Rendara.CalculoValoraciones;

namespace EntradaUva.ViewModels.Descargas
{
    public class AGDestinoDescargaViewModel : ViewModelWebServiceBase<EntradaUva.Models.AGDestinoDescarga>
    {
        
        protected override string NombreDialogoPermisos => "";
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        /// <summary>
        /// Returns the entity as the web service gives it back, so the caller works with that
        /// result and not with the object it sent.
        /// </summary>
        protected override async Task<AGDestinoDescarga> SaveEntityNubbix(AGDestinoDescarga entityToNubbix)
        {
            return await WebService.SaveAGDestinoDescargas(entityToNubbix);
        }
    }
}
