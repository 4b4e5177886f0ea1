/*
 * Holds a store record: code, description, a Principal flag, tax identifiers, signature and stamp
 * images as strings, postal address, phone and company name. Every setter stores the value and
 * then raises OnPropertyChanged with a string equal to the property name, so renaming a property
 * means renaming that string too or bindings stop refreshing. DisplayValue shows Descripcion and
 * EditValue the row Id, both as expression-bodied overrides.
 */
using Rendara.XamarinSqliteBase.Model;
using Newtonsoft.Json;

namespace EntradaUva.Models
{
    public class Almacen : BaseItemNubbix
    {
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
        string _descripcion;

        /// <summary>
        /// Plain bool per row; nothing in this class stops several rows from having Principal set
        /// at once.
        /// </summary>
        public bool Principal
        {
            get
            {
                return _principal;
            }
            set
            {
                _principal = value;
                OnPropertyChanged("Principal");
            }
        }
        bool _principal;

        /// <summary>
        /// Cif and CAE are free text with no format check in their setters.
        /// </summary>
        public string Cif
        {
            get
            {
                return _cif;
            }
            set
            {
                _cif = value;
                OnPropertyChanged("Cif");
            }
        }
        string _cif;

        public string CAE
        {
            get
            {
                return _cae;
            }
            set
            {
                _cae = value;
                OnPropertyChanged("CAE");
            }
        }
        string _cae;

        /// <summary>
        /// ImagenFirma and ImagenSello are strings; this class neither decodes nor checks their
        /// content.
        /// </summary>
        public string ImagenFirma
        {
            get
            {
                return _imagenFirma;
            }
            set
            {
                _imagenFirma = value;
                OnPropertyChanged("ImagenFirma");
            }
        }
        string _imagenFirma;

        public string ImagenSello
        {
            get
            {
                return _imagenSello;
            }
            set
            {
                _imagenSello = value;
                OnPropertyChanged("ImagenSello");
            }
        }
        string _imagenSello;

        /// <summary>
        /// Address parts are separate strings with no link to the CodigoPostal table; Provincia
        /// here is text, unlike the numeric Provincia on AGParcela.
        /// </summary>
        public string Calle
        {
            get
            {
                return _calle;
            }
            set
            {
                _calle = value;
                OnPropertyChanged("Calle");
            }
        }
        string _calle;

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

        public string CodigoPostal
        {
            get
            {
                return _codigoPostal;
            }
            set
            {
                _codigoPostal = value;
                OnPropertyChanged("CodigoPostal");
            }
        }
        string _codigoPostal;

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

        public string Telefono
        {
            get
            {
                return _telefono;
            }
            set
            {
                _telefono = value;
                OnPropertyChanged("Telefono");
            }
        }
        string _telefono;

        /// <summary>
        /// NombreEmpresa is stored on the store itself; CompraSerie has a field of the same name,
        /// and nothing here keeps the two in step.
        /// </summary>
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
        /// Returns Descripcion, not Codigo, so two stores with the same description show the same
        /// text and only EditValue, the Id, tells them apart.
        /// </summary>
        public override string DisplayValue => Descripcion;

        public override int EditValue => Id;
    }
}
