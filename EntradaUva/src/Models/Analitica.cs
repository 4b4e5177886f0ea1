/*
 * Holds one analysis reading: an IdParametro, a parameter name and a decimal Valor, with change
 * notification raised by each setter.
 */
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class Analitica : BaseItemNubbix
    {

        public int IdParametro
        {
            get
            {
                return _idParametro;
            }
            set
            {
                _idParametro = value;
                OnPropertyChanged("IdParametro");
            }
        }
        int _idParametro;

        /// <summary>
        /// The property name is lowercase and OnPropertyChanged passes that same lowercase string;
        /// the two must stay identical for bindings to refresh.
        /// </summary>
        public string parametroAnalitico
        {
            get
            {
                return _parametroAnalitico;
            }
            set
            {
                _parametroAnalitico = value;
                OnPropertyChanged("parametroAnalitico");
            }
        }
        string _parametroAnalitico;

        public decimal Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
                OnPropertyChanged("Valor");
            }
        }
        decimal _valor;
    }
}
