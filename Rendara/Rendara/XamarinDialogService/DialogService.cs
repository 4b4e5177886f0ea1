/*
 * Shows alerts and confirmations on the page the user is looking at, and keeps a count of loading
 * requests so that nested ShowLoading and HideLoading pairs keep a single loading state. Every
 * DisplayAlert call and every change to Cargando or MensajeCargando happens on the main thread.
 * Calls from any thread only update the counter, under a lock, and then post the UI change. Each
 * property change raises PropertyChanged, so anything bound to these properties follows the
 * loading state.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Rendara.XamarinDialogServiceBase;
using Xamarin.Forms;

namespace Rendara.XamarinDialogService
{
    /// <summary>
    /// Dialogos de Xamarin.Forms (Page.DisplayAlert) sobre la pagina visible, en el hilo principal.
    /// El mensaje de carga queda en Cargando y MensajeCargando, que las paginas base muestran.
    /// </summary>
    public class DialogService : IDialogService, INotifyPropertyChanged
    {
        /// <summary>
        /// Guards _cargas, which callers on any thread change and the posted main-thread callbacks
        /// read.
        /// </summary>
        readonly object _bloqueo = new object();
        /// <summary>
        /// ShowLoading calls not yet matched by a HideLoading; it cannot go below zero because
        /// HideLoading returns early at zero.
        /// </summary>
        int _cargas;
        bool _cargando;
        string _mensajeCargando;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Cargando
        {
            get => _cargando;
            // Only the main-thread callbacks below call this setter, and it notifies even when the
            // value has not changed.
            private set
            {
                _cargando = value;
                OnPropertyChanged();
            }
        }

        public string MensajeCargando
        {
            get => _mensajeCargando;
            private set
            {
                _mensajeCargando = value;
                OnPropertyChanged();
            }
        }

        public Task ShowAlertAsync(string message, string title, string buttonText)
        {
            // The returned task completes when the user closes the alert, not when it appears.
            return Device.InvokeOnMainThreadAsync(() => PaginaActual().DisplayAlert(title, message, buttonText));
        }

        public Task<bool> ShowConfirmAsync(string message, string title, string okText, string cancelText)
        {
            return Device.InvokeOnMainThreadAsync(() => PaginaActual().DisplayAlert(title, message, okText, cancelText));
        }

        public Task<bool> ConfirmationAction(string message, string title)
        {
            return ShowConfirmAsync(message, title, ConfigValues.OkText, ConfigValues.CancelText);
        }

        public void ShowError(string message, bool largo = false)
        {
            _ = ShowAlertAsync(message, null, ConfigValues.OkText);
        }

        public void ShowLoading(string message)
        {
            // The count goes up before the UI update is posted, so a HideLoading that comes
            // straight after already sees this call.
            lock (_bloqueo)
            {
                _cargas++;
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                // A null message falls back to the configured default; each call replaces the
                // text, so the most recent message is the one shown.
                MensajeCargando = message ?? ConfigValues.LoadingDefaultMessage;
                Cargando = true;
            });
        }

        public void HideLoading()
        {
            bool ultima;
            lock (_bloqueo)
            {
                // A HideLoading with no open ShowLoading is ignored.
                if (_cargas == 0)
                {
                    return;
                }
                _cargas--;
                // Only the call that brings the count to zero hides anything: after two
                // ShowLoading calls the count is 2, the first HideLoading leaves 1 and does
                // nothing, and the second leaves 0 and posts the hide.
                ultima = _cargas == 0;
            }
            if (ultima)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    lock (_bloqueo)
                    {
                        // Otra carga pudo empezar antes de llegar aqui.
                        if (_cargas > 0)
                        {
                            return;
                        }
                    }
                    // Reached only when no load is open once the callback runs on the main thread.
                    Cargando = false;
                    MensajeCargando = null;
                });
            }
        }

        /// <summary>La pagina que se ve: el ultimo modal o la principal, bajando por detalle, navegacion y pestanas.</summary>
        static Page PaginaActual()
        {
            // MainPage must already be set; the last entry in its modal stack is the modal on top.
            var pagina = Application.Current.MainPage;
            if (pagina.Navigation.ModalStack.Count > 0)
            {
                pagina = pagina.Navigation.ModalStack.Last();
            }
            // Goes down through the containers until it reaches a page that is none of them or has
            // no child. For example, a FlyoutPage whose Detail is a NavigationPage showing a
            // TabbedPage ends on the selected tab.
            while (true)
            {
                if (pagina is FlyoutPage maestroDetalle && maestroDetalle.Detail != null)
                {
                    pagina = maestroDetalle.Detail;
                }
                else if (pagina is NavigationPage navegacion && navegacion.CurrentPage != null)
                {
                    pagina = navegacion.CurrentPage;
                }
                else if (pagina is TabbedPage pestanas && pestanas.CurrentPage != null)
                {
                    pagina = pestanas.CurrentPage;
                }
                else
                {
                    return pagina;
                }
            }
        }

        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // When there are no subscribers, the null check makes this do nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
