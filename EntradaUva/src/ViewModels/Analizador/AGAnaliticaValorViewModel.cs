/*
 * Serves as the popup editor for one analytic value. Accepting sends the edited entity to
 * subscribers through MessagingCenter and closes the popup. Selecting a type closes the popup and
 * sends the same message key with no payload, so a listener can run the type choice. Removing
 * clears the chosen type. The key is whatever Mensaje yields through ToString.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Rendara.XamarinViewModels;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace EntradaUva.ViewModels.Analizador
{
    public class AGAnaliticaValorViewModel : ViewModelCrud<IndexAGAnaliticaValor>
    {
        public IAsyncCommand AceptarCommand { get; set; }
        public ICommand RemoveTipoAnaliticaCommand { get; set; }     
        public ICommand SelectTipoAnaliticaCommand { get; set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            AceptarCommand = new AsyncCommand(AceptarExecute);
            SelectTipoAnaliticaCommand = new AsyncCommand(SelectTipoAnaliticaExecute);
            RemoveTipoAnaliticaCommand = new Command(RemoveTipoAnaliticaExecute);
        }

        private async Task AceptarExecute()
        {
            try
            {
                // Without a type the popup stays open and nothing is sent.
                if (Entity.TipoAnalitica == null)
                {
                    await _dialogService.ShowAlertAsync(AppResource.DebeIndicarTipoAnalitica, AppResource.Error,AppResource.Aceptar);
                    return;
                }
                Entity.ValorGenerico = Entity.ValorNumerico.ToString();
                // Only subscribers registered with this sender type and the entity's type as
                // argument receive this.
                MessagingCenter.Send(this, Mensaje.ToString(), Entity);
                await PopupNavigation.Instance.PopAsync();
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the popup stays open with no message to the user.
                GlobalValues.LOG.WriteLogErr(typeof(AGAnaliticaValorViewModel).ToString(), nameof(AceptarExecute), ex);
            }
        }

        private async Task SelectTipoAnaliticaExecute()
        {
            try
            {
                if (!string.IsNullOrEmpty(Mensaje?.ToString()))
                {
                    // The popup closes before the argument-less message goes out. Only subscribers
                    // registered without an argument type receive it, which keeps it apart from
                    // the accept message.
                    await PopupNavigation.Instance.PopAsync();
                    
                    MessagingCenter.Send(this, Mensaje.ToString());
                }
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(AGAnaliticaValorViewModel).ToString(), nameof(SelectTipoAnaliticaExecute), ex);
            }
        }

        private void RemoveTipoAnaliticaExecute()
        {
            Entity.TipoAnalitica = null;
            // Change is raised for Entity as a whole so bindings that go through Entity re-read
            // TipoAnalitica.
            OnPropertyChanged(nameof(Entity));
        }
    }
}
