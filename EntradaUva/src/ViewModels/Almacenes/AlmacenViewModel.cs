/*
 * Declares AlmacenViewModel, which adds no members to ViewModelBase.
 */
using Rendara.XamarinViewModels;

namespace EntradaUva.ViewModels.Almacenes;

public class AlmacenViewModel : ViewModelBase
{
}
