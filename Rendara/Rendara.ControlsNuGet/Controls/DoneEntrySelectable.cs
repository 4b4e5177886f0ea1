namespace Rendara.ControlsNuGet.Controls
{
    /// <summary>DoneEntry que selecciona todo su texto al recibir el foco, para escribir encima.</summary>
    public class DoneEntrySelectable : DoneEntry
    {
        public DoneEntrySelectable()
        {
            Focused += (sender, e) =>
            {
                CursorPosition = 0;
                SelectionLength = Text?.Length ?? 0;
            };
        }
    }
}
