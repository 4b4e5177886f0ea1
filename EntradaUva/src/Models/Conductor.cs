/*
 * Driver record with a name, a code, a Cif and two links: a ManyToOne to Transportista and a
 * OneToOne to Persona, each backed by its own ForeignKey Id. SQLiteNetExtensions fills the
 * navigation objects from those Ids when children are loaded. DisplayValue shows RazonSocial and
 * EditValue the row Id.
 */
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class Conductor : BaseItemNubbix
    {
        public string RazonSocial
        {
            get
            {
                return _razonSocial;
            }
            set
            {
                _razonSocial = value;
                OnPropertyChanged("RazonSocial");
            }
        }
        string _razonSocial;

        public string CodCargaExpedidor
        {
            get
            {
                return _codCargaExpedidor;
            }
            set
            {
                _codCargaExpedidor = value;
                OnPropertyChanged("CodCargaExpedidor");
            }
        }
        string _codCargaExpedidor;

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

        /// <summary>
        /// Nullable, so a driver may have no carrier; setting Transportista alone leaves this Id
        /// unchanged until the driver is saved with children.
        /// </summary>
        [ForeignKey(typeof(Transportista))]
        public int? IdTransportista
        {
            get
            {
                return _idTransportista;
            }
            set
            {
                _idTransportista = value;
                OnPropertyChanged("IdTransportista");
            }
        }
        int? _idTransportista;

        Transportista _transportista;
        [ManyToOne]
        public Transportista Transportista
        {
            get
            {
                return _transportista;
            }
            set
            {
                _transportista = value;
                OnPropertyChanged("Transportista");
            }
        }

        /// <summary>
        /// The ForeignKey on IdPersona lets the OneToOne Persona below find its key, since the key
        /// sits on this side of the relation.
        /// </summary>
        [ForeignKey(typeof(Persona))]
        public int? IdPersona
        {
            get
            {
                return _idPersona;
            }
            set
            {
                _idPersona = value;
                OnPropertyChanged("IdPersona");
            }
        }
        int? _idPersona;

        Persona _persona;
        /// <summary>
        /// A null IdPersona leaves Persona null after loading.
        /// </summary>
        [OneToOne]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                _persona = value;
                OnPropertyChanged("Persona");
            }
        }

        public override string DisplayValue => RazonSocial;
        public override int EditValue => Id;
    }
}
