/*
 * Subclass with no members of its own and no XAML, so PesoBaseView supplies everything it shows.
 */
using EntradaUva.ViewModels.Base;
using EntradaUva.ViewModels.Peso;
using EntradaUva.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Peso
{
    public class PesoTaraView : PesoBaseView
    {
        public PesoTaraView()
        {
        }
    }
}
