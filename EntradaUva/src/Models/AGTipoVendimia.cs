/*
 * Lookup row with a code and a name; setters raise OnPropertyChanged with the property name,
 * DisplayValue shows Nombre and EditValue the row Id.
 */
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using Newtonsoft.Json;

namespace EntradaUva.Models
{
    public class AGTipoVendimia : BaseItemNubbix
    {
        /// <summary>
        /// Codigo is free text with no uniqueness attribute, so two rows may share a code.
        /// </summary>
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        string _codigo;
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

        public override string DisplayValue
        {
            get
            {
                return Nombre;
            }
        }
        public override int EditValue
        {
            get
            {
                return Id;
            }
        }
    }
}
