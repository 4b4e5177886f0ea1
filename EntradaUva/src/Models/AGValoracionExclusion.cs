/*
 * Exclusion rule exposed through IValoracionExclusion, tying an analysis type and a product to a
 * Limite, a short TipoValoracionExclusion code and an optional grading band; its auto-properties
 * raise no change notification.
 */
using Rendara.CalculoValoracionesBase;
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class AGValoracionExclusion : BaseItemNubbix, IValoracionExclusion
    {
        [ForeignKey(typeof(AGTipoAnalitica))]
        public int IdAGTipoAnalitica { get; set; }
        [ForeignKey(typeof(ProductoServicio))]
        public int IdProductoAgricola { get; set; }
        public decimal Limite { get; set; }
        public short TipoValoracionExclusion { get; set; }
        [ForeignKey(typeof(AGValoracionCalificacion))]
        public int? IdAGValoracionCalificacion { get; set; }
    }
}
