/*
 * Edit view model for a turn series stored on the server and locally. Saving requires a name and
 * goes through SaveSerieTurnoUva before the local save. Removal is refused when the server reports
 * shifts that use the series. Deletion is by IdNubbix, on the server first.
 */
using EntradaUva.Models;
using EntradaUva.Resources;
using Rendara.XamarinViewModelsExtendido;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EntradaUva.ViewModels.Base;
using EntradaUva.Helpers;

namespace EntradaUva.ViewModels.SeriesTurno
{
    public class SeriesTurnoUvaViewModel : ViewModelWebServiceBase<SerieTurnoUva>
    {
        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        /// <summary>
        /// Removal is allowed only when base validation passes and no shift uses the series.
        /// </summary>
        protected override async Task<bool> RemoveValidation()
        {
            var result = await base.RemoveValidation();

            if (result == true)
                result = !(await ExistTurnoSerie());

            return result;
        }

        protected override async Task<bool> SaveValidation()
        {
            var result = await base.SaveValidation();

            if (result)
                result = await ValidateEntity();

            return result;
        }

        private async Task<bool> ValidateEntity()
        {
            // Only null or empty names are rejected; a whitespace-only name passes.
            if (string.IsNullOrEmpty(Entity.Nombre))
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarNombre, AppResource.Alerta, AppResource.Aceptar);
                return false;
            }

            return true;
        }

        protected override async Task<SerieTurnoUva> SaveEntityNubbix(SerieTurnoUva entityToNubbix)
        {
            try
            {
                InitOcupado();
                return await WebService.SaveSerieTurnoUva(entityToNubbix);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(SeriesTurnoUvaViewModel).ToString(), "SaveEntityNubbix", ex);
                return null;
            }
            finally
            {
                FinishOcupado();
            }
        }

        protected override async Task<bool> RemoveEntityNubbix()
        {
            try
            {
                InitOcupado();

                // Without a server id, false makes the base RemoveEntity show the delete error and
                // skip the local delete.
                if (Entity.IdNubbix.GetValueOrDefault() == 0)
                    return false;

                return await WebService.DeleteSerieTurnoUva(Entity.IdNubbix.Value);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(SeriesTurnoUvaViewModel).ToString(), "RemoveEntityNubbix", ex);
                return false;
            }
            finally
            {
                FinishOcupado();
            }
        }

        private async Task<bool> ExistTurnoSerie()
        {
            try
            {
                InitOcupado();

                // An entity the server has not stored (no IdNubbix) cannot have shifts.
                if ((Entity.IdNubbix ?? 0) == 0)
                    return false;

                var exist = await WebService.ExistTurnoSerie((int)Entity.IdNubbix);
                
                // The alert appears only when shifts exist, explaining why removal is refused.
                if(exist)
                    await _dialogService.ShowAlertAsync(AppResource.ErrorBorrarSerie, AppResource.Alerta, AppResource.Aceptar);

                return exist;
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(SeriesTurnoUvaViewModel).ToString(), "ExistTurnoSerie", ex);
                // An error returns true, so removal stays blocked whenever the check cannot be
                // made.
                return true;
            }
            finally
            {
                FinishOcupado();
            }
        }
    }
}
