using Rendara.ControlsNuGet.Base.View;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Models;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Descargas;
using System;
using System.CodeDom.Compiler;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlAGDestinoDescarga : ControlEntidadBaseV2
    {
		public ControlAGDestinoDescarga()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Runs the generic search helper with the row view model, search view model and entity
        /// types; the handler's own sender and event arguments are not passed on, and nulls go in
        /// their place.
        /// </summary>
        public override void SearchItem(object sender, EventArgs e)
        {
            this.SearchBuscadorExecute<AGDestinoDescargaViewModel,BuscadorAGDestinoDescargaViewModel, AGDestinoDescarga>(null, null);
        }

		protected override async Task SetEntityValue<T>(T entity)
		{
            // The base handling is awaited before the typed Entity property is assigned.
            await base.SetEntityValue(entity);
			// When the value is not an AGDestinoDescarga, the as cast sets Entity to null instead
			// of throwing.
			Entity = entity as AGDestinoDescarga;
		}    	
    }
}
