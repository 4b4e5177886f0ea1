/*
 * Code-behind for a ViewCell whose content is declared in its XAML; the attribute compiles that
 * XAML ahead of time, and the constructor builds it.
 */
using EntradaUva.Models;
using EntradaUva.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.AGDispositivos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AGDispositivoViewCell : ViewCell
    {
        #region CONSTRUCTOR

        public AGDispositivoViewCell()
        {
            InitializeComponent();
        }
        #endregion
    }
}
