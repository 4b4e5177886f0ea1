/*
 * Code-behind for a XAML-compiled list page built on ListBaseView; its constructor only loads the
 * page's markup.
 */
using EntradaUva.Extensions.Translate;
using EntradaUva.Models;
using EntradaUva.Views.Base;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Conductores
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConductoresListaView : ListBaseView
    {
        public ConductoresListaView() : base()
        {
            // Runs after the base constructor, so base setup is done before the XAML-declared
            // controls are built.
            this.InitializeComponent();
        }
    }
}
