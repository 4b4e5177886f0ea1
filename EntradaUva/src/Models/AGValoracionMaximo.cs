/*
 * Minimo–Maximo range per analysis type and product, exposed through IValoracionMaximo; plain
 * auto-properties, so edits raise no change notification.
 */
using Rendara.CalculoValoracionesBase;
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class AGValoracionMaximo : BaseItemNubbix, IValoracionMaximo
    {
        public decimal Minimo { get; set; }
        public decimal Maximo { get; set; }

        [ForeignKey(typeof(AGTipoAnalitica))]
        public int IdAGTipoAnalitica { get; set; }
        [ForeignKey(typeof(ProductoServicio))]
        public int IdProductoAgricola { get; set; }
    }
}
