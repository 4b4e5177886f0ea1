/*
 * A Xamarin.Forms product picker: SearchItem starts a product search through the base class's
 * generic search helper, and SetEntityValue stores the chosen entity as Entity and passes it to
 * the bindable ProductoChangedCommand.
 */
using Rendara.ControlsNuGet.Base.View;
using EntradaUva.Models;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Productos;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlProducto : ControlEntidadBaseV2
    {
        public ControlProducto()
        {
            InitializeComponent();

        }
        public ICommand ProductoChangedCommand
        {
            get { return (ICommand)GetValue(ProductoChangedCommandProperty); }
            set
            {
                SetValue(ProductoChangedCommandProperty, value);
                OnPropertyChanged("ProductoChangedCommand");
            }
        }
        public static readonly BindableProperty ProductoChangedCommandProperty =
            BindableProperty.Create("ProductoChangedCommand",
            typeof(ICommand),
            typeof(ControlProducto),
            default(ICommand));

        public override void SearchItem(object sender, EventArgs e)
        {
            SearchBuscadorExecute<ProductoViewModel, BuscadorProductoViewModel, ProductoServicio>();
        }
        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // The as cast yields null when the entity is not a ProductoServicio, so Entity becomes
            // null and the command still receives null.
            this.Entity = entity as ProductoServicio;
            // An unbound command or a false CanExecute skips notification; CanExecute is checked
            // with null, not Entity.
            if (ProductoChangedCommand?.CanExecute(null) ?? false)
            {
                ProductoChangedCommand.Execute(Entity);
            }
        }
    }
}
