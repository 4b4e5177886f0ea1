/*
 * Translates the account and plot keys of a CuentaAGParcela link between local Ids and IdNubbix
 * values, after the base copy. Incoming records also get the matching Cuenta and AGParcela objects
 * attached.
 */
using AutoMapper;
using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{
    public class AdapterCuentasAGParcelas : BaseAdapter<CuentaAGParcela>
    {
        public override async Task FillEntidadToNubbix(CuentaAGParcela source, CuentaAGParcela target)
        {
            await base.FillEntidadToNubbix(source, target);

            // A zero key is skipped and keeps whatever the base copy set; a missing local row
            // gives 0.
            if (source.IdCuenta != 0)
            {
                target.IdCuenta = (await SqliteService.GetItemWithChildrenAsync<Cuenta>(source.IdCuenta, false))?.IdNubbix ?? 0;
            }

            if (source.IdAGParcela != 0)
            {
                target.IdAGParcela = (await SqliteService.GetItemWithChildrenAsync<AGParcela>(source.IdAGParcela, false))?.IdNubbix ?? 0;
            }
        }

        public override async Task FillEntidadToBBDD(CuentaAGParcela source, CuentaAGParcela target)
        {
            await base.FillEntidadToBBDD(source, target);
            if (source.IdCuenta != 0)
            {
                // The found row is kept on the navigation property; when none matches, it ends up
                // null and IdCuenta ends up 0.
                target.Cuenta = (await SqliteService.GetItemsAsync<Cuenta>(w => w.IdNubbix == source.IdCuenta)).FirstOrDefault();
                target.IdCuenta = target.Cuenta?.Id ?? 0;

            }

            if (source.IdAGParcela != 0)
            {
                target.AGParcela = (await SqliteService.GetItemsAsync<AGParcela>(w => w.IdNubbix == source.IdAGParcela)).FirstOrDefault();
                target.IdAGParcela = target.AGParcela?.Id ?? 0;
            }
        }
    }
}
