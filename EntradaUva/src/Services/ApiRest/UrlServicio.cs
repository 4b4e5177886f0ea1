/*
 * Maps each TipoUrlServicio value to the relative path of a REST endpoint, such as
 * "/api/v3/almacen" or "/api/v2/rutas/getTodas". GetUrlServicio is the only public entry point:
 * its switch sends each value to a private helper for its resource group, and that helper either
 * fills its "{0}" base template with an action segment or returns a fixed path. Every helper
 * throws ArgumentException for a value outside its own group, and the entry point throws too when
 * no case matches. Nothing is cached or shared, so each call builds the string anew. The version
 * prefix (v2 or v3) is chosen per endpoint, not per group, and a few paths end in "/" or "?".
 */
namespace EntradaUva.Services.ApiRest
{
	using System;
	using System.Globalization;

	/// <summary>
	/// Static lookup class holding no state. The only way to reach a helper is through
	/// GetUrlServicio, so a new endpoint needs both an entry-point case and a helper case, or it
	/// ends in ArgumentException.
	/// </summary>
	public class UrlServicio
	{
		/// <summary>
		/// Resolves a service to its path in two steps: the switch picks a group helper, then the
		/// result is checked and returned. No shown helper returns null or empty, so the final
		/// throw is reached only by enum values that no case below lists. The result is used as a
		/// format string with no arguments, which gives it back unchanged as long as it contains no
		/// brace; a literal "{" or "}" in a path would make string.Format throw FormatException.
		/// </summary>
		public static string GetUrlServicio(TipoUrlServicio servicio)
		{
			// Stays null when the switch has no matching case, which is what sends unlisted values
			// to the throw at the end.
			string sUrl = null;
			switch (servicio)
			{
				// Authentication and session values go to GetUrlSeguridad, which picks v2 or v3
				// per value rather than per group.
				case TipoUrlServicio.Login:
				case TipoUrlServicio.LogOut:
				case TipoUrlServicio.TokenUsuario:
				case TipoUrlServicio.Permisos:
				case TipoUrlServicio.CrearSesionDispostivo:
				case TipoUrlServicio.GetEntornoSuscripcion:
					sUrl = GetUrlSeguridad(servicio);
					break;
				// The only case handled inline, without a helper; note the trailing slash, e.g.
				// the result is exactly "/api/v3/conexion/".
				case TipoUrlServicio.ComprobarConexion:
					sUrl = "/api/v3/conexion/";
					break;
				case TipoUrlServicio.SaveDipositivoLocal:
				case TipoUrlServicio.BorrarEntidadCambios:
					sUrl = GetUrlDipositivosLocales(servicio);
					break;

				// Warehouse listing, product synchronisation per warehouse and stock transfer all
				// resolve in GetUrlAlmacen, even though the transfer path lies outside the almacen
				// base.
				case TipoUrlServicio.GetAlmacenes:
				case TipoUrlServicio.GetAlmacenesProductos:
				case TipoUrlServicio.GetAlmacenesProductos2N:
				case TipoUrlServicio.SaveTraspasoAlmacen:
					sUrl = GetUrlAlmacen(servicio);
					break;
				// Product endpoints, including image upload, share GetUrlProducto; SaveProducto
				// and SaveProductoWithCodigo reach different paths.
				case TipoUrlServicio.SaveProducto:
				case TipoUrlServicio.GetCheckExisteProducto:
				case TipoUrlServicio.GetProductos:
				case TipoUrlServicio.GetProductosCambios:
				case TipoUrlServicio.GetStockProductoTodosAlmacenes:
				case TipoUrlServicio.GetStockProductoAlmacen:
				case TipoUrlServicio.SaveProductoWithCodigo:
				case TipoUrlServicio.ImagenesProducto:
					sUrl = GetUrlProducto(servicio);
					break;

				// Three barcode values, but GetUrlCodigoBarras returns one identical path for two
				// of them.
				case TipoUrlServicio.SaveCodigoBarras:
				case TipoUrlServicio.GetCodigosBarras:
				case TipoUrlServicio.DeleteCodigoBarras:
					sUrl = GetUrlCodigoBarras(servicio);
					break;

				case TipoUrlServicio.GetFamiliasProducto:
					sUrl = GetUrlFamiliaProducto(servicio);
					break;
				case TipoUrlServicio.GetGruposProducto:
					sUrl = GetUrlGrupoProducto(servicio);
					break;
				case TipoUrlServicio.GetPersonas:
					sUrl = GetUrlPersonas(servicio);
					break;
				// Purchase-document values; GetUrlCompras splits them between v2 and v3 bases.
				case TipoUrlServicio.GetEstadosDocumento:
				case TipoUrlServicio.GetSeriesCompra:
				case TipoUrlServicio.GenerateNotaCompra:
				case TipoUrlServicio.GetNotaCompraByIdTurno:
					sUrl = GetUrlCompras(servicio);
					break;
				case TipoUrlServicio.GetAllDescuentos:
				case TipoUrlServicio.GetAllTablaDescuentosAsociados:
				case TipoUrlServicio.GetAllDescuentosVolumen:
					sUrl = GetUrlDescuento(servicio);
					break;
				case TipoUrlServicio.GetAllTiposImpuesto:
					sUrl = GetUrlTipoImpuesto(servicio);
					break;
				case TipoUrlServicio.GetUnidadesMedidas:
					sUrl = GetUrlUnidadMedida(servicio);
					break;
				// The largest group. GetUrlCuentas mixes a v2 cuentasdispositivos base with a v3
				// cuentas base, so adding a value there means choosing the base explicitly.
				case TipoUrlServicio.GetCargos:
				case TipoUrlServicio.GetCuentas:
				case TipoUrlServicio.GetCuentasCambios:
				case TipoUrlServicio.SaveCuenta:
				case TipoUrlServicio.SaveContacto:
				case TipoUrlServicio.SaveDireccion:
				case TipoUrlServicio.GetCuentaImagen:
				case TipoUrlServicio.SaveCuentaImagen:
				case TipoUrlServicio.RemoveCuenta:
					sUrl = GetUrlCuentas(servicio);
					break;
				case TipoUrlServicio.GetRutas:
					sUrl = GetUrlRutas(servicio);
					break;
				case TipoUrlServicio.GetFormasPago:
					sUrl = GetUrlFormasPago(servicio);
					break;
				case TipoUrlServicio.GetEstadosPedidoVenta:
					sUrl = GetUrlEstadoPedidoVenta(servicio);
					break;
				// GetGrupos resolves through the permissions helper, not a groups helper, and
				// yields the bare permisosdialogo path.
				case TipoUrlServicio.GetGrupos:
					sUrl = GetUrlPermisos(servicio);
					break;
				case TipoUrlServicio.GetCartera:
				case TipoUrlServicio.GetConceptoDetalleCartera:
				case TipoUrlServicio.GetCarteraDetalle:
				case TipoUrlServicio.GetCarteraDetalleCuenta:
				case TipoUrlServicio.SaveCarteraDetalle:
					sUrl = GetUrlCartera(servicio);
					break;
				case TipoUrlServicio.GetCodigosPostal:
				case TipoUrlServicio.GetCodigoPostal:
					sUrl = GetUrlCodigoPostal(servicio);
					break;
				case TipoUrlServicio.GetHistoricoVentas:
				case TipoUrlServicio.GetHistoricoPedidosVenta:
				case TipoUrlServicio.GetHistoricoOfertasVenta:
				case TipoUrlServicio.GetPedidosVentaAbiertos:
					sUrl = GetUrlHistorico(servicio);
					break;
				case TipoUrlServicio.GetVentasSerieDispositivo:
				case TipoUrlServicio.GetVentasSeries:
					sUrl = GetUrlVentaSerie(servicio);
					break;
				case TipoUrlServicio.SavePedidoVenta:
					sUrl = GetUrlPedidoVenta(servicio);
					break;
				case TipoUrlServicio.SaveVentas:
				case TipoUrlServicio.SaveVentasFirma:
					sUrl = GetUrlVentas(servicio);
					break;
				case TipoUrlServicio.SendMailDocumento:
					sUrl = GetUrlEnvios(servicio);
					break;
				// The grape-intake values, from here to the end of the switch, use v3 paths, most
				// ending in a mobileepa action segment.
				case TipoUrlServicio.GetSeriesTurnoUva:
				case TipoUrlServicio.SaveSerieTurnoUva:
				case TipoUrlServicio.DeleteSerieTurnoUva:
					sUrl = GetUrlSeriesTurnoUva(servicio);
					break;
				case TipoUrlServicio.ExistTurnoSerie:
				case TipoUrlServicio.CreateTurno:
				case TipoUrlServicio.GetTurnosUvaByDate:
				case TipoUrlServicio.GetTurno:
				case TipoUrlServicio.GetOrdenTurno:
					sUrl = GetUrlTurnosUva(servicio);
					break;
				case TipoUrlServicio.GetTransportistas:
					sUrl = GetUrlTrasnportista(servicio);
					break;
				case TipoUrlServicio.GetVehiculos:
				case TipoUrlServicio.SaveVehiculo:
					sUrl = GetUrlVehiculo(servicio);
					break;
				case TipoUrlServicio.GetConductor:
				case TipoUrlServicio.SaveConductor:
					sUrl = GetUrlConductor(servicio);
					break;
				case TipoUrlServicio.GetParcela:
					sUrl = GetUrlParcela(servicio);
					break;
				case TipoUrlServicio.GetAGDispositivo:
				case TipoUrlServicio.SaveAGDispositivo:
					sUrl = GetUrlAGDispositivo(servicio);
					break;
				case TipoUrlServicio.GetTiposVendimia:
					sUrl = GetUrlTiposVendimia(servicio);
					break;
				case TipoUrlServicio.GetAnaliticas:
				case TipoUrlServicio.SaveAnaliticas:
					sUrl = GetUrlAnalizador(servicio);
					break;
				case TipoUrlServicio.GetPeso:
				case TipoUrlServicio.SavePesoTara:
				case TipoUrlServicio.SavePesoBruto:
					sUrl = GetUrlBascula(servicio);
					break;
				case TipoUrlServicio.SaveDestinoDescarga:
				case TipoUrlServicio.GetAGDestinosDescarga:
				case TipoUrlServicio.GetAGDestinoDescargaById:
				case TipoUrlServicio.SaveAGDestinoDescarga:
					sUrl = GetUrlDescarga(servicio);
					break;
				case TipoUrlServicio.GetTiposAnalitica:
				case TipoUrlServicio.GetTipoAnaliticaById:
				case TipoUrlServicio.SaveTipoAnalitica:
				case TipoUrlServicio.DeleteTipoAnalitica:
					sUrl = GetUrlTiposAnalitica(servicio);
					break;
				case TipoUrlServicio.GetSuscripcionPlantilla:
					sUrl = GetUrlSuscripcionPlantilla(servicio);
					break;
			}

			// Guards against a null sUrl from an unlisted value; an empty string would also land
			// here, though no shown helper produces one.
			if (!string.IsNullOrEmpty(sUrl))
				return string.Format(CultureInfo.InvariantCulture, sUrl);
			// The literal "servicio" is passed as the exception message, so the unresolved value
			// itself does not appear in the exception.
			throw new ArgumentException("servicio");
		}

