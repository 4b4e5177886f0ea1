// Stands in for Rg.Plugins.Popup.Services.PopupNavigation (package not served here): popups are
// pushed on and popped off the modal stack of the application's main page.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        private static readonly Lazy<IPopupNavigation> _instance = new Lazy<IPopupNavigation>(() => new PopupNavigationImpl());

        public static IPopupNavigation Instance => _instance.Value;

        private class PopupNavigationImpl : IPopupNavigation
        {
            private readonly List<PopupPage> _popups = new List<PopupPage>();

            public async Task PushAsync(PopupPage page, bool animate = true)
            {
                if (page == null)
                {
                    throw new ArgumentNullException(nameof(page));
                }

                lock (_popups)
                {
                    _popups.Add(page);
                }

                await Application.Current.MainPage.Navigation.PushModalAsync(page, animate);
            }

            public async Task PopAsync(bool animate = true)
            {
                lock (_popups)
                {
                    if (_popups.Count == 0)
                    {
                        throw new InvalidOperationException("No Page in PopupStack");
                    }
                    _popups.RemoveAt(_popups.Count - 1);
                }

                await Application.Current.MainPage.Navigation.PopModalAsync(animate);
            }
        }
    }
}
