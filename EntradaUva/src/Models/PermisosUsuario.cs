/*
 * Holds one user's access for a subscription: the user name, the password text and an
 * administrator flag, each stored exactly as assigned.
 */
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Models.Enumerados;

namespace EntradaUva.Models
{
    public class PermisosUsuario : BaseItemQuatera
    {
        string suscripcion;
        public string Suscripcion
        {
            get => suscripcion;
            set
            {
                suscripcion = value;
                OnPropertyChanged();
            }
        }

        string usuario;
        public string Usuario
        {
            get => usuario;
            set
            {
                usuario = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The string is kept as given; this class does not transform it in any way.
        /// </summary>
        string password;
        public string Password
        {
            get => password;
            set
            {
                password = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Every setter calls OnPropertyChanged, even when the new value equals the old one.
        /// </summary>
        bool esAdministrador;
        public bool EsAdministrador
        {
            get => esAdministrador;
            set
            {
                esAdministrador = value;
                OnPropertyChanged();
            }
        }
    }
}
