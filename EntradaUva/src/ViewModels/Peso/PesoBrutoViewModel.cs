/*
 * Station view model that records a ticket's gross weight. The weight comes from a scale through
 * the web service, or is preloaded from the purchase note's ticket. A nonzero weight is required,
 * and it is copied into Entity.Bruto before the save. The ticket is then saved through
 * SavePesoBruto. After a successful save the ticket is optionally printed, according to user
 * options, and a confirmation is shown.
 */
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Resources;
using EntradaUva.Services.Impresion;
using EntradaUva.ViewModels.Base;
using System;
using System.Threading.Tasks;

namespace EntradaUva.ViewModels.Peso
{
    public class PesoBrutoViewModel : PuestoViewModelBase
    {
        /// <summary>
        /// Zero means no reading; SaveValidation rejects it.
        /// </summary>
        private decimal _peso;

        public PesoBrutoViewModel()
        {
        }

        public decimal Peso
        {
            get => _peso;
            set
            {
                _peso = value;
                OnPropertyChanged("Peso");
            }
        }

        public string Titulo => AppResource.puesto_peso;
        public string LiteralPeso => AppResource.puesto_peso;

        /// <summary>
        /// Reloads station data through base.PostLoadEntity after any save attempt, then confirms
        /// only a successful one.
        /// </summary>
        protected override async Task PostSaveEntity(bool success)
        {
            await base.PostLoadEntity();

            if (success)
                await _dialogService.ShowAlertAsync(AppResource.PesoGuardadoCorrectamente, AppResource.Informacion, AppResource.Aceptar);
        }

        /// <summary>
        /// Printing happens here, so it comes before PostSaveEntity and its success alert, which
        /// Save runs afterwards.
        /// </summary>
        protected override async Task<bool> SaveEntity()        
        {
            bool result = await base.SaveEntity();

            if (result && OpcionesUsuario.ImprimirPesoBruto)
                await ImprimirExecute();

            return result;
        }

        public override async Task ObtenerValorDispositivoExecute()
        {
            try
            {
                InitOcupado();

                // Reset first, so a failed or missing reading leaves zero, which blocks saving.
                Peso = 0;

                if (AGDispositivo != null)
                {
                    // An invalid device URL makes the Uri constructor throw, which lands in the
                    // catch and shows the same scale error.
                    Peso = await WebService.GetPeso(new Uri(AGDispositivo.Url));

                    // A zero returned by the scale is treated as a failed reading.
                    if (Peso == 0)
                        await _dialogService.ShowAlertAsync(AppResource.ErrorObtenerPesoBascula, AppResource.Error, AppResource.Aceptar);
                }
                else
                    await _dialogService.ShowAlertAsync(AppResource.SeleccioneDispositivo, AppResource.Alerta, AppResource.Aceptar);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PesoBrutoViewModel).ToString(), "ObtenerValorDispositivoExecute", ex);
                await _dialogService.ShowAlertAsync(AppResource.ErrorObtenerPesoBascula, AppResource.Error, AppResource.Aceptar);
            }
            finally
            {
                FinishOcupado();
            }
        }

        protected override async Task GetNotaCompra(int idTurnoUvaNubbix)
        {
            await base.GetNotaCompra(idTurnoUvaNubbix);

            try
            {
                // Only a nonzero gross weight from the ticket overwrites Peso; otherwise the
                // current value stays.
                if (NotaCompra?.Ticket?.Bruto != null && NotaCompra?.Ticket?.Bruto != 0)
                    Peso = NotaCompra.Ticket.Bruto;
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PesoBrutoViewModel).ToString(), "GetNotaCompra", ex); 
            }            
        }

        protected override async Task<bool> SaveValidation()
        {
            bool result = await base.SaveValidation();

            // Zero is rejected even when base validation passed.
            if (Peso == 0)
            {
                await _dialogService.ShowAlertAsync(AppResource.NoExistePeso, AppResource.Error, AppResource.Aceptar);
                result = false;
            }

            return result;
        }

        protected override async Task PreSaveEntity()
        {
            await base.PreSaveEntity();

            // Save calls PreSaveEntity before SaveValidation, so Bruto is copied before validation
            // runs.
            Entity.Bruto = Peso;            
        }

        protected override async Task<AGTicket> SaveEntityNubbix(AGTicket entityToNubbix)
        {
            try
            {
                InitOcupado();
                // On exception this returns null, which the base SaveEntity treats as failure and
                // alerts on.
                return await WebService.SavePesoBruto(entityToNubbix);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PesoBrutoViewModel).ToString(), "SaveEntityNubbix", ex);
                return null;
            }
            finally
            {
                FinishOcupado();
            }
        }

        public override async Task ImprimirExecute()
        {
            try
            {
                InitOcupado(AppResource.Imprimiendo);

                // A null service means printing is not configured; the user is told, and finally
                // still clears the busy indicator.
                var impService = await new ImpresionFactory().GetImpresionService();

                if (impService == null)
                {
                    await _dialogService.ShowAlertAsync(AppResource.ReviseOpcionesImpresion, AppResource.Alerta, AppResource.Aceptar);
                    return;
                }

                await impService.ImprimirPeso(TurnoUva, SerieTurnoUva, NotaCompra, Cuenta, Producto, Titulo, Peso);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PesoBrutoViewModel).ToString(), "ImprimirExecute", ex);
            }
            finally
            {
                FinishOcupado();
            }
        }

        public override short TipoAGDispositivo => (short)TipoAGDispositivoEnum.Bascula;
        public override int? IdDispositivoPorDefecto => OpcionesUsuario?.IdBasculaBrutoDefecto;
        /// <summary>
        /// When this parameter is true, the page stays open after saving (see CheckPuestoParam).
        /// </summary>
        protected override string PuestoParamName => "ES_PUESTO3";
        protected override TipoPuestoEnum TipoPuesto => TipoPuestoEnum.Peso;
        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
    }
}
