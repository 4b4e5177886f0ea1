/*
 * Extends NotaCompra with a product, turn, series, title and decimal value so they can be printed
 * together.
 */
using EntradaUva.Models;

namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorModels
{
    public class PesoRazor : NotaCompra
    {

        public ProductoServicio ProductoServicio { get; set; }
        public SerieTurnoUva SerieTurnoUva { get; set; }
        public TurnoUva TurnoUva { get; set; }

        public string Titulo { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Null when TurnoUva is absent.
        /// </summary>
        public int? ContadorInt { get { return (int?)(TurnoUva?.Contador); } }
    }


}
