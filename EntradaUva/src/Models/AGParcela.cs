/*
 * Models a plot record: location numbers (Provincia, Termino, Poligono, Parcela) plus Recinto,
 * descriptive codes, surfaces, plant count, expected production and a cascading list of
 * CuentaAGParcela rows. Almost every scalar is nullable, so an unset value stays null rather than
 * zero and readers must check HasValue. Setters store and then raise OnPropertyChanged with the
 * property name. DisplayValue shows Paraje and EditValue the row Id, and AGTicketParcela reaches
 * this type through its Parcela navigation.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinSqliteBase;
using SQLiteNetExtensions.Attributes;
using Xamarin.Forms;

namespace EntradaUva.Models
{
    public class AGParcela : BaseItemNubbix
    {
        /// <summary>
        /// Each backing field is written only by its matching property setter, which keeps change
        /// notification in step with the stored value.
        /// </summary>
        private int? _provincia;
        private int? _termino;
        private int? _poligono;
        private int? _parcela;
        /// <summary>
        /// Recinto is a string, unlike the numeric location parts, so leading zeros or letters are
        /// kept exactly as given.
        /// </summary>
        private string _recinto;
        /// <summary>
        /// Three-state flag: null means not set and is distinct from false.
        /// </summary>
        private bool? _uHC;
        /// <summary>
        /// TipoVendimia, DestinoViniedo and Regimen are stored as raw short codes with no mapping
        /// in this class.
        /// </summary>
        private short? _tipoVendimia;
        private short? _destinoViniedo;
        private string _paraje;
        /// <summary>
        /// decimal? keeps surface figures exact, without binary rounding, and null when not given.
        /// </summary>
        private decimal? _superficieCatastral;
        private decimal? _superficieAgricola;
        private short? _regimen;
        private int? _agregado;
        private int? _zona;
        private int? _numeroPlantas;
        private decimal? _produccionPrevista;
        /// <summary>
        /// Not initialized, so CuentaParcelas is null on a new plot until it is assigned or loaded
        /// with children.
        /// </summary>
        private ObservableCollection<CuentaAGParcela> _cuentaParcelas;

        /// <summary>
        /// Setters do no validation, so zero or negative location numbers are stored as given.
        /// </summary>
        public int? Poligono
        {
            get
            {
                return _poligono;
            }
            set
            {
                _poligono = value;
                OnPropertyChanged("Poligono");
            }
        }
        public int? Parcela
        {
            get
            {
                return _parcela;
            }
            set
            {
                _parcela = value;
                OnPropertyChanged("Parcela");
            }
        }
        public int? Termino
        {
            get
            {
                return _termino;
            }
            set
            {
                _termino = value;
                OnPropertyChanged("Termino");
            }
        }
        public string Recinto
        {
            get
            {
                return _recinto;
            }
            set
            {
                _recinto = value;
                OnPropertyChanged("Recinto");
            }
        }
        public int? Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                _provincia = value;
                OnPropertyChanged("Provincia");
            }
        }
        public bool? UHC
        {
            get
            {
                return _uHC;
            }
            set
            {
                _uHC = value;
                OnPropertyChanged("UHC");
            }
        }
        public short? TipoVendimia
        {
            get
            {
                return _tipoVendimia;
            }
            set
            {
                _tipoVendimia = value;
                OnPropertyChanged("TipoVendimia");
            }
        }
        public short? DestinoViniedo
        {
            get
            {
                return _destinoViniedo;
            }
            set
            {
                _destinoViniedo = value;
                OnPropertyChanged("DestinoViniedo");
            }
        }
        public string Paraje
        {
            get
            {
                return _paraje;
            }
            set
            {
                _paraje = value;
                OnPropertyChanged("Paraje");
            }
        }
        public decimal? SuperficieCatastral
        {
            get
            {
                return _superficieCatastral;
            }
            set
            {
                _superficieCatastral = value;
                OnPropertyChanged("SuperficieCatastral");
            }
        }
        public decimal? SuperficieAgricola
        {
            get
            {
                return _superficieAgricola;
            }
            set
            {
                _superficieAgricola = value;
                OnPropertyChanged("SuperficieAgricola");
            }
        }
        public short? Regimen
        {
            get
            {
                return _regimen;
            }
            set
            {
                _regimen = value;
                OnPropertyChanged("Regimen");
            }
        }
        public int? Agregado
        {
            get
            {
                return _agregado;
            }
            set
            {
                _agregado = value;
                OnPropertyChanged("Agregado");
            }
        }
        public int? Zona
        {
            get
            {
                return _zona;
            }
            set
            {
                _zona = value;
                OnPropertyChanged("Zona");
            }
        }
        public int? NumeroPlantas
        {
            get
            {
                return _numeroPlantas;
            }
            set
            {
                _numeroPlantas = value;
                OnPropertyChanged("NumeroPlantas");
            }
        }
        public decimal? ProduccionPrevista
        {
            get
            {
                return _produccionPrevista;
            }
            set
            {
                _produccionPrevista = value;
                OnPropertyChanged("ProduccionPrevista");
            }
        }
        /// <summary>
        /// CascadeOperation.All makes SQLiteNetExtensions insert, read, update and delete the
        /// CuentaAGParcela children together with the plot through the WithChildren calls; the
        /// setter only reports replacing the whole collection, while adds and removes are reported
        /// by the ObservableCollection's own CollectionChanged.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<CuentaAGParcela> CuentaParcelas
        {
            get
            {
                return _cuentaParcelas;
            }
            set
            {
                _cuentaParcelas = value;
                OnPropertyChanged("CuentaParcelas");
            }
        }
        /// <summary>
        /// Returns Paraje, which is null until set; plots sharing a Paraje show the same text, so
        /// EditValue, the Id, is what tells them apart.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                return Paraje;
            }
        }

        public override int EditValue
        {
            get
            {
                return Id;
            }
        }
    }
}
