/*
 * A code-and-name lookup row that ProductoServicio refers to through IdTipoIndicacionGeografica.
 * It has no DisplayValue override, so its display text comes from the base class.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class TipoIndicacionGeografica : BaseItemQuatera
    {
        string _codigo;
        public string Codigo
        {
            get => _codigo;
            set
            {
                _codigo = value;
                OnPropertyChanged();
            }
        }

        string _nombre;
        public string Nombre
        {
            get => _nombre;
            set
            {
                _nombre = value;
                OnPropertyChanged();
            }
        }
    }
}
