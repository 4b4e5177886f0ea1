/*
 * Postal code lookup row with city, code, province, region, country and a nullable Oblicatorio
 * flag. Setters raise OnPropertyChanged with the property name. DisplayValue shows Codigo and is
 * excluded from Json.NET serialization, while EditValue is not overridden, so the base version
 * applies.
 */
using Newtonsoft.Json;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class CodigoPostal : BaseItemNubbix
    {
        public string Ciudad
        {
            get
            {
                return _ciudad;
            }
            set
            {
                _ciudad = value;
                OnPropertyChanged("Ciudad");
            }
        }
        string _ciudad;

        /// <summary>
        /// Codigo is a string, so leading zeros survive; no uniqueness attribute is set on it.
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

        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                _provincia = value;
                OnPropertyChanged("Provincia");
            }
        }
        string _provincia;

        /// <summary>
        /// Nullable flag: null is kept as a third state apart from false, so readers should test
        /// for true explicitly.
        /// </summary>
        public bool? Oblicatorio
        {
            get
            {
                return _oblicatorio;
            }
            set
            {
                _oblicatorio = value;
                OnPropertyChanged("Oblicatorio");
            }
        }
        bool? _oblicatorio;

        public string Region
        {
            get
            {
                return _region;
            }
            set
            {
                _region = value;
                OnPropertyChanged("Region");
            }
        }
        string _region;

        public string Pais
        {
            get
            {
                return _pais;
            }
            set
            {
                _pais = value;
                OnPropertyChanged("Pais");
            }
        }
        string _pais;

        [JsonIgnore]
        public override string DisplayValue => Codigo;
    }
}
