/*
 * Rebuilds local connection state: reads the stored connection list, picks the default database
 * entry, names the device, then resets memory and local storage for this app's id.
 */
using Rendara.XamarinViewModels;
using EntradaUva.Database;
using EntradaUva.Helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EntradaUva.ViewModels.Base
{
    public abstract class ViewModelWebServiceBase<TEntity> : ViewModelCrud<TEntity> where TEntity : class
    {
        protected async override Task ResetEntityDBWithNeworReconect(ConexionBDNubbix conexionBD)
        {
            conexionBD.LeerListaDatos();
            // The default id must match an entry in the list just read, because the lines below
            // dereference the result.
            conexionBD.BD = conexionBD.ListaBDNubbix.Find(bd => bd.Id == conexionBD.IdBDnubbixPorDefecto);
            // When the platform reports no device name, brand plus model is used instead, joined
            // by a space.
            if (string.IsNullOrEmpty(Xamarin.Essentials.DeviceInfo.Name))
                conexionBD.BD.Dispositivo = conexionBD.BD.Marca + " " + conexionBD.BD.Modelo;
            else
                conexionBD.BD.Dispositivo = Xamarin.Essentials.DeviceInfo.Name;

            await GlobalValues.LIST_CONN_DB.ResetearMemoriaAndBDLocalNubbix(conexionBD, true, new List<int> { GlobalValues.IdEntradaUva });
        }
    }
}
