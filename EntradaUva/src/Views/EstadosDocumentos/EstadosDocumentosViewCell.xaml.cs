/*
 * Code-behind for a list cell template; its layout and bindings come entirely from compiled XAML
 * loaded in the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using EntradaUva.ViewModels;
using Rendara.XamarinSqliteBase;
using EntradaUva.Models;

namespace EntradaUva.Views.EstadosDocumentos
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EstadosDocumentosViewCell : ViewCell
	{	


		public EstadosDocumentosViewCell()
		{
			InitializeComponent();
		}
	}
}
