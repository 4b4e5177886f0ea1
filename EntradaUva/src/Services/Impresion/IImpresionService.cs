/*
 * Contract for asynchronously printing a grape turn's slip, a weight reading, an analysis result
 * and a ticket. The weight and analysis calls also take the purchase note, account, product and a
 * title.
 */
using EntradaUva.Models;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
namespace EntradaUva.Services.Impresion
{
    public interface IImpresionService
    {
        Task ImprimirTurnoUva(TurnoUva turno, SerieTurnoUva serie);
        Task ImprimirPeso(TurnoUva turnoUva, SerieTurnoUva serieTurnoUva, NotaCompra notaCompra, Cuenta cuenta, ProductoServicio productoServicio, string titulo, decimal valor);
        Task ImprimirAnalitica(TurnoUva turnoUva, SerieTurnoUva serieTurnoUva, NotaCompra notaCompra, Cuenta cuenta, ProductoServicio productoServicio, string titulo, ObservableCollection<AGAnaliticaValor> listAGAnaliticaValor);
        Task ImprimirTicket(NotaCompra notaCompra, TurnoUva turno, SerieTurnoUva serieTurno);
    }
}
