/*
 * Represents one intake ticket and ties together weighing figures, entry and exit times, codes,
 * and links to account, shift, discharge destination and grading. Two cascading child lists hang
 * off it: AGAnaliticasValor, whose rows point back through IdAGTicket, and TicketParcelas, which
 * tie the ticket to AGParcela rows. Setters store the value and then raise OnPropertyChanged with
 * the property name. Id fields with a ForeignKey attribute pair with a ManyToOne navigation where
 * one exists (Turno, AGValoracionCalificacion), so SQLiteNetExtensions can fill and save both
 * together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZXing;
using SQLite;
using SQLiteNetExtensions.Attributes;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinSqliteBase;
using Newtonsoft.Json;
using Rendara.XamarinSqlite;
using Newtonsoft.Json.Linq;

namespace EntradaUva.Models
{
    public class AGTicket : BaseItemNubbix
    {
        /// <summary>
        /// Bruto and FechaEntradaUTC are non-nullable and start at 0 and DateTime.MinValue on a new
        /// ticket, while Tara, FechaSalidaUTC and Calidad are nullable and stay null until set.
        /// </summary>
        private decimal _bruto;
        private decimal? _tara;
        private DateTime _fechaEntradaUTC;
        private DateTime? _fechaSalidaUTC;
        private decimal? _calidad;
        private int? _idCuenta;
        private string _codAlfaTicket;
        private string _numero;
        /// <summary>
        /// Created empty at construction, so TicketParcelas is not null on a new ticket; a setter
        /// call or a child load can still replace it, including with null.
        /// </summary>
        private ObservableCollection<AGTicketParcela> _ticketParcelas = new ObservableCollection<AGTicketParcela>();
        private int _idProductoAgricola;
        private int? _idOperacion;
        private int? _idAGTipoTicket;
        private int? _idAGTipoVendimia;
        private int? _idAGTipoDenominacionOrigen;

        public decimal Bruto
        {
            get
            {
                return _bruto;
            }
            set
            {
                _bruto = value;
                OnPropertyChanged("Bruto");
            }
        }

        public decimal? Tara
        {
            get
            {
                return _tara;
            }
            set
            {
                _tara = value;
                OnPropertyChanged("Tara");
            }
        }

        /// <summary>
        /// The setter stores the DateTime as given, with no Kind check and no conversion to UTC.
        /// </summary>
        public DateTime FechaEntradaUTC
        {
            get
            {
                return _fechaEntradaUTC;
            }
            set
            {
                _fechaEntradaUTC = value;
                OnPropertyChanged("FechaEntradaUTC");
            }
        }

        public DateTime? FechaSalidaUTC
        {
            get
            {
                return _fechaSalidaUTC;
            }
            set
            {
                _fechaSalidaUTC = value;
                OnPropertyChanged("FechaSalidaUTC");
            }
        }

        public decimal? Calidad
        {
            get
            {
                return _calidad;
            }
            set
            {
                _calidad = value;
                OnPropertyChanged("Calidad");
            }
        }

        /// <summary>
        /// Foreign key to Cuenta with no navigation property here, so only the Id comes back with
        /// the ticket.
        /// </summary>
        [ForeignKey(typeof(Cuenta))]
        public int? IdCuenta
        {
            get
            {
                return _idCuenta;
            }
            set
            {
                _idCuenta = value;
                OnPropertyChanged("IdCuenta");
            }
        }

        public string CodAlfaTicket
        {
            get
            {
                return _codAlfaTicket;
            }
            set
            {
                _codAlfaTicket = value;
                OnPropertyChanged("CodAlfaTicket");
            }
        }

        /// <summary>
        /// Numero and CodAlfaTicket are strings, so any formatting or leading zeros are kept; no
        /// uniqueness attribute is set on either.
        /// </summary>
        public string Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                _numero = value;
                OnPropertyChanged("Numero");
            }
        }

        /// <summary>
        /// Non-nullable and without a ForeignKey attribute, so a new ticket starts with 0 here.
        /// </summary>
        public int IdProductoAgricola
        {
            get
            {
                return _idProductoAgricola;
            }
            set
            {
                _idProductoAgricola = value;
                OnPropertyChanged("IdProductoAgricola");
            }
        }

        public int? IdOperacion
        {
            get
            {
                return _idOperacion;
            }
            set
            {
                _idOperacion = value;
                OnPropertyChanged("IdOperacion");
            }
        }

        public int? IdAGTipoTicket
        {
            get
            {
                return _idAGTipoTicket;
            }
            set
            {
                _idAGTipoTicket = value;
                OnPropertyChanged("IdAGTipoTicket");
            }
        }

        public int? IdAGTipoVendimia
        {
            get
            {
                return _idAGTipoVendimia;
            }
            set
            {
                _idAGTipoVendimia = value;
                OnPropertyChanged("IdAGTipoVendimia");
            }
        }

        public int? IdAGTipoDenominacionOrigen
        {
            get
            {
                return _idAGTipoDenominacionOrigen;
            }
            set
            {
                _idAGTipoDenominacionOrigen = value;
                OnPropertyChanged("IdAGTipoDenominacionOrigen");
            }
        }

        /// <summary>
        /// TipoTicket is a separate text field next to IdAGTipoTicket; neither setter updates the
        /// other.
        /// </summary>
        public string TipoTicket
        {
            get
            {
                return _tipoTicket;
            }
            set
            {
                _tipoTicket = value;
                OnPropertyChanged("TipoTicket");
            }
        }
        private string _tipoTicket;

        /// <summary>
        /// Read-only with no setter, so every ticket returns 5 whatever its other fields hold.
        /// </summary>
        public short? Procedencia
        {
            get
            {
                return (short)5;
            }
        }

        /// <summary>
        /// Foreign key that SQLiteNetExtensions links to Turno below; setting Turno alone leaves
        /// this Id unchanged until the ticket is saved with children.
        /// </summary>
        [ForeignKey(typeof(TurnoUva))]
        public int? IdTurnoUva
        {
            get { return _idTurnoUva; }
            set
            {
                _idTurnoUva = value;
                OnPropertyChanged("IdTurnoUva");
            }
        }
        int? _idTurnoUva;

        TurnoUva _turno;
        [ManyToOne]
        public TurnoUva Turno
        {
            get { return _turno; }
            set
            {
                _turno = value;
                OnPropertyChanged("Turno");
            }
        }

        /// <summary>
        /// Foreign key to AGDestinoDescarga without a navigation property, so the destination must
        /// be fetched separately by this Id.
        /// </summary>
        [ForeignKey(typeof(AGDestinoDescarga))]
        public int? IdAGDestinoDescarga
        {
            get { return _idAGDestinoDescarga; }
            set
            {
                _idAGDestinoDescarga = value;
                OnPropertyChanged("IdAGDestinoDescarga");
            }
        }
        int? _idAGDestinoDescarga;

        /// <summary>
        /// Not initialized, so AGAnaliticasValor is null on a new ticket until set or loaded; code
        /// that adds values must create the list first.
        /// </summary>
        List<AGAnaliticaValor> _aGAnaliticasValor;

        /// <summary>
        /// CascadeOperation.All saves, reads and deletes the analysis values together with the
        /// ticket through the WithChildren calls, matching children by their IdAGTicket foreign
        /// key; a plain List raises no event when items are added, only when the whole list is
        /// replaced.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public List<AGAnaliticaValor> AGAnaliticasValor
        {
            get
            {
                return _aGAnaliticasValor;
            }
            set
            {
                _aGAnaliticasValor = value;
                OnPropertyChanged("AGAnaliticasValor");
            }
        }

        /// <summary>
        /// Same cascade as AGAnaliticasValor; as an ObservableCollection, adds and removes raise
        /// CollectionChanged on the collection itself, not through this property.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public ObservableCollection<AGTicketParcela> TicketParcelas
        {
            get
            {
                return _ticketParcelas;
            }
            set
            {
                _ticketParcelas = value;
                OnPropertyChanged("TicketParcelas");
            }
        }

        /// <summary>
        /// Paired with the ManyToOne AGValoracionCalificacion below; in memory either can be set
        /// without the other changing.
        /// </summary>
        [ForeignKey(typeof(AGValoracionCalificacion))]
        public int? IdAGValoracionCalificacion
        {
            get { return _idAGValoracionCalificacion; }
            set
            {
                _idAGValoracionCalificacion = value;
                OnPropertyChanged("IdAGValoracionCalificacion");
            }
        }
        int? _idAGValoracionCalificacion;


        AGValoracionCalificacion _aGValoracionCalificacion;
        [ManyToOne]
        public AGValoracionCalificacion AGValoracionCalificacion
        {
            get { return _aGValoracionCalificacion; }
            set
            {
                _aGValoracionCalificacion = value;
                OnPropertyChanged("AGValoracionCalificacion");
            }
        }

        /// <summary>
        /// ValoracionPuntos is nullable while Precio is not, so a new ticket has null points but a
        /// Precio of 0.
        /// </summary>
        public decimal? ValoracionPuntos
        {
            get
            {
                return _valoracionPuntos;
            }
            set
            {
                _valoracionPuntos = value;
                OnPropertyChanged("ValoracionPuntos");
            }
        }
        decimal? _valoracionPuntos;

        public decimal Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                _precio = value;
                OnPropertyChanged("Precio");
            }
        }
        decimal _precio;
    }
}
