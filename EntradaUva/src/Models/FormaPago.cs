/*
 * Describes a payment method by a description, a payment type and three optional calculation or
 * state codes; each setter stores its value and then calls OnPropertyChanged with the property
 * name.
 */
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;
using SQLite;

namespace EntradaUva.Models
{
    public class FormaPago : Rendara.XamarinSqliteBase.Model.BaseItemNubbix
    {
        private string _descripcion;
        private int _tipoPago;
        /// <summary>
        /// The three int? codes stay null when not provided, while TipoPago is a plain int that
        /// defaults to 0; this class gives none of them a meaning or a range.
        /// </summary>
        private int? _tipoCalculoFecha;
        private int? _tipoCalculoImportes;
        private int? _estadoDetalleCartera;

        public string Descripcion { get => _descripcion; set { _descripcion = value; OnPropertyChanged(nameof(Descripcion)); } }
        public int TipoPago { get => _tipoPago; set { _tipoPago = value; OnPropertyChanged(nameof(TipoPago)); } }
        public int? TipoCalculoFecha {
            get => _tipoCalculoFecha; set { _tipoCalculoFecha = value; OnPropertyChanged(nameof(TipoCalculoFecha)); }
        }
        public int? TipoCalculoImportes {
            get => _tipoCalculoImportes; set { _tipoCalculoImportes = value; OnPropertyChanged(nameof(TipoCalculoImportes)); }
        }
        public int? EstadoDetalleCartera { get => _estadoDetalleCartera; set { _estadoDetalleCartera = value; OnPropertyChanged(nameof(EstadoDetalleCartera)); } }
    }
}
