using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Rendara.StandardEntitiesBase;
using Rendara.XamarinViewModelsBase;
using Xamarin.Forms;

namespace Rendara.XamarinViewModels
{
    /// <summary>
    /// Pantalla que edita una entidad. Al iniciarse guarda parametro y mensaje, ejecuta ProcessData,
    /// carga la entidad (por su Id o la que se le pasa) o crea una nueva con SetDefaultValues, y
    /// termina con PostLoadEntity. Guardar: PreSaveEntity, SaveValidation y SaveEntity; si se guarda,
    /// devuelve la entidad a quien abrio la pantalla (SendSaveMessage) y vuelve atras.
    /// </summary>
    public abstract class ViewModelCrud<T> : ViewModelBase
        where T : class, new()
    {
        T _entity;

        public T Entity
        {
            get => _entity;
            set
            {
                _entity = value;
                OnPropertyChanged(nameof(Entity));
            }
        }

        public ICommand SaveCommand { get; set; }

        public ICommand RemoveCommand { get; set; }

        public bool PermisoGuardar => TienePermiso;

        /// <summary>Texto mientras se carga la pantalla.</summary>
        protected virtual string LoadMessage => XamarinDialogService.ConfigValues.LoadingDefaultMessage;

        protected override void CreateCommands()
        {
            base.CreateCommands();
            SaveCommand = new Command(Save);
            RemoveCommand = new Command(Remove);
        }

        /// <summary>Un Id en los datos de navegacion abre esa entidad; cualquier otro dato va a InitCrud(object).</summary>
        protected override async Task Iniciar(object navigationData, object parameter, string mensaje)
        {
            await base.Iniciar(navigationData, parameter, mensaje);

            if (navigationData is int id)
            {
                await InitCrud(id, parameter, mensaje);
            }
            else
            {
                await InitCrud(navigationData, parameter, mensaje);
            }
        }

        /// <summary>Abre la entidad de ese Id, o una nueva si no hay Id o no existe.</summary>
        public virtual async Task InitCrud(int? id, object parameter2 = null, object mensaje = null)
        {
            Parameter = parameter2;
            Mensaje = mensaje;

            await ProcessData();

            Entity = id.HasValue ? await LoadEntity(id.Value) : null;
            if (Entity == null)
            {
                await SetDefaultValues();
            }

            await PostLoadEntity();
        }

        /// <summary>Edita la entidad que se le pasa (la misma instancia), o una nueva si no se le pasa ninguna.</summary>
        public virtual async Task InitCrud(object parameter, object parameter2 = null, object mensaje = null)
        {
            Parameter = parameter2;
            Mensaje = mensaje;

            await ProcessData();

            Entity = parameter as T;
            if (Entity == null)
            {
                await SetDefaultValues();
            }

            await PostLoadEntity();
        }

        /// <summary>La entidad guardada con ese Id; esta base no guarda nada, asi que no la encuentra.</summary>
        protected virtual Task<T> LoadEntity(int id)
        {
            return Task.FromResult<T>(null);
        }

        public virtual Task ProcessData()
        {
            return Task.CompletedTask;
        }

        public virtual Task PostLoadEntity()
        {
            return Task.CompletedTask;
        }

        public virtual Task SetDefaultValues()
        {
            Entity = new T();
            return Task.CompletedTask;
        }

        protected virtual async void Save(object obj)
        {
            try
            {
                if (PermisoGuardar)
                {
                    await PreSaveEntity();

                    if (await SaveValidation() && await SaveEntity())
                    {
                        if (Mensaje is string mensaje)
                        {
                            SendSaveMessage(mensaje);
                        }

                        await _navigationService.NavigateBackAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(GetType().ToString(), nameof(Save), ex);
            }
        }

        /// <summary>Borra la entidad; quien abrio la pantalla recibe el mensaje sin entidad.</summary>
        protected virtual async void Remove(object obj)
        {
            try
            {
                if (PermisoGuardar && await RemoveValidation() && await RemoveEntity())
                {
                    if (Mensaje is string mensaje)
                    {
                        MessagingCenter.Send<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje, null);
                    }

                    await _navigationService.NavigateBackAsync();
                }
            }
            catch (Exception ex)
            {
                LogService.WriteLogErr(GetType().ToString(), nameof(Remove), ex);
            }
        }

        protected virtual Task PreSaveEntity()
        {
            return Task.CompletedTask;
        }

        protected virtual Task<bool> SaveValidation()
        {
            return Task.FromResult(true);
        }

        /// <summary>Esta base guarda la entidad en memoria: siempre lo consigue.</summary>
        protected virtual Task<bool> SaveEntity()
        {
            return Task.FromResult(true);
        }

        protected virtual Task<bool> RemoveValidation()
        {
            return Task.FromResult(true);
        }

        protected virtual Task<bool> RemoveEntity()
        {
            return Task.FromResult(true);
        }

        /// <summary>Devuelve la entidad guardada a quien espera el mensaje.</summary>
        protected virtual void SendSaveMessage(string mensaje)
        {
            MessagingCenter.Send<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje, Entity as IEntidadDominioBaseConId);
        }
    }
}
