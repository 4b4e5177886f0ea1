/*
 * Defines an analysis type with a name, a description and an IdUnidadMedida, and is the target of
 * AGAnaliticaValor.IdTipoAnalitica and of the IdAGTipoAnalitica keys in the valoracion tables.
 * Setters raise OnPropertyChanged with the property name; DisplayValue shows Nombre and EditValue
 * the row Id.
 */
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using Newtonsoft.Json;

namespace EntradaUva.Models
{
    public class AGTipoAnalitica : BaseItemNubbix
    {

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        string _nombre;

        /// <summary>
        /// Plain int with no ForeignKey attribute, so no related object is loaded with the type; it
        /// is 0 when unset.
        /// </summary>
        public int IdUnidadMedida
        {
            get
            {
                return _idUnidadMedida;
            }
            set
            {
                _idUnidadMedida = value;
                OnPropertyChanged("IdUnidadMedida");
            }
        }

        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                _descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }

        int _idUnidadMedida;
        string _descripcion;
        public override int EditValue
        {
            get
            {
                return Id;
            }
        }

        public override string DisplayValue
        {
            get
            {
                return Nombre;
            }
        }
    }
}
