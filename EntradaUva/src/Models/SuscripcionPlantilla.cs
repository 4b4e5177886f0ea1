/*
 * Holds one logo string for a subscription template, and its setter calls OnPropertyChanged on
 * every assignment.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class SuscripcionPlantilla : BaseItemQuatera
    {
        string _logo;

        public string Logo
        {
            get => _logo;
            set
            {
                _logo = value;
                OnPropertyChanged();
            }
        }
    }
}
