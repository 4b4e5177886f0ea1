/*
 * Exposes three two-way bindable values, a nullable decimal score and two strings, on a reusable
 * view whose layout comes from compiled XAML. Each CLR property wraps its BindableProperty through
 * GetValue and SetValue.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Base
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ValoracionControl : ContentView
	{
        public ValoracionControl()
        {
            // Builds the XAML-declared children; they do not exist until this runs.
            InitializeComponent();            
        }
        /// <summary>
        /// Two-way by default, so values changed inside the control flow back to the bound source;
        /// zero applies until something is bound or assigned.
        /// </summary>
        public static readonly BindableProperty PuntosProperty =
         BindableProperty.Create("Puntos", typeof(decimal?), typeof(ValoracionControl), defaultValue: decimal.Zero,
                 defaultBindingMode: BindingMode.TwoWay);
        public decimal? Puntos
        {
            get => (decimal?) GetValue(PuntosProperty);
            set
            {
                SetValue(PuntosProperty, value);
                // Bindings call SetValue directly, so this extra notification fires only when code
                // assigns the property.
                OnPropertyChanged(nameof(Puntos));
            }
        }

        public static readonly BindableProperty CalificacionProperty =
             BindableProperty.Create("Calificacion", typeof(string), typeof(ValoracionControl), defaultValue: string.Empty,
                     defaultBindingMode: BindingMode.TwoWay);
        public string Calificacion
        {
            // A null stored value yields null rather than an exception.
            get => GetValue(CalificacionProperty)?.ToString();
            set
            {
                SetValue(CalificacionProperty, value);
                OnPropertyChanged(nameof(Calificacion));
            }
        }
        public static readonly BindableProperty PrecioProperty =
            BindableProperty.Create("Precio", typeof(string), typeof(ValoracionControl), defaultValue: string.Empty,
                    defaultBindingMode: BindingMode.TwoWay);
        public string Precio
        {
            get => GetValue(PrecioProperty)?.ToString();
            set
            {
                SetValue(PrecioProperty, value);
                OnPropertyChanged(nameof(Precio));
            }
        }
    }
}
