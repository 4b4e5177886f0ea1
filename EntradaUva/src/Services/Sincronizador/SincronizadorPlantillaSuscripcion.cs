/*
 * Fetches the subscription template from the web service and saves it to the local SQLite store,
 * reusing the first stored template's Id. Returns true when the sync completes and false after
 * logging any exception.
 */
using Rendara.XamarinLog;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Services.WebService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace EntradaUva.Services.Sincronizador
{
    public class SincronizadorPlantillaSuscripcion
    {
        public async Task<bool> SincronizaItemsAsync()
        {
            try
            {
                ISqliteService sqliteService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ISqliteService>();
                IWebService webService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<EntradaUva.Services.WebService.IWebService>();
                List<SuscripcionPlantilla> plantillasGuardadas = await sqliteService.GetItemsWithChildrenAsync<SuscripcionPlantilla>();
                SuscripcionPlantilla plantilla = plantillasGuardadas?.FirstOrDefault();

                SuscripcionPlantilla plantillaServidor = await webService.GetSuscripcionPlantilla();
                // A null server response leaves the local data untouched but still counts as
                // success.
                if( plantillaServidor != null )
                {
                    // If the first stored template has Id 5, the server copy is saved with Id 5.
                    // If nothing is stored, it gets 0.
                    plantillaServidor.Id = plantilla?.Id ?? 0;
                    await sqliteService.SaveItemAsync<SuscripcionPlantilla>(plantillaServidor);
                }
                return true;

            }
            catch (Exception ex)
            {
                // Every failure, local or remote, ends here and is reported as false.
                GlobalValues.LOG.WriteLogErr(typeof(SincronizadorPlantillaSuscripcion).ToString(), "SincronizaItemsAsync", ex);
                return false;
            }
        }


    }
}
