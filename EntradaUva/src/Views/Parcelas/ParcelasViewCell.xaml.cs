/*
 * A list cell whose whole layout is defined in its XAML markup, compiled at build time; the
 * code-behind only builds that layout when constructed.
 */
using EntradaUva.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace EntradaUva.Views.Parcelas
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParcelasViewCell : ViewCell
    {

        //********************************************************
        //  GENERADOS POR VISUAL STUDIO
        //********************************************************
        public ParcelasViewCell()
        {
            // Must run before any element named in the XAML is used, because it creates those
            // elements and sets them on this cell.
            InitializeComponent ();
        }
    }
}
