/*
 * Backs an edit screen for a single AGDispositivo whose save goes through the web service base
 * class. ProcessData fills the type list from every TipoAGDispositivoEnum value, and
 * PostLoadEntity then picks the selected type from that list, so it finds a match only after the
 * list has been loaded. On load, the stored URL is shown without its "$ticket$" marker. On save,
 * PreSaveEntity copies the chosen type and rebuilds the URL, SaveValidation checks the result, and
 * SaveEntityNubbix sends it.
 */
using Rendara.StandardEntitiesBase;
using Rendara.XamarinViewModelsBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;



namespace EntradaUva.ViewModels.AGDispositivos
{
    public class AGDispositivoViewModel : ViewModelWebServiceBase<AGDispositivo>
    {
        #region Fields

        /// <summary>
        /// Created non-null and only ever appended to, so lookups and Add calls on it need no null
        /// check.
        /// </summary>
        private ObservableCollection<TipoAGDispositivo> _tiposAGDispositivo = new ObservableCollection<TipoAGDispositivo>();
        private TipoAGDispositivo _selectedTipoAGDispositivo;
        /// <summary>
        /// Stays false unless PostLoadEntity finds no matching type.
        /// </summary>
        private bool _enabledTipoAGDispositivo;
        private bool _dispositivoPorFicheros;
        private string _url;

        #endregion

