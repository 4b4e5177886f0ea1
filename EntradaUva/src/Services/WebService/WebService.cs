/*
 * Implements IWebService as a thin layer over ApiRest. Each public method wraps one call on
 * Instance in a lambda, hands it to GetServiceBaseV2 or GetServiceBaseV3 from BaseWebService, and
 * returns their result. The ApiRest client is built lazily from the static ApiUri, which
 * GetUrlServer takes from an environment variable or from GlobalValues.EntornoSuscripcion.
 * ValidateCredenciales rebuilds the client, logs in, and stores the token and user data in
 * GlobalValues, which GetToken and several calls later read. Turno and NotaCompra methods convert
 * dates to UTC before sending and back to local time after receiving.
 */
using Rendara.XamarinLog;
using Rendara.XamarinLogBase;
using Rendara.StandardLoginServiceBase;
using Rendara.XamarinServiciosWebBase;
using Rendara.XamarinServiciosWebExtension;
using Rendara.XamarinServiciosWebExtensionBase;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using EntradaUva.Services.ApiRest;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace EntradaUva.Services.WebService
{
	public class WebService : BaseWebService, IWebService
	{
		#region AGDispositivo

		public async Task<AGDispositivo> SaveAGDispositivo(AGDispositivo aGDispositivo)
		{
			// Instance is read inside the lambda, so the lazy ApiRest is only built when
			// GetServiceBaseV3 invokes it.
			return await GetServiceBaseV3(() => { return Instance.SaveAGDispositivo(aGDispositivo); });
		}

		#endregion

		#region AnaliticaColor

		public async Task<List<Analitica>> GetAGAnaliticaValores(Uri uri = null)
		{
			// The uri argument, null by default, goes to ApiRest unchanged, as in
			// GetAGAnaliticaValoresFichero and GetPeso.
			return await GetServiceBaseV3(() => { return Instance.GetAnaliticas(uri); }, false, false);
		}

		public async Task<List<Analitica>> GetAGAnaliticaValoresFichero(string ticket, Uri uri = null)
		{
			return await GetServiceBaseV3(() => { return Instance.GetAnaliticasFichero(ticket, uri); }, false, false);
		}

		public async Task<AGTicket> SaveAnaliticas(AGTicket entity)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveAnaliticas(entity); }, false);
		}


		#endregion

		#region Balanza



		public async Task<decimal> GetPeso(Uri uri = null)
		{
			return await GetServiceBaseV3(() =>  { return Instance.GetPeso(uri); }, false, false);
		}

		#endregion

		#region AGTickets


		public async Task<AGTicket> SavePesoTara(AGTicket entity)
		{
			return await GetServiceBaseV3(() => { return Instance.SavePesoTara(entity); });
		}

		public async Task<AGTicket> SavePesoBruto(AGTicket entity)
		{
			return await GetServiceBaseV3(() => { return Instance.SavePesoBruto(entity); });
		}

		#endregion

		#region Conductor



		public async Task<Conductor> SaveConductor(Conductor entity)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveConductor(entity); });
		}
		#endregion

		#region RestClient


		/// <summary>
		/// The factory runs on the first Instance access, not at construction, so it reads ApiUri
		/// after the constructor's GetUrlServer call. ExecutionAndPublication makes concurrent
		/// first accesses share one ApiRest.
		/// </summary>
		Lazy<ApiRest.ApiRest> _restClient = new Lazy<ApiRest.ApiRest>(
			() =>
			{
				return new ApiRest.ApiRest(ApiUri);
			}, LazyThreadSafetyMode.ExecutionAndPublication);
		/// <summary>
		/// ApiUri is static, so constructing any WebService changes the URL that every
		/// not-yet-built client will use.
		/// </summary>
		public WebService()
		{
			GetUrlServer();
		}

		/// <summary>
		/// An unrecognised environment falls back to the production server. The setting
		/// ENTRADAUVA_API_URL, when present, names the server for every environment.
		/// </summary>
		private static void GetUrlServer()
		{
			// An empty value counts as absent, and a non-empty one skips the environment switch
			// entirely.
			var apiUrl = Environment.GetEnvironmentVariable("ENTRADAUVA_API_URL");
			if (!string.IsNullOrEmpty(apiUrl))
			{
				ApiUri = apiUrl;
				return;
			}
			// GlobalValues.EntornoSuscripcion is read only when GetUrlServer runs, so a later
			// change takes effect only after another call, such as the one in
			// CrearNuevoRestClient.
			switch (GlobalValues.EntornoSuscripcion)
			{
				case EntornosEnum.Produccion:
					ApiUri = "https://servicios-produccion.example";
					break;
				case EntornosEnum.Beta:
					ApiUri = "https://servicios-beta.example";
					break;
				case EntornosEnum.Ensayo:
					ApiUri = "https://servicios-ensayo.example/";
					break;
				case EntornosEnum.Desarrollo:
					ApiUri = "https://servicios-desarrollo.example/";
					break;
				default:
					ApiUri = "https://servicios-produccion.example";
					break;
			}
		}

		/// <summary>
		/// Recomputes ApiUri and swaps in a new Lazy, so the next Instance access builds a fresh
		/// ApiRest against the current URL. This object no longer holds the previous client.
		/// </summary>
		protected void CrearNuevoRestClient()
		{
			_restClient = null;
			GetUrlServer();
			_restClient = new Lazy<ApiRest.ApiRest>(
			() =>
			{
				return new ApiRest.ApiRest(ApiUri);
			}, LazyThreadSafetyMode.ExecutionAndPublication);
		}

		/// <summary>
		/// Returns the token that ValidateCredenciales stored in GlobalValues, which all instances
		/// share.
		/// </summary>
		public override string GetToken()
		{
			return GlobalValues.Token;
		}

		/// <summary>
		/// Each access returns the same ApiRest until CrearNuevoRestClient replaces the Lazy.
		/// </summary>
		public ApiRest.ApiRest Instance
		{
			get { return _restClient.Value; }
		}
		#endregion
		#region Cuentas
		public async Task<List<Cuenta>> GetCuentas()
		{
			return await GetServiceBaseV3(() => { return Instance.GetCuentas(); });
		}

		public async Task<List<Cuenta>> GetCuentasCambios()
		{
			// The Cambios calls identify this device by GlobalValues.NUMERODISPOSITIVOLOCAL.
			// BorrarEntidadesCambios sends that same number along with the ids and entity type.
			return await GetServiceBaseV3(() => { return Instance.GetCuentasCambios(GlobalValues.NUMERODISPOSITIVOLOCAL); });
		}

		public async Task<Cuenta> SaveCuenta(Cuenta item)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveCuenta(item); });
		}

		public async Task<bool> RemoveCuenta(int id)
		{
			return await GetServiceBaseV3(() => { return Instance.RemoveCuenta(id); });
		}
		#endregion

		#region DestinoFinalProducto

		public async Task<AGTicket> SaveDestinoDescargaMobileEpa(AGTicket entity)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveDestinoDescargaMobileEpa(entity); });
		}

		public async Task<List<AGDestinoDescarga>> GetAGDestinosDescargas()
		{
			return await GetServiceBaseV3(() => { return Instance.GetAGDestinosDescarga(); });
		}

		public async Task<AGDestinoDescarga> GetAGDestinoDescargaById(int id)
		{
			return await GetServiceBaseV3(() => { return Instance.GetAGDestinoDescargaById(id); });
		}

		public async Task<AGDestinoDescarga> SaveAGDestinoDescargas(AGDestinoDescarga entity)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveAGDestinoDescarga(entity); });
		}
		#endregion
		#region DispositivoLocal


		public async Task<DispositivoLocal> SaveDispositivoLocal(DispositivoLocal dispositivoLocal)
		{
			return await GetServiceBaseV2(() => { return Instance.SaveDispositivoLocal(dispositivoLocal); });
		}
		#endregion

		#region Entidades Cambios

		public async Task<bool> BorrarEntidadesCambios(List<int> listaIds, TipoEntidadCambio tipoEntidad)
		{
			return await GetServiceBaseV2(() => { return Instance.BorrarEntidadesCambios(GlobalValues.NUMERODISPOSITIVOLOCAL, listaIds, tipoEntidad); });
		}
		#endregion

		#region Parcelas
		public async Task<AGParcela> SaveParcela(AGParcela parcela)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveParcela(parcela); });
		}
		#endregion

		#region Productos
		public async Task<List<ProductoServicio>> GetProductos()
		{
			return await GetServiceBaseV3(() => { return Instance.GetProductos(); });
		}
		public async Task<List<ProductoServicio>> GetProductosCambios()
		{
			return await GetServiceBaseV3(() => { return Instance.GetProductosCambios(GlobalValues.NUMERODISPOSITIVOLOCAL); });
		}

		public async Task<ProductoServicio> SaveProducto(ProductoServicio productoServicio)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveProducto(productoServicio); });
		}

		public async Task<string> GetImagenesProductos()
		{
			return await GetServiceBaseV3(() => { return Instance.GetImagenesProductos(GlobalValues.NUMERODISPOSITIVOLOCAL); });
		}
		#endregion

		#region Usuarios / Suscripciones / Sesiones

		/// <summary>
		/// Returns true only when Connectivity reports internet access and the server answers true.
		/// Without network the request is never made. Any exception, including one thrown while
		/// logging, yields false.
		/// </summary>
		public async Task<bool> ComprobarConexion()
		{
			bool connected = false;
			try
			{
				if (Connectivity.NetworkAccess == NetworkAccess.Internet)
				{
					var response = await Instance.ComprobarConexion();
					// The pattern matches only a boolean true; any other response is logged as an
					// error.
					if (response is true)
					{
						connected = true;
					}
					else
					{
						try
						{
							Log?.WriteLog(LevelLog.ERROR, typeof(WebService).ToString(), nameof(ComprobarConexion), $"Message = {response}");
						}
						catch (Exception)
						{ }
					}
				}
			}
			catch (Exception)
			{ }
			return connected;
		}

		/// <summary>
		/// Rebuilds the client first, so the login goes to the URL recomputed from current
		/// settings. Returns false on a failed login, an exception or a null token. On success it
		/// sets Token, Tokenusuario and IdGrupoPermisos in that order, with IdGrupoPermisos set to
		/// 0 when no TokenUsuario comes back.
		/// </summary>
		public async Task<bool> ValidateCredenciales(Credenciales credenciales)
		{

			try
			{

				CrearNuevoRestClient();

				IResponse<string> response = await Instance.Login(credenciales);
				if (!response.success)
				{
					try
					{
						Log?.WriteLog(LevelLog.ERROR, typeof(WebService).ToString(), nameof(ValidateCredenciales), $"Message = {response.message}"
								+ $"\n Response = {response.response}");
					}
					catch (Exception)
					{ }
					return false;
				}
				GlobalValues.Token = response.response;
				// If GetTokenUsuario throws, the catch returns false but GlobalValues.Token keeps
				// the value just stored.
				GlobalValues.Tokenusuario = await GetTokenUsuario(GlobalValues.Token);
				GlobalValues.IdGrupoPermisos = GlobalValues.Tokenusuario?.Grupo ?? 0;
				
				if (GlobalValues.Token is null)
				{
					return false;
				}
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		public async Task<TokenUsuario> GetTokenUsuario(string token)
		{
			return await GetServiceBaseV2(() => { return Instance.GetTokenUsuario(token); });
		}

		public async Task<PermisosUsuario> GetPermisos(string suscripcion, string usuario, string password, string token)
		{
			return await GetServiceBaseV3(() => { return Instance.GetPermisos(suscripcion, usuario, password, token); });
		}

		public async Task<bool> LogOut()
		{
			return await GetServiceBaseV2(() => { return Instance.LogOut(GlobalValues.Token); });
		}

		public async Task<bool> CrearSesionDispostivo(string producto, int idDispositivo, string usuario, DateTime? login, DateTime? logout)
		{
			return await GetServiceBaseV2(() => { return Instance.CrearSesionDispostivo(producto, idDispositivo, usuario, login, logout, GlobalValues.Token); });
		}

		public async Task<int> GetEntornoSuscripcion(string nombreSuscripcion)
		{
			return await GetServiceBaseV2(() => { return Instance.GetEntornoSuscripcion(nombreSuscripcion); });
		}
		#endregion

		#region SerieTurnoUva


		public async Task<bool> ExistTurnoSerie(int idSerie)
		{
			return await GetServiceBaseV3(() => { return Instance.ExistTurnoSerie(idSerie); });
		}

		public async Task<SerieTurnoUva> SaveSerieTurnoUva(SerieTurnoUva entity)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveSerieTurnoUva(entity); });
		}

		public async Task<bool> DeleteSerieTurnoUva(int id)
		{
			return await GetServiceBaseV3(() => { return Instance.DeleteSerieTurnoUva(id); });
		}
		#endregion

		#region Suscripciones
		public async Task<SuscripcionPlantilla> GetSuscripcionPlantilla()
		{
			return await GetServiceBaseV3(() => { return Instance.GetSuscripcionPlantilla(); });
		}

		#endregion

		#region TurnosUva
		/// <summary>
		/// Modifies the caller's entity in place: Fecha is overwritten with FechaCompra, and both
		/// become UTC, as do the ticket dates. A null FechaSalidaUTC stays null, and values whose
		/// Kind is already Utc are unchanged. For example, at UTC+2 a local FechaCompra of 10:00 is
		/// sent as 08:00.
		/// </summary>
		public async Task<NotaCompra> GenerateNotaCompra(NotaCompra entity)
		{
			entity.Fecha = entity.FechaCompra.ToUniversalTime();
			entity.FechaCompra = entity.FechaCompra.ToUniversalTime();
			if (!(entity.Ticket is null))
			{
				entity.Ticket.FechaEntradaUTC = entity.Ticket.FechaEntradaUTC.ToUniversalTime();
				entity.Ticket.FechaSalidaUTC = entity.Ticket.FechaSalidaUTC?.ToUniversalTime();
			}
			return await GetServiceBaseV3(() => { return Instance.GenerateNotaCompra(entity); }); ;
		}

		/// <summary>
		/// Mirrors GenerateNotaCompra: the received FechaCompra and ticket dates become local time,
		/// and Fecha is again set from FechaCompra. So 08:00 UTC reads as 10:00 at UTC+2.
		/// </summary>
		public async Task<NotaCompra> GetNotaCompraByIdTurno(int idTurno)
		{
			NotaCompra result = await GetServiceBaseV3(() => { return Instance.GetNotaCompraByIdTurno(idTurno); });
			result.Fecha = result.FechaCompra.ToLocalTime();
			result.FechaCompra = result.FechaCompra.ToLocalTime();
			if (!(result.Ticket is null))
			{
				result.Ticket.FechaEntradaUTC = result.Ticket.FechaEntradaUTC.ToLocalTime();
				result.Ticket.FechaSalidaUTC = result.Ticket.FechaSalidaUTC?.ToLocalTime();
			}
			return result;
		}

		/// <summary>
		/// Only Fecha is converted to local time; the rest of the TurnoUva is returned as received.
		/// </summary>
		public async Task<TurnoUva> CreateTurno(int idSerie)
		{
			TurnoUva result = await GetServiceBaseV3(() => { return Instance.CreateTurno(idSerie); });
			result.Fecha = result.Fecha.ToLocalTime();
			return result;
		}

		/// <summary>
		/// new DateTime(ticks) has Kind Unspecified, which ToUniversalTime treats as local, so at
		/// UTC+2 ticks for 10:00 become ticks for 08:00. A null list is returned as null; otherwise
		/// each Fecha is turned back to local time.
		/// </summary>
		public async Task<List<TurnoUva>> GetTurnosByDate(long ticksLocal, int? idSerieTurnoUva = default)
		{
			DateTime dt = new DateTime(ticksLocal);
			dt = dt.ToUniversalTime();
			var ticksUtc = dt.Ticks;
			var result = await GetServiceBaseV3(() => { return Instance.GetTurnosByDate(ticksUtc, idSerieTurnoUva); });
			result?.ForEach(o => { o.Fecha = o.Fecha.ToLocalTime(); });

			return result;
		}

		public async Task<TurnoUva> GetTurno(int id)
		{
			TurnoUva result = await GetServiceBaseV3(() => { return Instance.GetTurno(id); });
			result.Fecha = result.Fecha.ToLocalTime();
			return result;
		}

		/// <summary>
		/// The ticks are passed on as given, with no conversion here, unlike GetTurnosByDate.
		/// </summary>
		public async Task<int> GetOrdenTurno(int id, long ticksUtc)
		{
			return await GetServiceBaseV3(() => { return Instance.GetOrdenTurno(id, ticksUtc); });
		}

		public async Task<Vehiculo> SaveVehiculo(Vehiculo entity)
		{
			return await GetServiceBaseV3(() => { return Instance.SaveVehiculo(entity); });
		}

		#endregion
	}
}
