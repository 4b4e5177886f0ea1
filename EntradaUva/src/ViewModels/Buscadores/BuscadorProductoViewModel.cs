/*
 * Searches ProductoServicio records by name or code. The records are loaded ordered by Nombre.
 */
using Rendara.XamarinViewModelsExtendido;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.ViewModels.Productos;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using Xamarin.CommunityToolkit.ObjectModel;

namespace EntradaUva.ViewModels.Buscadores
{
    public class BuscadorProductoViewModel : BuscadorBaseViewModel<ProductoServicio, ProductoViewModel>
    {
        protected override string Alert => AppResource.Alerta;
        protected override string ResultsNotFound => AppResource.ResultsNotFound;
        protected override string OkLabel => AppResource.OkLabel;
        protected override string CancelLabel => AppResource.CancelLabel;

        protected override Expression<Func<ProductoServicio, string>> OrderLoadItems { get => w => w.Nombre; }

        protected override List<ProductoServicio> FindAllItems(string textoBuscado)
        {
            var info = CultureInfo.InvariantCulture.CompareInfo;
            // A product is kept when its Nombre or its Codigo contains the trimmed, upper-cased
            // search text, ignoring accents. Containment already covers equality, so no
            // exact-match test is needed. Example: "ac" finds the code "PAC-01".
            return Items.FindAll(a =>
            info.IndexOf(a.Nombre.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1 ||
            info.IndexOf(a.Codigo.ToUpper().Trim(), TextoBuscado.ToUpper().Trim(), CompareOptions.IgnoreNonSpace) > -1);
        }
    }
}
