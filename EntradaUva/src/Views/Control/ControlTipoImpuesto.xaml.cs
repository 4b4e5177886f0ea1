/*
 * Tax-type picker control: searching opens a finder built from the tax-type view models, and a
 * chosen entity is stored as a TipoImpuesto after the base handling runs.
 */
using System.Threading.Tasks;
using EntradaUva.Models;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.TiposImpuesto;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlTipoImpuesto
    {
        public ControlTipoImpuesto()
        {
            InitializeComponent();
        }

        public override void SearchItem(object sender, System.EventArgs e)
        {
            SearchBuscadorExecute<TipoImpuestoViewModel, BuscadorTipoImpuestoViewModel, TipoImpuesto>();
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // With "as", an entity of any other type leaves Entity null instead of throwing.
            Entity = entity as TipoImpuesto;
        }
    }
}
