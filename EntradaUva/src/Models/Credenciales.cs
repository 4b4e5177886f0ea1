/*
 * Holds one set of login data (subscription, user, password, two tokens, the remember-password
 * flag, a permission group id and an environment id) as a SqliteBaseItem that also implements
 * ICredenciales, so one object can be stored locally and passed wherever that interface is
 * expected. Every setter writes its backing field and then calls OnPropertyChanged with the
 * property's own name, without comparing old and new values, so assigning an unchanged value still
 * makes the call.
 */
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;
using SQLite;

namespace EntradaUva.Models
{
    public class Credenciales : SqliteBaseItem, Rendara.StandardLoginServiceBase.ICredenciales
    {
        private string _suscripcion;
        private string _usuario;
        private string _password;
        private string _token;
        private bool _recordarPassword;
        private string _tokenUsuario;
        /// <summary>
        /// IdGrupoPermisos and IdEntorno are plain ints, so an instance that never received them
        /// reads 0 rather than null.
        /// </summary>
        private int _idGrupoPermisos;
        private int _idEntorno;



        public string Suscripcion
        {
            get => _suscripcion; set
            {
                _suscripcion = value;
                OnPropertyChanged(nameof(Suscripcion));
            }
        }
        public string Usuario
        {
            get => _usuario; set
            {
                _usuario = value;
                OnPropertyChanged(nameof(Usuario));
            }
        }
        public string Password
        {
            get => _password; set
            {
                _password = value;
                OnPropertyChanged(nameof(Password));

            }
        }
        /// <summary>
        /// Token and TokenUsuario are two independent strings; setting one never touches the other.
        /// </summary>
        public string Token
        {
            get => _token; set
            {
                _token = value;
                OnPropertyChanged(nameof(Token));
            }
        }
        public string TokenUsuario
        {
            get => _tokenUsuario; set
            {
                _tokenUsuario = value;
                OnPropertyChanged(nameof(TokenUsuario));

            }
        }
        public bool RecordarPassword
        {
            get => _recordarPassword; set
            {
                _recordarPassword = value;
                OnPropertyChanged(nameof(RecordarPassword));

            }
        }
        public int IdGrupoPermisos
        {
            get => _idGrupoPermisos; set
            {
                _idGrupoPermisos = value;
                OnPropertyChanged(nameof(IdGrupoPermisos));
            }
        }
        public int IdEntorno
        {
            get => _idEntorno; set
            {
                _idEntorno = value;
                OnPropertyChanged(nameof(IdEntorno));
            }
        }

    }
}
