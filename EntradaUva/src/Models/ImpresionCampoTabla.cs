/*
 * Describes one printed table column: its text, an integer width and a Xamarin.Forms text
 * alignment.
 */
using Rendara.XamarinSqliteBase.Model;
using Xamarin.Forms;

namespace  EntradaUva.Models
{
    public class ImpresionCampoTabla: BaseItemNubbix
    {
        public string Text { get; set; }
        public int Width { get; set; }
        public TextAlignment Align { get; set; }
    }

}
