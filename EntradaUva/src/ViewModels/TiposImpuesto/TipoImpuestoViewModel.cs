/*
 * View model with no members beyond those inherited from ViewModelBase.
 */
using Rendara.XamarinNavigationService;
using Rendara.XamarinViewModels;

namespace EntradaUva.ViewModels.TiposImpuesto
{
    public class TipoImpuestoViewModel : ViewModelBase
    {
        public TipoImpuestoViewModel()
        {
        }
    }
}
