/*
 * Translates a NotaCompra between local SQLite ids and Nubbix ids for each related record.
 * FillEntidadToNubbix runs the base fill, then looks up each related local row by its local Id and
 * writes that row's IdNubbix onto the target. FillEntidadToBBDD works the other way. It copies
 * every member with AutoMapper, then looks up local rows by IdNubbix and sets both the navigation
 * object and its local Id. In both directions, a failed lookup gives 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Models;

namespace EntradaUva.Adapter
{
    /// <summary>
    /// Adapter whose two overrides are mirror images: one turns local keys into Nubbix keys, the
    /// other turns Nubbix keys back into local rows.
    /// </summary>
    public class AdapterNotaCompra : Rendara.XamarinAdapter.BaseAdapter<NotaCompra>
    {
        /// <summary>
        /// Keys are translated one relation at a time, each with its own SQLite query. Example: if
        /// source.Cuenta.Id is 5 and the Cuenta row with Id 5 has IdNubbix 120, target.IdCuenta
        /// becomes 120.
        /// </summary>
        public override async Task FillEntidadToNubbix(NotaCompra source, NotaCompra target)
        {
            // The base fill runs first, so the key translations below overwrite whatever it set
            // for these ids.
            await base.FillEntidadToNubbix(source, target);

            // This relation and the five after it are read with no null check. Unlike Conductor
            // and TipoVendimia below, they are expected to be set on source.
            target.IdCuenta = (await this.SqliteService.GetItemsAsync<Cuenta>(w => w.Id == source.Cuenta.Id)).FirstOrDefault()?.IdNubbix ?? 0;

            target.IdProducto = (await this.SqliteService.GetItemsAsync<ProductoServicio>(w => w.Id == source.Producto.Id)).FirstOrDefault()?.IdNubbix ?? 0;

            target.IdSerie = (await this.SqliteService.GetItemsAsync<CompraSerie>(w => w.Id == source.Serie.Id)).FirstOrDefault()?.IdNubbix ?? 0;

            target.IdAlmacen = (await this.SqliteService.GetItemsAsync<Almacen>(w => w.Id == source.Almacen.Id)).FirstOrDefault()?.IdNubbix ?? 0;

            target.IdEstadoDocumento = (await this.SqliteService.GetItemsAsync<EstadoDocumento>(w => w.Id == source.EstadoDocumento.Id)).FirstOrDefault()?.IdNubbix ?? 0;

            target.IdTipoImpuesto = (await this.SqliteService.GetItemsAsync<TipoImpuesto>(w => w.Id == source.TipoImpuesto.Id)).FirstOrDefault()?.IdNubbix ?? 0;

            // When Conductor is null, target.IdConductor is left as the base fill set it.
            if (source.Conductor != null)
            {
                target.IdConductor = (await this.SqliteService.GetItemsAsync<Conductor>(w => w.Id == source.Conductor.Id)).FirstOrDefault()?.IdNubbix ?? 0;
            }

            if (source.TipoVendimia != null)
            {
                target.IdTipoVendimia = (await this.SqliteService.GetItemsAsync<AGTipoVendimia>(w => w.Id == source.TipoVendimia.Id)).FirstOrDefault()?.IdNubbix ?? 0;
            }

            //Copiamos Ticket
            if (source.Ticket?.AGValoracionCalificacion != null)
            {
                target.Ticket.IdAGValoracionCalificacion = (await this.SqliteService.GetItemsAsync<AGValoracionCalificacion>(w => w.Id == source.Ticket.AGValoracionCalificacion.Id)).FirstOrDefault()?.IdNubbix ?? 0;
            }
            // With Ticket null, the lifted comparison null > 0 is false, so this block is skipped,
            // as it is for ids of 0 or less.
            if (source.Ticket?.IdAGDestinoDescarga > 0)
            {
                target.Ticket.IdAGDestinoDescarga = (await this.SqliteService.GetItemsAsync<AGDestinoDescarga>(w => w.Id == source.Ticket.IdAGDestinoDescarga)).FirstOrDefault()?.IdNubbix ?? 0;
            }

            //Copiamos Analíticas
            if (source.Ticket.AGAnaliticasValor?.Count > 0)
            {
                // Only the list is copied; its elements are the same objects as in source. The id
                // rewrite below is therefore visible through source as well.
                var analiticasValor = new List<AGAnaliticaValor>(source.Ticket.AGAnaliticasValor);
                target.Ticket.AGAnaliticasValor = new List<AGAnaliticaValor>();
                foreach (var analiticaValor in analiticasValor)
                {
                    // The Nubbix id is taken from the already loaded TipoAnalitica, not from a
                    // query; it becomes 0 when that is null.
                    analiticaValor.IdTipoAnalitica = analiticaValor.TipoAnalitica?.IdNubbix ?? 0;
                    target.Ticket.AGAnaliticasValor.Add(analiticaValor);
                }
            }
        }
        /// <summary>
        /// Reverse direction: every relation is resolved from its Nubbix id, and the matching local
        /// row is stored with its local Id.
        /// </summary>
        public override async Task FillEntidadToBBDD(NotaCompra source, NotaCompra target)
        {
            // The bulk copy must come first, so the resolved navigations and ids below replace the
            // copied Nubbix values.
            this.FillAutoMapper(source, target);
            //Copiamos managers
            target.Cuenta = (await this.SqliteService.GetItemsAsync<Cuenta>(w => w.IdNubbix == source.IdCuenta)).FirstOrDefault();
            target.IdCuenta = target.Cuenta?.Id ?? 0;

            target.Producto = (await this.SqliteService.GetItemsAsync<ProductoServicio>(w => w.IdNubbix == source.IdProducto)).FirstOrDefault();
            target.IdProducto = target.Producto?.Id ?? 0;

            target.Serie = (await this.SqliteService.GetItemsAsync<CompraSerie>(w => w.IdNubbix == source.IdSerie)).FirstOrDefault();
            target.IdSerie = target.Serie?.Id ?? 0;

            target.Almacen = (await this.SqliteService.GetItemsAsync<Almacen>(w => w.IdNubbix == source.IdAlmacen)).FirstOrDefault();
            target.IdAlmacen = target.Almacen?.Id ?? 0;

            target.EstadoDocumento = (await this.SqliteService.GetItemsAsync<EstadoDocumento>(w => w.IdNubbix == source.IdEstadoDocumento)).FirstOrDefault();
            target.IdEstadoDocumento = target.EstadoDocumento?.Id ?? 0;

            target.TipoImpuesto = (await this.SqliteService.GetItemsAsync<TipoImpuesto>(w => w.IdNubbix == source.IdTipoImpuesto)).FirstOrDefault();
            target.IdTipoImpuesto = target.TipoImpuesto?.Id ?? 0;

            // Conductor is queried even when source.IdConductor is 0. With no match, the
            // navigation is null and the id 0.
            target.Conductor = (await this.SqliteService.GetItemsAsync<Conductor>(w => w.IdNubbix == source.IdConductor)).FirstOrDefault();
            target.IdConductor = target.Conductor?.Id ?? 0;

            target.TipoVendimia = (await this.SqliteService.GetItemsAsync<AGTipoVendimia>(w => w.IdNubbix == source.IdTipoVendimia)).FirstOrDefault();
            target.IdTipoVendimia = target.TipoVendimia?.Id ?? 0;

            //Copiamos Ticket
           
            target.Ticket.AGValoracionCalificacion = (await this.SqliteService.GetItemsAsync<AGValoracionCalificacion>(w => w.IdNubbix == source.Ticket.IdAGValoracionCalificacion)).FirstOrDefault();
            // The Ticket's qualification is resolved without a guard, the same way as the header
            // relations.
            target.Ticket.IdAGValoracionCalificacion = target.Ticket.AGValoracionCalificacion?.Id ?? 0;
            if (source.Ticket?.IdAGDestinoDescarga > 0)
            {
                // With no match this assigns null, not 0, unlike the other lookups.
                target.Ticket.IdAGDestinoDescarga = (await this.SqliteService.GetItemsAsync<AGDestinoDescarga>(w => w.IdNubbix == source.Ticket.IdAGDestinoDescarga))?.FirstOrDefault()?.Id;
            }

            //Copiamos Analíticas
            if (source.Ticket.AGAnaliticasValor?.Count > 0)
            {
                var analiticasValor = new List<AGAnaliticaValor>(source.Ticket.AGAnaliticasValor);
                target.Ticket.AGAnaliticasValor = new List<AGAnaliticaValor>();
                foreach (var analiticaValor in analiticasValor)
                {
                    // One query per analytic value; IdTipoAnalitica holds the Nubbix id before
                    // this line and the local id after the next.
                    analiticaValor.TipoAnalitica = (await this.SqliteService.GetItemsAsync<AGTipoAnalitica>(w => w.IdNubbix == analiticaValor.IdTipoAnalitica)).FirstOrDefault();
                    analiticaValor.IdTipoAnalitica = analiticaValor.TipoAnalitica?.Id ?? 0;
                    target.Ticket.AGAnaliticasValor.Add(analiticaValor);
                }
            }
        }

        /// <summary>
        /// Builds a new mapper configuration on every call and copies all matching members from
        /// source onto target.
        /// </summary>
        private void FillAutoMapper(NotaCompra source,
          NotaCompra target)
        {
            try
            {
                // Configuración para mapear los campos de la entidad origen a destino
                var config = new MapperConfiguration(cfg =>
                {
                    // MemberList.None tells AutoMapper not to require every member to be mapped,
                    // so the validity check on the next step does not fail for unmapped members.
                    cfg.CreateMap<NotaCompra, NotaCompra>(MemberList.None);
                });

                config.AssertConfigurationIsValid();
                var mapper = config.CreateMapper();

                // Mapear origen a destino
                mapper.Map(source, target);
                // The incoming entity's Id is kept as the local copy's IdNubbix.
                target.IdNubbix = source.Id;
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so FillEntidadToBBDD goes on with its
                // lookups even if the copy failed.
                LogService.WriteLogErr(typeof(AdapterNotaCompra).ToString(), "FillEntidadToBBDD", ex);
            }
        }
    }


}
