/*
 * Xamarin.Forms entity control that gives its base class the view-model, search view-model and
 * entity types for EstadoDocumento when searching, and lets the base class set the entity before
 * keeping it as an EstadoDocumento.
 */
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.ViewModels.EstadosDocumentos;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ControlEstadosDocumentos : ControlEntidadBaseV2
	{
		public ControlEstadosDocumentos()
		{
            InitializeComponent();
		}

		public override void SearchItem(Object sender, EventArgs e)
		{
            SearchBuscadorExecute<EstadosDocumentosViewModel, BuscadorEstadosDocumentosViewModel, EstadoDocumento>(null, null);
		}

		protected override async Task SetEntityValue<T>(T entity)
		{
			await base.SetEntityValue(entity);
			// The as cast leaves Entity null when the value is not an EstadoDocumento.
			Entity = entity as EstadoDocumento;
		}

	}
}
