/*
 * Translates a Conductor's person and carrier keys between local Ids and IdNubbix values in both
 * directions, so the two methods are inverses built on the same Persona and Transportista tables.
 */
using AutoMapper;
using AutoMapper.Configuration;
using Rendara.XamarinAdapter;
using Rendara.XamarinSqlite;
using EntradaUva.Models;
using MoreLinq.Experimental;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace EntradaUva.Adapter
{
    public class AdapterConductor : BaseAdapter<Conductor>
    {
        /// <summary>
        /// Local to remote: each key is looked up by local Id and replaced by that row's IdNubbix.
        /// </summary>
        public override async Task FillEntidadToNubbix(Conductor source, Conductor target)
        {


            await base.FillEntidadToNubbix(source, target);

            target.IdPersona = (await SqliteService.GetItemsAsync<Persona>(a => a.Id == source.IdPersona)).FirstOrDefault()?.IdNubbix;
            target.IdTransportista = (await SqliteService.GetItemsAsync<Transportista>(a => a.Id == source.IdTransportista)).FirstOrDefault()?.IdNubbix;


        }

        public override async Task FillEntidadToBBDD(Conductor source, Conductor target)
        {
            await base.FillEntidadToBBDD(source, target);

            // Remote to local: rows are matched on IdNubbix; with no ?? fallback, an unmatched key
            // becomes null in either direction.
            target.IdPersona = (await SqliteService.GetItemsAsync<Persona>(w => w.IdNubbix == source.IdPersona)).FirstOrDefault()?.Id;
            target.IdTransportista = (await SqliteService.GetItemsAsync<Transportista>(w => w.IdNubbix == source.IdTransportista)).FirstOrDefault()?.Id;

        }
    }
}
