// Stands in for Xamarin.CommunityToolkit.UI.Views.Expander (package not served here): a header that is
// always shown and a content that a tap on the header shows or hides.
using System;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    /// <summary>
    /// Lays the header over the content in a stack with no spacing and shows or hides the content
    /// at once when IsExpanded changes, with no animation and no Command run on a tap, unlike the
    /// toolkit's Expander, which animates the change and offers a Command.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class Expander : ContentView
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), null,
                propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable)._contenedorCabecera.Content = (View)newValue);

        public static new readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), null,
                propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable)._contenedorContenido.Content = (View)newValue);

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable)._contenedorContenido.IsVisible = (bool)newValue);

        private readonly ContentView _contenedorCabecera;
        private readonly ContentView _contenedorContenido;

        public Expander()
        {
            _contenedorCabecera = new ContentView();
            var tap = new TapGestureRecognizer();
            tap.Tapped += OnHeaderTapped;
            _contenedorCabecera.GestureRecognizers.Add(tap);

            _contenedorContenido = new ContentView { IsVisible = IsExpanded };

            base.Content = new StackLayout
            {
                Spacing = 0,
                Children = { _contenedorCabecera, _contenedorContenido }
            };
        }

        /// <summary>Raised after a tap on the header has toggled <see cref="IsExpanded"/>.</summary>
        public event EventHandler Tapped;

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public new View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        private void OnHeaderTapped(object sender, EventArgs e)
        {
            IsExpanded = !IsExpanded;
            Tapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
