/*
 * Converts an incoming AGValoracionPuntos to local form, replacing its product and analysis-type
 * keys with the Ids of the local rows whose remote keys match them.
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
    public class AdapterAGValoracionPuntos : BaseAdapter<AGValoracionPuntos>
    {
        public override async Task FillEntidadToBBDD(AGValoracionPuntos source, AGValoracionPuntos target)
        {
            await base.FillEntidadToBBDD(source, target);

            // This entity names its product key IdAGProductoAgricola; an unmatched lookup stores
            // 0, as does the one below.
            target.IdAGProductoAgricola = (await SqliteService.GetItemsAsync<ProductoServicio>(w => w.IdNubbixProductoAgricola == source.IdAGProductoAgricola)).FirstOrDefault()?.Id ?? 0;

            target.IdAGTipoAnalitica = (await SqliteService.GetItemsAsync<AGTipoAnalitica>(w => w.IdNubbix == source.IdAGTipoAnalitica)).FirstOrDefault()?.Id ?? 0;
        }

    }
}
