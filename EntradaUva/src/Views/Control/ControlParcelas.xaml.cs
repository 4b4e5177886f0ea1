/*
 * Lets the user pick an AGParcela through a search screen, passing along the Cuenta value bound to
 * this control. After the base class handles a picked item, the control stores it as Entity.
 */
using Rendara.ControlsNuGet.Base.View;
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Parcelas;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using EntradaUva.Models;
using System.Threading.Tasks;
using EntradaUva.ViewModels.Personas;
using EntradaUva.ViewModels.Personas;
using EntradaUva.ViewModels.Parcelas;
using EntradaUva.Models;

namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ControlParcelas : ControlEntidadBaseV2
    {
        public ControlParcelas()
		{
			InitializeComponent ();
		}

        /// <summary>
        /// One-way bindable property with a null default; its value is only read when a search
        /// starts.
        /// </summary>
        public static readonly BindableProperty CuentaProperty = BindableProperty.Create("Cuenta", typeof(Models.Cuenta), typeof(ControlParcelas), null, BindingMode.OneWay);


        public EntradaUva.Models.Cuenta Cuenta
        {
            get
            {
                return (EntradaUva.Models.Cuenta)GetValue(CuentaProperty);
            }
            set
            {
                SetValue(CuentaProperty, value);
                OnPropertyChanged("Cuenta");
            }
        }
        public override void SearchItem(object sender, EventArgs e)
        {
            // Cuenta goes in as the second argument, so a control with no Cuenta bound passes
            // null.
            SearchBuscadorExecute<ParcelasViewModel, BuscadorParcelasViewModel, AGParcela>(null, Cuenta);
        }

        protected async override Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);
            // Runs after the base call, so this assignment wins; an entity that is not an
            // AGParcela leaves Entity null.
            Entity = entity as AGParcela;
        }

    }
}
