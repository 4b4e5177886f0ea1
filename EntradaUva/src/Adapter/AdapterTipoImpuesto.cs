using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{
    /// <summary>
    /// Tax type adapter. Product lookups depend on its IdNubbix values being stored locally.
    /// </summary>
    public class AdapterTipoImpuesto : BaseAdapter<TipoImpuesto>
    {

        /// <summary>
        /// Rellena el objeto a nubbix
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToNubbix(TipoImpuesto source, TipoImpuesto target)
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
        public override async Task FillEntidadToBBDD(TipoImpuesto source, TipoImpuesto target)
        {
            // No extra fields are needed for the local database.
            await base.FillEntidadToBBDD(source, target);
        }
    }
}
