/*
 * Builds a search page in code as a two-row grid. The search bar sits in an auto-sized top row,
 * and the list and the add button share the remaining row. Two kinds of binding feed the page.
 * Names such as TextoBuscado, ItemsFiltrados and AddLineaCommand resolve against the page's
 * BindingContext. Placeholder, visibility, item template and add image come from this page's own
 * bindable properties, so a subclass or XAML sets those on the page itself.
 */
using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Base.View
{
    /// <summary>
    /// Pagina de un buscador (BuscadorBaseViewModel): la barra de busqueda sobre TextoBuscado, la lista
    /// ItemsFiltrados con ItemTemplate, cuyo elemento elegido va a ItemSeleccionado, y el boton de
    /// agregar (AddLineaCommand) cuando VisibleAddLinea.
    /// </summary>
    public class BuscadorBaseView : ContentPage
    {
        public static readonly BindableProperty AddImageProperty =
            BindableProperty.Create(nameof(AddImage), typeof(ImageSource), typeof(BuscadorBaseView));

        public static readonly BindableProperty PlaceholderSearchBarProperty =
            BindableProperty.Create(nameof(PlaceholderSearchBar), typeof(string), typeof(BuscadorBaseView));

        public static readonly BindableProperty VisibleAddLineaProperty =
            BindableProperty.Create(nameof(VisibleAddLinea), typeof(bool), typeof(BuscadorBaseView), false);

        public static readonly BindableProperty VisibilitySearcherProperty =
            BindableProperty.Create(nameof(VisibilitySearcher), typeof(bool), typeof(BuscadorBaseView), true);

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(BuscadorBaseView));

        public BuscadorBaseView()
        {
            var buscador = new SearchBar();
            // TwoWay, so typing updates the view model and a change made in the view model also
            // shows in the bar.
            buscador.SetBinding(SearchBar.TextProperty, "TextoBuscado", BindingMode.TwoWay);
            buscador.SetBinding(SearchBar.SearchCommandProperty, "BuscarCommand");
            // source: this makes this binding, and those like it below, read the page's own
            // properties instead of the BindingContext.
            buscador.SetBinding(SearchBar.PlaceholderProperty, new Binding(nameof(PlaceholderSearchBar), source: this));
            buscador.SetBinding(IsVisibleProperty, new Binding(nameof(VisibilitySearcher), source: this));

            var lista = new ListView { HasUnevenRows = true, BackgroundColor = Color.Transparent };
            lista.SetBinding(ListView.ItemsSourceProperty, "ItemsFiltrados");
            // TwoWay, so a tap writes the chosen item to the view model, and the view model can
            // also set or clear the selection.
            lista.SetBinding(ListView.SelectedItemProperty, "ItemSeleccionado", BindingMode.TwoWay);
            lista.SetBinding(ListView.ItemTemplateProperty, new Binding(nameof(ItemTemplate), source: this));

            var agregar = new ImageButton
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                Padding = 15,
                Margin = new Thickness(0, 0, 15, 15)
            };
            agregar.SetBinding(ImageButton.SourceProperty, new Binding(nameof(AddImage), source: this));
            agregar.SetBinding(ImageButton.CommandProperty, "AddLineaCommand");
            agregar.SetBinding(IsVisibleProperty, new Binding(nameof(VisibleAddLinea), source: this));

            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            grid.Children.Add(buscador, 0, 0);
            grid.Children.Add(lista, 0, 1);
            // Same cell as the list: aligned End/End with a 15-unit right and bottom margin, the
            // button floats over the list's bottom-right corner, and being added last it draws on
            // top.
            grid.Children.Add(agregar, 0, 1);
            Content = grid;
        }

        public ImageSource AddImage
        {
            get => (ImageSource)GetValue(AddImageProperty);
            set => SetValue(AddImageProperty, value);
        }

        public string PlaceholderSearchBar
        {
            get => (string)GetValue(PlaceholderSearchBarProperty);
            set => SetValue(PlaceholderSearchBarProperty, value);
        }

        public bool VisibleAddLinea
        {
            get => (bool)GetValue(VisibleAddLineaProperty);
            set => SetValue(VisibleAddLineaProperty, value);
        }

        public bool VisibilitySearcher
        {
            get => (bool)GetValue(VisibilitySearcherProperty);
            set => SetValue(VisibilitySearcherProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }
    }
}
