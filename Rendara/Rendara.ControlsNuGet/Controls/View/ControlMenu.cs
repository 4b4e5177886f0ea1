/*
 * Renders menu entries with a BindableLayout inside a scrollable StackLayout. Setting Items hands
 * the collection to the layout, which builds one row per item from CrearEntrada. Each row's tap
 * gesture runs the menu's ItemSelectedCommand with that row's item as parameter.
 */
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Controls.View
{
    /// <summary>
    /// Menu de entradas (CustomMenuItem): una fila por entrada con su icono y su nombre. Tocar una
    /// ejecuta ItemSelectedCommand con la entrada. Sigue tanto el cambio de Items como los cambios de
    /// la coleccion.
    /// </summary>
    public class ControlMenu : ContentView
    {
        public static readonly BindableProperty ItemsProperty =
            BindableProperty.Create(nameof(Items), typeof(IEnumerable), typeof(ControlMenu), null, propertyChanged: ItemsChanged);

        public static readonly BindableProperty ItemSelectedCommandProperty =
            BindableProperty.Create(nameof(ItemSelectedCommand), typeof(ICommand), typeof(ControlMenu));

        readonly StackLayout _entradas;

        public ControlMenu()
        {
            _entradas = new StackLayout { Spacing = 0 };
            // CrearEntrada is an instance method, so every row it builds can bind back to this
            // control's command.
            BindableLayout.SetItemTemplate(_entradas, new DataTemplate(CrearEntrada));
            Content = new ScrollView { Content = _entradas };
        }

        public IEnumerable Items
        {
            get => (IEnumerable)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        public ICommand ItemSelectedCommand
        {
            get => (ICommand)GetValue(ItemSelectedCommandProperty);
            set => SetValue(ItemSelectedCommandProperty, value);
        }

        static void ItemsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // BindableLayout rebuilds the rows from the new source, and for a collection that
            // raises change notifications it keeps adding and removing rows as the collection
            // changes.
            BindableLayout.SetItemsSource(((ControlMenu)bindable)._entradas, (IEnumerable)newValue);
        }

        Xamarin.Forms.View CrearEntrada()
        {
            var icono = new Image { WidthRequest = 55, Aspect = Aspect.AspectFit };
            // Icon and Name bind against each row's BindingContext, which is the menu item itself.
            icono.SetBinding(Image.SourceProperty, "Icon");

            var nombre = new Label { VerticalOptions = LayoutOptions.Center };
            nombre.SetBinding(Label.TextProperty, "Name");

            var toque = new TapGestureRecognizer();
            // The command comes from the control itself (source: this), while the "." parameter
            // binding passes the row's own item.
            toque.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(ItemSelectedCommand), source: this));
            toque.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

            var entrada = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(40, 5),
                Spacing = 12,
                Children = { icono, nombre }
            };
            entrada.GestureRecognizers.Add(toque);
            return entrada;
        }
    }
}
