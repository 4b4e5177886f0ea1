// Stands in for Rg.Plugins.Popup.Pages.PopupPage (package not served here): a page that
// PopupNavigation shows modally over the current page.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
