/*
 * Account control built from compiled XAML: its search handler passes the account model and
 * view-model types to an inherited generic search routine, and any entity set on it is kept as a
 * Cuenta.
 */
using Rendara.XamarinSqliteBase.Model;
using EntradaUva.ViewModels.Buscadores;
using EntradaUva.ViewModels.Cuentas;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using System;


namespace EntradaUva.Views.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlCuenta
    {
        public ControlCuenta() => InitializeComponent();

        public override void SearchItem(object sender, EventArgs e)
        {
            SearchBuscadorExecute<CuentaViewModel, BuscadorCuentasViewModel, Models.Cuenta>(null, null);
        }

        protected override async Task SetEntityValue<T>(T entity)
        {
            await base.SetEntityValue(entity);

            // The as cast leaves Entity null when the value is not a Cuenta, and it runs only
            // after the base call completes.
            Entity = entity as Models.Cuenta;
        }

    }
}
