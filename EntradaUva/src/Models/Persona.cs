/*
 * A person entry with a number, a name, an optional user id, a tax id, and image and signature
 * strings; its display text is the name.
 */
using Newtonsoft.Json;
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class Persona : BaseItemQuatera
    {
        int _numero;

        public int Numero
        {
            get => _numero;
            set
            {
                _numero = value;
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
        /// Nullable, so a person does not have to be linked to a user.
        /// </summary>
        int? _idUsuario;

        public int? IdUsuario
        {
            get => _idUsuario;
            set
            {
                _idUsuario = value;
                OnPropertyChanged();
            }
        }


        string _nif;
        public string Nif

        {
            get => _nif;
            set
            {
                _nif = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The image and the signature are plain strings; their encoding is up to the code that
        /// sets them.
        /// </summary>
        string _imagen;

        public string Imagen
        {
            get => _imagen;
            set
            {
                _imagen = value;
                OnPropertyChanged();
            }
        }

        string _firma;

        public string Firma
        {
            get => _firma;
            set
            {
                _firma = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Newtonsoft leaves this out of JSON. It returns Nombre, so it is null until a name is
        /// set.
        /// </summary>
        [JsonIgnore]
        public override string DisplayValue
        {
            get { return this.Nombre; }
        }
    }
}
