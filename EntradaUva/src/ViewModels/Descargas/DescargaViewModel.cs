/*
 * Handles the unloading post for a grape turn, where the user picks a discharge destination and
 * saving sends the ticket to the web service. DestinoDescarga holds the chosen destination, which
 * is preset from the user options after load or read from the purchase note's ticket.
 * DescargaRealizada marks the unload as recorded. It is set after a save with a destination or
 * when the note already names one, and cleared when the turn is cleared or the note has none.
 * Remote removal, printing and device reading do nothing here.
 */
using System;
using Rendara.XamarinLog;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using System.Threading.Tasks;
using System.Linq;
using EntradaUva.ViewModels.Base;
using EntradaUva.Adapter;
using EntradaUva.Resources;

namespace EntradaUva.ViewModels.Descargas
{
    public class DescargaViewModel: PuestoViewModelBase
    {
        protected override string NombreDialogoPermisos => string.Empty;

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        public override int? IdDispositivoPorDefecto => default(int?);
        protected override string PuestoParamName => "ES_PUESTO5";

        protected override TipoPuestoEnum TipoPuesto => TipoPuestoEnum.Descarga;

        AGDestinoDescarga _destinoDescarga;
        public AGDestinoDescarga DestinoDescarga
        {
            get => _destinoDescarga;
            set
            {
                _destinoDescarga = value;
                OnPropertyChanged(nameof(DestinoDescarga));
            }
        }

        bool _descargaRealizada;
        public bool DescargaRealizada
        {
            get => _descargaRealizada;
            set
            {
                _descargaRealizada = value;
                OnPropertyChanged(nameof(DescargaRealizada));
            }
        }

        protected async override Task PostSaveEntity(bool success)
        {
            await base.PostSaveEntity(success);
            // The confirmation alert and the done flag appear only when the save succeeded and a
            // destination is set.
            if (success && DestinoDescarga != null)
            {
                //Mensaje de que se ha guardado y que ya está descargado
                await _dialogService.ShowAlertAsync(AppResource.DescargaGuardadaCorrectamente,
                  AppResource.Informacion, AppResource.Aceptar);
                DescargaRealizada = true;
            }
        }

        protected override void SetTurnoUva(TurnoUva value)
        {
            // Clearing the turn resets the done flag before the base class handles the turn.
            if (value == null)
                DescargaRealizada = false;
            base.SetTurnoUva(value);
        }
        protected override Task<bool> RemoveEntityNubbix()
        {
            // Removal reports success without contacting the web service.
            return Task.FromResult(true);
        }

        protected override async Task<AGTicket> SaveEntityNubbix(AGTicket entityToNubbix)
        {
            try
            {
                InitOcupado();
                // A failure is logged and returns null. The finally block clears the busy state on
                // both success and failure.
                return await WebService.SaveDestinoDescargaMobileEpa(entityToNubbix);
            }
            catch (Exception ex)
            {
                GlobalValues.LOG.WriteLogErr(typeof(DescargaViewModel).ToString(), nameof(SaveEntityNubbix), ex);
                return null;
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
                // When the note's ticket already has a destination, it is looked up in Sqlite by
                // matching the local Id field. If no row matches, DestinoDescarga becomes null
                // while DescargaRealizada stays true.
                if(NotaCompra?.Ticket?.IdAGDestinoDescarga != null)
                {
                    DescargaRealizada = true;
                    var destinos = await SqliteService.GetItemsAsync<AGDestinoDescarga>(
                        w => w.Id == NotaCompra.Ticket.IdAGDestinoDescarga);
                    DestinoDescarga = destinos.FirstOrDefault();
                }
                else
                {
                    DescargaRealizada = false;
                }               
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the properties keep whatever values were set
                // before the failure.
                GlobalValues.LOG.WriteLogErr(typeof(DescargaViewModel).ToString(), nameof(GetNotaCompra), ex);
            }
        }

        protected override async Task PreSaveEntity()
        {
            await base.PreSaveEntity();
            // The ticket stores the destination's IdNubbix, not its local Id, or null when none is
            // chosen.
            Entity.IdAGDestinoDescarga = DestinoDescarga?.IdNubbix;
        }

        protected async override Task<bool> SaveValidation()
        {
            if (!await base.SaveValidation())
            {
                return false;
            }
            // Base checks run first. A missing destination then shows an error alert and blocks
            // the save.
            if (DestinoDescarga == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.DebeIndicarDestinoDescarga,
                    AppResource.Error, AppResource.Aceptar);
                return false;
            }
            return true;
        }

        protected override Task AdapterNubbixResult(AGTicket resultNubbix)
        {
            // The web service result is not read. Entity only takes the Id of the ticket on the
            // loaded NotaCompra, so NotaCompra and its Ticket must be set or this throws.
            Entity.Id = NotaCompra.Ticket.Id;
            return Task.CompletedTask;
        }

        public override Task ImprimirExecute()
        {
            return Task.CompletedTask;
        }

        public override Task ObtenerValorDispositivoExecute()
        {
            return Task.CompletedTask;
        }

        public override async Task PostLoadEntity()
        {
            await base.PostLoadEntity();
            // The user's default destination, when configured, replaces the current selection
            // after each load. The cast follows the null check.
            if (OpcionesUsuario?.IdDestinoDescarga != null)
            {
                DestinoDescarga = await SqliteService.GetItemWithChildrenAsync<AGDestinoDescarga>((int)OpcionesUsuario.IdDestinoDescarga);
            }
        }
    }
}
