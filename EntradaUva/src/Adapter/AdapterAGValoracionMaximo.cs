/*
 * Converts an incoming AGValoracionMaximo to local form: after the base copy, the product and
 * analysis-type keys are swapped for local Ids by matching IdNubbixProductoAgricola and IdNubbix
 * respectively.
 */
using AutoMapper;
using Rendara.XamarinAdapter;
using Rendara.XamarinSqlite;
using EntradaUva.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{
    public class AdapterAGValoracionMaximo : BaseAdapter<AGValoracionMaximo>
    {
        public override async Task FillEntidadToBBDD(AGValoracionMaximo source, AGValoracionMaximo target)
        {
            await base.FillEntidadToBBDD(source, target);

            // Both lookups fall back to 0 when no local row matches.
            target.IdProductoAgricola = (await SqliteService.GetItemsAsync<ProductoServicio>(w => w.IdNubbixProductoAgricola == source.IdProductoAgricola)).FirstOrDefault()?.Id ?? 0;

            target.IdAGTipoAnalitica = (await SqliteService.GetItemsAsync<AGTipoAnalitica>(w => w.IdNubbix == source.IdAGTipoAnalitica)).FirstOrDefault()?.Id ?? 0;
        }
    }
}
