/*
 * Stores a configured device record: name, description, URL, a short Tipo code and an optional
 * link to OpcionesUsuario through a SQLiteNetExtensions foreign key. Setters raise
 * OnPropertyChanged with the property name after storing the value. DisplayValue returns Nombre
 * and is excluded from Json.NET serialization.
 */
using SQLite;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rendara.Utils;
using System.Net.Http;
using Xamarin.Forms;
using Rendara.XamarinLogBase;
using System.Net.Http.Headers;
using Plugin.Multilingual;

namespace EntradaUva.Models
{
    public class AGDispositivo : BaseItemNubbix
    {
        /// <summary>
        /// Public const, so code that reads it gets the value copied in at compile time; changing
        /// it requires rebuilding that code.
        /// </summary>
        public const string SUFIJO_URL_FICHERO = "$ticket$";
        string _nombre;
        string _descripcion;
        string _url;
        short _tipo;
        int? _idOpcionesUsuario;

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
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
                OnPropertyChanged("Url");
            }
        }
        /// <summary>
        /// Stored as a raw short; this class applies no range check to it.
        /// </summary>
        public short Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                _tipo = value;
                OnPropertyChanged("Tipo");
            }
        }
        /// <summary>
        /// Foreign key to OpcionesUsuario with no matching navigation property here; null means the
        /// device is tied to no options row.
        /// </summary>
        [ForeignKey(typeof(OpcionesUsuario))]
        public int? IdOpcionesUsuario
        {
            get
            {
                return _idOpcionesUsuario;
            }
            set
            {
                _idOpcionesUsuario = value;
                OnPropertyChanged("IdOpcionesUsuario");
            }
        }
        [JsonIgnore]
        public override string DisplayValue
        {
            get
            {
                return Nombre;
            }
        }
    }
}
