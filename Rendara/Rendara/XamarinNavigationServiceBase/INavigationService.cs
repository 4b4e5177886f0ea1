using System;
using System.Threading.Tasks;

namespace Rendara.XamarinNavigationServiceBase
{
    /// <summary>
    /// Navegacion por view models: cada view model se muestra en la pagina que tiene asociada, y
    /// recibe en su InitAsync los datos de navegacion, el parametro y el mensaje con el que devuelve
    /// su resultado (mensajeResultado).
    /// </summary>
    public interface INavigationService
    {
        /// <summary>Asocia la pagina que muestra el view model; sin ella no se puede navegar a el.</summary>
        void AddPageViewModelMapping(Type viewModelType, Type pageType);

        /// <summary>Muestra la pagina de inicio como pagina principal, sin nada detras.</summary>
        Task NavigateToStart();

        /// <summary>Cierra la pagina actual y vuelve a la anterior.</summary>
        Task NavigateBackAsync();

        Task NavigateToAsync<TViewModel>(bool isNavigationRoot, bool animated);

        /// <param name="showFrame">Con false la pagina se muestra sin la barra de navegacion.</param>
        /// <param name="showLoading">Muestra el mensaje de carga mientras el view model se inicia.</param>
        /// <param name="isNavigationRoot">La pagina empieza una navegacion propia en lugar de apilarse.</param>
        Task NavigateToAsync<TViewModel>(object navigationData = null, object parameter = null, string mensajeResultado = null, bool showFrame = true, bool showLoading = true, bool isNavigationRoot = false);

        Task NavigateToAsync(Type viewModelType, bool isNavigationRoot, bool animated);

        Task NavigateToAsync(Type viewModelType, object navigationData = null, object parameter = null, string mensajeResultado = null, bool showFrame = true, bool showLoading = true, bool isNavigationRoot = false);

        /// <summary>Muestra la pagina del view model como popup sobre la actual.</summary>
        Task NavigateToPopupAsync<TViewModel>();

        Task NavigateToPopupAsync<TViewModel>(bool animated, object parameter = null, string mensajeResultado = null);

        Task NavigateToPopupAsync<TViewModel>(object navigationData, bool animated, object parameter = null, string mensajeResultado = null);
    }
}
