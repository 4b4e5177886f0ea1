/*
 * Gives SincronizadorBase, with AGDispositivo as both type arguments, the URL UrlServicio returns
 * for TipoUrlServicio.GetAGDispositivo through GetItemsGetterUri.
 */
using Rendara.Sincronizador;

using EntradaUva.Models;
using EntradaUva.Services.ApiRest;
using EntradaUva.Services.WebService;

namespace EntradaUva.Services.Sincronizador
{
	public class SincronizadorAGDispositivo : SincronizadorBase<AGDispositivo, AGDispositivo>
	{
		protected override string GetItemsGetterUri()
		{
			return UrlServicio.GetUrlServicio(TipoUrlServicio.GetAGDispositivo);
		}
	}
}
