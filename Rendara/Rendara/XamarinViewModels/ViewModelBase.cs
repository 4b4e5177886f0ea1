using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Rendara.XamarinDialogServiceBase;
using Rendara.XamarinLogBase;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinViewModelsBase;

namespace Rendara.XamarinViewModels
{
    /// <summary>
    /// Base de los view models. El servicio de navegacion la inicia con uno de los InitAsync, segun
    /// lleve parametro y mensaje; Parameter y Mensaje quedan guardados. Mensaje es la clave con la que
    /// el view model devuelve su resultado a quien lo abrio.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IViewModelBase, IDisposable
    {
        protected INavigationService _navigationService;
        protected IDialogService _dialogService;
        protected ILogManager LogService;

        int _ocupado;
        bool _busy;

        protected ViewModelBase()
        {
            _navigationService = Locator.Instance.Resolve<INavigationService>();
            _dialogService = Locator.Instance.Resolve<IDialogService>();
            LogService = Locator.Instance.Resolve<ILogManager>();
            CreateCommands();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public object Mensaje { get; set; }

        public object Parameter { get; set; }

        /// <summary>True mientras haya algun InitOcupado sin su FinishOcupado.</summary>
        public bool Busy
        {
            get => _busy;
            private set
            {
                _busy = value;
                OnPropertyChanged(nameof(Busy));
            }
        }

        /// <summary>Dialogo de permisos de la pantalla; sin nombre, la pantalla no tiene restricciones.</summary>
        protected virtual string NombreDialogoPermisos => string.Empty;

        /// <summary>Grupo de permisos del usuario.</summary>
        protected virtual int? IdGrupoPermisoNubbix => null;

        /// <summary>Una pantalla con dialogo de permisos solo se permite a un usuario con grupo de permisos.</summary>
        protected bool TienePermiso => string.IsNullOrEmpty(NombreDialogoPermisos) || IdGrupoPermisoNubbix != null;

        protected virtual void CreateCommands()
        {
        }

        public virtual Task InitAsync(object navigationData)
        {
            return Iniciar(navigationData, null, null);
        }

        public virtual Task InitAsync(object navigationData, object parameter)
        {
            return Iniciar(navigationData, parameter, null);
        }

        public virtual Task InitAsync(object navigationData, string mensaje)
        {
            return Iniciar(navigationData, null, mensaje);
        }

        public virtual Task InitAsync(object navigationData, object parameter, string mensaje)
        {
            return Iniciar(navigationData, parameter, mensaje);
        }

        /// <summary>Lo que hacen todos los InitAsync; las bases que cargan datos lo amplian.</summary>
        protected virtual Task Iniciar(object navigationData, object parameter, string mensaje)
        {
            Parameter = parameter;
            Mensaje = mensaje;
            return Task.CompletedTask;
        }

        protected void InitOcupado()
        {
            InitOcupado(XamarinDialogService.ConfigValues.LoadingDefaultMessage);
        }

        /// <summary>Marca el view model como ocupado y muestra el mensaje; se puede anidar y llamar desde cualquier hilo.</summary>
        protected void InitOcupado(string message)
        {
            if (Interlocked.Increment(ref _ocupado) == 1)
            {
                Busy = true;
            }
            _dialogService.ShowLoading(message);
        }

        /// <summary>Cierra el ultimo InitOcupado; sin ninguno abierto no hace nada.</summary>
        protected void FinishOcupado()
        {
            int ocupado;
            do
            {
                ocupado = Volatile.Read(ref _ocupado);
                if (ocupado == 0)
                {
                    return;
                }
            }
            while (Interlocked.CompareExchange(ref _ocupado, ocupado - 1, ocupado) != ocupado);

            _dialogService.HideLoading();
            if (ocupado == 1)
            {
                Busy = false;
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>La navegacion lo llama al cerrar la pagina del view model.</summary>
        public virtual void Dispose()
        {
        }
    }
}
