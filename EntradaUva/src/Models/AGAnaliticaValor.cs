/*
 * Holds one analysis value for a ticket: a free-text ValorGenerico and a decimal ValorNumerico
 * side by side, the analysis type it measures, a Calculado flag and several optional links. Each
 * setter stores the field and then raises OnPropertyChanged with the property's own name as a
 * string, so renaming a property means renaming that string too or bindings stop refreshing.
 * IdTipoAnalitica and IdAGTicket carry SQLiteNetExtensions foreign-key attributes, and
 * AGTicket.AGAnaliticasValor is the cascading list that gathers these rows by IdAGTicket.
 */
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace EntradaUva.Models
{
    public class AGAnaliticaValor : BaseItemNubbix
    {
        public string ValorGenerico
        {
            get
            {
                return _valorGenerico;
            }
            set
            {
                _valorGenerico = value;
                OnPropertyChanged("ValorGenerico");
            }
        }
        public decimal ValorNumerico
        {
            get
            {
                return _valorNumerico;
            }
            set
            {
                _valorNumerico = value;
                OnPropertyChanged("ValorNumerico");
            }
        }
        /// <summary>
        /// Backing fields are read and written in this class only through their properties, so a
        /// change always goes through OnPropertyChanged.
        /// </summary>
        string _valorGenerico;
        decimal _valorNumerico;
        bool _calculado;
        int? _idOperacionEnvase;
        int? _idAGOperacionGrupoEnvase;

        /// <summary>
        /// Foreign key to AGTipoAnalitica; SQLiteNetExtensions uses it to fill TipoAnalitica when
        /// children are loaded, and writes it from TipoAnalitica when the item is saved with
        /// children.
        /// </summary>
        [ForeignKey(typeof(AGTipoAnalitica))]
        public int IdTipoAnalitica
        {
            get
            {
                return _idTipoAnalitica;
            }
            set
            {
                _idTipoAnalitica = value;
                OnPropertyChanged("IdTipoAnalitica");
            }
        }
        int _idTipoAnalitica;

        /// <summary>
        /// Setting this object alone does not touch IdTipoAnalitica in memory; the two only line up
        /// after a load or save through the WithChildren calls.
        /// </summary>
        [ManyToOne]
        public AGTipoAnalitica TipoAnalitica
        {
            get
            {
                return _tipoAnalitica;
            }
            set
            {
                _tipoAnalitica = value;
                OnPropertyChanged("TipoAnalitica");
            }
        }
        AGTipoAnalitica _tipoAnalitica;

        public bool Calculado
        {
            get
            {
                return _calculado;
            }
            set
            {
                _calculado = value;
                OnPropertyChanged("Calculado");
            }
        }
        /// <summary>
        /// IdOperacionEnvase, IdAGOperacionGrupoEnvase and IdAGAnaliticaHuerfana have no ForeignKey
        /// attribute, so they are plain nullable columns with no navigation object, and null means
        /// no link.
        /// </summary>
        public int? IdOperacionEnvase
        {
            get
            {
                return _idOperacionEnvase;
            }
            set
            {
                _idOperacionEnvase = value;
                OnPropertyChanged("IdOperacionEnvase");
            }
        }
        public int? IdAGOperacionGrupoEnvase
        {
            get
            {
                return _idAGOperacionGrupoEnvase;
            }
            set
            {
                _idAGOperacionGrupoEnvase = value;
                OnPropertyChanged("IdAGOperacionGrupoEnvase");
            }
        }
        /// <summary>
        /// Nullable, so a value may exist with no ticket; when a ticket is saved with its
        /// AGAnaliticasValor children, the cascade sets this key from the ticket's Id.
        /// </summary>
        [ForeignKey(typeof(AGTicket))]
        public int? IdAGTicket
        {
            get
            {
                return _idAGTicket;
            }
            set
            {
                _idAGTicket = value;
                OnPropertyChanged("IdAGTicket");
            }
        }
        int? _idAGTicket;

        int? _idAGAnaliticaHuerfana;

        public int? IdAGAnaliticaHuerfana
        {
            get
            {
                return _idAGAnaliticaHuerfana;
            }
            set
            {
                _idAGAnaliticaHuerfana = value;
                OnPropertyChanged("IdAGAnaliticaHuerfana");
            }
        }
    }
}
