/*
 * Converts an AGParcela and its list of CuentaParcelas between the Nubbix form and the local
 * database form. Each direction first runs the base adapter's fill for the parcel and only then
 * rebuilds the child list. Each child is passed through AdapterCuentasAGParcelas in the same
 * direction.
 */
using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{

    public class AdapterParcelas : BaseAdapter<AGParcela>
    {

        /// <summary>
        /// Rellena el objeto a nubbix
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToNubbix(AGParcela source, AGParcela target)
        {
            await base.FillEntidadToNubbix(source, target);

            // When the source has no child list, the target's list is left untouched rather than
            // cleared or nulled.
            if (source.CuentaParcelas != null)
            {
                if (target.CuentaParcelas == null)
                {
                    target.CuentaParcelas = new ObservableCollection<CuentaAGParcela>();
                }

                AdapterCuentasAGParcelas adapterDetalle = new AdapterCuentasAGParcelas();

                // Clearing first means a target that already held children ends with exactly the
                // source's items, with no duplicates.
                target.CuentaParcelas.Clear();
                foreach (var item in source.CuentaParcelas)
                {
                    // Each child is filled in place, because it is both source and target, and
                    // then that same instance is added, so the parent objects share child
                    // instances.
                    await adapterDetalle.FillEntidadToNubbix(item, item);
                    target.CuentaParcelas.Add(item);
                }
            }

        }

        /// <summary>
        /// Rellena el objeto a la bbdd
        /// </summary>
        /// <param name="source">Origen de los datos</param>
        /// <param name="target">Destino de los datos</param>
        /// <returns></returns>
        public override async Task FillEntidadToBBDD(AGParcela source, AGParcela target)
        {
            await base.FillEntidadToBBDD(source, target);

            if (source.CuentaParcelas != null)
            {
                if (target.CuentaParcelas == null)
                {
                    target.CuentaParcelas = new ObservableCollection<CuentaAGParcela>();
                }

                AdapterCuentasAGParcelas adapterDetalle = new AdapterCuentasAGParcelas();

                // Same steps as the Nubbix path, but each child is converted with
                // FillEntidadToBBDD.
                target.CuentaParcelas.Clear();
                foreach (var item in source.CuentaParcelas)
                {
                    await adapterDetalle.FillEntidadToBBDD(item, item);
                    target.CuentaParcelas.Add(item);
                }
            }
        }
    }
}
