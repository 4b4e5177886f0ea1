/*
 * Configures a SQLite-backed list of AGDispositivo items shown through AGDispositivoViewModel,
 * using the global permission group, an empty permission dialog name and the shared loading text,
 * and loading items without their children.
 */
using System;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Helpers;
using EntradaUva.Resources;
using Rendara.Utils;

namespace EntradaUva.ViewModels.AGDispositivos;

public class AGDispositivoListaViewModel : ViewModelLightListSqlite<AGDispositivo, AGDispositivoViewModel>
{
    protected override string NombreDialogoPermisos => String.Empty;

    protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

    protected override string CargandoMessage => AppResource.Cargando;
    protected override bool LoadItemsWithChildren => false;
}
