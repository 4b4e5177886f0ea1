/*
 * Holds a purchase note: the account, series, product, warehouse, document state, tax type,
 * harvest type, driver and ticket, each kept both as an object and as a separate id, plus
 * vehicles, dates, a total and Nubbix ids. No ForeignKey or relationship attributes appear in this
 * class, so each object property and its id property are independent, and nothing here keeps them
 * in step. Setters store the value and call OnPropertyChanged with the property name, while two
 * read-only properties are derived instead of stored in a field.
 */
using System.Collections.ObjectModel;
using System;
using Rendara.XamarinSqliteBase.Model;
using Newtonsoft.Json;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class NotaCompra : BaseItemNubbix
    {
        private Cuenta _cuenta;
        private int _idCuenta;
        private CompraSerie _serie;
        private int _idSerie;
        private ProductoServicio _producto;
        private int _idProducto;
        private Almacen _almacen;
        private int _idAlmacen;
        private EstadoDocumento _estadoDocumento;
        private int _idEstadoDocumento;
        private TipoImpuesto _tipoImpuesto;
        private int _idTipoImpuesto;
        private AGTipoVendimia _tipoVendimia;
        private int _idTipoVendimia;
        /// <summary>
        /// The ticket starts as a new empty AGTicket rather than null, so Ticket can be read
        /// without a null check even while IdTicket is still null.
        /// </summary>
        private AGTicket _ticket = new AGTicket();
        private Conductor _conductor;
        private int _idConductor;
        private int? _idTicket;
        private int _idNubbixDetalle;
        private int _idNubbixPersona;
        private decimal _totalImporte;
        private string _numDocumento;
        /// <summary>
        /// Both defaults are taken when the instance is constructed. Fecha keeps only today's date
        /// with a zero time, and Hora keeps the time of day as a TimeSpan, so together they hold
        /// the creation moment in two parts.
        /// </summary>
        private DateTime _fecha = DateTime.Now.Date;
        private TimeSpan _hora = DateTime.Now.TimeOfDay;
        /// <summary>
        /// Starts as an empty collection, but the setter accepts any replacement, null included.
        /// </summary>
        private ObservableCollection<Vehiculo> _vehiculos = new ObservableCollection<Vehiculo>();
        /// <summary>
        /// Has no initializer, so FechaCompra reads DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _fechaCompra;

        public string NumDocumento { get => _numDocumento; set { _numDocumento = value; OnPropertyChanged(nameof(NumDocumento)); } }
        public Cuenta Cuenta { get => _cuenta; set { _cuenta = value; OnPropertyChanged(nameof(Cuenta)); } }
        public int IdCuenta { get => _idCuenta; set { _idCuenta = value; OnPropertyChanged(nameof(IdCuenta)); } }
        public CompraSerie Serie { get => _serie; set { _serie = value; OnPropertyChanged(nameof(Serie)); } }
        public int IdSerie { get => _idSerie; set { _idSerie = value; OnPropertyChanged(nameof(IdSerie)); } }
        public ProductoServicio Producto { get => _producto; set { _producto = value; OnPropertyChanged(nameof(Producto)); } }
        public int IdProducto { get => _idProducto; set { _idProducto = value; OnPropertyChanged(nameof(IdProducto)); } }
        public DateTime Fecha { get => _fecha; set { _fecha = value; OnPropertyChanged(nameof(Fecha)); } }
        public TimeSpan Hora { get => _hora; set { _hora = value; OnPropertyChanged(nameof(Hora)); } }
        public DateTime FechaCompra { get => _fechaCompra; set { _fechaCompra = value; OnPropertyChanged(nameof(FechaCompra)); } }
        public Conductor Conductor { get => _conductor; set { _conductor = value; OnPropertyChanged(nameof(Conductor)); } }
        public int IdConductor { get => _idConductor; set { _idConductor = value; OnPropertyChanged(nameof(IdConductor)); } }
        public Almacen Almacen { get => _almacen; set { _almacen = value; OnPropertyChanged(nameof(Almacen)); } }
        public int IdAlmacen { get => _idAlmacen; set { _idAlmacen = value; OnPropertyChanged(nameof(IdAlmacen)); } }
        public EstadoDocumento EstadoDocumento { get => _estadoDocumento; set { _estadoDocumento = value; OnPropertyChanged(nameof( EstadoDocumento)); } }
        public int IdEstadoDocumento { get => _idEstadoDocumento; set { _idEstadoDocumento = value; OnPropertyChanged(nameof(IdEstadoDocumento)); } }
        public TipoImpuesto TipoImpuesto { get => _tipoImpuesto; set { _tipoImpuesto = value; OnPropertyChanged(nameof(TipoImpuesto)); } }
        public int IdTipoImpuesto { get => _idTipoImpuesto; set { _idTipoImpuesto = value; OnPropertyChanged(nameof(IdTipoImpuesto)); } }
        public AGTipoVendimia TipoVendimia { get => _tipoVendimia; set { _tipoVendimia = value; OnPropertyChanged(nameof(TipoVendimia)); } }
        public int IdTipoVendimia { get => _idTipoVendimia; set { _idTipoVendimia = value; OnPropertyChanged(nameof(IdTipoVendimia)); } }
        /// <summary>
        /// Computed on each read from Producto and returns 0 when Producto is null. It has no
        /// setter and raises nothing of its own, so assigning Producto notifies only Producto, not
        /// this value.
        /// </summary>
        public int IdNubbixProductoAgricola => Producto?.IdNubbixProductoAgricola ?? 0;
        public ObservableCollection<Vehiculo> Vehiculos { get => _vehiculos; set { _vehiculos = value; OnPropertyChanged(nameof(Vehiculos)); } }
        public AGTicket Ticket { get => _ticket; set { _ticket = value; OnPropertyChanged(nameof(Ticket)); } }
        public int? IdTicket { get => _idTicket; set { _idTicket = value; OnPropertyChanged(nameof(IdTicket)); } }
        public int IdNubbixDetalle { get => _idNubbixDetalle; set { _idNubbixDetalle = value; OnPropertyChanged(nameof(IdNubbixDetalle)); } }
        public int IdNubbixPersona { get => _idNubbixPersona; set { _idNubbixPersona = value; OnPropertyChanged(nameof(IdNubbixPersona)); } }
        public decimal TotalImporte { get => _totalImporte; set { _totalImporte = value; OnPropertyChanged(nameof(TotalImporte)); } }
        /// <summary>
        /// A fixed value with no backing field or setter, so every instance reports the same
        /// Procedencia.
        /// </summary>
        public short Procedencia => 5;
    }
}
