using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rendara.XamarinLogBase;
using Rendara.XamarinServiciosWeb;
using Rendara.XamarinServiciosWebBase;
using Rendara.XamarinViewModelsBase;

namespace Rendara.XamarinServiciosWebExtension
{
    /// <summary>
    /// Base of the app's web service: the server address, the token and the wrappers that turn a
    /// failed call into a logged error and a default result.
    /// </summary>
    public abstract class BaseWebService
    {
        private const int TimeoutSegundos = 8;

        protected static string ApiUri { get; set; }

        protected ILogManager Log => Locator.Instance.Resolve<ILogManager>();

        public virtual string GetToken()
        {
            return null;
        }

        /// <summary>
        /// The payload of a successful answer; a refused one logs its message and gives default. A
        /// failed request throws, as in <see cref="GetServiceBaseV3{T}"/>.
        /// </summary>
        protected async Task<T> GetServiceBaseV2<T>(Func<Task<IResponse<T>>> call)
        {
            var response = await call();
            if (response != null && response.success)
            {
                return response.response;
            }
            WriteError(nameof(GetServiceBaseV2), response?.message);
            return default(T);
        }

        /// <summary>
        /// The result of the call. A failure is logged when registrarError and thrown again when
        /// lanzarError, so the caller's own catch handles it; otherwise it gives default, which a
        /// device read (false, false) reports as a reading of 0.
        /// </summary>
        protected async Task<T> GetServiceBaseV3<T>(Func<Task<T>> call, bool lanzarError = true, bool registrarError = true)
        {
            try
            {
                return await call();
            }
            catch (Exception ex)
            {
                if (registrarError)
                {
                    WriteError(nameof(GetServiceBaseV3), ex.ToString());
                }
                if (lanzarError)
                {
                    throw;
                }
                return default(T);
            }
        }

        public async Task<List<T>> GetItemsAsync<T>(string uri, TypeService typeService)
        {
            return await new ApiClient(ApiUri, TimeoutSegundos).GetAsyncV3<List<T>>(uri, GetToken());
        }

        private void WriteError(string method, string message)
        {
            try
            {
                Log?.WriteLog(LevelLog.ERROR, GetType().ToString(), method, message);
            }
            catch (Exception)
            { }
        }
    }
}
