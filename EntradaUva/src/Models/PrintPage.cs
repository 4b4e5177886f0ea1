/*
 * A print job record that names a target device, holds the text to print and stores the paper size
 * as an int. Setters call OnPropertyChanged after storing.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class PrintPage : BaseItemQuatera
    {
        string _dispositivo;
        public string Dispositivo
        {
            get => _dispositivo;
            set
            {
                _dispositivo = value;
                OnPropertyChanged();
            }
        }
        string _textoImprimir;
        public string TextoImprimir
        {
            get => _textoImprimir;
            set
            {
                _textoImprimir = value;
                OnPropertyChanged();
            }
        }


        int _numeroCopias
        {
            get => _numeroCopias;
            set
            {
                _numeroCopias = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored as an int, not as the ETamanoPapel enum that GlobalValues uses, so comparing the
        /// two needs a cast.
        /// </summary>
        int _tamanoPapel;
        public int TamanoPapel
        {
            get => _tamanoPapel;
            set
            {
                _tamanoPapel = value;
                OnPropertyChanged();
            }
        }

    }
}
