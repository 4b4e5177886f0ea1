/*
 * Edits a Conductor and supplies the steps of a web-service save. AdapterToNubbix copies Entity
 * into a new Conductor through AdapterConductor, SaveEntityNubbix sends it, and
 * AdapterNubbixResult copies the returned Conductor back into Entity.
 */
using EntradaUva.Adapter;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.ViewModels.Base;
using System;
using System.Threading.Tasks;

namespace EntradaUva.ViewModels.Conductores
{
    public class ConductoresViewModel:ViewModelWebServiceBase<Conductor>
    {
        protected override string NombreDialogoPermisos => string.Empty;

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        protected override async Task<Conductor> SaveEntityNubbix(Conductor entityToNubbix)
        {
            try
            {
                // The busy state is set before the call, and the finally block clears it on both
                // success and failure.
                InitOcupado();
                return await WebService.SaveConductor(entityToNubbix);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ConductoresViewModel).ToString(), nameof(SaveEntityNubbix), ex);
                // A failed call is logged and returns null instead of throwing.
                return null;
            }
            finally
            {
                FinishOcupado();
            }
        }

        protected override async Task<Conductor> AdapterToNubbix()
        {
            Conductor entityToNubbix = new Conductor();
            await new AdapterConductor().FillEntidadToNubbix(Entity, entityToNubbix);
            return entityToNubbix;
        }

        protected override async Task AdapterNubbixResult(Conductor resultNubbix)
        {
            await new AdapterConductor().FillEntidadToBBDD(resultNubbix, Entity);
        }

        protected override async Task<bool> SaveValidation()
        {
            // A missing RazonSocial or Cif rejects the save without an alert, before any base
            // validation runs.
            if (string.IsNullOrEmpty(Entity.RazonSocial))
                return false;
            if (string.IsNullOrEmpty(Entity.Cif))
                return false;
            return await base.SaveValidation();
        }
    }
}
