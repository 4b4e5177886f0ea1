/*
 * Code-behind for a XAML page deriving from ListBaseView, with its markup compiled at build time.
 */
using Xamarin.Forms;
using EntradaUva.ViewModels.SeriesTurno;
using EntradaUva.Views.Base;
using System.CodeDom.Compiler;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.SeriesTurno
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SeriesTurnoUvaListaView : ListBaseView
    {
        public SeriesTurnoUvaListaView()
        {
            // Creates the controls declared in the XAML, which do not exist before this call.
            InitializeComponent();
        }
    }
}
