/*
 * A reusable Xamarin.Forms view that publishes five bindable properties (label text, a device
 * model, a busy flag, an async command and a decimal value) so a page can bind its view model into
 * the control. Each property pairs a static BindableProperty with a CLR wrapper that reads and
 * writes the control's own property store.
 */
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Peso
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PesoControl : ContentView
    {
        /// <summary>
        /// OneWay, so the page supplies the caption and the control never writes it back.
        /// </summary>
        public static readonly BindableProperty LabelTextProperty = BindableProperty.Create(
                                              propertyName: "LabelText",
                                              returnType: typeof(string),
                                              declaringType: typeof(PesoControl),
                                              defaultValue: null,
                                              defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// TwoWay, so assigning a different device from inside the control updates the bound source
        /// property on the page.
        /// </summary>
        public static readonly BindableProperty AGDispositivoProperty = BindableProperty.Create(
                                          propertyName: "AGDispositivo",
                                          returnType: typeof(Models.AGDispositivo),
                                          declaringType: typeof(PesoControl),
                                          defaultValue: null,
                                          defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty IsPesoOcupadoProperty = BindableProperty.Create(
                                          propertyName: "IsPesoOcupado",
                                          returnType: typeof(bool),
                                          declaringType: typeof(PesoControl),
                                          defaultValue: null,
                                          defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Typed as the toolkit's IAsyncCommand, so whatever the page binds here must implement
        /// that interface rather than a plain ICommand.
        /// </summary>
        public static readonly BindableProperty ObtenerValorDispositivoCommandProperty = BindableProperty.Create(
                                         propertyName: "ObtenerValorDispositivoCommand",
                                         returnType: typeof(IAsyncCommand),
                                         declaringType: typeof(PesoControl),
                                         defaultValue: null,
                                         defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Valor is bound TwoWay, so text typed into the entry flows back to the page's source
        /// property.
        /// </summary>
        public static readonly BindableProperty ValorProperty = BindableProperty.Create(
                                        propertyName: "Valor",
                                        returnType: typeof(decimal),
                                        declaringType: typeof(PesoControl),
                                        defaultValue: null,
                                        defaultBindingMode: BindingMode.TwoWay);

        public PesoControl()
        {
            // Builds the view tree declared in the companion XAML; the control has no children
            // until this runs.
            InitializeComponent();
        }

        public Models.AGDispositivo AGDispositivo
        {
            get { return (Models.AGDispositivo)GetValue(AGDispositivoProperty); }
            // SetValue already raises PropertyChanged when the value differs, so the explicit call
            // raises it again, even for an unchanged value. Bindings write through SetValue
            // directly and skip this setter, so the extra notification only comes from code
            // assignments.
            set { SetValue(AGDispositivoProperty, value); OnPropertyChanged("AGDispositivo"); }
        }

        public IAsyncCommand ObtenerValorDispositivoCommand
        {
            get { return (IAsyncCommand)GetValue(ObtenerValorDispositivoCommandProperty); }
            set { SetValue(ObtenerValorDispositivoCommandProperty, value); OnPropertyChanged("ObtenerValorDispositivoCommand"); }
        }

        public bool IsPesoOcupado
        {
            get { return (bool)GetValue(IsPesoOcupadoProperty); }
            set { SetValue(IsPesoOcupadoProperty, value); OnPropertyChanged("IsPesoOcupado"); }
        }

        public string LabelText
        {
            // The null-conditional ToString returns null while nothing has been set, instead of
            // throwing.
            get { return GetValue(LabelTextProperty)?.ToString(); }
            set { SetValue(LabelTextProperty, value); OnPropertyChanged("LabelText"); }
        }

        public decimal Valor
        {
            // The unboxing cast needs the stored object to be a boxed decimal.
            get { return (decimal)GetValue(ValorProperty); }
            set { SetValue(ValorProperty, value); OnPropertyChanged("Valor"); }
        }
    }
}
