// Stands in for Rg.Plugins.Popup.Contracts.IPopupNavigation (package not served here).
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        /// <summary>The popups shown, the top one last.</summary>
        IReadOnlyList<PopupPage> PopupStack { get; }

        /// <summary>Shows the popup over the current page.</summary>
        Task PushAsync(PopupPage page, bool animate = true);

        /// <summary>Closes the popup shown last; throws when no popup is shown.</summary>
        Task PopAsync(bool animate = true);
    }
}
