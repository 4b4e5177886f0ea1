/*
 * View model with nothing added to ViewModelBase.
 */
using Rendara.XamarinViewModels;

namespace EntradaUva.ViewModels.TiposVendimia
{
    public class TiposVendimiaViewModel : ViewModelBase
    {
        public TiposVendimiaViewModel()
        {
        }
    }
}
