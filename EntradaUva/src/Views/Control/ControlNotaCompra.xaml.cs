using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlNotaCompra : ContentView
    {
        /// <summary>
        /// The view only displays the note and all inner controls are disabled, yet every property
        /// here is two-way: the inner controls' two-way bindings write back into them, which would
        /// drop a one-way binding of the page and leave the previous note on screen.
        /// </summary>
        public static readonly BindableProperty CuentaProperty = BindableProperty.Create(
           "Cuenta",
           typeof(Models.Cuenta),
           typeof(ControlNotaCompra),
           default(Models.Cuenta),
           defaultBindingMode: BindingMode.TwoWay

           );



        public static readonly BindableProperty ProductoProperty = BindableProperty.Create(
          "Producto",
          typeof(Models.ProductoServicio),
          typeof(ControlNotaCompra),
          default(Models.ProductoServicio),
          defaultBindingMode: BindingMode.TwoWay
          );

        public static readonly BindableProperty NumeroProperty = BindableProperty.Create(
         "Numero",
         typeof(string),
         typeof(ControlNotaCompra),
         default(string),
         defaultBindingMode: BindingMode.TwoWay
         );


        /// <summary>
        /// The default is DateTime.MinValue, so an unset note shows that date and a time of 00:00.
        /// Hora keeps only hours, minutes and seconds, so 14:05:09.750 becomes 14:05:09; it is
        /// refreshed on every change of the value, through the CLR setter or a binding.
        /// </summary>
        public static readonly BindableProperty FechaProperty = BindableProperty.Create(
           "Fecha",
           typeof(DateTime),
           typeof(ControlNotaCompra),
           default(DateTime),
           defaultBindingMode: BindingMode.TwoWay,
           propertyChanged: (bindable, oldValue, newValue) =>
               ((ControlNotaCompra)bindable).Hora = new TimeSpan(((DateTime)newValue).Hour, ((DateTime)newValue).Minute, ((DateTime)newValue).Second)
           );

        public Models.Cuenta Cuenta
        {
            set { SetValue(CuentaProperty, value); }
            get { return (Models.Cuenta)GetValue(CuentaProperty); }
        }


        public Models.ProductoServicio Producto
        {
            set { SetValue(ProductoProperty, value); }
            get { return (Models.ProductoServicio)GetValue(ProductoProperty); }
        }

        public string Numero
        {
            set { SetValue(NumeroProperty, value); }
            get { return (string)GetValue(NumeroProperty); }
        }

        public DateTime Fecha
        {
            set
            {
                SetValue(FechaProperty, value);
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
