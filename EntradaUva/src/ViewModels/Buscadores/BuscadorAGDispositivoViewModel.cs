/*
 * Searches AGDispositivo records by Nombre or Descripcion, optionally limited to one device type,
 * and can start creating a new record. Three InitAsync overloads read a short type code from the
 * navigation data into _tipoAGDispositivo. InitLineasAsync then narrows the loaded Items to that
 * type. AddLineaExecute hands the same type on to the AGDispositivoViewModel editor.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.AGDispositivos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Globalization;
using Xamarin.Forms;
using Rendara.XamarinDialogService;
using Rendara.XamarinSqlite;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorAGDispositivoViewModel : BuscadorBaseViewModel<AGDispositivo, AGDispositivoViewModel>
    {
        /// <summary>
        /// Null means no type filter. It is set only when the navigation data is a boxed short, and
        /// this class never resets it.
        /// </summary>
        private short? _tipoAGDispositivo;

        #region Propiedades

        public override bool VisibleAddLinea => true;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string Alert => AppResource.Informacion;
        protected override string OkLabel => AppResource.Aceptar;
        protected override string CancelLabel => AppResource.Cancelar;

        #endregion

        protected override List<AGDispositivo> FindAllItems(string textoBuscado)
        {

            return Items?.FindAll(o =>
            ContainsNombre(o) || ContainsDescripcion(o));
        }

        private bool ContainsNombre(AGDispositivo item)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // Matches when the trimmed, upper-cased Nombre equals the search text or contains it.
            // IgnoreNonSpace lets "camion" find "CAMIÓN LIGERO". An empty search text is found at
            // index 0, so every item matches.
            return item.Nombre.ToString().ToUpper().Trim() == TextoBuscado.ToUpper().Trim() || info.IndexOf(item.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }

        private bool ContainsDescripcion(AGDispositivo item)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // An empty or null Descripcion never matches.
            return !string.IsNullOrEmpty(item.Descripcion) && info.IndexOf(item.Descripcion.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }


        protected async override void AddLineaExecute()
        {
            try
            {
                // Busy state is released in the finally block, so it clears even when creation or
                // navigation throws.
                InitOcupado();

                AGDispositivo agDispositivo = CreateNewItem();

                var mensaje = CrearMensaje();

                // Passes the new item, the type filter (null when unfiltered) and the message to
                // the editor. The lines after this await run only when that task completes.
                await _navigationService.NavigateToAsync<AGDispositivoViewModel>(agDispositivo, _tipoAGDispositivo, mensaje, true, false);

                ItemSeleccionado = null;

                CapturarMensaje(mensaje);

            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, because an async void method has no caller to
                // observe them.
                LogService.WriteLogErr(typeof(BuscadorAGDispositivoViewModel).ToString(), "AddLineaExecute", ex);
            }
            finally
            {
                FinishOcupado();
            }
        }
        protected override async Task InitLineasAsync()
        {
            await base.InitLineasAsync();

            if (_tipoAGDispositivo != null)
            {
                // Keeps only items whose Tipo equals the captured type. With type 2 and loaded
                // Tipo values 1, 2, 2, two items remain. ItemsFiltrados then points at the same
                // list instance.
                Items = Items.Where(w => w.Tipo == _tipoAGDispositivo.Value).ToList();
                ItemsFiltrados = Items;
            }
        }

        public override Task InitAsync(object navigationData)
        {
            return base.InitAsync(navigationData);
        }
        public override Task InitAsync(object navigationData, object parameter)
        {
            GetTipoAGDispositivo(navigationData);
            return base.InitAsync(navigationData, parameter);

        }
        public override Task InitAsync(object navigationData, string mensaje)
        {
            GetTipoAGDispositivo(navigationData);
            return base.InitAsync(navigationData, mensaje);
        }

        public override Task InitAsync(object navigationData, object parameter, string mensaje)
        {
            GetTipoAGDispositivo(navigationData);
            return base.InitAsync(navigationData, parameter, mensaje);
        }

        private void GetTipoAGDispositivo(object navigationData)
        {
            // A boxed int fails this pattern and leaves the previous value in place.
            if (navigationData is short tipoAGDispositivo)
            {
                _tipoAGDispositivo = tipoAGDispositivo;
            }
        }
    }
}
