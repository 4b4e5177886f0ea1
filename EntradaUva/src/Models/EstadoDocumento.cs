/*
 * Holds a document state name and exposes it, together with the inherited Id, through DisplayValue
 * and EditValue, whose setters discard any assigned value.
 */
using Newtonsoft.Json;
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{ 
    public class EstadoDocumento : BaseItemNubbix
    {

        private string _nombre;

        public string Nombre { get => _nombre; set { _nombre = value; OnPropertyChanged(nameof(Nombre)); } }

        public string DisplayValue { get => Nombre; set { } }
        public int EditValue { get => Id; set { } }

    }
}
