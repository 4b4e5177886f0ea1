using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{

    /// <summary>
    /// Adapter de vehículo para UVA
    /// </summary>
    class AdapterVehiculo : BaseAdapter<Vehiculo>
    {

        /// <summary>
        /// Rellena el objeto a nubbix
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToNubbix(Vehiculo source, Vehiculo target)
        {
            // The base fill runs first, so the warehouse id set below replaces whatever the base
            // copied.
            await base.FillEntidadToNubbix(source, target);

            // Converts the local warehouse id to the server id. If the warehouse is not found, the
            // id becomes null.
            target.IdAlmacen = (await SqliteService.GetItemsAsync<Almacen>(a=>a.Id== source.IdAlmacen)).FirstOrDefault()?.IdNubbix;

        }

        /// <summary>
        /// Rellena el objeto a la bbdd
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToBBDD(Vehiculo source, Vehiculo target)
        {
            // The base fill runs first, then the warehouse reference is translated.
            await base.FillEntidadToBBDD(source, target);

            // Converts the server warehouse id to the local id. If there is no matching local row,
            // the id becomes null.
            target.IdAlmacen = (await SqliteService.GetItemsAsync<Almacen>(w => w.IdNubbix == source.IdAlmacen)).FirstOrDefault()?.Id;
        }
    }
}
