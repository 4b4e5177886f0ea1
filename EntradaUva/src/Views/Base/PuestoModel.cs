/*
 * Plain property bag grouping a TipoPuestoEnum value with a button color, label text and image
 * source.
 */
using Xamarin.Forms;
using EntradaUva.Models.Enumerados;

namespace EntradaUva.Views.Base
{
    public class PuestoModel
    {
        public Color ButtonColor { get; set; }
        public TipoPuestoEnum TipoPuesto { get; set; }
        public string LabelText { get; set; }
        public ImageSource Icon { get; set; }
    }
}
