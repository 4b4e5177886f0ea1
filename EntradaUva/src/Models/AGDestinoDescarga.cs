/*
 * Describes a discharge destination with a name, a description and an optional number, and
 * overrides the base DisplayValue and EditValue so the display text is Nombre and the edit value
 * is the row Id. Each setter raises OnPropertyChanged with the matching property name.
 */
using Newtonsoft.Json;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class AGDestinoDescarga : BaseItemNubbix
    {
        string _nombre;
        string _descripcion;
        int? _numero;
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
        public int? Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                _numero = value;
                OnPropertyChanged("Numero");
            }
        }
        /// <summary>
        /// Returns Nombre as is, which stays null until it is set.
        /// </summary>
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
