/*
 * A lookup row holding only a description, with no display or edit value overrides of its own.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class TipoAGDispositivo : BaseItemQuatera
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
    }
}
