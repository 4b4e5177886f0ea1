/*
 * Converts an incoming AGValoracionExclusion to local form by replacing three remote keys with
 * local row Ids, each found by matching the remote value against a local table after the base
 * copy.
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
    public class AdapterAGValoracionExclusion : BaseAdapter<AGValoracionExclusion>
    {
        public override async Task FillEntidadToBBDD(AGValoracionExclusion source, AGValoracionExclusion target)
        {
            await base.FillEntidadToBBDD(source, target);

            target.IdProductoAgricola = (await SqliteService.GetItemsAsync<ProductoServicio>(w => w.IdNubbixProductoAgricola == source.IdProductoAgricola)).FirstOrDefault()?.Id ?? 0;

            // Unlike the other two keys, this one has no ?? 0 fallback, so an unmatched
            // calificación leaves the key null.
            target.IdAGValoracionCalificacion = (await SqliteService.GetItemsAsync<AGValoracionCalificacion>(w => w.IdNubbix == source.IdAGValoracionCalificacion)).FirstOrDefault()?.Id;

            target.IdAGTipoAnalitica = (await SqliteService.GetItemsAsync<AGTipoAnalitica>(w => w.IdNubbix == source.IdAGTipoAnalitica)).FirstOrDefault()?.Id ?? 0;


        }
    }
}
