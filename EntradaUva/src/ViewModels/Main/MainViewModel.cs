/*
 * Shell view model that holds the menu's view model and, on initialization, runs base setup and
 * then navigates to InitialViewModel while the busy indicator is shown.
 */
using System;
using System.Threading.Tasks;
using Rendara.XamarinViewModels;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Main
{
    public class MainViewModel : ViewModelBase
    {
        private MainMenuViewModel _menuViewModel;

        public MainViewModel(MainMenuViewModel menuViewModel)
        {
            _menuViewModel = menuViewModel;
        }

        public MainMenuViewModel MenuViewModel
        {
            get { return _menuViewModel; }
            set
            {
                _menuViewModel = value;
                OnPropertyChanged(nameof(MenuViewModel));
            }
        }

        public async override Task InitAsync(object navigationData)
        {
            try
            {
                InitOcupado(AppResource.Cargando);
                await base.InitAsync(navigationData);
                await _navigationService.NavigateToAsync<InitialViewModel>();
            }
            catch (Exception ex)
            {
                // Only the message is logged and the exception is not rethrown, so the caller's
                // task completes normally; the finally block still clears the busy state.
                GlobalValues.LOG.WriteLog(nameof(MainViewModel), nameof(InitAsync), ex.Message);
            }
            finally
            {
                FinishOcupado();
            }
        }

    }
}
