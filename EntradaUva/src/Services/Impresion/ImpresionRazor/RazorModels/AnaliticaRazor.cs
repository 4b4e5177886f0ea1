/*
 * Data holder that adds a product, turn, series, title and list of AGAnaliticaValor entries to the
 * NotaCompra it inherits.
 */
using EntradaUva.Models;
using System.Collections.ObjectModel;

namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorModels
{
    public class AnaliticaRazor:NotaCompra
    {
        public ProductoServicio ProductoServicio { get; set; }
        public SerieTurnoUva SerieTurnoUva { get; set; }
        public TurnoUva TurnoUva { get; set; }
        public string Titulo { get; set; }
        public ObservableCollection<AGAnaliticaValor> ListAGAnaliticaValor { get; set; }
        /// <summary>
        /// Null when TurnoUva is missing; otherwise the turn counter is cast to int.
        /// </summary>
        public int? ContadorInt { get { return (int?)(TurnoUva?.Contador); } }

    }
}
