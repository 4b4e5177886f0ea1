using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{

    /// <summary>
    /// Persona has no fields beyond what the base adapter maps.
    /// </summary>
    public class AdapterPersona : BaseAdapter<Persona>
    {

        /// <summary>
        /// Rellena el objeto a nubbix
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToNubbix(Persona source, Persona target)
        {
            // No extra mapping is needed for the server direction.
            await base.FillEntidadToNubbix(source, target);

        }

        /// <summary>
        /// Rellena el objeto a la bbdd
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToBBDD(Persona source, Persona target)
        {
            // No extra mapping is needed for the local database direction.
            await base.FillEntidadToBBDD(source, target);

        }
    }
}
