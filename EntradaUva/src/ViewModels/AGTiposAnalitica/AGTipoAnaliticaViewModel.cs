/*
 * Declares AGTipoAnaliticaViewModel, which adds no members to ViewModelBase.
 */
using Rendara.XamarinViewModels;

namespace EntradaUva.ViewModels.AGTiposAnalitica;

public class AGTipoAnaliticaViewModel : ViewModelBase
{
}
