/*
 * A reusable view showing an icon whose click opens an alert with a text, both set through
 * bindable properties. The dialog service comes from the service locator at construction and is
 * used by the click handler.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rendara.XamarinDialogServiceBase;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinConverters;

using EntradaUva.Resources;

namespace EntradaUva.Views.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoControl : ContentView
    {
        public static readonly BindableProperty InfoProperty =
            BindableProperty.Create(nameof(Info),
            typeof(string),
            typeof(InfoControl),
            default,
            BindingMode.OneWay);

        public string Info
        {
            // Returns null while the property still holds its null default.
            get => GetValue(InfoProperty)?.ToString();
            set
            {
                SetValue(InfoProperty, value);
                // Raises change notification under the caller's name, "Info", in addition to what
                // SetValue raises.
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty IconProperty =
            BindableProperty.Create(nameof(Icon),
            typeof(ImageSource),
            typeof(InfoControl),
            default,
            BindingMode.OneWay);

        public ImageSource Icon
        {
            get => (ImageSource)GetValue(IconProperty);
            set
            {
                SetValue(IconProperty, value);
                OnPropertyChanged();
            }
        }

        private readonly IDialogService _dialogService;

        public InfoControl()
        {
            InitializeComponent();

            // Resolved after InitializeComponent; the click handler depends on this field being
            // set.
            _dialogService = Locator.Instance.Resolve<IDialogService>(); ;
        }

        private void Info_Clicked(object sender, EventArgs e)        
        {
            // Shows the current Info text as the message, with localized title and button; the
            // returned task is not awaited.
            _dialogService.ShowAlertAsync(Info, AppResource.Informacion, AppResource.Aceptar);
        }
    }
}
