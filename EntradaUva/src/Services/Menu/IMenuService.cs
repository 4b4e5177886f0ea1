/*
 * Contract that asynchronously loads the navigation menu items into an observable collection for
 * binding.
 */
using Rendara.ControlsNuGet.Model;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace EntradaUva.Services.Menu
{
    public interface IMenuService
    {
        Task<ObservableCollection<CustomMenuItem>> LoadMenuAsync();
    }
}
