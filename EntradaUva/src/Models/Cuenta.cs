/*
 * Describes an account record: its number, name, description, state and dates, tax id and fiscal
 * name, sales and purchase flags, discount figures, tariff, and links to a Persona and a
 * FormaPago. Every property follows one pattern: the setter stores into its backing field and then
 * calls OnPropertyChanged with the property name, with no check for an unchanged value and no
 * validation. The two ForeignKey attributes tell SQLite-Net Extensions which columns refer to
 * other tables, while DisplayValue exposes Nombre for display and is left out of JSON.
 */
using System;
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;
using SQLite;

namespace EntradaUva.Models
{
    public class Cuenta : BaseItemNubbix
    {
        /// <summary>
        /// Most fields are nullable, so an absent value stays distinct from zero or false. Estado,
        /// FechaAlta, TipoDocumento and IdPersona are not nullable, so a new instance reads 0 and
        /// DateTime.MinValue for them until they are set.
        /// </summary>
        private long? _numeroCuenta;
        private string _nombre;
        private string _descripcion;
        private int _estado;
        private DateTime _fechaAlta;
        private DateTime? _fechaInactivo;
        private string _nif;
        private int? _tipoCuenta;
        private string _nombreFiscal;
        private int? _tipoCuentaProveedor;
        private bool? _ventas;
        private bool? _compras;
        private decimal? _descuentoCuenta;
        private decimal? _descuentoPP;
        private short _tipodocumento;
        private decimal? _descuentoCuentaCompras;
        private decimal? _descuentoPPCompras;
        private int? _idTablaDescuentoAsociadaCompras;
        private DateTime? _fechaBloqueada;
        private short? _tipoCambio;
        private string _busqueda;
        private int _idPersona;
        private short? _tarifa;
        private int? _idFormaPago;


        /// <summary>
        /// NumeroCuenta is a nullable long, wider than the int ids used elsewhere in the class.
        /// </summary>
        public long? NumeroCuenta { get => _numeroCuenta; set { _numeroCuenta = value; OnPropertyChanged(nameof(NumeroCuenta)); } }
        public string Nombre { get => _nombre; set { _nombre = value; OnPropertyChanged(nameof(Nombre)); } }
        public string Descripcion { get => _descripcion; set { _descripcion = value; OnPropertyChanged(nameof(Descripcion)); } }
        public int Estado { get => _estado; set { _estado = value; OnPropertyChanged(nameof(Estado)); } }
        public DateTime FechaAlta { get => _fechaAlta; set { _fechaAlta = value; OnPropertyChanged(nameof(FechaAlta)); } }
        public DateTime? FechaInactivo { get => _fechaInactivo; set { _fechaInactivo = value; OnPropertyChanged(nameof(FechaInactivo)); } }
        public string Nif { get => _nif; set { _nif = value; OnPropertyChanged(nameof(Nif)); } }
        public int? TipoCuenta { get => _tipoCuenta; set { _tipoCuenta = value; OnPropertyChanged(nameof(TipoCuenta)); } }
        public string NombreFiscal { get => _nombreFiscal; set { _nombreFiscal = value; OnPropertyChanged(nameof(NombreFiscal)); } }
        public int? TipoCuentaProveedor { get => _tipoCuentaProveedor; set { _tipoCuentaProveedor = value; OnPropertyChanged(nameof(TipoCuentaProveedor)); } }
        public bool? Ventas { get => _ventas; set { _ventas = value; OnPropertyChanged(nameof(Ventas)); } }
        public bool? Compras { get => _compras; set { _compras = value; OnPropertyChanged(nameof(Compras)); } }
        /// <summary>
        /// The sales discounts and the purchase discounts (DescuentoCuentaCompras,
        /// DescuentoPPCompras) are separate decimal? values. Setting one pair never changes the
        /// other, and none of them is range-checked.
        /// </summary>
        public decimal? DescuentoCuenta { get => _descuentoCuenta; set { _descuentoCuenta = value; OnPropertyChanged(nameof(DescuentoCuenta)); } }
        public decimal? DescuentoPP { get => _descuentoPP; set { _descuentoPP = value; OnPropertyChanged(nameof(DescuentoPP)); } }
        public short TipoDocumento { get => _tipodocumento; set { _tipodocumento = value; OnPropertyChanged(nameof(TipoDocumento)); } }
        public decimal? DescuentoCuentaCompras { get => _descuentoCuentaCompras; set { _descuentoCuentaCompras = value; OnPropertyChanged(nameof(DescuentoCuentaCompras)); } }
        public decimal? DescuentoPPCompras { get => _descuentoPPCompras; set { _descuentoPPCompras = value; OnPropertyChanged(nameof(DescuentoPPCompras)); } }
        public int? IdTablaDescuentoAsociadaCompras { get => _idTablaDescuentoAsociadaCompras; set { _idTablaDescuentoAsociadaCompras = value; OnPropertyChanged(nameof(IdTablaDescuentoAsociadaCompras)); } }
        public DateTime? FechaBloqueada { get => _fechaBloqueada; set { _fechaBloqueada = value; OnPropertyChanged(nameof(FechaBloqueada)); } }
        public short? TipoCambio { get => _tipoCambio; set { _tipoCambio = value; OnPropertyChanged(nameof(TipoCambio)); } }
        public string Busqueda { get => _busqueda; set { _busqueda = value; OnPropertyChanged(nameof(Busqueda)); } }

        /// <summary>
        /// Only the key is declared here; this class has no Persona navigation property, so reading
        /// a Cuenta yields just the id.
        /// </summary>
        [ForeignKey(typeof(Persona))]
        public int IdPersona { get => _idPersona; set { _idPersona = value; OnPropertyChanged(nameof(IdPersona)); } }
        public short? Tarifa { get => _tarifa; set { _tarifa = value; OnPropertyChanged(nameof(Tarifa)); } }

        /// <summary>
        /// Nullable, so an account can be saved without a payment method; like IdPersona, it has no
        /// matching navigation property in this class.
        /// </summary>
        [ForeignKey(typeof(FormaPago))]
        public int? IdFormaPago { get => _idFormaPago; set { _idFormaPago = value; OnPropertyChanged(nameof(IdFormaPago)); } }

        /// <summary>
        /// JsonIgnore keeps this computed value out of Json.NET output and input, since it only
        /// mirrors Nombre; it returns null whenever Nombre is null.
        /// </summary>
        [JsonIgnore]
        public override string DisplayValue => Nombre;

    }
}
