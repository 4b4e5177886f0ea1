/*
 * Code-behind for a XAML page derived from CrudBaseView, whose only logic loads its compiled
 * markup on construction.
 */
using EntradaUva.Extensions.Translate;
using EntradaUva.ViewModels.SeriesTurno;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.SeriesTurno
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class SeriesTurnoUvaView : EntradaUva.Views.Base.CrudBaseView
    {
        public SeriesTurnoUvaView()
        {
            // Builds the controls declared in the XAML; code touching those controls must run
            // after this call.
            InitializeComponent();
        }
    }
}
