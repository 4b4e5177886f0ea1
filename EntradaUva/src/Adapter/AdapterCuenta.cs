/*
 * Maps a Cuenta between its local SQLite form and its remote form field by field, without calling
 * the base adapter. Going out, IdNubbix becomes the remote Id and dates are turned to UTC; coming
 * in, the remote Id is stored in IdNubbix, linked keys are resolved to local Ids, dates are turned
 * to local time and a search string is rebuilt. The two date conversions undo each other, so a
 * round trip keeps the same instant.
 */
using AutoMapper;
using Rendara.UtilsBase;
using Rendara.XamarinAdapter;
using Rendara.XamarinSqlite;
using EntradaUva.Models;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Adapter
{
    public class AdapterCuenta : BaseAdapter<Cuenta>
    {
        public override async Task FillEntidadToNubbix(Cuenta source, Cuenta target)
        {
            // A row never given an IdNubbix goes out with Id 0.
            target.Id = source.IdNubbix ?? 0;
            target.NumeroCuenta = source.NumeroCuenta;
            target.Nombre = source.Nombre;
            target.Descripcion = source.Descripcion;
            target.Estado = source.Estado;
            // Nullable dates are copied raw here and overwritten with their UTC value below when
            // present.
            target.FechaInactivo = source.FechaInactivo;
            target.Nif = source.Nif;
            target.TipoCuenta = source.TipoCuenta;
            target.NombreFiscal = source.NombreFiscal;
            target.TipoCuentaProveedor = source.TipoCuentaProveedor;
            target.Ventas = source.Ventas;
            target.Compras = source.Compras;
            target.DescuentoCuenta = source.DescuentoCuenta;
            target.DescuentoPP = source.DescuentoPP;
            target.TipoDocumento = source.TipoDocumento;
            target.DescuentoCuentaCompras = source.DescuentoCuentaCompras;
            target.DescuentoPPCompras = source.DescuentoPPCompras;
            target.IdTablaDescuentoAsociadaCompras = source.IdTablaDescuentoAsociadaCompras;
            target.FechaBloqueada = source.FechaBloqueada;
            target.TipoCambio = source.TipoCambio;
            target.Tarifa = source.Tarifa;
            target.IdFormaPago = (await SqliteService.GetItemsAsync<FormaPago>(a => a.Id == source.IdFormaPago)).FirstOrDefault()?.IdNubbix;
            // An unmatched Persona yields 0, while an unmatched FormaPago above yields null.
            target.IdPersona = (await SqliteService.GetItemsAsync<Persona>(a => a.Id == source.IdPersona)).FirstOrDefault()?.IdNubbix ?? 0;
            

            // ToUniversalTime converts Local or Unspecified kinds and leaves Utc values unchanged.
            target.FechaAlta = source.FechaAlta.ToUniversalTime();

            if (source.FechaBloqueada.HasValue)
            {
                target.FechaBloqueada = source.FechaBloqueada.Value.ToUniversalTime();
               
            }

            if (source.FechaInactivo.HasValue)
            {
                target.FechaInactivo = source.FechaInactivo.Value.ToUniversalTime();             
            }
        }

        public override async Task FillEntidadToBBDD(Cuenta source, Cuenta target)
        {
            // The incoming Id is the remote key, so it is kept in IdNubbix and the local Id is
            // left as it was.
            target.IdNubbix = source.Id;

            target.NumeroCuenta = source.NumeroCuenta;
            target.Nombre = source.Nombre;
            target.Descripcion = source.Descripcion;
            target.Estado = source.Estado;
            target.FechaAlta = source.FechaAlta;
            target.FechaInactivo = source.FechaInactivo;
            target.Nif = source.Nif;
            target.TipoCuenta = source.TipoCuenta;
            target.NombreFiscal = source.NombreFiscal;
            target.TipoCuentaProveedor = source.TipoCuentaProveedor;
            target.Ventas = source.Ventas;
            target.Compras = source.Compras;
            target.DescuentoCuenta = source.DescuentoCuenta;
            target.DescuentoPP = source.DescuentoPP;
            target.TipoDocumento = source.TipoDocumento;
            target.DescuentoCuentaCompras = source.DescuentoCuentaCompras;
            target.DescuentoPPCompras = source.DescuentoPPCompras;
            target.IdTablaDescuentoAsociadaCompras = source.IdTablaDescuentoAsociadaCompras;
            target.FechaBloqueada = source.FechaBloqueada;
            target.TipoCambio = source.TipoCambio;
            target.Tarifa = source.Tarifa;
            target.IdPersona = (await SqliteService.GetItemsAsync<Persona>(w => w.IdNubbix == source.IdPersona)).FirstOrDefault()?.Id ?? 0;                   
            target.IdFormaPago = (await SqliteService.GetItemsAsync<FormaPago>(w => w.IdNubbix == source.IdFormaPago)).FirstOrDefault()?.Id;

            // Conversion runs on target after the raw copy, so it acts on the copied values; a Utc
            // value of 08:00 becomes 10:00 on a device at UTC+2.
            target.FechaAlta = target.FechaAlta.ToLocalTime();

            if (target.FechaBloqueada.HasValue)
            {
                target.FechaBloqueada = target.FechaBloqueada.Value.ToLocalTime();
               
            }

            if (target.FechaInactivo.HasValue)
            {
                target.FechaInactivo = target.FechaInactivo.Value.ToLocalTime();

               
            }

            // Built last so it reads the final copied text fields.
            target.Busqueda = GetBusqueda(target);

        }

        /// <summary>
        /// Joins five text fields with spaces and upper-cases the result using the current culture;
        /// a null field adds nothing, so NumeroCuenta "430", Nombre "norte", Descripcion null,
        /// NombreFiscal "norte sl" and Nif "b1" give "430 NORTE  NORTE SL B1" with a double space.
        /// </summary>
        public string GetBusqueda(Cuenta cuenta)
        {
            return ($"{cuenta.NumeroCuenta} {cuenta.Nombre} {cuenta.Descripcion} {cuenta.NombreFiscal} {cuenta.Nif}").ToUpper();
        }

    }
}
