using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{
    /// <summary>
    /// Origin label adapter. It adds nothing to the base mapping.
    /// </summary>
    public class AdapterTipoDenominacionOrigen : BaseAdapter<TipoDenominacionOrigen>
    {

        /// <summary>
        /// Rellena el objeto a nubbix
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToNubbix(TipoDenominacionOrigen source, TipoDenominacionOrigen target)
        {
            // No extra fields are needed for the server.
            await base.FillEntidadToNubbix(source, target);
        }

        /// <summary>
        /// Rellena el objeto a la bbdd
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToBBDD(TipoDenominacionOrigen source, TipoDenominacionOrigen target)
        {
            // No extra fields are needed for the local database.
            await base.FillEntidadToBBDD(source, target);
        }
    }
}
