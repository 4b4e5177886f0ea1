/*
 * A product or service record stored through SQLite-Net Extensions. It holds names, three nullable
 * tariffs, fiscal codes, nullable flags and optional links to tax type, product type, designation
 * of origin, geographic indication and variety records. Each link is a nullable foreign-key id
 * paired with a one-to-one entity property. Four cascading one-to-many collections hold valuation
 * records. Most setters call OnPropertyChanged on every assignment; two decimal auto-properties do
 * not.
 */
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using Rendara.XamarinSqliteBase.Model;
using Newtonsoft.Json;
using SQLiteNetExtensions.Attributes;
using System.Collections.ObjectModel;
using System.Linq;

namespace EntradaUva.Models
{
    public class ProductoServicio : BaseItemQuatera
    {
        string _descripcion;
        public string Descripcion
        {
            get => _descripcion;
            set
            {
                _descripcion = value;
                OnPropertyChanged();
            }
        }

        string _nombre;
        public string Nombre
        {
            get => _nombre;
            set
            {
                _nombre = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The three tariffs are independent nullable decimals, so null means no tariff set, which
        /// is not the same as a price of 0.
        /// </summary>
        decimal? _tarifa1;
        public decimal? Tarifa1
        {
            get => _tarifa1;
            set
            {
                _tarifa1 = value;
                OnPropertyChanged();
            }
        }

        decimal? _tarifa2;
        public decimal? Tarifa2
        {
            get => _tarifa2;
            set
            {
                _tarifa2 = value;
                OnPropertyChanged();
            }
        }

        decimal? _tarifa3;
        public decimal? Tarifa3
        {
            get => _tarifa3;
            set
            {
                _tarifa3 = value;
                OnPropertyChanged();
            }
        }

        string _observaciones;
        public string Observaciones
        {
            get => _observaciones;
            set
            {
                _observaciones = value;
                OnPropertyChanged();
            }
        }

        string _codigo;
        public string Codigo
        {
            get => _codigo;
            set
            {
                _codigo = value;
                OnPropertyChanged();
            }
        }

        string _codRegimenFiscal;
        public string CodRegimenFiscal
        {
            get => _codRegimenFiscal;
            set
            {
                _codRegimenFiscal = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This nullable numeric fiscal code is kept apart from the string CodRegimenFiscal above,
        /// and nothing links the two.
        /// </summary>
        int? _codFiscal;
        public int? CodFiscal
        {
            get => _codFiscal;
            set
            {
                _codFiscal = value;
                OnPropertyChanged();
            }
        }

        short? _tipoCambio;
        public short? TipoCambio
        {
            get => _tipoCambio;
            set
            {
                _tipoCambio = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Non-nullable, so a new instance starts as false, while Envasable and ElaboracionAgricola
        /// below are bool? and start as null, meaning unknown.
        /// </summary>
        bool _descatalogado;
        public bool Descatalogado
        {
            get => _descatalogado;
            set
            {
                _descatalogado = value;
                OnPropertyChanged();
            }
        }

        bool? _envasable;
        public bool? Envasable
        {
            get => _envasable;
            set
            {
                _envasable = value;
                OnPropertyChanged();
            }
        }

        short? _aniada;
        public short? Aniada
        {
            get => _aniada;
            set
            {
                _aniada = value;
                OnPropertyChanged();
            }
        }

        bool? _elaboracionAgricola;
        public bool? ElaboracionAgricola
        {
            get => _elaboracionAgricola;
            set
            {
                _elaboracionAgricola = value;
                OnPropertyChanged();
            }
        }
         
        string _codigoOficial;
        public string CodigoOficial
        {
            get => _codigoOficial;
            set
            {
                _codigoOficial = value;
                OnPropertyChanged();
            }
        }

        short? _tipoProducto;
        public short? TipoProducto
        {
            get => _tipoProducto;
            set
            {
                _tipoProducto = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Backing field for the property below, whose name differs from the field's. Unlike the
        /// ids further down, it has no ForeignKey attribute, so SQLite-Net Extensions builds no
        /// relationship from it and it is just an integer column defaulting to 0.
        /// </summary>
        int _idQuateraProductoAgricola;

        public int IdNubbixProductoAgricola
        {
            get => _idQuateraProductoAgricola;
            set
            {
                _idQuateraProductoAgricola = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable key that pairs with the TipoImpuesto property below; null means no tax type is
        /// linked.
        /// </summary>
        int? _idTipoImpuesto;
        [ForeignKey(typeof(TipoImpuesto))]
        public int? IdTipoImpuesto
        {
            get => _idTipoImpuesto;
            set
            {
                _idTipoImpuesto = value;
                OnPropertyChanged();
            }
        }
        TipoImpuesto _tipoImpuesto;
        /// <summary>
        /// Only the library's WithChildren read methods load this from IdTipoImpuesto; a plain
        /// sqlite-net read leaves it null even when the id is set.
        /// </summary>
        [OneToOne]
        public TipoImpuesto TipoImpuesto
        {
            get => _tipoImpuesto; set
            {
                _tipoImpuesto = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Product type, designation of origin, geographic indication and variety each repeat the
        /// same pattern as the tax type: a nullable ForeignKey id next to a OneToOne entity that
        /// only child-aware reads fill.
        /// </summary>
        int? _idTipoProductoAgricola;

        [ForeignKey(typeof(TipoProductoAgricola))]
        public int? IdTipoProductoAgricola
        {
            get => _idTipoProductoAgricola;
            set
            {
                _idTipoProductoAgricola = value;
                OnPropertyChanged();
            }
        }

        TipoProductoAgricola _tipoProductoAgricola;

        [OneToOne]
        public TipoProductoAgricola TipoProductoAgricola
        {
            get => _tipoProductoAgricola;
            set
            {
                _tipoProductoAgricola = value;
                OnPropertyChanged();
            }
        }

        int? _idTipoDenominacionOrigen;
        [ForeignKey(typeof(TipoDenominacionOrigen))]
        public int? IdTipoDenominacionOrigen
        {
            get => _idTipoDenominacionOrigen;
            set
            {
                _idTipoDenominacionOrigen = value;
                OnPropertyChanged();
            }
        }

        TipoDenominacionOrigen _tipoDenominacionOrigen;
        [OneToOne]
        public TipoDenominacionOrigen TipoDenominacionOrigen
        {
            get => _tipoDenominacionOrigen;
            set
            {
                _tipoDenominacionOrigen = value;
                OnPropertyChanged();
            }
        }

        int? _idTipoIndicacionGeografica;
        [ForeignKey(typeof(TipoIndicacionGeografica))]
        public int? IdTipoIndicacionGeografica
        {
            get => _idTipoIndicacionGeografica;
            set
            {
                _idTipoIndicacionGeografica = value;
                OnPropertyChanged();
            }
        }

        TipoIndicacionGeografica _tipoIndicacionGeografica;
        [OneToOne]
        public TipoIndicacionGeografica TipoIndicacionGeografica
        {
            get => _tipoIndicacionGeografica;
            set
            {
                _tipoIndicacionGeografica = value;
                OnPropertyChanged();
            }
        }

        int? _idTipoVariedad;
        [ForeignKey(typeof(TipoVariedad))]
        public int? IdTipoVariedad
        {
            get => _idTipoVariedad;
            set
            {
                _idTipoVariedad = value;
                OnPropertyChanged();
            }
        }

        TipoVariedad _tipoVariedad;
        [OneToOne]
        public TipoVariedad TipoVariedad
        {
            get => _tipoVariedad;
            set
            {
                _tipoVariedad = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// These two are auto-properties, so unlike the rest of the class, setting them does not
        /// call OnPropertyChanged.
        /// </summary>
        public decimal? ValoracionPuntosInicial { get; set; }

        public decimal? PrecioCompra { get; set; }

        /// <summary>
        /// With CascadeOperation.All, the library's recursive read, insert and delete methods carry
        /// these child rows along with the product. Each collection starts empty, so a new instance
        /// never has a null list unless one is assigned.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<AGValoracionCalificacion> AGValoracionesCalificaciones { get; set; } = new ObservableCollection<AGValoracionCalificacion>();

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<AGValoracionExclusion> AGValoracionesExclusiones { get; set; } = new ObservableCollection<AGValoracionExclusion>();

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<AGValoracionMaximo> AGValoracionesMaximos { get; set; } = new ObservableCollection<AGValoracionMaximo>();

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<AGValoracionPuntos> AGValoracionesPuntos { get; set; } = new ObservableCollection<AGValoracionPuntos>();

        /// <summary>
        /// Newtonsoft skips this when serializing. It returns Nombre, not Descripcion, and is null
        /// until a name is set.
        /// </summary>
        [JsonIgnore]
        public override string DisplayValue
        {
            get { return this.Nombre; }
        }
    }
}
