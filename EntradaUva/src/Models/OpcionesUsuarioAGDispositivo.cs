/*
 * Links a user-options record to a device record through two foreign-key ids and can also carry
 * the loaded device entity. Each setter stores the value and then calls OnPropertyChanged.
 */
using Rendara.XamarinSqliteBase.Model;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class OpcionesUsuarioAGDispositivo : BaseItemQuatera
    {
        int _idOpcionesUsuario;
        [ForeignKey(typeof(OpcionesUsuario))]
        public int IdOpcionesUsuario
        {
            get => _idOpcionesUsuario;
            set
            {
                _idOpcionesUsuario = value;
                OnPropertyChanged();
            }
        }
        int _idAGDispositivo;
        [ForeignKey(typeof(AGDispositivo))]
        public int IdAGDispositivo
        {
            get => _idAGDispositivo;
            set
            {
                _idAGDispositivo = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Only SQLite-Net Extensions' WithChildren read methods fill this from IdAGDispositivo; a
        /// plain read leaves it null.
        /// </summary>
        AGDispositivo _aGDispositivo;
        [ManyToOne]
        public AGDispositivo AGDispositivo
        {
            get => _aGDispositivo;
            set
            {
                _aGDispositivo = value;
                OnPropertyChanged();
            }
        }
    }
}
