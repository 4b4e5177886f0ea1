// Stands in for Rg.Plugins.Popup.Contracts.IPopupNavigation (package not served here).
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        /// <summary>Shows the popup over the current page.</summary>
        Task PushAsync(PopupPage page, bool animate = true);

        /// <summary>Closes the popup shown last; throws when no popup is shown.</summary>
        Task PopAsync(bool animate = true);
    }
}