		/// <summary>
		/// Security endpoints. Login and LogOut keep a trailing "?", e.g. Login gives
		/// "/api/v2/seguridadinternet/login?", so any query text is appended straight after it.
		/// Permisos alone uses the v3 base, which also differs in letter case
		/// ("SeguridadInternet").
		/// </summary>
		private static string GetUrlSeguridad(TipoUrlServicio servicio)
		{
			string urlSeguridad = "/api/v2/seguridadinternet/{0}";
			string urlSeguridad3 = "/api/v3/SeguridadInternet/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.Login:
					return string.Format(urlSeguridad, "login?");
				case TipoUrlServicio.LogOut:
					return string.Format(urlSeguridad, "logout?");
				case TipoUrlServicio.TokenUsuario:
					return string.Format(urlSeguridad, "tokenUsuarioTpv");
				case TipoUrlServicio.Permisos:
					return string.Format(urlSeguridad3, "permisosUsuario");
				case TipoUrlServicio.CrearSesionDispostivo:
					return string.Format(urlSeguridad, "crearsesiondispositivo");
				case TipoUrlServicio.GetEntornoSuscripcion:
					return string.Format(urlSeguridad, "GetEntornoSuscripcion");
				default:
					throw new ArgumentException("servicio");
			}
		}

		private static string GetUrlDipositivosLocales(TipoUrlServicio servicio)
		{
			// Local-device endpoints are v2 only; both results share the "/api/v2/dispositivos/"
			// prefix.
			string urlDispositivosLocales = "/api/v2/dispositivos/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.SaveDipositivoLocal:
					return string.Format(urlDispositivosLocales, "saveDispositivoLocal");
				case TipoUrlServicio.BorrarEntidadCambios:
					return string.Format(urlDispositivosLocales, "borrarentidadcambios");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// GetAlmacenes and SaveTraspasoAlmacen ignore the template and return fixed paths,
		/// "/api/v3/almacen" and "/api/v3/traspaso/almacen"; only the two sync values fill "{0}".
		/// </summary>
		private static string GetUrlAlmacen(TipoUrlServicio servicio)
		{
			string urlAlmacen = "/api/v3/almacen/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetAlmacenes:
					// Called with no arguments, string.Format returns the literal unchanged
					// because it holds no braces.
					return string.Format("/api/v3/almacen");
				case TipoUrlServicio.GetAlmacenesProductos:
					return string.Format(urlAlmacen, "sincronizaralmacenproductosruta");
				case TipoUrlServicio.GetAlmacenesProductos2N:
					return string.Format(urlAlmacen, "sincronizaralmacenproductos2nruta");
				case TipoUrlServicio.SaveTraspasoAlmacen:
					return string.Format("/api/v3/traspaso/almacen");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// SaveProducto targets the bare collection "/api/v3/productoServicio", while the other
		/// values append an action. The last two cases write the full path literally instead of
		/// formatting the template, which gives the same result as filling "{0}".
		/// </summary>
		private static string GetUrlProducto(TipoUrlServicio servicio)
		{
			string urlProducto = "/api/v3/productoServicio/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.SaveProducto:
					return string.Format("/api/v3/productoServicio");
				case TipoUrlServicio.GetCheckExisteProducto:
					return string.Format(urlProducto, "checkexisteproducto");
				case TipoUrlServicio.GetProductos:
					return string.Format(urlProducto, "sincronizarproductosepa");
				case TipoUrlServicio.GetProductosCambios:
					return string.Format(urlProducto, "sincronizarproductoscambiosepa");
				case TipoUrlServicio.GetStockProductoTodosAlmacenes:
					return string.Format(urlProducto, "stockproductotodosalmacenes");
				case TipoUrlServicio.GetStockProductoAlmacen:
					return string.Format(urlProducto, "stockproductoalmacen");
				case TipoUrlServicio.SaveProductoWithCodigo:
					return string.Format("/api/v3/productoServicio/saveproductoruta");
				case TipoUrlServicio.ImagenesProducto:
					return string.Format("/api/v3/productoServicio/sendimagenesproductos");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// GetCodigosBarras and DeleteCodigoBarras both return
		/// "/api/v3/productoServicioCodigoBarras", so the path alone does not tell the two
		/// operations apart; only SaveCodigoBarras fills the template.
		/// </summary>
		private static string GetUrlCodigoBarras(TipoUrlServicio servicio)
		{
			string urlCodigoBarras = "/api/v3/productoServicioCodigoBarras/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.SaveCodigoBarras:
					return string.Format(urlCodigoBarras, "setcodigobarrasproducto");
				case TipoUrlServicio.GetCodigosBarras:
					return string.Format("/api/v3/productoServicioCodigoBarras");
				case TipoUrlServicio.DeleteCodigoBarras:
					return string.Format("/api/v3/productoServicioCodigoBarras");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper returning a fixed v3 path; any other value throws.
		/// </summary>
		private static string GetUrlFamiliaProducto(TipoUrlServicio servicio)
		{
			switch (servicio)
			{
				case TipoUrlServicio.GetFamiliasProducto:
					return "/api/v3/familiasproducto";
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper; note the path is "grupoproductos", not built from a shared
		/// template.
		/// </summary>
		private static string GetUrlGrupoProducto(TipoUrlServicio servicio)
		{
			switch (servicio)
			{
				case TipoUrlServicio.GetGruposProducto:
					return "/api/v3/grupoproductos";
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper with a fixed v3 path for people.
		/// </summary>
		private static string GetUrlPersonas(TipoUrlServicio servicio)
		{
			switch (servicio)
			{
				case TipoUrlServicio.GetPersonas:
					return "/api/v3/personas";
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Document states and purchase series use the v2 base; saving a purchase note and fetching
		/// one by shift use v3. For example, GenerateNotaCompra gives
		/// "/api/v3/compras/savecompraepa".
		/// </summary>
		private static string GetUrlCompras(TipoUrlServicio servicio)
		{
			string urlCompras = "/api/v2/compras/{0}";
			string urlCompras3 = "/api/v3/compras/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetEstadosDocumento:
					return string.Format(urlCompras, "estadosdocumento");
				case TipoUrlServicio.GenerateNotaCompra:
					return string.Format(urlCompras3, "savecompraepa");
				case TipoUrlServicio.GetSeriesCompra:
					return string.Format(urlCompras, "seriescompra");
				case TipoUrlServicio.GetNotaCompraByIdTurno:
					return string.Format(urlCompras3, "getnotacompraepabyidturno");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper with a fixed v3 path for tax types.
		/// </summary>
		private static string GetUrlTipoImpuesto(TipoUrlServicio servicio)
		{
			switch (servicio)
			{
				case TipoUrlServicio.GetAllTiposImpuesto:
					return "/api/v3/tiposimpuesto";
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper with a fixed v3 path for units of measure.
		/// </summary>
		private static string GetUrlUnidadMedida(TipoUrlServicio servicio)
		{
			switch (servicio)
			{
				case TipoUrlServicio.GetUnidadesMedidas:
					return "/api/v3/unidadesmedida";
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Cargos, contacts and addresses go to v2 "cuentasdispositivos"; sync, registration,
		/// removal and images go to v3 "cuentas". GetCuentaImagen and SaveCuentaImagen both resolve
		/// to "/api/v3/cuentas/imagen".
		/// </summary>
		private static string GetUrlCuentas(TipoUrlServicio servicio)
		{
			string urlCuentas = "/api/v2/cuentasdispositivos/{0}";
			string urlCuentas3 = "/api/v3/cuentas/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetCargos:
					return string.Format(urlCuentas, "getCargos");
				case TipoUrlServicio.GetCuentas:
					return string.Format(urlCuentas3, "sincronizarcuentasepa");
				case TipoUrlServicio.GetCuentasCambios:
					return string.Format(urlCuentas3, "sincronizarcuentascambiosepa");
				case TipoUrlServicio.SaveCuenta:
					return string.Format(urlCuentas3, "registrarcuenta");
				case TipoUrlServicio.SaveContacto:
					return string.Format(urlCuentas, "registrarcontacto");
				case TipoUrlServicio.SaveDireccion:
					return string.Format(urlCuentas, "registrardireccion");
				case TipoUrlServicio.GetCuentaImagen:
					return string.Format(urlCuentas3, "imagen");
				case TipoUrlServicio.SaveCuentaImagen:
					return string.Format(urlCuentas3, "imagen");
				case TipoUrlServicio.RemoveCuenta:
					return string.Format(urlCuentas3, "eliminarcuenta");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Routes exist only on the v2 base; the result is "/api/v2/rutas/getTodas".
		/// </summary>
		private static string GetUrlRutas(TipoUrlServicio servicio)
		{
			string urlRutas = "/api/v2/rutas/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetRutas:
					return string.Format(urlRutas, "getTodas");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Payment methods live under the v2 "ventas" base, which is separate from the notasventa
		/// and tpvcloud bases used by GetUrlVentas.
		/// </summary>
		private static string GetUrlFormasPago(TipoUrlServicio servicio)
		{
			string urlVentas = "/api/v2/ventas/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetFormasPago:
					return string.Format(urlVentas, "getFormasPago");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Three discount synchronisation endpoints sharing one v3 base and differing only in the
		/// action segment.
		/// </summary>
		private static string GetUrlDescuento(TipoUrlServicio servicio)
		{
			string urlDescuento = "/api/v3/descuentos/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetAllDescuentos:
					return string.Format(urlDescuento, "sincronizardescuentosruta");
				case TipoUrlServicio.GetAllTablaDescuentosAsociados:
					return string.Format(urlDescuento, "sincronizartabladescuentosasociadaruta");
				case TipoUrlServicio.GetAllDescuentosVolumen:
					return string.Format(urlDescuento, "sincronizardescuentosvolumenruta");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Order states come from the v2 "pedidosdispositivos" base, not from the v3 pedidosventa
		/// base used for saving orders.
		/// </summary>
		private static string GetUrlEstadoPedidoVenta(TipoUrlServicio servicio)
		{
			string urlPedidosVenta = "/api/v2/pedidosdispositivos/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetEstadosPedidoVenta:
					return string.Format(urlPedidosVenta, "getEstadosPedido");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Permission dialog groups; the template is filled with nothing.
		/// </summary>
		private static string GetUrlPermisos(TipoUrlServicio servicio)
		{
			string urlPermisos = "/api/v3/permisosdialogo/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetGrupos:
					// Filling "{0}" with an empty string keeps the slash, giving
					// "/api/v3/permisosdialogo/".
					return string.Format(urlPermisos, string.Empty);
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// GetCodigosPostal gives "/api/v3/codigopostal/" with a trailing slash, while
		/// GetCodigoPostal adds two segments, "/api/v3/codigopostal/buscar/codigoPostal".
		/// </summary>
		private static string GetUrlCodigoPostal(TipoUrlServicio servicio)
		{
			string urlCodigopostal = "/api/v3/codigopostal/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetCodigosPostal:
					return string.Format(urlCodigopostal, string.Empty);
				case TipoUrlServicio.GetCodigoPostal:
					return string.Format(urlCodigopostal, "buscar/codigoPostal");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Portfolio endpoints; four sync values and one save value share the v3 carteras base.
		/// </summary>
		private static string GetUrlCartera(TipoUrlServicio servicio)
		{
			string urlCartera = "/api/v3/carteras/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetCartera:
					return string.Format(urlCartera, "sincronizadorcarteras");
				case TipoUrlServicio.GetCarteraDetalle:
					return string.Format(urlCartera, "sincronizadorcarteradetalle");
				case TipoUrlServicio.GetConceptoDetalleCartera:
					return string.Format(urlCartera, "sincronizadorconceptosdetallecartera");
				case TipoUrlServicio.GetCarteraDetalleCuenta:
					return string.Format(urlCartera, "sincronizadorcarteradetallecuenta");
				case TipoUrlServicio.SaveCarteraDetalle:
					return string.Format(urlCartera, "savedetallecarteraruta");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Historical document queries, each a distinct action under the v3 historicodocumentos
		/// base.
		/// </summary>
		private static string GetUrlHistorico(TipoUrlServicio servicio)
		{
			string urlHistorico = "/api/v3/historicodocumentos/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetHistoricoVentas:
					return string.Format(urlHistorico, "gethistoricoventas");
				case TipoUrlServicio.GetHistoricoPedidosVenta:
					return string.Format(urlHistorico, "gethistoricopedidos");
				case TipoUrlServicio.GetHistoricoOfertasVenta:
					return string.Format(urlHistorico, "gethistoricoofertas");
				case TipoUrlServicio.GetPedidosVentaAbiertos:
					return string.Format(urlHistorico, "getpedidosabiertos");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Both values use the same action "getallruta" but different bases, so the base string is
		/// the only thing separating them.
		/// </summary>
		private static string GetUrlVentaSerie(TipoUrlServicio servicio)
		{
			string urlVentaSerieDispositivo = "/api/v3/ventaseriedispostivo/{0}";
			string urlVentaSerie = "/api/v3/ventaserie/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetVentasSerieDispositivo:
					return string.Format(urlVentaSerieDispositivo, "getallruta");
				case TipoUrlServicio.GetVentasSeries:
					return string.Format(urlVentaSerie, "getallruta");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Saving a sale uses v3 notasventa, while attaching its signature uses the v2 tpvcloud
		/// base.
		/// </summary>
		private static string GetUrlVentas(TipoUrlServicio servicio)
		{
			string urlVentas = "/api/v3/notasventa/{0}";
			string urlVentasV2 = "/api/v2/tpvcloud/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.SaveVentas:
					return string.Format(urlVentas, "savenotaventaruta");
				case TipoUrlServicio.SaveVentasFirma:
					return string.Format(urlVentasV2, "addfirmaventaruta");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper; the result is "/api/v3/pedidosventa/guardarpedidoruta".
		/// </summary>
		private static string GetUrlPedidoVenta(TipoUrlServicio servicio)
		{
			string urlPedidoVenta = "/api/v3/pedidosventa/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.SavePedidoVenta:
					return string.Format(urlPedidoVenta, "guardarpedidoruta");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper for sending a document by mail through the v3 enviodocumentos base.
		/// </summary>
		private static string GetUrlEnvios(TipoUrlServicio servicio)
		{
			string urlEnvios = "/api/v3/enviodocumentos/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.SendMailDocumento:
					return string.Format(urlEnvios, "senddocumentruta");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Series for grape-intake shifts; get, save and delete each map to their own mobileepa
		/// action under one base.
		/// </summary>
		private static string GetUrlSeriesTurnoUva(TipoUrlServicio servicio)
		{
			string urlSeriesTurnoUva = "/api/v3/seriesturnosuva/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetSeriesTurnoUva:
					return string.Format(urlSeriesTurnoUva, "getallmobileepa");
				case TipoUrlServicio.SaveSerieTurnoUva:
					return string.Format(urlSeriesTurnoUva, "savemobileepa");
				case TipoUrlServicio.DeleteSerieTurnoUva:
					return string.Format(urlSeriesTurnoUva, "deletemobileepa");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Shift endpoints. The case order here differs from the entry switch, which has no effect
		/// because each case returns at once.
		/// </summary>
		private static string GetUrlTurnosUva(TipoUrlServicio servicio)
		{
			string urlTurnosUva = "/api/v3/turnosuva/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.CreateTurno:
					return string.Format(urlTurnosUva, "createturnomobileepa");
				case TipoUrlServicio.GetTurnosUvaByDate:
					return string.Format(urlTurnosUva, "getbydatemobileepa");
				case TipoUrlServicio.GetTurno:
					return string.Format(urlTurnosUva, "getbyidmobileepa");
				case TipoUrlServicio.ExistTurnoSerie:
					return string.Format(urlTurnosUva, "existturnobyidserie");
				case TipoUrlServicio.GetOrdenTurno:
					return string.Format(urlTurnosUva, "getordenturno");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper listing carriers under the v3 transportistasuva base.
		/// </summary>
		private static string GetUrlTrasnportista(TipoUrlServicio servicio)
		{
			string urlTransportistas = "/api/v3/transportistasuva/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetTransportistas:
					return string.Format(urlTransportistas, "getalltransportistaentradauva");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Vehicle list and save share the v3 vehiculoentradauva base.
		/// </summary>
		private static string GetUrlVehiculo(TipoUrlServicio servicio)
		{
			string urlVehiculo = "/api/v3/vehiculoentradauva/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetVehiculos:
					return string.Format(urlVehiculo, "getallvehiculoentradauva");
				case TipoUrlServicio.SaveVehiculo:
					return string.Format(urlVehiculo, "savevehiculoentradauva");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Driver list and save share the v3 conductoruva base.
		/// </summary>
		private static string GetUrlConductor(TipoUrlServicio servicio)
		{
			string urlConductor = "/api/v3/conductoruva/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetConductor:
					return string.Format(urlConductor, "getallconductorentradauva");
				case TipoUrlServicio.SaveConductor:
					return string.Format(urlConductor, "saveconductorentradauva");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper listing plots per account under the v3 parcelauva base.
		/// </summary>
		private static string GetUrlParcela(TipoUrlServicio servicio)
		{
			string urlParcela = "/api/v3/parcelauva/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetParcela:
					return string.Format(urlParcela, "getallparcelacuentaentradauva");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper; its action "getallmobileepa" is reused by other helpers with
		/// different bases.
		/// </summary>
		private static string GetUrlTiposVendimia(TipoUrlServicio servicio)
		{
			string urlTiposVendimia = "/api/v3/tiposvendimia/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetTiposVendimia:
					return string.Format(urlTiposVendimia, "getallmobileepa");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Device list and save, both under the v3 dispositivosepa base.
		/// </summary>
		private static string GetUrlAGDispositivo(TipoUrlServicio servicio)
		{
			string urlAGDispositivo = "/api/v3/dispositivosepa/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetAGDispositivo:
					return string.Format(urlAGDispositivo, "getallmobileepa");
				case TipoUrlServicio.SaveAGDispositivo:
					return string.Format(urlAGDispositivo, "savemobileepa");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// GetAnaliticas fills the template with "" and so returns "/api/v3/analiticauva/" with a
		/// trailing slash; SaveAnaliticas appends "savemobileepa".
		/// </summary>
		private static string GetUrlAnalizador(TipoUrlServicio servicio)
		{
			string urlAnaliticaUva = "/api/v3/analiticauva/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetAnaliticas:
					return string.Format(urlAnaliticaUva, "");
				case TipoUrlServicio.SaveAnaliticas:
					return string.Format(urlAnaliticaUva, "savemobileepa");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Weighing. GetPeso returns the bare "/api/v3/pesouva/", while tare and gross weight are
		/// saved through separate actions.
		/// </summary>
		private static string GetUrlBascula(TipoUrlServicio servicio)
		{
			string urlPesoUva = "/api/v3/pesouva/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetPeso:
					return string.Format(urlPesoUva, "");
				case TipoUrlServicio.SavePesoTara:
					return string.Format(urlPesoUva, "savetaramobileepa");
				case TipoUrlServicio.SavePesoBruto:
					return string.Format(urlPesoUva, "savebrutomobileepa");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Four unload-destination values under one base. SaveDestinoDescarga and
		/// SaveAGDestinoDescarga differ in their action segments ("savedestinodescargamobileepa"
		/// against "savemobileepa").
		/// </summary>
		private static string GetUrlDescarga(TipoUrlServicio servicio)
		{
			string urlDestinoDescarga = "/api/v3/destinodescarga/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.SaveDestinoDescarga:
					return string.Format(urlDestinoDescarga, "savedestinodescargamobileepa");
				case TipoUrlServicio.GetAGDestinosDescarga:
					return string.Format(urlDestinoDescarga, "getallmobileepa");
				case TipoUrlServicio.GetAGDestinoDescargaById:
					return string.Format(urlDestinoDescarga, "getbyidmobileepa");
				case TipoUrlServicio.SaveAGDestinoDescarga:
					return string.Format(urlDestinoDescarga, "savemobileepa");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Analysis types with full get-all, get-by-id, save and delete actions under the v3
		/// agtiposanaliticas base.
		/// </summary>
		private static string GetUrlTiposAnalitica(TipoUrlServicio servicio)
		{
			string urlTipoAnalitica = "/api/v3/agtiposanaliticas/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetTiposAnalitica:
					return string.Format(urlTipoAnalitica, "getallmobileepa");
				case TipoUrlServicio.GetTipoAnaliticaById:
					return string.Format(urlTipoAnalitica, "getbyidmobileepa");
				case TipoUrlServicio.SaveTipoAnalitica:
					return string.Format(urlTipoAnalitica, "savemobileepa");
				case TipoUrlServicio.DeleteTipoAnalitica:
					return string.Format(urlTipoAnalitica, "deletemobileepa");
				default:
					throw new ArgumentException("servicio");
			}
		}

		/// <summary>
		/// Single-value helper; the subscription template is read from the v3 "perfil" base.
		/// </summary>
		private static string GetUrlSuscripcionPlantilla(TipoUrlServicio servicio)
		{
			string urlSuscripcionPlantilla = "/api/v3/perfil/{0}";
			switch (servicio)
			{
				case TipoUrlServicio.GetSuscripcionPlantilla:
					return string.Format(urlSuscripcionPlantilla, "getsuscripcionplantillaepa");
				default:
					throw new ArgumentException("servicio");
			}
		}
	}
}
