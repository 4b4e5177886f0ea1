/*
 * Control for postal codes that supplies postal code types to the search and entity assignment of
 * its base control.
 */
using EntradaUva.Models;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.CodigoPostales;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlCodigoPostal : Rendara.ControlsNuGet.Base.View.ControlEntidadBaseV2
    {
        public ControlCodigoPostal()
        {
            InitializeComponent();
        }

        public override void SearchItem(object sender, EventArgs e)
        {
            // The three type arguments set which view models and model type the base search uses.
            this.SearchBuscadorExecute<
                CodigoPostalViewModel,
                BuscadorCodigoPostalViewModel,
                CodigoPostal>();
        }

        protected async override Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // Runs after the base call completes; the as cast leaves Entity null when entity is
            // not a CodigoPostal.
            Entity = entity as CodigoPostal;
        }
    }
}
