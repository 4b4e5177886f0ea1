// Stands in for Rg.Plugins.Popup.Pages.PopupPage (package not served here): a page that
// PopupNavigation shows over the current page, on its own stack.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
