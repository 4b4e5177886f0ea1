/*
 * A Xamarin.Forms picker control for TurnoUva records. The host page sets two two-way bindable
 * properties, SerieRequired and IdSerieTurnoUva, which SearchItem reads before opening the search
 * through SearchBuscadorExecute. When an entity is chosen, SetEntityValue lets the base class
 * handle it first and then stores it as the control's TurnoUva.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rendara.XamarinViewModelsBase;
using EntradaUva;
using EntradaUva.Resources;
using Rendara.XamarinDialogServiceBase;
using EntradaUva.ViewModels.Turnos;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.Models;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rendara.ControlsNuGet.Base.View;
namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlTurnos : ControlEntidadBaseV2
    {
        
        /// <summary>
        /// Defaults to false, so a search can open with no series chosen.
        /// </summary>
        public static readonly BindableProperty SerieRequiredProperty =
        BindableProperty.Create(
            nameof(SerieRequired),
            typeof(bool),
            typeof(ControlTurnos),
            false,
            defaultBindingMode: BindingMode.TwoWay);
        public bool SerieRequired
        {
            get => (bool)GetValue(SerieRequiredProperty);
            set => SetValue(SerieRequiredProperty, value);
        }
        public static readonly BindableProperty IdSerieTurnoUvaProperty =
        BindableProperty.Create(
            nameof(IdSerieTurnoUva),
            typeof(int?),
            typeof(ControlTurnos),
            null,
            defaultBindingMode: BindingMode.TwoWay);
        public int? IdSerieTurnoUva
        {
            get => (int?)GetValue(IdSerieTurnoUvaProperty);
            set => SetValue(IdSerieTurnoUvaProperty, value);
        }
        public ControlTurnos()
        {
            InitializeComponent();
        }

        public override void SearchItem(object sender, EventArgs e)
        {
            
            if(SerieRequired)
            {
                // GetValueOrDefault turns null into 0, so a null id and an id of 0 both count as
                // no series; with SerieRequired true, either one shows the alert and stops the
                // search.
                if(IdSerieTurnoUva.GetValueOrDefault()==0)
                {
                     Locator.Instance.Resolve<IDialogService>().ShowAlertAsync(AppResource.DebeSeleccionarSerie, AppResource.Informacion, AppResource.Aceptar);
        
                    return;
                }
            }

            // The series id may be null here when SerieRequired is false.
            SearchBuscadorExecute<TurnosUvaViewModel, BuscadorTurnosUvaViewModel, TurnoUva>(IdSerieTurnoUva,null);
        }

        protected override async Task SetEntityValue<T> (T entity)
        {
            await base.SetEntityValue<T>(entity);
            // The as cast leaves Entity null when the value is not a TurnoUva.
            Entity = entity as TurnoUva;
        }
    }
}
