/*
 * Tare weighing station. It reads a weight from the configured scale's URL into Peso and rejects a
 * zero reading. Before saving, it copies Peso into Entity.Tara and sends the ticket through
 * SavePesoTara. After a successful save it can print the ticket, depending on a user option. When
 * a purchase note loads, a non-zero tare already on its ticket pre-fills Peso. The station is
 * identified as a scale device, with the default scale taken from the user options, parameter name
 * ES_PUESTO6 and station type Tara.
 */
using System;
using System.Threading.Tasks;
using EntradaUva.Helpers;
using Xamarin.Forms;
using TaskExtensions = Rendara.Utils.TaskExtensions;
using Resources = EntradaUva.Resources;
using EntradaUva.Resources;

using EntradaUva.Services.Impresion;
using EntradaUva.ViewModels.Base;
using EntradaUva.Models.Enumerados;

namespace EntradaUva.ViewModels.Peso
{
    public class PesoTaraViewModel : PuestoViewModelBase
    {
        private decimal _peso;

        /// <summary>
        /// Titulo and LiteralPeso use the same resource; Titulo is also passed to the printer as
        /// the heading.
        /// </summary>
        public string Titulo => AppResource.puesto_Tara;

        public string LiteralPeso => AppResource.puesto_Tara;

        protected override string NombreDialogoPermisos { get => string.Empty; }

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;


        public override short TipoAGDispositivo => (short)TipoAGDispositivoEnum.Bascula;

        // Datos para recuperar el dispositivo AgDispositivo
        public override int? IdDispositivoPorDefecto => OpcionesUsuario?.IdBasculaTaraDefecto;
        protected override string PuestoParamName => "ES_PUESTO6";

        protected override TipoPuestoEnum TipoPuesto => TipoPuestoEnum.Tara;

        public decimal Peso
        {
            get => _peso;
            set
            {
                _peso = value;
                OnPropertyChanged(nameof(Peso));
            }
        }

        /// <summary>
        /// The confirmation alert appears only when the save succeeded.
        /// </summary>
        protected override async Task PostSaveEntity(bool success)
        {
            await base.PostLoadEntity();

            if (success)
                await _dialogService.ShowAlertAsync(AppResource.TaraGuardadaCorrectamente,
                    AppResource.Informacion, AppResource.Aceptar);
        }
        protected override async Task<bool> SaveEntity()
        {
            var result = await base.SaveEntity();

            // Printing runs only after a successful save with the print option on; ImprimirExecute
            // logs its own errors, so a failed print does not change the save result.
            if (result && OpcionesUsuario.ImprimirPesoTARA)
                await ImprimirExecute();

            return result;
        }

        public override async Task ObtenerValorDispositivoExecute()
        {
            try
            {
                InitOcupado();
                // Resetting first means a failed or thrown read leaves zero instead of the
                // previous weight, and zero then blocks the save in SaveValidation.
                Peso = decimal.Zero;
                Peso = await WebService.GetPeso(new Uri(AGDispositivo.Url));

                // The scale returning zero is treated as a failed read.
                if (Peso == decimal.Zero)
                    await _dialogService.ShowAlertAsync(AppResource.ErrorObtenerPesoBascula, AppResource.Error, AppResource.Aceptar);

            }
            catch (Exception e)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PesoTaraViewModel).ToString(), nameof(ObtenerValorDispositivoExecute), e);
                await _dialogService.ShowAlertAsync(AppResource.ErrorObtenerPesoBascula, AppResource.Error, AppResource.Aceptar);

            }
            finally
            {
                FinishOcupado();
            }
        }


        protected override async Task<bool> SaveValidation()
        {
            var result = await base.SaveValidation();

            // A zero weight fails validation even when the base checks passed.
            if (Peso == decimal.Zero)
            {
                await _dialogService.ShowAlertAsync(AppResource.NoExistePeso, AppResource.Error, AppResource.Aceptar);
                result = false;
            }
            return result;
        }

        protected override async Task PreSaveEntity()
        {
            await base.PreSaveEntity();
            // Runs after the base pre-save steps, so the ticket's Tara holds the weight shown on
            // screen.
            Entity.Tara = Peso;
        }

        protected override async Task GetNotaCompra(int idTurnoUvaNubbix)
        {
            await base.GetNotaCompra(idTurnoUvaNubbix);

            //Recuperamos el peso si existe
            try
            {
                // Only a non-null, non-zero tare replaces Peso; a ticket with tare null or 0 keeps
                // the current reading.
                if (NotaCompra?.Ticket?.Tara != null && NotaCompra?.Ticket?.Tara != 0)
                    Peso = NotaCompra.Ticket.Tara ?? 0;

            }
            catch (Exception e)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PesoTaraViewModel).ToString(), nameof(GetNotaCompra), e);
            }
        }
        protected override async Task<EntradaUva.Models.AGTicket> SaveEntityNubbix(EntradaUva.Models.AGTicket entityToNubbix)
        {
            try
            {
                InitOcupado();
                // Any exception is logged and turns into a null ticket instead of propagating.
                return await WebService.SavePesoTara(entityToNubbix);
            }
            catch (Exception e)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PesoTaraViewModel).ToString(), nameof(SaveEntityNubbix), e);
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
                var impresionService = await new ImpresionFactory().GetImpresionService();
                // No printing service means the print options are not set up; the early return
                // still runs FinishOcupado.
                if (impresionService == null)
                {
                    await _dialogService.ShowAlertAsync(AppResource.ReviseOpcionesImpresion, AppResource.Alerta, AppResource.Aceptar);
                    return;
                }
                // Prints the station title and the current Peso together with the shift, series,
                // note, account and product loaded by the base class.
                await impresionService.ImprimirPeso(TurnoUva, SerieTurnoUva, NotaCompra, Cuenta, Producto, Titulo, Peso);

            }
            catch (Exception e)
            {
                GlobalValues.LOG.WriteLogErr(typeof(PesoTaraViewModel).ToString(), nameof(ImprimirExecute), e);
            }
            finally
            {
                FinishOcupado();
            }

        }

    }
}
