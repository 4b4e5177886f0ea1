using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Controls
{
    /// <summary>BoxView que se pone sobre otros controles para recoger sus toques.</summary>
    public class BoxViewRenderer : BoxView
    {
    }
}
