// Stands in for Rg.Plugins.Popup.Services.PopupNavigation (package not served here): as on a phone,
// popups are kept on a stack of their own, over the application's pages and apart from
// Xamarin.Forms' modal stack; the host shows the top one (PopupStack).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        private static readonly Lazy<IPopupNavigation> _instance = new Lazy<IPopupNavigation>(() => new PopupNavigationImpl());

        public static IPopupNavigation Instance => _instance.Value;

        private class PopupNavigationImpl : IPopupNavigation
        {
            private readonly List<PopupPage> _popups = new List<PopupPage>();

            public IReadOnlyList<PopupPage> PopupStack
            {
                get
                {
                    lock (_popups)
                    {
                        return _popups.ToArray();
                    }
                }
            }

            public Task PushAsync(PopupPage page, bool animate = true)
            {
                if (page == null)
                {
                    throw new ArgumentNullException(nameof(page));
                }

                lock (_popups)
                {
                    _popups.Add(page);
                }
                return Task.CompletedTask;
            }

            public Task PopAsync(bool animate = true)
            {
                lock (_popups)
                {
                    if (_popups.Count == 0)
                    {
                        throw new InvalidOperationException("No Page in PopupStack");
                    }
                    _popups.RemoveAt(_popups.Count - 1);
                }
                return Task.CompletedTask;
            }
        }
    }
}
