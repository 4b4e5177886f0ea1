/*
 * Filters the parcel list by search text, matching on each parcel's Paraje. Empty search text
 * returns the list unchanged. Otherwise a parcel is kept when its trimmed, upper-cased Paraje
 * equals the term exactly or contains it, with accents ignored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Helpers;
using EntradaUva.Models;
using Xamarin.Forms;
using TaskExtensions = Rendara.Utils.TaskExtensions;
using Resources = EntradaUva.Resources;
using EntradaUva.Resources;

namespace EntradaUva.ViewModels.Parcelas
{
    public class ParcelasListaViewModel : ViewModelLightListSqlite<AGParcela, ParcelasViewModel>
    {
        protected override string NombreDialogoPermisos { get => string.Empty; }

        protected override int? IdGrupoPermisoNubbix => GlobalValues.IdGrupoPermisos;

        protected override string CargandoMessage => AppResource.Cargando;
        protected override bool LoadItemsWithChildren => false;


        protected override List<AGParcela> SearchItems(List<AGParcela> itemsToSearch)
        {
            if (string.IsNullOrEmpty(SearchText))
                return itemsToSearch;

            // A null list gives null back, because of the null-conditional FindAll.
            return itemsToSearch?.FindAll(o => ContainsTermino(o));
        }

        private bool ContainsTermino(AGParcela parcela)
        {
            //1 Creamos el compareinfo
            //Con el Culture invariante las ignora, y con el CompareInfo lo hacemos con la cultura elegida
            CompareInfo compareInfo = CultureInfo.InvariantCulture.CompareInfo;
            // The second test uses the invariant culture with IgnoreNonSpace, so accent marks do
            // not count: Paraje "Camino Álamo" with search "alamo" compares "CAMINO ÁLAMO" against
            // "ALAMO" and matches.
            return parcela.Paraje.ToString().ToUpper().Trim() == SearchText.ToUpper().Trim() ||
                compareInfo.IndexOf(parcela.Paraje.ToUpper().Trim(), SearchText.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1;
        }
    }
}
