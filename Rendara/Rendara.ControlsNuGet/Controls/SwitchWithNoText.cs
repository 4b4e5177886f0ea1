using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Controls
{
    /// <summary>Switch sin los textos de encendido y apagado (cosa de cada plataforma).</summary>
    public class SwitchWithNoText : Switch
    {
    }
}
