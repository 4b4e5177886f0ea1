/*
 * A Xamarin.Forms view that exposes one bindable TurnoUva, starting from a new instance and bound
 * two-way, so a parent page can pass in the entity its XAML edits.
 */
using EntradaUva.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Turnos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TurnosUvaControl : ContentView
    {
        public static readonly BindableProperty EntityProperty = BindableProperty.Create(nameof(Entity), typeof(TurnoUva), typeof(TurnosUvaControl), new TurnoUva(), BindingMode.TwoWay);

        public TurnoUva Entity
        {
            get => (TurnoUva)GetValue(EntityProperty);
            set
            {
                SetValue(EntityProperty, value);
                // Raises the change notice even when the same instance is assigned again; bindings
                // that write through SetValue skip this setter.
                OnPropertyChanged(nameof(Entity));
            }
        }
    
        public TurnosUvaControl()
        {
            InitializeComponent();
        }
    }
}
