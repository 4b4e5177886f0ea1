/*
 * Extends AGAnaliticaValor with a nullable Index whose setter calls OnPropertyChanged; it reads
 * null until assigned.
 */
namespace EntradaUva.Models
{
    public class IndexAGAnaliticaValor : AGAnaliticaValor
    {
        private int? _index;
        public int? Index
        {
            get => _index; set
            {
                _index = value;
                OnPropertyChanged(nameof(Index));
            }
        }
    }
}
