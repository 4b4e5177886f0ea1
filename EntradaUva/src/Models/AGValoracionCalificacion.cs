/*
 * Grading band exposed through IValoracionCalificacion: a product Id, a Minimo–Maximo range, an
 * Orden, a name and an optional PrecioCompra, all plain auto-properties that raise no change
 * notification.
 */
using Rendara.CalculoValoracionesBase;
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class AGValoracionCalificacion : BaseItemNubbix, IValoracionCalificacion
    {
        [ForeignKey(typeof(ProductoServicio))]
        public int IdProductoAgricola { get; set; }
        public decimal Minimo { get; set; }
        public decimal Maximo { get; set; }
        public int Orden { get; set; }
        public string Nombre { get; set; }
        public decimal? PrecioCompra { get; set; }
    }
}
