using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Controls
{
    /// <summary>Entry con la tecla "Hecho" en el teclado (ReturnType.Done).</summary>
    public class DoneEntry : Entry
    {
        public DoneEntry()
        {
            ReturnType = ReturnType.Done;
        }
    }
}
