/*
 * Builds the login page from compiled XAML without a navigation bar, then hands its content to
 * CreateBaseControls.
 */
using Rendara.XamarinViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginView : ViewBase
    {   
        public LoginView()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            // Content is set only once InitializeComponent has run, so this call must come after
            // it.
            CreateBaseControls(this.Content);
        }       
    }
}
