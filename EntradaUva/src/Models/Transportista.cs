/*
 * A carrier record with a code, a name, a description and a tax id. Lists show its name and
 * editors use its Id. Every setter calls OnPropertyChanged after storing the value.
 */
using Rendara.XamarinSqliteBase.Model;

namespace EntradaUva.Models
{
    public class Transportista : BaseItemQuatera
    {
        string _codigo;             
        public string Codigo

        {
            get => _codigo;
            set
            {
                _codigo = value;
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

        /// <summary>
        /// Cif is a free string, and no format check happens when it is set.
        /// </summary>
        string _cif;               
        public string Cif          
        {                           
            get => _cif;            
            set                    
            {                      
                _cif = value;      
                OnPropertyChanged();
            }                      
        }
         

        /// <summary>
        /// Returns Nombre, which is null until assigned; Codigo and Descripcion play no part in the
        /// display text.
        /// </summary>
        public override string DisplayValue
        {
            get { return this.Nombre; }
        }
         
        /// <summary>
        /// Returns the base Id, not Codigo.
        /// </summary>
        public override int EditValue
        {
            get => Id;
        }
    }
}