        #region Properties

        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
        public ObservableCollection<TipoAGDispositivo> TiposAGDispositivo
        { 
            get
            {
                return _tiposAGDispositivo; 
            }
            set
            {
                _tiposAGDispositivo = value;
                OnPropertyChanged(nameof(TiposAGDispositivo));
            }
        }
        public TipoAGDispositivo SelectedTipoAGDispositivo 
        {
            get
            {
                return _selectedTipoAGDispositivo;
            }
            set
            {
                _selectedTipoAGDispositivo = value;
                // IsTipoAnalitica is computed from this property, so bindings on it are notified
                // here as well.
                OnPropertyChanged(nameof(IsTipoAnalitica));
                OnPropertyChanged(nameof(SelectedTipoAGDispositivo));
            }
        }
        public bool EnabledTipoAGDispositivo 
        { 
            get
            {
                return _enabledTipoAGDispositivo; 
            }
            set 
            {
                _enabledTipoAGDispositivo = value;
                OnPropertyChanged(nameof(EnabledTipoAGDispositivo));
            }
        }
        public bool DispositivoPorFicheros 
        {
            get
            {
                return _dispositivoPorFicheros;
            }
            set
            {
                _dispositivoPorFicheros = value;
                OnPropertyChanged(nameof(DispositivoPorFicheros));
            }
        }
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
                OnPropertyChanged(nameof(Url));
            }
        }
        /// <summary>
        /// True only when the selected type is the analyser; false when nothing is selected.
        /// </summary>
        public bool IsTipoAnalitica => SelectedTipoAGDispositivo?.Id == (int)TipoAGDispositivoEnum.Analizador;
        
        #endregion

        #region Methods

        #region PUBLICO

        /// <summary>
        /// The checks form an else-if chain, so at most one alert is shown, for the first missing
        /// value in the order name, URL, type. A false from the base validation stays false even
        /// when all three are present.
        /// </summary>
        protected async override Task<bool> SaveValidation()
        {
            bool isValid = await base.SaveValidation();
            if (string.IsNullOrEmpty(Entity.Nombre))
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarNombre, AppResource.Error, AppResource.Aceptar);
                isValid = false;
            }
            else if (string.IsNullOrEmpty(Entity.Url))
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarUrl, AppResource.Error, AppResource.Aceptar);
                isValid = false;
            }
            else if (SelectedTipoAGDispositivo == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarTipoDispositivo, AppResource.Error, AppResource.Aceptar);
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Sobreescribimos el envío/escucha del cambio en la entidad seleccionada puesto que en este viewmodel a pesar de ser un CRUD nos alejamos
        /// del comportamiento habitual. Nos invrventamos la salida sin pasar guardar la entidad en la propiedad "Entity" del viewmodel
        /// </summary>
        protected override void SendSaveMessage(string mensaje)
        {
            if (_tiposAGDispositivo != null)
            {
                // The initialised collection is never reset to null in this class, so this
                // branch always runs and the base message is not reached; listeners receive the
                // message name with a null entity instead of the saved device.
                MessagingCenter.Send<IViewModelBase, IEntidadDominioBaseConId>(this, mensaje, null);
                return;
            }
            base.SendSaveMessage(mensaje);
        }

        protected async override Task PreSaveEntity()
        {
            await base.PreSaveEntity();
            // Runs before SaveValidation, so a null type goes through as 0 and the validation
            // rejects it.
            Entity.Tipo = (short)(SelectedTipoAGDispositivo?.Id ?? 0);
            // The marker is appended to the plain URL. For example, "abc" with
            // DispositivoPorFicheros true is stored as "abc$ticket$", and with it false as "abc".
            Entity.Url = $"{Url}{(DispositivoPorFicheros ? "$ticket$" : string.Empty)}";
        }

        public override async Task PostLoadEntity()
        {
            await base.PostLoadEntity();
            // The null-conditional with ?? false treats a null stored URL as having no marker; the
            // else branch then copies the null into Url.
            if (Entity.Url?.Contains("$ticket$") ?? false)
            {
                // Replace removes every occurrence, so "abc$ticket$" becomes "abc".
                // DispositivoPorFicheros is not set here.
                Url = Entity.Url.Replace("$ticket$", string.Empty);
            }
            else
            {
                Url = Entity.Url;
            }
            // A short passed as Parameter takes precedence over the entity's stored Tipo. A
            // Parameter of any other type falls back to Entity.Tipo.
            if (Parameter is short tipoAGDispositivo)
            {
                SelectedTipoAGDispositivo = TiposAGDispositivo.FirstOrDefault(w => w.Id == tipoAGDispositivo);
            }
            else
            {
                SelectedTipoAGDispositivo = TiposAGDispositivo.FirstOrDefault(w => w.Id == Entity.Tipo);
            }
            // The picker is unlocked only when no type matched. When a type did match,
            // EnabledTipoAGDispositivo keeps its current value, which is false unless it was set
            // elsewhere.
            if (SelectedTipoAGDispositivo == null)
            {
                EnabledTipoAGDispositivo = true;
            }
        }

        #endregion

        public AGDispositivoViewModel()
        {
        }

        protected override Task<bool> RemoveEntityNubbix()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// InitOcupado and FinishOcupado bracket the call, and finally runs FinishOcupado on
        /// success and on error alike. A thrown exception is logged and the method returns null
        /// instead of rethrowing.
        /// </summary>
        protected async override Task<AGDispositivo> SaveEntityNubbix(AGDispositivo entityToNubbix)
        {
            try
            {
                InitOcupado();
                return await WebService.SaveAGDispositivo(entityToNubbix);
            }
            catch (Exception e)
            {
                GlobalValues.LOG.WriteLogErr(typeof(AGDispositivoViewModel).ToString(), nameof(SaveEntityNubbix), e);
                return default;
            }
            finally
            {
                FinishOcupado();
            }
        }

        public async override Task ProcessData()
        {
            await base.ProcessData();
            // Runs after the base processing. The type list must be filled before PostLoadEntity
            // looks up the selection in it.
            LoadTiposDispositivo();
        }

        private void LoadTiposDispositivo()
        {
            try
            {
                // Enum.GetValues yields every declared value, so the list has one entry per enum
                // member.
                List<TipoAGDispositivoEnum> tipos = Enumerable.Cast<TipoAGDispositivoEnum>(Enum.GetValues(typeof(TipoAGDispositivoEnum))).ToList();
                foreach (var tipo in tipos)
                {
                    // The enum's description is used as a resource key, and the localized text
                    // comes from AppResource. A key with no resource gives a null Descripcion.
                    string descripcionTipo = AppResource.ResourceManager.GetString(tipo.GetDescription());
                    var dispositivoTipo = new TipoAGDispositivo() { Id = (int)tipo, Descripcion = descripcionTipo };
                    TiposAGDispositivo.Add(dispositivoTipo);
                }
            }
            catch (Exception e)
            {
                // An exception part-way through leaves the entries added before it in the
                // collection.
                GlobalValues.LOG.WriteLogErr(typeof(AGDispositivoViewModel).ToString(), nameof(LoadTiposDispositivo), e);
            }
        }
        #endregion
    }
}
