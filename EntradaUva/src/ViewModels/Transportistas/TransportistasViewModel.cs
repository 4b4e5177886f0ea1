/*
 * Empty view model whose only member is a parameterless constructor, so all of its behaviour comes
 * from ViewModelBase.
 */
using Rendara.StandardEntitiesBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Services.WebService;

namespace EntradaUva.ViewModels.Transportistas
{
    public class TransportistasViewModel : ViewModelBase
    {
        public TransportistasViewModel()
        {

        }
    }
}
