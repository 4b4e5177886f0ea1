/*
 * Main master-detail page that reports SplitOnPortrait as its master behavior and turns its swipe
 * gesture on or off when another part of the app sends a string message through the messaging
 * center.
 */
using Rendara.XamarinNavigationService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Main
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MasterDetailViewBase
    {
        public override MasterBehavior? MasterBehaviorPage => MasterBehavior.SplitOnPortrait;

        public MainView()
        {
            InitializeComponent();
            IsGestureEnabled = true;

            MessagingCenter.Subscribe<string>(this, "MENSAJE_BLOQUEAR_MENU", (sender) =>
            {
                // Only the exact payload "0" disables the gesture; any other string, including an
                // empty one, enables it.
                if (sender == "0")
                {
                    IsGestureEnabled = false;
                }
                else
                {
                    IsGestureEnabled = true;
                }
            });
        }
    }
}
