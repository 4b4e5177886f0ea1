/*
 * Collects one user's working preferences: which parts of a ticket to print and how, the Bluetooth
 * device, paper size and copy count, and defaults for series, warehouse, document state, tax type,
 * harvest type, gross and tare scales, unloading destination and product, plus the data capture
 * mode and several screen toggles. Each default is a nullable ForeignKey id paired with a OneToOne
 * navigation property that SQLite-Net Extensions resolves from that id, and a OneToMany collection
 * of per-device options is cascaded with the parent. Every setter stores the value and then calls
 * OnPropertyChanged with its property name, without checking whether the value changed or is in
 * range.
 */
using System.Collections.ObjectModel;
using System.Linq;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;
using SQLite;

namespace EntradaUva.Models
{
    public class OpcionesUsuario : Rendara.XamarinSqliteBase.Model.BaseItemNubbix
    {
        /// <summary>
        /// The print flags are plain bools, so a new instance has every one of them off.
        /// </summary>
        private bool _imprimirTurno;
        private bool _imprimirPesoBruto;
        private bool _imprimirPesoTara;
        private bool _imprimirAnalitica;
        private short _tipoImpresion;
        private string _dispositivoBluetooth;
        private int? _idSerieTurnosPorDefecto;
        private SerieTurnoUva _serieTurnosPorDefecto;
        private int? _idAlmacenPorDefecto;
        private Almacen _almacenPorDefecto;
        private int? _idEstadoDocumentoPorDefecto;
        private EstadoDocumento _estadoDocumentoPorDefecto;
        private int? _idSerieCompraPorDefecto;
        private CompraSerie _serieCompraPorDefecto;
        private int? _idTipoImpuestoPorDefecto;
        private TipoImpuesto _tipoImpuestoPorDefecto;
        private int? _idTipoVendimiaPorDefecto;
        private AGTipoVendimia _tipoVendimiaPorDefecto;
        private int? _tamanoPapel;
        /// <summary>
        /// NumCopiasTurno is a plain int with no lower or upper bound in this class, so 0 or a
        /// negative count is stored as given.
        /// </summary>
        private int _numCopiasTurno;
        private int? _idBasculaBrutoDefecto;
        private AGDispositivo _basculaBrutoDefecto;
        private int? _idBasculaTaraDefecto;
        private AGDispositivo _basculaTaraDefecto;
        /// <summary>
        /// Not initialized, so the collection is null until it is assigned or loaded with children.
        /// </summary>
        private ObservableCollection<OpcionesUsuarioAGDispositivo> _opcionesUsuarioAGDispositivo;
        private int? _idDestinoDescarga;
        private AGDestinoDescarga _destinoDescargaDefecto;
        private int? _idProductoDefecto;
        private ProductoServicio _productoDefecto;
        /// <summary>
        /// As an enum field, it starts at the underlying value 0 of TipoTomaDatosEnum.
        /// </summary>
        private Enumerados.TipoTomaDatosEnum _tipoTomaDatos;
        private bool _parcelaObligatoria;
        private bool _imprimirLogo;
        private bool _ocultarResumenNotaCompra;
        private bool _ocultarAccesoPuestos;

        public bool ImprimirTurno
        {
            get => _imprimirTurno;
            set
            {
                _imprimirTurno = value;
                OnPropertyChanged(nameof(ImprimirTurno));
            }
        }

        public bool ImprimirAnalitica
        {
            get => _imprimirAnalitica;
            set
            {
                _imprimirAnalitica = value;
                OnPropertyChanged(nameof(ImprimirAnalitica));
            }
        }

        public bool ImprimirPesoBruto
        {
            get => _imprimirPesoBruto;
            set
            {
                _imprimirPesoBruto = value;
                OnPropertyChanged(nameof(ImprimirPesoBruto));
            }
        }

        /// <summary>
        /// The property is named ImprimirPesoTARA while the field is _imprimirPesoTara, so anything
        /// matching by property name, such as the SQLite column and the JSON key, uses
        /// ImprimirPesoTARA.
        /// </summary>
        public bool ImprimirPesoTARA
        {
            get => _imprimirPesoTara;
            set
            {
                _imprimirPesoTara = value;
                OnPropertyChanged(nameof(ImprimirPesoTARA));
            }
        }

        public int NumCopiasTurno
        {
            get => _numCopiasTurno;
            set
            {
                _numCopiasTurno = value;
                OnPropertyChanged(nameof(NumCopiasTurno));
            }
        }

        /// <summary>
        /// TipoImpresion is a short code and TamanoPapel an int?; this class checks neither against
        /// a set of allowed values.
        /// </summary>
        public short TipoImpresion
        {
            get => _tipoImpresion;
            set
            {
                _tipoImpresion = value;
                OnPropertyChanged(nameof(TipoImpresion));
            }
        }

