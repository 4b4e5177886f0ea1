using Rendara.XamarinViewModels;

namespace EntradaUva.ViewModels.EstadosDocumentos
{
    /// <summary>ViewModel de la vista de los estados de los documentos</summary>
    public class EstadosDocumentosViewModel : ViewModelBase
    {
        public EstadosDocumentosViewModel ( )
        {
        }
    }
}
