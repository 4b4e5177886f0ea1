/*
 * A picker control for AGTipoVendimia records, built on ControlEntidadBaseV2: the search handler
 * opens a finder typed to that entity, and chosen values are assigned to Entity after the base
 * processing.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.ViewModels.TiposVendimia;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.Models;
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Views.Control
{
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ControlTiposVendimia : Rendara.ControlsNuGet.Base.View.ControlEntidadBaseV2
    {
        public ControlTiposVendimia()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The base search is driven by three type arguments: the list view model, the finder view
        /// model and the entity type.
        /// </summary>
        public override void SearchItem(Object sender, EventArgs e)
        {
            this.SearchBuscadorExecute<TiposVendimiaViewModel, BuscadorTiposVendimiaViewModel, AGTipoVendimia>();
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // The base call is awaited first. A value that is not an AGTipoVendimia becomes null
            // through the `as` cast.
            this.Entity = (entity as AGTipoVendimia);
        }
    }
}