        /// <summary>
        /// Nullable, so the options can be saved with no default turn series.
        /// </summary>
        [ForeignKey(typeof(SerieTurnoUva))]
        public int? IdSerieTurnosPorDefecto
        {
            get => _idSerieTurnosPorDefecto; set
            {
                _idSerieTurnosPorDefecto = value;
                OnPropertyChanged(nameof(IdSerieTurnosPorDefecto));
            }
        }

        /// <summary>
        /// No foreignKey is named here, so SQLite-Net Extensions uses the single ForeignKey
        /// property typed SerieTurnoUva. A second key of that type would make the match ambiguous
        /// and would need an explicit foreignKey, as the scale properties use.
        /// </summary>
        [OneToOne]
        public SerieTurnoUva SerieTurnosPorDefecto
        {
            get => _serieTurnosPorDefecto; set
            {
                _serieTurnosPorDefecto = value;
                OnPropertyChanged(nameof(SerieTurnosPorDefecto));
            }
        }

        [ForeignKey(typeof(Almacen))]
        public int? IdAlmacenPorDefecto
        {
            get => _idAlmacenPorDefecto; set
            {
                _idAlmacenPorDefecto = value;
                OnPropertyChanged(nameof(IdAlmacenPorDefecto));
            }
        }

        /// <summary>
        /// Resolved like SerieTurnosPorDefecto, through its one key of matching type, as are the
        /// document state, purchase series, tax type and harvest type defaults that follow.
        /// </summary>
        [OneToOne]
        public Almacen AlmacenPorDefecto
        {
            get => _almacenPorDefecto; set
            {
                _almacenPorDefecto = value;
                OnPropertyChanged(nameof(AlmacenPorDefecto));
            }
        }

        [ForeignKey(typeof(EstadoDocumento))]
        public int? IdEstadoDocumentoPorDefecto
        {
            get => _idEstadoDocumentoPorDefecto; set
            {
                _idEstadoDocumentoPorDefecto = value;
                OnPropertyChanged(nameof(IdEstadoDocumentoPorDefecto));
            }
        }

        [OneToOne]
        public EstadoDocumento EstadoDocumentoPorDefecto
        {
            get => _estadoDocumentoPorDefecto; set
            {
                _estadoDocumentoPorDefecto = value;
                OnPropertyChanged(nameof(EstadoDocumentoPorDefecto));
            }
        }

        [ForeignKey(typeof(CompraSerie))]
        public int? IdSerieCompraPorDefecto
        {
            get => _idSerieCompraPorDefecto;
            set
            {
                _idSerieCompraPorDefecto = value;
                OnPropertyChanged(nameof(IdSerieCompraPorDefecto));
            }
        }

        [OneToOne]
        public CompraSerie SerieCompraPorDefecto
        {
            get => _serieCompraPorDefecto; set
            {
                _serieCompraPorDefecto = value;
                OnPropertyChanged(nameof(SerieCompraPorDefecto));
            }
        }

        [ForeignKey(typeof(TipoImpuesto))]
        public int? IdTipoImpuestoPorDefecto
        {
            get => _idTipoImpuestoPorDefecto; set
            {
                _idTipoImpuestoPorDefecto = value;
                OnPropertyChanged(nameof(IdTipoImpuestoPorDefecto));
            }
        }

        [OneToOne]
        public TipoImpuesto TipoImpuestoPorDefecto
        {
            get => _tipoImpuestoPorDefecto; set
            {
                _tipoImpuestoPorDefecto = value;
                OnPropertyChanged(nameof(TipoImpuestoPorDefecto));
            }
        }

        [ForeignKey(typeof(AGTipoVendimia))]
        public int? IdTipoVendimiaPorDefecto
        {
            get => _idTipoVendimiaPorDefecto; set
            {
                _idTipoVendimiaPorDefecto = value;
                OnPropertyChanged(nameof(IdTipoVendimiaPorDefecto));
            }
        }

        [OneToOne]
        public AGTipoVendimia TipoVendimiaPorDefecto
        {
            get => _tipoVendimiaPorDefecto; set
            {
                _tipoVendimiaPorDefecto = value;
                OnPropertyChanged(nameof(TipoVendimiaPorDefecto));
            }
        }

        /// <summary>
        /// Holds the Bluetooth device as a string; nothing here checks its format or that the
        /// device exists.
        /// </summary>
        public string DispositivoBluetooth
        {
            get => _dispositivoBluetooth;
            set
            {
                _dispositivoBluetooth = value;
                OnPropertyChanged(nameof(DispositivoBluetooth));
            }
        }

        public int? TamanoPapel
        {
            get => _tamanoPapel;
            set
            {
                _tamanoPapel = value;
                OnPropertyChanged(nameof(TamanoPapel));
            }
        }

        /// <summary>
        /// Two keys point to AGDispositivo, one for the gross scale and one for the tare scale,
        /// which is why their OneToOne properties name their key explicitly.
        /// </summary>
        [ForeignKey(typeof(AGDispositivo))]
        public int? IdBasculaBrutoDefecto
        {
            get => _idBasculaBrutoDefecto;
            set
            {
                _idBasculaBrutoDefecto = value;
                OnPropertyChanged(nameof(IdBasculaBrutoDefecto));
            }
        }

