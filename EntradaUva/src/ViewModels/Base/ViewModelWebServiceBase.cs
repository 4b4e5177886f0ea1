/*
 * Base for CRUD view models that store an entity on the remote web service first and then in local
 * SQLite. Save runs PreSaveEntity, SaveValidation, SaveEntity and PostSaveEntity in that order. It
 * then navigates back only when the save succeeded and the page was not opened with a true station
 * parameter. SaveEntity converts Entity into a fresh T, sends it through the abstract
 * SaveEntityNubbix, copies the server's reply back into Entity, and only then saves locally.
 * Removal follows the same order: server first, local second.
 */
using System;
using System.Threading.Tasks;
using Rendara.StandardEntitiesBase;
using Rendara.XamarinAdapter;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Resources;
using EntradaUva.Services.WebService;
using Xamarin.Essentials;

namespace EntradaUva.ViewModels.Base
{
    public abstract class ViewModelWebServiceBase<T> : ViewModelCrudSqlite<T>
        where T : BaseItemNubbix, ISearcherEntidad, new()
    {
        /// <summary>
        /// Resolved once in the constructor through the service locator and shared by every derived
        /// view model.
        /// </summary>
        protected readonly IWebService WebService;

        public ViewModelWebServiceBase()
        {
            WebService = Locator.Instance.Resolve<IWebService>();
        }
        
        /// <summary>
        /// When false, a non-null server reply with a nonzero Id counts as success without copying
        /// it back or saving locally.
        /// </summary>
        protected virtual bool ProcessNubbixResult => true;
        
        /// <summary>
        /// Compared in CheckPuestoParam with the ParamName of a CustomParam passed as Parameter.
        /// </summary>
        protected virtual string PuestoParamName => string.Empty;

        /// <summary>
        /// These hide the base busy-indicator methods and post them to the main thread, so the
        /// awaited web calls can invoke them from any thread.
        /// </summary>
        protected void InitOcupado() => MainThread.BeginInvokeOnMainThread(base.InitOcupado);

        protected void InitOcupado(string message) => MainThread.BeginInvokeOnMainThread(() => base.InitOcupado(message));

        protected void FinishOcupado() => MainThread.BeginInvokeOnMainThread(base.FinishOcupado);

        /// <summary>
        /// Returns a new random GUID string on each call.
        /// </summary>
        protected string CreateMessage() => Guid.NewGuid().ToString();

        protected override async void Save(object obj)
        {
            try
            {
                // Without save permission the whole flow is skipped silently.
                if (PermisoGuardar)
                {
                    await PreSaveEntity();

                    var isValid = await SaveValidation();

                    if (isValid is true)
                    {
                        var guardado = await SaveEntity();

                        await PostSaveEntity(guardado);

                        // A page opened with a true station parameter stays open after saving,
                        // with no message sent and no navigation.
                        if (guardado && CheckPuestoParam() is false)
                        {
                            // The message is sent only when Mensaje holds a string.
                            if (Mensaje != null && Mensaje is string messageString)
                                SendSaveMessage(messageString);

                            await _navigationService.NavigateBackAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; because the method is async void, callers
                // cannot observe the failure.
                LogService.WriteLogErr(typeof(ViewModelCrudSqlite<T>).ToString(), nameof(Save), ex);
            }
        }

        protected bool CheckPuestoParam()
        {
            // True only for a CustomParam whose name equals PuestoParamName and whose Params is
            // true; Params must be a boolean, or the cast throws.
            return Parameter is CustomParam param && param.ParamName.Equals(PuestoParamName) && (bool)param.Params;
        }
        
        protected virtual Task PostSaveEntity(bool success) => Task.CompletedTask;

        protected override async Task<bool> SaveEntity()
        {
            bool success = false;

            try
            {
                T entityToNubbix = await AdapterToNubbix();

                T resultNubbix = await SaveEntityNubbix(entityToNubbix);

                // The server reply counts as stored only when it is non-null and carries a nonzero
                // Id.
                if (resultNubbix != null && resultNubbix.Id != 0)
                {
                    if (ProcessNubbixResult)
                    {
                        await AdapterNubbixResult(resultNubbix);

                        // The local save runs only when Entity exists and its IdNubbix differs
                        // from zero after the copy-back.
                        if (Entity != null && Entity.IdNubbix != 0)
                            success = await base.SaveEntity();
                    }
                    else
                    {
                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(typeof(ViewModelWebServiceBase<T>).ToString(), "SaveEntity", ex);
            }
            finally
            {
                // In finally, so the busy indicator clears even after an exception.
                FinishOcupado();
            }

            // One alert covers every failure: null reply, zero Id, exception, or failed local
            // save.
            if (success is false)
            {
                await _dialogService.ShowAlertAsync(AppResource.ErrorGuardarEntidad, AppResource.Error, AppResource.Aceptar);
            }

            return success;
        }

        /// <summary>
        /// Builds a new T and fills it from Entity through the adapter, so a new instance is sent
        /// rather than Entity itself.
        /// </summary>
        protected virtual async Task<T> AdapterToNubbix()
        {
            var adapter = new AdapterGenericoV3<T>();

            var entityToNubbix = new T();

            await adapter.FillEntidadToNubbix(Entity, entityToNubbix);

            return entityToNubbix;
        }
        
        protected abstract Task<T> SaveEntityNubbix(T entityToNubbix);
        
        /// <summary>
        /// Writes the server's reply into Entity, so the local save that follows stores what the
        /// server returned.
        /// </summary>
        protected virtual async Task AdapterNubbixResult(T resultNubbix)
        {
            await new AdapterGenericoV3<T>().FillEntidadToBBDD(resultNubbix, Entity);
        }

        protected override async Task<bool> RemoveEntity()
        {
            bool success = false;

            try
            {
                // The local delete runs only after the server delete succeeds, so a server failure
                // leaves the local row in place.
                var removed = await RemoveEntityNubbix();

                if (removed)
                {
                    removed = await base.RemoveEntity();
                }
                
                if (removed)
                {
                    success = true;
                }
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(typeof(ViewModelWebServiceBase<T>).ToString(), "RemoveEntity", ex);
            }
            finally
            {
                FinishOcupado();
            }

            if (success is false)
            {
                await _dialogService.ShowAlertAsync(AppResource.ErrorBorrarEntidad, AppResource.Error, AppResource.Aceptar);
            }

            return success;
        }
        
        /// <summary>
        /// Defaults to false, so a derived class that does not override it can never remove:
        /// RemoveEntity shows the delete error.
        /// </summary>
        protected virtual Task<bool> RemoveEntityNubbix() => Task.FromResult(false);
    }
}
