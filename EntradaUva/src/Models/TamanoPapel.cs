/*
 * A lookup row holding only a description, separate from the ETamanoPapel enum in GlobalValues;
 * nothing here maps between the two.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class TamanoPapel: BaseItemQuatera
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