        [ForeignKey(typeof(AGDispositivo))]
        public int? IdBasculaTaraDefecto
        {
            get => _idBasculaTaraDefecto;
            set
            {
                _idBasculaTaraDefecto = value;
                OnPropertyChanged(nameof(IdBasculaTaraDefecto));
            }
        }

        /// <summary>
        /// The OneToOne properties for IdDestinoDescarga and IdProductoDefecto also name these keys
        /// explicitly, so those links do not depend on matching by type.
        /// </summary>
        [ForeignKey(typeof(AGDestinoDescarga))]
        public int? IdDestinoDescarga
        {
            get => _idDestinoDescarga;
            set
            {
                _idDestinoDescarga = value;
                OnPropertyChanged(nameof(IdDestinoDescarga));
            }
        }

        [ForeignKey(typeof(ProductoServicio))]
        public int? IdProductoDefecto
        {
            get => _idProductoDefecto;
            set
            {
                _idProductoDefecto = value;
                OnPropertyChanged(nameof(IdProductoDefecto));
            }
        }

        /// <summary>
        /// Naming IdBasculaBrutoDefecto binds this property to the gross-scale key; without it, the
        /// library could not tell this key from IdBasculaTaraDefecto, since both are typed
        /// AGDispositivo. Setting this object alone does not change the id.
        /// </summary>
        [OneToOne(foreignKey: nameof(IdBasculaBrutoDefecto))]
        public AGDispositivo BasculaBrutoDefecto
        {
            get => _basculaBrutoDefecto;
            set
            {
                _basculaBrutoDefecto = value;
                OnPropertyChanged(nameof(BasculaBrutoDefecto));
            }
        }

        /// <summary>
        /// Bound to IdBasculaTaraDefecto in the same way; nothing here stops both scale ids from
        /// holding the same value.
        /// </summary>
        [OneToOne(foreignKey: nameof(IdBasculaTaraDefecto))]
        public AGDispositivo BasculaTaraDefecto
        {
            get => _basculaTaraDefecto;
            set
            {
                _basculaTaraDefecto = value;
                OnPropertyChanged(nameof(BasculaTaraDefecto));
            }
        }

        /// <summary>
        /// CascadeOperation.All makes the library's recursive reads, inserts and deletes of an
        /// OpcionesUsuario include these child rows; the library expects
        /// OpcionesUsuarioAGDispositivo to hold a ForeignKey back to OpcionesUsuario.
        /// </summary>
        [OneToMany(cascadeOperations: CascadeOperation.All)]
        public ObservableCollection<OpcionesUsuarioAGDispositivo> OpcionesUsuarioAGDispositivo
        {
            get => _opcionesUsuarioAGDispositivo;
            set
            {
                _opcionesUsuarioAGDispositivo = value;
                OnPropertyChanged(nameof(OpcionesUsuarioAGDispositivo));
            }
        }

        [OneToOne(foreignKey: nameof(IdDestinoDescarga))]
        public AGDestinoDescarga DestinoDescargaDefecto
        {
            get => _destinoDescargaDefecto;
            set
            {
                _destinoDescargaDefecto = value;
                OnPropertyChanged(nameof(DestinoDescargaDefecto));
            }
        }

        [OneToOne(foreignKey: nameof(IdProductoDefecto))]
        public ProductoServicio ProductoDefecto
        {
            get => _productoDefecto;
            set
            {
                _productoDefecto = value;
                OnPropertyChanged(nameof(ProductoDefecto));
            }
        }

        public Enumerados.TipoTomaDatosEnum TipoTomaDatos
        {
            get => _tipoTomaDatos;
            set
            {
                _tipoTomaDatos = value;
                OnPropertyChanged(nameof(TipoTomaDatos));
            }
        }

        /// <summary>
        /// ParcelaObligatoria and the display flags after it are plain bools like the print flags,
        /// so a fresh instance has all of them off.
        /// </summary>
        public bool ParcelaObligatoria
        {
            get => _parcelaObligatoria;
            set
            {
                _parcelaObligatoria = value;
                OnPropertyChanged(nameof(ParcelaObligatoria));
            }
        }

        public bool ImprimirLogo
        {
            get => _imprimirLogo;
            set
            {
                _imprimirLogo = value;
                OnPropertyChanged(nameof(ImprimirLogo));
            }
        }

        public bool OcultarResumenNotaCompra
        {
            get => _ocultarResumenNotaCompra;
            set
            {
                _ocultarResumenNotaCompra = value;
                OnPropertyChanged(nameof(OcultarResumenNotaCompra));
            }
        }

        public bool OcultarAccesoPuestos
        {
            get => _ocultarAccesoPuestos;
            set
            {
                _ocultarAccesoPuestos = value;
                OnPropertyChanged(nameof(OcultarAccesoPuestos));
            }
        }
    }
}
