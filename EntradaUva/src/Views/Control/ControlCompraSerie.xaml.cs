/*
 * Entity control for CompraSerie records: searching hands the base search helper the CompraSerie
 * types, and setting an entity runs the base logic first, then keeps it as Entity.
 */
using System;
using System.Threading.Tasks;
using Rendara.ControlsNuGet.Base.Models;
using Rendara.ControlsNuGet.Base.View;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Extensions.Translate;
using EntradaUva.Models;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Series;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Rendara.ControlsNuGet.Base.Models.ContractData;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlCompraSerie : ControlEntidadBaseV2
    {
        public ControlCompraSerie()
        {
            InitializeComponent();
        }

        public override void SearchItem(object sender, EventArgs e)
        {
            // The type arguments name the entity view model, the search view model and the entity
            // type.
            SearchBuscadorExecute<CompraSerieViewModel, BuscadorCompraSerieViewModel, CompraSerie>();
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue<T>(entity);
            // The as cast leaves Entity null when the value is not a CompraSerie.
            Entity = entity as CompraSerie;       
        }


    }
}
