using Rendara.XamarinDialogServiceBase;
using Rendara.XamarinViewModelsBase;
using Xamarin.Forms;

namespace Rendara.XamarinViews
{
    /// <summary>Pagina base de la aplicacion: sobre su contenido muestra el mensaje de carga del servicio de dialogos.</summary>
    public class ViewBase : ContentPage
    {
        public ViewBase()
        {
        }

        /// <summary>
        /// Pone el contenido de la pagina bajo una capa con el mensaje de carga (Cargando y
        /// MensajeCargando del servicio de dialogos). Sin contenido no hay nada que cubrir.
        /// </summary>
        protected void CreateBaseControls(View content)
        {
            if (content == null)
            {
                return;
            }

            var dialogos = Locator.Instance.Resolve<IDialogService>();

            var mensaje = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center
            };
            mensaje.SetBinding(Label.TextProperty, new Binding("MensajeCargando", source: dialogos));

            var capa = new StackLayout
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.3),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = 20,
                Children =
                {
                    new ActivityIndicator { IsRunning = true, VerticalOptions = LayoutOptions.EndAndExpand },
                    mensaje
                }
            };
            capa.SetBinding(IsVisibleProperty, new Binding("Cargando", source: dialogos));

            // El contenido deja la pagina antes de entrar en la rejilla: un elemento solo tiene un padre.
            Content = null;
            var grid = new Grid();
            grid.Children.Add(content);
            grid.Children.Add(capa);
            Content = grid;
        }
    }
}
