/*
 * Edits and saves a single Vehiculo through a web service. Before saving, required fields are
 * validated and a null Almacen is defaulted. An adapter copies Entity into a separate Vehiculo for
 * the service, and a second adapter call copies the returned Vehiculo back into Entity.
 */
using EntradaUva.Adapter;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using EntradaUva.Models;
using EntradaUva.ViewModels.Base;
using System;
using System.Threading.Tasks;

namespace EntradaUva.ViewModels.Vehiculos
{
    public class VehiculosViewModel : ViewModelWebServiceBase<Vehiculo>
    {
        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix { get => GlobalValues.IdGrupoPermisos; }

        protected override Task<bool> RemoveEntityNubbix()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Marks the view model busy for the call and always clears it in finally. Any exception is
        /// logged and turned into a null result, so callers must treat null as a failed save.
        /// </summary>
        protected override async Task<Vehiculo> SaveEntityNubbix(Vehiculo entityToQuatera)
        {
            try
            {
                InitOcupado();
                return await WebService.SaveVehiculo(entityToQuatera);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(VehiculosViewModel).ToString(), "SaveEntityQuatera", ex);
                return null;
            }
            finally
            {
                FinishOcupado();
            }
        }
        /// <summary>
        /// Builds a new Vehiculo and has the adapter fill it from Entity, so the returned object is
        /// a separate instance rather than Entity itself.
        /// </summary>
        protected override async Task<Vehiculo> AdapterToNubbix()
        {
            Vehiculo entityToQuatera = new Vehiculo();
            await new AdapterVehiculo().FillEntidadToNubbix(Entity, entityToQuatera);
            return entityToQuatera;
        }
        /// <summary>
        /// Copies the returned Vehiculo back into Entity through the same adapter type, so Entity
        /// reflects what the service returned.
        /// </summary>
        protected override async Task AdapterNubbixResult(Vehiculo resultQuatera)
        {
            await new AdapterVehiculo().FillEntidadToBBDD(resultQuatera, Entity);
        }

        protected override Task PreSaveEntity()
        {
            // A null Almacen becomes an empty string before the base pre-save step runs; any
            // non-null value is left as it is.
            if (Entity.Almacen == null)
            {
                Entity.Almacen = string.Empty;
            }
            return base.PreSaveEntity();
        }

        /// <summary>
        /// Checks fields in order and stops at the first failure. A null or empty TipoVehiculo
        /// shows one alert, then a null or empty Matricula shows another, and each returns false.
        /// Only when both have text does the base validation decide.
        /// </summary>
        protected override async Task<bool> SaveValidation()
        {
            if (string.IsNullOrEmpty(Entity.TipoVehiculo))
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarNombre, AppResource.Alerta, AppResource.Aceptar);
                return false;
            }
            if (string.IsNullOrEmpty(Entity.Matricula))
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarMatricula, AppResource.Alerta, AppResource.Aceptar);
                return false;
            }
            return await base.SaveValidation();
        }

    }
}
