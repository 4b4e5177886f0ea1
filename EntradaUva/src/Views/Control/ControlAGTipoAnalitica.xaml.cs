/*
 * Backs a Xamarin.Forms control for choosing an AGTipoAnalitica entity. Searching hands off to the
 * base searcher with the AGTipoAnalitica view model types, and a chosen entity goes through base
 * handling before being stored as Entity.
 */
using EntradaUva.Extensions.Translate;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels;
using EntradaUva.ViewModels.AGTiposAnalitica;
using EntradaUva.ViewModels.Buscadores;
using Plugin.DeviceInfo;
using Plugin.Multilingual;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlAGTipoAnalitica : Rendara.ControlsNuGet.Base.View.ControlEntidadBaseV2
    {
        public ControlAGTipoAnalitica()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The generic arguments choose the view model, searcher view model and entity type the
        /// search works with.
        /// </summary>
        public override void SearchItem(object sender, EventArgs e)
        {
            this.SearchBuscadorExecute<AGTipoAnaliticaViewModel, BuscadorAGTipoAnaliticaViewModel, AGTipoAnalitica>(null, null);
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // The "as" cast gives null for an entity of any other type, so Entity is cleared
            // rather than an exception being thrown.
            this.Entity = entity as AGTipoAnalitica;
        }
    }
}
