/*
 * Adds to the web-service view model base a valuation service that every derived view model
 * reaches through _valoracionesService.
 */
using System.Windows;
using AutoMapper;
using Rendara.StandardEntities;
using Rendara.StandardEntitiesBase;
using Rendara.XamarinDialogServiceBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Adapter;
using EntradaUva.Extensions;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using EntradaUva.Services.CalculoValoraciones;
using Xamarin.Forms;


namespace EntradaUva.ViewModels.Base
{
    public abstract class ViewModelValoracionBase<T>: ViewModelWebServiceBase<T>
        where T: BaseItemNubbix, ISearcherEntidad, new()
    {
        protected readonly IValoracionesService _valoracionesService;

        public ViewModelValoracionBase():
            base()
        {
            // Resolved from the service locator once per instance, before any derived constructor
            // body runs.
            _valoracionesService =
                Locator.Instance.Resolve<IValoracionesService>();
        }
    }
    
}
