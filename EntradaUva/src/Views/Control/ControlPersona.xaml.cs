/*
 * Lets the user pick a Persona through a search screen with no extra arguments, then stores the
 * picked item as Entity.
 */
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Personas;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ControlPersona : ControlEntidadBaseV2
    {
        public ControlPersona()
		{
			InitializeComponent ();
		}

        public override void SearchItem(object sender, EventArgs e)
        {
            // Both extra arguments are null, unlike ControlParcelas.
            SearchBuscadorExecute<PersonaViewModel, BuscadorPersonaViewModel, EntradaUva.Models.Persona>(null, null);
        }

        protected async override Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // A non-Persona entity sets Entity to null.
            Entity = entity as EntradaUva.Models.Persona;
        }

    }
}
