/*
 * Edits a single AGParcela. String properties for data binding expose the entity's numeric fields
 * and parse input back into them by reflection. Picking SelectedParcela loads a clone into Entity,
 * then re-raises every field notification. Saving and deleting do not persist here: they publish a
 * clone of Entity through MessagingCenter with an action name, and a save also keeps the clone in
 * GlobalValues.LastParcela. ProcessData takes the Cuenta navigation parameter, which only feeds
 * the label text.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Rendara.XamarinNavigationServiceBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;
using Xamarin.Forms;
using TaskExtensions = Rendara.Utils.TaskExtensions;
using Resources = EntradaUva.Resources;


namespace EntradaUva.ViewModels.Parcelas
{
    public class ParcelasViewModel : ViewModelCrudSqlite<AGParcela>
    {
        /// <summary>
        /// Clone of the navigation parameter, used only to build TextoLabelParcela.
        /// </summary>
        private Cuenta _cuentaFiltroParcelas;
        private AGParcela _selectedParcela;
        private decimal _maxUnidades;

        #region Properties
        /// <summary>
        /// Recinto is text on the entity, so it is assigned directly rather than parsed through
        /// SetNumericValue.
        /// </summary>
        public string Recinto
        {
            get => Entity?.Recinto;
            set
            {
                Entity.Recinto = value;
                OnPropertyChanged(nameof(Recinto));
            }
        }
        public string Parcela
        {
            get => Entity?.Parcela?.ToString();
            set
            {
                // If the text is not an integer, the entity keeps its old value, but the
                // notification still fires, so bindings re-read what the entity actually holds.
                SetNumericValue("Parcela", value);
                OnPropertyChanged(nameof(Parcela));
            }
        }
        public string Provincia
        {
            get => Entity?.Provincia?.ToString();
            set
            {
                SetNumericValue("Provincia", value);
                OnPropertyChanged(nameof(Provincia));
            }
        }
        public string Termino
        {
            get => Entity?.Termino?.ToString();
            set
            {
                SetNumericValue("Termino", value);
                OnPropertyChanged(nameof(Termino));
            }
        }
        public string Poligono
        {
            get => Entity?.Poligono?.ToString();
            set
            {
                SetNumericValue("Poligono", value);
                OnPropertyChanged(nameof(Poligono));
            }
        }
        public string Agregado
        {
            // Agregado and Zona show "0" when the value or the entity is missing, while the other
            // numeric fields give null.
            get => Entity?.Agregado?.ToString() ?? "0";
            set
            {
                SetNumericValue("Agregado", value);
                OnPropertyChanged(nameof(Agregado));
            }
        }
        public string Zona
        {
            get => Entity?.Zona?.ToString() ?? "0";
            set
            {
                SetNumericValue("Zona", value);
                OnPropertyChanged(nameof(Zona));
            }
        }
        #endregion
        protected override string NombreDialogoPermisos { get => string.Empty; }

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        /// <summary>
        /// Wraps the account name in parentheses after the parcel caption; with no account set, the
        /// parentheses are empty.
        /// </summary>
        public string TextoLabelParcela => $"{AppResource.Parcela} ({_cuentaFiltroParcelas?.Nombre})";

        public Cuenta CuentaFiltroParcelas
        {
            get => _cuentaFiltroParcelas;
            set
            {
                _cuentaFiltroParcelas = value;

                OnPropertyChanged(nameof(CuentaFiltroParcelas));
                // TextoLabelParcela is derived from this field, so it needs its own notification.
                OnPropertyChanged(nameof(TextoLabelParcela));
            }
        }

        public AGParcela SelectedParcela
        {
            get => _selectedParcela;
            set
            {
                // Re-selecting the same reference does not reload the entity.
                if (_selectedParcela != value)
                {
                    _selectedParcela = value;
                    OnPropertyChanged(nameof(SelectedParcela));

                    // Replaces Entity with a copy of the new selection.
                    RefreshParcela();

                }
            }
        }

        /// <summary>
        /// Looks up the AGParcela property by name, so the string passed must match a property name
        /// exactly. An unknown name or non-integer text leaves the entity untouched. Any exception
        /// from SetValue, for example a property type that cannot take an int, is logged and not
        /// rethrown.
        /// </summary>
        private void SetNumericValue(string propertyName, string value)
        {
            try
            {
                if (Entity == null) return;

                PropertyInfo property = typeof(AGParcela).GetProperty(propertyName);
                if (property != null && int.TryParse(value, out int result))
                    property.SetValue(Entity, result);

            }
            catch (Exception e)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ParcelasViewModel).ToString(), nameof(SetNumericValue), e);
            }
        }

        private async Task RefreshParcela()
        {
            try
            {
                InitOcupado();
                // Cloning keeps edits off the list item itself; a null selection sets Entity to
                // null.
                Entity = (AGParcela)SelectedParcela?.Clone();
                // PostLoadEntity ends by re-raising every field notification, so the form shows
                // the newly loaded entity.
                await PostLoadEntity();

            }
            catch (Exception e)
            {
                GlobalValues.LOG.WriteLogErr(typeof(ParcelasViewModel).ToString(), nameof(RefreshParcela), e);

            }
            finally
            {
                FinishOcupado();
            }
        }

        public override Task ProcessData()
        {

            // A parameter that is not a Cuenta leaves the filter null, and the label text then
            // shows empty parentheses.
            CuentaFiltroParcelas = (Parameter as Cuenta)?.Clone() as Cuenta;

            return base.ProcessData();
        }

        public override async Task PostLoadEntity()
        {
            await base.PostLoadEntity();
            Refresh();
        }

        /// <summary>
        /// Needed whenever Entity is replaced as a whole, because the bound properties read through
        /// it and would otherwise show stale values.
        /// </summary>
        private void Refresh()
        {
            OnPropertyChanged(nameof(Poligono));
            OnPropertyChanged(nameof(Parcela));
            OnPropertyChanged(nameof(Termino));
            OnPropertyChanged(nameof(Provincia));
            OnPropertyChanged(nameof(Recinto));
            OnPropertyChanged(nameof(Agregado));
            OnPropertyChanged(nameof(Zona));
        }



        protected override async Task<bool> SaveValidation()
        {
            var result = await base.SaveValidation();

            // The entity check runs only if the base validation passed, so at most one set of
            // alerts is shown.
            if (result)
                result = await ValidateEntity();

            return result;
        }

        private async Task<bool> ValidateEntity()
        {

            // Paraje is the only required field here; null or empty text blocks the save with an
            // error alert.
            if (string.IsNullOrEmpty(Entity.Paraje))
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarParaje, AppResource.Error, AppResource.Aceptar);
                return false;
            }
            return true;
        }

        protected override Task<bool> SaveEntity()
        {
            // A clone is stored, so later edits to Entity do not change the saved copy.
            GlobalValues.LastParcela = Entity.Clone() as AGParcela;

            SendMessage("PARCELA_SAVE");

            // Nothing is written here; the result is always true, and receivers of the message
            // handle the saved parcel.
            return Task.FromResult(true);
        }


        protected override Task<bool> RemoveEntity()
        {
            // Deletion is also delegated to the message receiver and always reports success.
            SendMessage("PARCELA_DELETE");
            return Task.FromResult(true);
        }

        /// <summary>
        /// The message key is Mensaje.ToString() and the sender type is ParcelasViewModel, so
        /// subscribers must use both. The payload carries the action name and its own clone of
        /// Entity.
        /// </summary>
        private void SendMessage(string message)
            => MessagingCenter.Send(this, Mensaje.ToString(), new CustomParam() { ParamName = message, Params = Entity.Clone() as AGParcela });
    }
}
