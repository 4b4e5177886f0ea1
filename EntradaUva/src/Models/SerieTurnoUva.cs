/*
 * A named series with a description; lists show its name, and editors use its Id.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class SerieTurnoUva : BaseItemQuatera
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
        /// Returns Nombre, so it is null until a name is set.
        /// </summary>
        public override string DisplayValue
        {
            get { return Nombre; }
        }
         
        /// <summary>
        /// Returns Id, the same key that TurnoUva.IdSerieTurnoUva refers to through its ForeignKey
        /// attribute.
        /// </summary>
        public override int EditValue
        {
            get => Id;
        }

        string _descripcion;                   
        public string Descripcion              
        {                                       
            get => _descripcion;                
            set                                 
            {                                   
                _descripcion = value;           
                OnPropertyChanged();            
            }                                   
        }
    }
}
