/*
 * Supplies SincronizadorBase with its item URL: GetItemsGetterUri returns UrlServicio's URL for
 * TipoUrlServicio.GetAGDestinosDescarga, and AGDestinoDescarga is both type arguments.
 */
using Rendara.Sincronizador;

using EntradaUva.Models;
using EntradaUva.Services.ApiRest;
using EntradaUva.Services.WebService;

namespace EntradaUva.Services.Sincronizador
{
	public class SincronizadorAGDestinoDescarga : SincronizadorBase<AGDestinoDescarga,AGDestinoDescarga>
	{
		protected override string GetItemsGetterUri()
		{
			return UrlServicio.GetUrlServicio(TipoUrlServicio.GetAGDestinosDescarga);
		}
	}
}
