/*
 * Code-behind for a Xamarin.Forms page whose layout comes from its XAML, compiled at build time,
 * and whose base class is ViewBase.
 */
using Rendara.ControlsNuGet.Base.View;
using Rendara.XamarinViews;
using EntradaUva.Models;
using EntradaUva.ViewModels.Opciones;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Opciones
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpcionesPorDefectoPage : ViewBase
    {
        public OpcionesPorDefectoPage()
        {
            // Builds the controls declared in the XAML, so they cannot be used before this call.
            InitializeComponent();
        }
    }
}
