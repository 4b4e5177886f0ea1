using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlNotaCompra : ContentView
    {
        /// <summary>
        /// Every property here is one-way because the view only displays the note and all inner
        /// controls are disabled. Their setters are private, so the inner controls' two-way
        /// bindings cannot write back into them, which would drop the page's one-way bindings.
        /// </summary>
        public static readonly BindableProperty CuentaProperty = BindableProperty.Create(
           "Cuenta",
           typeof(Models.Cuenta),
           typeof(ControlNotaCompra),
           default(Models.Cuenta),
           defaultBindingMode: BindingMode.OneWay

           );



        public static readonly BindableProperty ProductoProperty = BindableProperty.Create(
          "Producto",
          typeof(Models.ProductoServicio),
          typeof(ControlNotaCompra),
          default(Models.ProductoServicio),
          defaultBindingMode: BindingMode.OneWay
          );

        public static readonly BindableProperty NumeroProperty = BindableProperty.Create(
         "Numero",
         typeof(string),
         typeof(ControlNotaCompra),
         default(string),
         defaultBindingMode: BindingMode.OneWay
         );


        /// <summary>
        /// The default is DateTime.MinValue, so an unset note shows that date and a time of 00:00.
        /// </summary>
        public static readonly BindableProperty FechaProperty = BindableProperty.Create(
           "Fecha",
           typeof(DateTime),
           typeof(ControlNotaCompra),
           default(DateTime),
           defaultBindingMode: BindingMode.OneWay
           );

        public Models.Cuenta Cuenta
        {
            private set { SetValue(CuentaProperty, value); }
            get { return (Models.Cuenta)GetValue(CuentaProperty); }
        }


        public Models.ProductoServicio Producto
        {
            private set { SetValue(ProductoProperty, value); }
            get { return (Models.ProductoServicio)GetValue(ProductoProperty); }
        }

        public string Numero
        {
            private set { SetValue(NumeroProperty, value); }
            get { return (string)GetValue(NumeroProperty); }
        }

        public DateTime Fecha
        {
            private set
            {
                SetValue(FechaProperty, value);
                // Hora keeps only hours, minutes and seconds, so 14:05:09.750 becomes 14:05:09. It
                // is refreshed only when this CLR setter runs, not when FechaProperty is written
                // directly through SetValue.
                Hora = new TimeSpan(value.Hour,value.Minute,value.Second);
            }
            get { return (DateTime)GetValue(FechaProperty); }
        }

        private TimeSpan _hora;
        public TimeSpan Hora
        {
            get { return _hora; }
            set
            {
                _hora = value;
                // Hora is a plain field rather than a bindable property, so this notification is
                // what makes the TimePicker binding pick up the new time.
                OnPropertyChanged(nameof(Hora));
            }
        }

        public ControlNotaCompra()
        {
            InitializeComponent();
        }
    }
}
