/*
 * A tax type with a name, a tax percentage and a surcharge percentage, which ProductoServicio
 * refers to through IdTipoImpuesto. Lists show its name, and editors use its Id.
 */
using Rendara.XamarinSqliteBase.Model;
using Newtonsoft.Json;
using SQLiteNetExtensions.Attributes;

namespace EntradaUva.Models
{
    public class TipoImpuesto : BaseItemQuatera
    {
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
        /// Both percentages are non-nullable decimals that start at 0; nothing here scales them or
        /// limits their range.
        /// </summary>
        decimal _porcentajeImpuesto;
        public decimal PorcentajeImpuesto
        {
            get => _porcentajeImpuesto;
            set
            {
                _porcentajeImpuesto = value;
                OnPropertyChanged();
            }
        }

        decimal _porcentajeRecargo;
        public decimal PorcentajeRecargo
        {
            get => _porcentajeRecargo;
            set
            {
                _porcentajeRecargo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Left out of Newtonsoft JSON and returns Nombre.
        /// </summary>
        [JsonIgnore]
        public override string DisplayValue
        {
            get { return Nombre; }
        }

        public override int EditValue
        {
            get => Id;
        }

    }
}
