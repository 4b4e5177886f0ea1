/*
 * Lists turn series from local SQLite without loading their children. It filters by search text
 * against name or description, after uppercasing and trimming both sides.
 */
using EntradaUva.Models;
using EntradaUva.Resources;
using Rendara.XamarinViewModelsExtendido;
using System;
using System.Collections.Generic;
using System.Globalization;
using EntradaUva.Helpers;

namespace EntradaUva.ViewModels.SeriesTurno
{
    public class SeriesTurnoUvaListaViewModel : ViewModelLightListSqlite<SerieTurnoUva, SeriesTurnoUvaViewModel>
    {
        protected override string NombreDialogoPermisos => string.Empty;
        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;
        protected override string CargandoMessage => AppResource.Cargando;
        protected override bool LoadItemsWithChildren => false;

        protected override List<SerieTurnoUva> SearchItems(List<SerieTurnoUva> itemsToSearch)
        {
            // An empty search returns the list unfiltered; a null list passed to FindAll below
            // yields null.
            if (string.IsNullOrEmpty(SearchText))
                return itemsToSearch;

            return itemsToSearch?.FindAll(o => ContainsNombre(o) || ContainsDescripcion(o));
        }

        private bool ContainsNombre(SerieTurnoUva serie)
        {
            var InvariantCompareInfo = CultureInfo.InvariantCulture.CompareInfo;
            // Matches an exact name or a substring; IgnoreNonSpace ignores combining accents, so
            // searching "ROSE" finds "Rosé".
            return
                serie.Nombre.ToString().ToUpper().Trim() == SearchText.ToUpper().Trim() ||
                InvariantCompareInfo.IndexOf(serie.Nombre.ToUpper().Trim(), SearchText.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }

        private bool ContainsDescripcion(SerieTurnoUva serie)
        {
            var InvariantCompareInfo = CultureInfo.InvariantCulture.CompareInfo;
            // A null or empty description never matches, so such series are found only by name.
            return !string.IsNullOrEmpty(serie.Descripcion) &&
                InvariantCompareInfo.IndexOf(serie.Descripcion.ToUpper().Trim(), SearchText.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }
}
