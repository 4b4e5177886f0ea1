/*
 * Links one Cuenta to one AGParcela through two ForeignKey ints. Each key is paired with a
 * ManyToOne navigation property that SQLite-Net Extensions fills from that key when the object is
 * read with its children.
 */
using Rendara.XamarinSqliteBase.Model;
using Newtonsoft.Json;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class CuentaAGParcela : BaseItemNubbix
    {

        private int _idCuenta;
        private Cuenta _cuenta;
        private int _idAGParcela;
        private AGParcela _aGParcela;

        [ForeignKey(typeof(Cuenta))]
        public int IdCuenta { get => _idCuenta; set { _idCuenta = value; OnPropertyChanged(nameof(IdCuenta)); } }
        /// <summary>
        /// Setting Cuenta does not update IdCuenta; the two stay in step only through the library's
        /// relationship operations or the caller.
        /// </summary>
        [ManyToOne]
        public Cuenta Cuenta { get => _cuenta; set { _cuenta = value; OnPropertyChanged(nameof(Cuenta)); } }
        [ForeignKey(typeof(AGParcela))]
        public int IdAGParcela { get => _idAGParcela; set { _idAGParcela = value; OnPropertyChanged(nameof(IdAGParcela)); } }
        [ManyToOne]
        public AGParcela AGParcela { get => _aGParcela; set { _aGParcela = value; OnPropertyChanged(nameof(AGParcela)); } }

    }
}
