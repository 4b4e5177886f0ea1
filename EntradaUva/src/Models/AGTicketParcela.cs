using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    /// <summary>
    /// Join row linking a ticket to one plot. Both keys are non-nullable ints.
    /// </summary>
    public class AGTicketParcela : BaseItemNubbix
    {
        public int IdAGParcela
        {
            get
            {
                return _idAGParcela;
            }
            set
            {
                _idAGParcela = value;
                OnPropertyChanged("IdAGParcela");
            }
        }
        int _idAGParcela;

        public int IdAGTicket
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
        int _idAGTicket;

        AGParcela _parcela;
        /// <summary>
        /// Parcela is marked OneToOne and names IdAGParcela as its foreign key, so loading the
        /// plot does not depend on SQLiteNetExtensions working out the key by itself.
        /// </summary>
        [OneToOne("IdAGParcela")]
        public AGParcela Parcela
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
    }
}
