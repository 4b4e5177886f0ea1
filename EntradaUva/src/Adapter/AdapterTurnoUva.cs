using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{


    /// <summary>
    /// Adapter de turno para UVA
    /// </summary>
    public class AdapterTurnoUva : BaseAdapter<TurnoUva>
    {

        /// <summary>
        /// Rellena el objeto a nubbix
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToNubbix(TurnoUva source, TurnoUva target)
        {
            await base.FillEntidadToNubbix(source, target);

            // Converts the local series id to the server id. If the series is not found, the id
            // becomes 0 rather than null.
            target.IdSerieTurnoUva= (await SqliteService.GetItemsAsync<SerieTurnoUva>(a=>a.Id== source.IdSerieTurnoUva)).FirstOrDefault()?.IdNubbix??0;

        }

        /// <summary>
        /// Rellena el objeto a la bbdd
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToBBDD(TurnoUva source, TurnoUva target)
        {
            await base.FillEntidadToBBDD(source, target);

            // Converts the server series id to the local id. If there is no matching local row,
            // the id becomes 0.
            target.IdSerieTurnoUva = (await SqliteService.GetItemsAsync<SerieTurnoUva>(w => w.IdNubbix == source.IdSerieTurnoUva)).FirstOrDefault()?.Id ?? 0;
        }
    }
}
