/*
 * Purchase series record with a name, company name, optional number, CIF and a nullable
 * Impuestosincluidos flag. Each setter raises OnPropertyChanged with the property name;
 * DisplayValue shows Nombre and is skipped by Json.NET, while EditValue keeps the base version.
 */
using Newtonsoft.Json;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class CompraSerie : BaseItemNubbix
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

        public string NombreEmpresa
        {
            get
            {
                return _nombreEmpresa;
            }
            set
            {
                _nombreEmpresa = value;
                OnPropertyChanged("NombreEmpresa");
            }
        }
        string _nombreEmpresa;

        /// <summary>
        /// Numero is int?, so an unset number stays null instead of 0.
        /// </summary>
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
        int? _numero;

        public string CIF
        {
            get
            {
                return _cif;
            }
            set
            {
                _cif = value;
                OnPropertyChanged("CIF");
            }
        }
        string _cif;

        /// <summary>
        /// Three-state flag: null is distinct from false, so code reading it must decide what an
        /// unset value means.
        /// </summary>
        public bool? Impuestosincluidos
        {
            get
            {
                return _impuestosincluidos;
            }
            set
            {
                _impuestosincluidos = value;
                OnPropertyChanged("Impuestosincluidos");
            }
        }
        bool? _impuestosincluidos;

        [JsonIgnore]
        public override string DisplayValue => Nombre;
    }
}
