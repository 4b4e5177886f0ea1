/*
 * A lookup row with a code and a name, which ProductoServicio refers to through IdTipoVariedad. It
 * has no DisplayValue override, so its display text comes from the base class.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class TipoVariedad : BaseItemQuatera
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

        /// <summary>
        /// An extra free-text classification that the other lookup rows don't have; nothing here
        /// restricts its values.
        /// </summary>
        string _tipo;
        public string Tipo
        {
            get => _tipo;
            set
            {
                _tipo = value;
                OnPropertyChanged();
            }
        }
    }
}
