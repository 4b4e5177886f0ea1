/*
 * Runs the analysis station screen on top of PuestoViewModelBase. SetDefaultValues builds a child
 * AnalizadorValoresControlViewModel from the analyzer devices stored in SQLite and subscribes to
 * its change event, which re-values the ticket. Most other members dereference that child, so
 * SetDefaultValues must run first. Loading a purchase note copies its analysis values and
 * valuation into the screen. The save hooks fill the entity from the child, reject an entity with
 * no values, swap local ids for server ids, post through WebService.SaveAnaliticas, then
 * optionally print and confirm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rendara.XamarinViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Rendara.CalculoValoraciones;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Resources;
using Rendara.Utils;
using EntradaUva.ViewModels.Base;
using EntradaUva.Services.Impresion;
using Rendara.XamarinBluetooh;

namespace EntradaUva.ViewModels.Analizador;

public class AnalizadorViewModel : PuestoViewModelBase
{
    protected override bool ProcessNubbixResult => false;

    protected override string NombreDialogoPermisos => String.Empty;

    protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
    public override short TipoAGDispositivo => (short)TipoAGDispositivoEnum.Analizador;
    /// <summary>
    /// Uses the first configured device; null when there are no options, no device list or an empty
    /// one.
    /// </summary>
    public override int? IdDispositivoPorDefecto 
    {
        get
        {
            return OpcionesUsuario?.OpcionesUsuarioAGDispositivo?.FirstOrDefault()?.IdAGDispositivo;
        }
    }
    protected override string PuestoParamName => "ES_PUESTO4";
    protected override TipoPuestoEnum TipoPuesto => TipoPuestoEnum.Analitica;

    /// <summary>
    /// Null until SetDefaultValues creates it; the setter raises change so bindings pick up each
    /// new instance.
    /// </summary>
    AnalizadorValoresControlViewModel _analizadorValoresControlViewModel;
    public AnalizadorValoresControlViewModel AnalizadorValoresControlViewModel
    {
        get => _analizadorValoresControlViewModel;
        set
        {
            _analizadorValoresControlViewModel = value;
            OnPropertyChanged(nameof(AnalizadorValoresControlViewModel));
        }
    }

    /// <summary>
    /// True when either a grade or a points value exists; points of 0 still count, since only null
    /// hides it.
    /// </summary>
    public bool IsValoracionVisible { get => Entity?.AGValoracionCalificacion != null || Entity?.ValoracionPuntos != null; }
    public decimal PuntosValoracion
    {
        // Reads 0 when there is no entity or no points. The setter still raises change when Entity
        // is null, but stores nothing.
        get => Entity?.ValoracionPuntos ?? 0;
        set
        {
            if (Entity != null) Entity.ValoracionPuntos = value; 
            OnPropertyChanged(nameof(PuntosValoracion));
        }
    }

    public IAsyncCommand AgregarAnalizadorCommand { get; set; }
    protected override void CreateCommands()
    {
        base.CreateCommands();
        AgregarAnalizadorCommand = new AsyncCommand(AgregarAnalizadorExecute);
    }

    protected override void PostTurnoDeleted()
    {
        base.PostTurnoDeleted();
        AnalizadorValoresControlViewModel.ClearAnaliticas();
    }

    /// <summary>
    /// Async void because it is an event handler; an exception thrown here is logged by this
    /// method, since the raiser cannot await it.
    /// </summary>
    async private void OnAGAnaliticasChanged(IEnumerable<AGAnaliticaValor> valores)
    {
        // Re-values the ticket from Entity and Producto, then raises change for the entity and
        // both derived valuation properties so bound fields refresh. The busy state is cleared
        // even when valuation fails.
        try
        {
            InitOcupado();
            await AnalizadorValoresControlViewModel.ValorarTicket(Entity, Producto);
            OnPropertyChanged(nameof(Entity));
            OnPropertyChanged(nameof(PuntosValoracion));
            OnPropertyChanged(nameof(IsValoracionVisible));
        }
        catch (Exception ex)
        {
            GlobalValues.LOG.WriteLogErr(typeof(AnalizadorViewModel).ToString(), nameof(OnAGAnaliticasChanged), ex);
        }
        finally
        {
            FinishOcupado();
        }
    }

    protected override List<TipoPuestoEnum> GetPuestos()
    {
        return base.GetPuestos();
    }
    private async Task AgregarAnalizadorExecute()
    {
        await AnalizadorValoresControlViewModel.AddAnalizador();
    }

    protected override async Task PostSaveEntity(bool success)
    {
        // The confirmation appears only after the base step has run and the save succeeded.
        await base.PostSaveEntity(success);
        if (success)
        {
            await _dialogService.ShowAlertAsync(AppResource.AnaliticaGuardadaCorrectamente, AppResource.Informacion, AppResource.Aceptar);
        }
    }

    protected override async Task<bool> SaveEntity()
    {
        var result = await base.SaveEntity();
        if (result)
        {
            // Printing follows only a successful save. ImprimirExecute logs its own failures, so a
            // print error never changes the returned result.
            if (OpcionesUsuario.ImprimirAnalitica)
            {
                await ImprimirExecute();
            }
        }
        return result;
    }
    protected override async Task GetNotaCompra(int idTurnoUvaNubbix)
    {
        await base.GetNotaCompra(idTurnoUvaNubbix);

        try
        {
            // A ticket with at least one value loads those values into the control. A null note,
            // null ticket or empty list clears it instead.
            if (NotaCompra?.Ticket?.AGAnaliticasValor?.Count > 0)
            {
                AnalizadorValoresControlViewModel.SetAnaliticas(NotaCompra.Ticket.AGAnaliticasValor);
            }
            else
            {
                AnalizadorValoresControlViewModel.ClearAnaliticas();
            }
            // With no note or ticket, grade and points become null and price becomes 0. Any
            // exception here, such as a null Entity, is logged rather than thrown.
            Entity.AGValoracionCalificacion = NotaCompra?.Ticket?.AGValoracionCalificacion;
            Entity.ValoracionPuntos = NotaCompra?.Ticket?.ValoracionPuntos;
            Entity.Precio = NotaCompra?.Ticket?.Precio ?? 0;

            OnPropertyChanged(nameof(Entity));
            OnPropertyChanged(nameof(PuntosValoracion));
            OnPropertyChanged(nameof(IsValoracionVisible));
        }
        catch (Exception ex)
        {
            GlobalValues.LOG.WriteLogErr(typeof(AnalizadorViewModel).ToString(), nameof(GetNotaCompra), ex);
        }
    }

    protected override async Task<bool> SaveValidation()
    {
        var validationResult = await base.SaveValidation();
        // A null or empty value list fails even if the base validation passed. Only PreSaveEntity
        // in this class fills that list.
        if (Entity.AGAnaliticasValor == null || !Entity.AGAnaliticasValor.Any())
        {
            await _dialogService.ShowAlertAsync(AppResource.NoExisteAnaliticas, AppResource.Error, AppResource.Aceptar);
            validationResult = false;
        }
        
        return validationResult;
    }
    protected override async Task PreSaveEntity()
    {
        await base.PreSaveEntity();
        // Starts from a fresh list so repeated saves never accumulate values. If the control has
        // none, the empty list makes SaveValidation fail.
        Entity.AGAnaliticasValor = new List<AGAnaliticaValor>();
        if (AnalizadorValoresControlViewModel.AGAnaliticaValores?.Count > 0)
        {
            Entity.AGAnaliticasValor.AddRange(AnalizadorValoresControlViewModel.AGAnaliticaValores);
        }
    }

    protected override async Task<AGTicket> AdapterToNubbix()
    {
        var ticketNubbix = await base.AdapterToNubbix();
        // Only positive ids are mapped. A local grade with no record yields a null server id.
        if (ticketNubbix.IdAGValoracionCalificacion > 0)
        {
            var valoracionCalificacion = await SqliteService.GetItemWithChildrenAsync<AGValoracionCalificacion>(ticketNubbix.IdAGValoracionCalificacion.Value);
            ticketNubbix.IdAGValoracionCalificacion = valoracionCalificacion?.IdNubbix;
        }
        // The values sent are copies, so they take the server's analysis-type ids while those on
        // screen keep the local ones.
        foreach (var valor in ticketNubbix.AGAnaliticasValor ?? new List<AGAnaliticaValor>())
        {
            // One query per value. A value whose local type id matches no stored AGTipoAnalitica
            // is sent with id 0.
            valor.IdTipoAnalitica = (await SqliteService.GetItemsAsync<AGTipoAnalitica>(w => w.Id == valor.IdTipoAnalitica)).FirstOrDefault()?.IdNubbix ?? 0;
        }

        return ticketNubbix;
    }

    protected override async Task<AGTicket> SaveEntityNubbix(AGTicket entityToNubbix)
    {
        // Any failure is logged and returns null instead of throwing, and the busy state is always
        // cleared.
        try
        {
            InitOcupado();
            return await WebService.SaveAnaliticas(entityToNubbix);
        }
        catch (Exception ex)
        {
            GlobalValues.LOG.WriteLogErr(typeof(AnalizadorViewModel).ToString(), nameof(SaveEntityNubbix), ex);
            return null;
        }
        finally
        {
            FinishOcupado();
        }
    }

    protected override void SetTurnoUva(TurnoUva value)
    {
        base.SetTurnoUva(value);
        // A null turn passes a null order to the control and also wipes the valuation. The
        // notifications then refresh the points and visibility fields.
        AnalizadorValoresControlViewModel.SetDatosTurno(value?.Orden);
        if (value == null)
        {
            Entity.AGValoracionCalificacion = null;
            Entity.ValoracionPuntos = null;
        }
        OnPropertyChanged(nameof(PuntosValoracion));
        OnPropertyChanged(nameof(IsValoracionVisible));
    }

    public async override Task ImprimirExecute()
    {
        try
        {
            InitOcupado(AppResource.Imprimiendo);

            var impresionService = await new ImpresionFactory().GetImpresionService();

            // With no configured service, the user is told to check print options. The finally
            // block still clears the busy state.
            if (impresionService == null)
            {
                await _dialogService.ShowAlertAsync(AppResource.ReviseOpcionesImpresion, AppResource.Alerta, AppResource.Aceptar);
                return;
            }

            // Prints the control's current values rather than the entity's list, so it works
            // before PreSaveEntity has copied them.
            await impresionService.ImprimirAnalitica(TurnoUva, SerieTurnoUva, NotaCompra, Cuenta, Producto, AppResource.Analitica, AnalizadorValoresControlViewModel.AGAnaliticaValores);
            return;
        }
        catch (Exception ex)
        {
            GlobalValues.LOG.WriteLogErr(typeof(AnalizadorViewModel).ToString(), nameof(ImprimirExecute), ex);
        }
        finally
        {
            FinishOcupado();
        }
    }

    /// <summary>
    /// This station reads no single device value; it completes at once.
    /// </summary>
    public override Task ObtenerValorDispositivoExecute()
    {
        return Task.CompletedTask;
    }

    public async override Task SetDefaultValues()
    {
        await base.SetDefaultValues();
        try
        {
            // Runs after the base defaults. Each call creates a new control and subscribes to it,
            // replacing the previous instance.
            InitOcupado(LoadMessage);

            var opcionesUsuarioAGDispositivos = await SqliteService.GetItemsWithChildrenAsync<OpcionesUsuarioAGDispositivo>();
            IEnumerable<AGDispositivo> analizadores = opcionesUsuarioAGDispositivos?.Select(o => o.AGDispositivo);
            AnalizadorValoresControlViewModel = new AnalizadorValoresControlViewModel(true);
            AnalizadorValoresControlViewModel.OnAGAnaliticasChanged += OnAGAnaliticasChanged;
            // With no configured analyzers, one blank analyzer entry is added so the screen always
            // offers at least one.
            if ((analizadores != null) && analizadores.Count() > 0)
            {
                AnalizadorValoresControlViewModel.AddAnalizadores(analizadores.Select(o => new AnalizadorControlViewModel { Analizador = o }));
            }
            else
            {
                AnalizadorValoresControlViewModel.AddAnalizador(new AnalizadorControlViewModel());
            }
            OnPropertyChanged(nameof(AnalizadorValoresControlViewModel));
        }
        catch (Exception ex)
        {
            GlobalValues.LOG.WriteLogErr(typeof(AnalizadorViewModel).ToString(), nameof(SetDefaultValues), ex);
        }
        finally
        {
            FinishOcupado();
        }
    }

    public override void Dispose()
    {
        base.Dispose();
        // Unsubscribing stops the control from holding this view model through the handler. It
        // needs the control SetDefaultValues created.
        AnalizadorValoresControlViewModel.OnAGAnaliticasChanged -= OnAGAnaliticasChanged;
    }
}
