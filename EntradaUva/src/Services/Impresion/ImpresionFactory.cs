/*
 * Picks the printing service for the current user. GetImpresionService reads the first stored
 * OpcionesUsuario row, casts its TipoImpresion to TiposImpresionEnum and hands it to
 * ResolveTipoImpresion. ResolveTipoImpresion looks up the mapped interface type and resolves it
 * from the Locator. Callers must handle null, which comes back for an unmapped type, for Directa
 * with no Bluetooth device, or after a logged exception.
 */
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.Impresion.ImpresionDirecta;
using EntradaUva.Services.Impresion.ImpresionRazor;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModelsBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EntradaUva.Services.Impresion
{
    public class ImpresionFactory
    {
        /// <summary>
        /// Each print type maps to the interface resolved for it, so a value missing here makes
        /// ResolveTipoImpresion return null.
        /// </summary>
        readonly Dictionary<TiposImpresionEnum, Type> _mapDictionary = new Dictionary<TiposImpresionEnum, Type>
        {
            { TiposImpresionEnum.Directa, typeof(IImpresionDirecta) },
            { TiposImpresionEnum.Dispositivo , typeof(IImpresionRazor) }
        };

        public async Task<IImpresionService> GetImpresionService()
        {
            try
            {
                List<OpcionesUsuario> lstOpciones= await Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ISqliteService>().GetItemsAsync<OpcionesUsuario>();
                OpcionesUsuario opcionesUsuario = lstOpciones?.FirstOrDefault();

                    // With no stored options row, the type falls back to the enum value 0.
                    TiposImpresionEnum tipo = (TiposImpresionEnum)(opcionesUsuario?.TipoImpresion ?? 0);

                // Direct printing needs a Bluetooth device name, so without one no service is
                // offered.
                if (  tipo == TiposImpresionEnum.Directa && string.IsNullOrEmpty(opcionesUsuario?.DispositivoBluetooth)  )
                    return null;

                return ResolveTipoImpresion(tipo);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ImpresionFactory).ToString(), "GetImpresionService", ex);
                return null;
            }
        }

        public IImpresionService ResolveTipoImpresion(TiposImpresionEnum tipo)
        {
            if (!_mapDictionary.ContainsKey(tipo))
                return null;

            // The as cast gives null if the resolved object does not implement IImpresionService.
            return Rendara.XamarinViewModelsBase.Locator.Instance.Resolve(_mapDictionary[tipo]) as IImpresionService;
        }
    }
}
