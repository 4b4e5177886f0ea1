/*
 * Points band exposed through IValoracionPuntos: a Minimo–Maximo range, its Puntos, and keys to an
 * analysis type and a product, as auto-properties with no change notification.
 */
using Rendara.CalculoValoracionesBase;
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class AGValoracionPuntos : BaseItemNubbix, IValoracionPuntos
    {
        public decimal Minimo { get; set; }
        public decimal Maximo { get; set; }
        public decimal Puntos { get; set; }

        [ForeignKey(typeof(AGTipoAnalitica))]
        public int IdAGTipoAnalitica { get; set; }
        [ForeignKey(typeof(ProductoServicio))]
        public int IdAGProductoAgricola { get; set; }
    }
}
