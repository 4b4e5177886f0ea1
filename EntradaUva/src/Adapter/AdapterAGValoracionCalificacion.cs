/*
 * Turns a record received with remote keys into its local AGValoracionCalificacion form, replacing
 * the product key with the local Id of the ProductoServicio whose IdNubbixProductoAgricola equals
 * it, or 0 when none matches.
 */
using AutoMapper;
using Rendara.XamarinAdapter;
using EntradaUva.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{
    public class AdapterAGValoracionCalificacion : BaseAdapter<AGValoracionCalificacion>
    {
        public override async Task FillEntidadToBBDD(AGValoracionCalificacion source, AGValoracionCalificacion target)
        {
            await base.FillEntidadToBBDD(source, target);

            target.IdProductoAgricola = (await SqliteService.GetItemsAsync<ProductoServicio>(w => w.IdNubbixProductoAgricola == source.IdProductoAgricola)).FirstOrDefault()?.Id ?? 0;
        }
    }
}
