/*
 * Builds a tabbed data-entry screen whose tabs depend on the global TipoTomaDatos setting, and
 * gives every tab the same binding context as the tabbed page. The tabs are created once in the
 * constructor, and later binding-context changes are passed down to them.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.TomaDatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaDatosView : TabbedPage
    {
        public TomaDatosView()
        {
            // Must run before LoadTipoTomaDatos, because it creates the _tabbedPage element that
            // the loader clears.
            InitializeComponent();
            LoadTipoTomaDatos();
        }

        private void LoadTipoTomaDatos()
        {
            _tabbedPage.Children.Clear();

            // Simple and Compuesto differ only in the header page. Tab adds a fourth,
            // Dispositivos, tab. Any other value leaves the page without tabs.
            switch (Helpers.GlobalValues.TipoTomaDatos)
            {
                case Models.Enumerados.TipoTomaDatosEnum.Simple:
                    Children.Add(GetTomaDatosPage<TomaDatosSimplePage>(EntradaUva.Resources.AppResource.Cabecera));
                    Children.Add(GetTomaDatosPage<TomaDatosParcelasPage>(EntradaUva.Resources.AppResource.Parcelas));
                    Children.Add(GetTomaDatosPage<TomaDatosTansportePage>(EntradaUva.Resources.AppResource.Transporte));

                    break;
                case Models.Enumerados.TipoTomaDatosEnum.Compuesto:
                    Children.Add(GetTomaDatosPage<TomaDatosCompuestaPage>(EntradaUva.Resources.AppResource.Cabecera));
                    Children.Add(GetTomaDatosPage<TomaDatosParcelasPage>(EntradaUva.Resources.AppResource.Parcelas));
                    Children.Add(GetTomaDatosPage<TomaDatosTansportePage>(EntradaUva.Resources.AppResource.Transporte));

                    break;
                case Models.Enumerados.TipoTomaDatosEnum.Tab:
                    Children.Add(GetTomaDatosPage<TomaDatosSimplePage>(EntradaUva.Resources.AppResource.Cabecera));
                    Children.Add(GetTomaDatosPage<TomaDatosParcelasPage>(EntradaUva.Resources.AppResource.Parcelas));
                    Children.Add(GetTomaDatosPage<TomaDatosTansportePage>(EntradaUva.Resources.AppResource.Transporte));
                    Children.Add(GetTomaDatosPage<TomaDatosDispositivosPage>(EntradaUva.Resources.AppResource.Dispositivos));

                    break;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Tabs are built in the constructor, so a context set afterwards reaches them only
            // through this loop.
            foreach(Page page in _tabbedPage.Children)
            {
                page.BindingContext = BindingContext;
            }
        }

        /// <summary>
        /// T needs a parameterless constructor so it can be created generically. The page copies
        /// whatever BindingContext this page holds when the method is called.
        /// </summary>
        private Page GetTomaDatosPage<T>(string title) where T : Page, new()
        {
            var page = new T();
            page.Title = title;
            page.BindingContext = BindingContext;
            return page;
        }
    }
}
