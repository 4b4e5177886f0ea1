using System.Reflection;
using System;
using System.Threading.Tasks;
using Rendara.XamarinLogBase;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModels;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinViewModelsExtendido;
using Xamarin.Forms;

namespace Rendara.ControlsNuGet.Base.View
{
    /// <summary>
    /// Campo para elegir una entidad: su etiqueta, el texto de la entidad elegida (DisplayValue) o
    /// TextoPlaceholder, y un boton que la quita. Tocar el texto llama a SearchItem, que cada control
    /// redefine para abrir su buscador con SearchBuscadorExecute; la respuesta del buscador llega a
    /// SetEntityValue.
    /// </summary>
    public class ControlEntidadBaseV2 : ContentView
    {
        public static readonly BindableProperty EntityProperty =
            BindableProperty.Create(nameof(Entity), typeof(object), typeof(ControlEntidadBaseV2), null, BindingMode.TwoWay, propertyChanged: Cambiado);

        public static readonly BindableProperty TextoLabelProperty =
            BindableProperty.Create(nameof(TextoLabel), typeof(string), typeof(ControlEntidadBaseV2));

        public static readonly BindableProperty TextoPlaceholderProperty =
            BindableProperty.Create(nameof(TextoPlaceholder), typeof(string), typeof(ControlEntidadBaseV2), propertyChanged: Cambiado);

        public static readonly BindableProperty SourceImageRemoveProperty =
            BindableProperty.Create(nameof(SourceImageRemove), typeof(ImageSource), typeof(ControlEntidadBaseV2));

        public static readonly BindableProperty EnabledProperty =
            BindableProperty.Create(nameof(Enabled), typeof(bool), typeof(ControlEntidadBaseV2), true, propertyChanged: Cambiado);

        public static readonly BindableProperty AllowRemoveProperty =
            BindableProperty.Create(nameof(AllowRemove), typeof(bool), typeof(ControlEntidadBaseV2), true, propertyChanged: Cambiado);

        readonly Label _valor;
        readonly ImageButton _quitar;

        public ControlEntidadBaseV2()
        {
            var etiqueta = new Label();
            etiqueta.SetBinding(Label.TextProperty, new Binding(nameof(TextoLabel), source: this));

            _valor = new Label { VerticalOptions = LayoutOptions.Center };
            var toque = new TapGestureRecognizer();
            toque.Tapped += (sender, e) =>
            {
                if (Enabled && IsEnabled)
                {
                    SearchItem(sender, e);
                }
            };
            _valor.GestureRecognizers.Add(toque);

            _quitar = new ImageButton { WidthRequest = 30, HeightRequest = 30, BackgroundColor = Color.Transparent };
            _quitar.SetBinding(ImageButton.SourceProperty, new Binding(nameof(SourceImageRemove), source: this));
            _quitar.Clicked += (sender, e) => Entity = null;

            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            grid.Children.Add(etiqueta, 0, 2, 0, 1);
            grid.Children.Add(_valor, 0, 1);
            grid.Children.Add(_quitar, 1, 1);
            Content = grid;

            Mostrar();
        }

        public object Entity
        {
            get => GetValue(EntityProperty);
            set => SetValue(EntityProperty, value);
        }

        public string TextoLabel
        {
            get => (string)GetValue(TextoLabelProperty);
            set => SetValue(TextoLabelProperty, value);
        }

        public string TextoPlaceholder
        {
            get => (string)GetValue(TextoPlaceholderProperty);
            set => SetValue(TextoPlaceholderProperty, value);
        }

        public ImageSource SourceImageRemove
        {
            get => (ImageSource)GetValue(SourceImageRemoveProperty);
            set => SetValue(SourceImageRemoveProperty, value);
        }

        /// <summary>Con false no se puede elegir ni quitar la entidad.</summary>
        public bool Enabled
        {
            get => (bool)GetValue(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        /// <summary>Muestra el boton que quita la entidad elegida.</summary>
        public bool AllowRemove
        {
            get => (bool)GetValue(AllowRemoveProperty);
            set => SetValue(AllowRemoveProperty, value);
        }

        /// <summary>Abre el buscador; cada control lo redefine.</summary>
        public virtual void SearchItem(object sender, EventArgs e)
        {
        }

        /// <summary>Recibe la entidad que devuelve el buscador.</summary>
        protected virtual Task SetEntityValue<T>(T entity)
        {
            Entity = entity;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Abre el buscador TViewModelSearcher (parameter como datos de navegacion, parameter2 como su
        /// parametro) y pasa a SetEntityValue el elemento que devuelve. Con ShowInfo se muestra el
        /// mensaje de carga mientras el buscador se abre.
        /// </summary>
        protected async void SearchBuscadorExecute<TViewModel, TViewModelSearcher, TModel>(object parameter = null, object parameter2 = null, bool ShowInfo = false)
            where TViewModel : ViewModelBase
            where TViewModelSearcher : BuscadorBaseViewModel<TModel, TViewModel>
            where TModel : BaseItemNubbix, new()
        {
            var mensaje = Guid.NewGuid().ToString();
            MessagingCenter.Subscribe<BuscadorBaseViewModel<TModel, TViewModel>, TModel>(this, mensaje, async (buscador, elegido) =>
            {
                MessagingCenter.Unsubscribe<BuscadorBaseViewModel<TModel, TViewModel>, TModel>(this, mensaje);
                await SetEntityValue(elegido);
            });

            try
            {
                await Locator.Instance.Resolve<INavigationService>().NavigateToAsync<TViewModelSearcher>(parameter, parameter2, mensaje, showLoading: ShowInfo);
            }
            catch (Exception ex)
            {
                MessagingCenter.Unsubscribe<BuscadorBaseViewModel<TModel, TViewModel>, TModel>(this, mensaje);
                Locator.Instance.Resolve<ILogManager>().WriteLogErr(GetType().ToString(), nameof(SearchBuscadorExecute), ex);
            }
        }

        static void Cambiado(BindableObject bindable, object oldValue, object newValue)
        {
            ((ControlEntidadBaseV2)bindable).Mostrar();
        }

        static string TextoEntidad(object entidad)
        {
            for (var tipo = entidad.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var propiedad = tipo.GetProperty(nameof(BaseItemNubbix.DisplayValue), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (propiedad != null)
                {
                    return propiedad.GetValue(entidad)?.ToString();
                }
            }
            return entidad.ToString();
        }

        void Mostrar()
        {
            if (_valor == null)
            {
                return;
            }
            // Read by name from the entity's own type, as a XAML binding reads it, so that a model
            // that declares its own DisplayValue shows that one.
            _valor.Text = Entity == null ? TextoPlaceholder : TextoEntidad(Entity);
            _quitar.IsVisible = Entity != null && AllowRemove && Enabled;
        }
    }
}
