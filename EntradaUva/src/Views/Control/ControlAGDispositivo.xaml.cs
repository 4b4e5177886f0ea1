/*
 * Provides a Xamarin.Forms control for choosing an AGDispositivo entity, built on
 * ControlEntidadBaseV2. A two-way bindable nullable short, TipoAGDispositivo, is passed to the
 * searcher when a search is requested. When the base class sets the entity, the control stores it
 * as an AGDispositivo.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using EntradaUva.ViewModels.AGDispositivos;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.Models;
using System.Threading.Tasks;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.Extensions.Translate;
using EntradaUva.Extensions.ImageResource;
using Rendara.ControlsNuGet.Base.View;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlAGDispositivo : ControlEntidadBaseV2
    {
        /// <summary>
        /// Two-way binding lets the bound source and the control share the type value; with no
        /// change callback, the value only matters when SearchItem reads it.
        /// </summary>
        public static readonly BindableProperty TipoAGDispositivoProperty = BindableProperty.Create(
            nameof(TipoAGDispositivo),
            typeof(short?),
            typeof(ControlAGDispositivo),
            propertyChanged: null,
            defaultBindingMode: BindingMode.TwoWay);
        public short? TipoAGDispositivo
        {
            set
            {
                SetValue(TipoAGDispositivoProperty, value);
                OnPropertyChanged(nameof(TipoAGDispositivo));
            }
            get
            {
                return (short?)GetValue(TipoAGDispositivoProperty);
            }
        }

        public ControlAGDispositivo()
        {
            InitializeComponent();
        }

        public override void SearchItem(object sender, EventArgs e)
        {
            // The type arguments choose the view model, searcher view model and model; the current
            // TipoAGDispositivo is the first argument.
            SearchBuscadorExecute<
                AGDispositivoViewModel, // viewModelType
                BuscadorAGDispositivoViewModel, // viewModelSearcherType
                Models.AGDispositivo // ModelType
            >(TipoAGDispositivo, null);
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // Runs after the base call; the "as" cast leaves Entity null when the entity is not an
            // AGDispositivo.
            Entity = entity as Models.AGDispositivo;
        }
    }
}
