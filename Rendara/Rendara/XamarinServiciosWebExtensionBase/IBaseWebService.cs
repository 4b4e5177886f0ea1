using System.Collections.Generic;
using System.Threading.Tasks;
using Rendara.XamarinServiciosWebBase;

namespace Rendara.XamarinServiciosWebExtensionBase
{
    public interface IBaseWebService
    {
        Task<bool> ComprobarConexion();

        /// <summary>
        /// The list at a relative uri of the service, for the synchronisers.
        /// </summary>
        Task<List<T>> GetItemsAsync<T>(string uri, TypeService typeService);
    }
}
