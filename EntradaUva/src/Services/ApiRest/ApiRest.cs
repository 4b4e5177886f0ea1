/*
 * Wraps the server endpoints the app uses in typed async methods on top of ApiClient. Most methods
 * resolve the endpoint path with UrlServicio.GetUrlServicio for a TipoUrlServicio value and attach
 * GlobalValues.Token. GET and DELETE calls pass their values in a string dictionary, and POST
 * calls pass an object or a bare value as the body. The V3 helpers return the deserialized value
 * directly, while the V2 helpers return an IResponse wrapper that the caller has to inspect. A few
 * calls take a full Uri, a raw url or an explicit token from the caller, and GetTokenUsuario and
 * ActualizarToken change the inherited Token property.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rendara.StandardLoginServiceBase;
using Rendara.XamarinServiciosWeb;
using Rendara.XamarinServiciosWebBase;
using EntradaUva.Helpers;
using EntradaUva.Models;

namespace EntradaUva.Services.ApiRest
{
    /// <summary>
    /// Every method awaits a single base helper and returns its result. Only ExistTurnoSerie
    /// catches exceptions, so failures from the base helpers reach the callers of every other
    /// method.
    /// </summary>
    public class ApiRest : ApiClient
    {
        #region AGDispositivo
        /// <summary>
        /// Posts the device record and returns the server's copy of it, deserialized from the
        /// response.
        /// </summary>
        public async Task<AGDispositivo> SaveAGDispositivo(AGDispositivo aGDispositivo)
        {
            return await PostAsyncV3<AGDispositivo, AGDispositivo>(
                           UrlServicio.GetUrlServicio(TipoUrlServicio.SaveAGDispositivo), GlobalValues.Token,aGDispositivo);
        }
        #endregion
        #region Analiticas
        public async Task<List<Analitica>> GetAnaliticas(Uri uri = null)
        {
            return await GetAsyncV3<List<Analitica>>(
                            uri.AbsolutePath.Replace(uri.GetLeftPart(UriPartial.Authority), string.Empty), GlobalValues.Token, null, uri.GetLeftPart(UriPartial.Authority));
        }
        public async Task<List<Analitica>> GetAnaliticasFichero(string ticket, Uri uri = null)
        {
            var parameters = new Dictionary<string, string>
            {
                { "ticket", ticket }
            };

            // Uses the same Uri split as GetAnaliticas. AbsolutePath excludes any query string in
            // the uri, so the ticket reaches the server only through the parameters dictionary.
            return await GetAsyncV3<List<Analitica>>(
                            uri.AbsolutePath.Replace(uri.GetLeftPart(UriPartial.Authority), string.Empty), GlobalValues.Token, parameters, uri.GetLeftPart(UriPartial.Authority));
        }
        public async Task<AGTicket> SaveAnaliticas(AGTicket entity)
        {
             
            // Posts the whole ticket to the SaveAnaliticas endpoint and returns the ticket as the
            // server sends it back.
            return await PostAsyncV3<AGTicket, AGTicket>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveAnaliticas), GlobalValues.Token, entity); 
        }
        #endregion Analiticas
        #region PesoBruto
        public async Task<decimal> GetPeso(Uri uri = null)
        {
            // Reads a decimal weight from the endpoint named by the full uri, split into path and
            // authority the same way as in GetAnaliticas.
            return await GetAsyncV3<decimal>(
                            uri.AbsolutePath.Replace(uri.GetLeftPart(UriPartial.Authority), string.Empty), GlobalValues.Token, null, uri.GetLeftPart(UriPartial.Authority));
        }
        public async Task<decimal> GetPeso(string ticket, Uri uri = null)
        {
            var parameters = new Dictionary<string, string>
            {
                { "ticket", ticket }
            };

            // This overload differs from the one above only by sending the ticket as a parameter.
            return await GetAsyncV3<decimal>(
                            uri.AbsolutePath.Replace(uri.GetLeftPart(UriPartial.Authority), string.Empty), GlobalValues.Token, parameters, uri.GetLeftPart(UriPartial.Authority));
        }
        public async Task<AGTicket> SavePesoBruto(AGTicket entity)
        {
            // Gross weight and tare are saved by posting the whole AGTicket to separate endpoints.
            // Each call returns the server's version of the ticket.
            return await PostAsyncV3<AGTicket, AGTicket>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SavePesoBruto), GlobalValues.Token, entity);
        }
        #endregion PesoBruto
        #region PesoTara
        public async Task<AGTicket> SavePesoTara(AGTicket entity)
        {
            return await PostAsyncV3<AGTicket, AGTicket>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SavePesoTara), GlobalValues.Token, entity);
        }
        #endregion PesoBruto
        #region Conductores
        public async Task<Conductor> SaveConductor(Conductor entity)
        {
            return await PostAsyncV3<Conductor, Conductor>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveConductor), GlobalValues.Token, entity);
        }
        #endregion Conductores
        /// <summary>
        /// Forwards the endpoint and the constant 8 to ApiClient. The meaning of the 8 is defined
        /// by the base constructor.
        /// </summary>
        public ApiRest(string baseEndpoint) : base(baseEndpoint, 8)
        {
        }
        //Obtener Entidades V3
        #region All
        #region Entidades para Sincronizar 
        public async Task<IResponse<List<object>>> GetAllEntitiesV2(string url)
        {
            // The caller supplies the url instead of a TipoUrlServicio value. The cast gives the
            // null argument a type, so the overload that takes a dictionary is chosen. The items
            // come back untyped as object.
            return await GetAsyncV2<List<object>>(
                url,
                   GlobalValues.Token, (IDictionary<string, string>)null);
        }
        public async Task<List<object>> GetAllEntitiesV3(string url)
        {
            // Same request as GetAllEntitiesV2, but the list is returned without the IResponse
            // wrapper.
            return await GetAsyncV3<List<object>>(
                url,
                GlobalValues.Token, (IDictionary<string, string>)null);
        }
        public async Task<IResponse<List<object>>> PostAllEntitiesV2(string url)
        {
            // Posts a null body to the caller's url and returns the result wrapped in an
            // IResponse.
            return await PostAsyncV2<List<object>, object>(
                url,
                GlobalValues.Token, null);
        }
        public async Task<List<object>> PostAllEntitiesV3(string url)
        {           
            // Same null-body post as PostAllEntitiesV2, but the list is returned directly.
            return await PostAsyncV3<List<object>, object>(
                url,
                GlobalValues.Token, null);
        }
        #endregion Entidades para Sincronizar 
        
        #endregion All
        #region Cuenta
        public async Task<List<Cuenta>> GetCuentas()
        {
               // Fetches every account, with no device filter.
               return await GetAsyncV3<List<Cuenta>>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetCuentas), GlobalValues.Token);
        }

        public async Task<List<Cuenta>> GetCuentasCambios(int idDispositivo)
        {
            var parameters = new Dictionary<string, string>
            {
                { "idDispositivo", idDispositivo.ToString()}
            };

            // Fetches only the accounts the server lists as changed for this device id.
            return await GetAsyncV3<List<Cuenta>>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetCuentasCambios), GlobalValues.Token, parameters);
        }
        public async Task<Cuenta> SaveCuenta(Cuenta item)
        {

            return await PostAsyncV3<Cuenta, Cuenta>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveCuenta), GlobalValues.Token,item);
        }
        public async Task<bool> RemoveCuenta(int id)
        {
            // Sends the bare id as the POST body. The bool the server returns is passed through
            // unchanged.
            return await PostAsyncV3<bool, int>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.RemoveCuenta), GlobalValues.Token,id);
        }
        #endregion Cuenta
        #region Destino Descarga
        public async Task<AGTicket> SaveDestinoDescargaMobileEpa(AGTicket entity)
        {
            // Despite its method name, this call posts the whole ticket to the SaveDestinoDescarga
            // endpoint.
            return await PostAsyncV3<AGTicket, AGTicket>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveDestinoDescarga), GlobalValues.Token, entity);
        }
        #endregion Destino Descarga
        #region AGDestinoDescarga
        public async Task<AGDestinoDescarga> SaveAGDestinoDescarga(AGDestinoDescarga entity)
        {
            return await PostAsyncV3<AGDestinoDescarga, AGDestinoDescarga>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveAGDestinoDescarga), GlobalValues.Token, entity);
        }
        public async Task<List<AGDestinoDescarga>> GetAGDestinosDescarga()
        {
            return await GetAsyncV3<List<AGDestinoDescarga>>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetAGDestinosDescarga), GlobalValues.Token);
        }
        public async Task<AGDestinoDescarga> GetAGDestinoDescargaById(int id)
        {
            var parameters = new Dictionary<string, string>
            {
                { "id", id.ToString() }
            };

            // Looks up one unloading destination, sending the id as a string parameter.
            return await GetAsyncV3<AGDestinoDescarga>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetAGDestinoDescargaById), GlobalValues.Token, parameters);
        }
        #endregion AGDestinoDescarga
        #region Dispositivo Local
        public async Task<IResponse<DispositivoLocal>> SaveDispositivoLocal(DispositivoLocal dispositivoLocal)
        {
            // Uses V2, so the caller gets an IResponse and must check it before using the device.
            return await PostAsyncV2<DispositivoLocal, DispositivoLocal>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveDipositivoLocal), GlobalValues.Token, dispositivoLocal);
        }
        #endregion Dispositivo Local

        #region Enitidades Cambios
        #region Cuenta
        public async Task<IResponse<bool>> BorrarEntidadesCambios(int idDispositivo, List<int> listaIds, Models.Enumerados.TipoEntidadCambio tipoEntidad)
        {
            // An anonymous object becomes the POST body. idDispositivo is sent as a string,
            // listaIds as the list it is given (an empty list is still sent), and tipoEntidad is
            // cast to short so the enum goes out as its numeric value.
            var parameters = new
            {
                idDispositivo = idDispositivo.ToString(),

                listaIds = listaIds,

                tipoEntidad = (short)tipoEntidad
            };

            // Returns the server's bool wrapped in an IResponse.
            return await PostAsyncV2<Boolean, object>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.BorrarEntidadCambios), GlobalValues.Token, parameters);
        }
        #endregion Cuenta
        #region Parcela
        public async Task<AGParcela> SaveParcela(AGParcela parcela)
        {
            return await PostAsyncV3<AGParcela, AGParcela>(
                            UrlServicio.GetUrlServicio(TipoUrlServicio.SaveParcela), GlobalValues.Token, parcela);
        }
        #endregion Parcela
        #region Productos
        public async Task<List<ProductoServicio>> GetProductos()
        {
            // Fetches the full product list, with no device filter.
            return await GetAsyncV3<List<ProductoServicio>>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetProductos), GlobalValues.Token);
        }
        public async Task<List<ProductoServicio>> GetProductosCambios(int idDispositivo)
        {
            var parameters = new Dictionary<string, string>
            {
                { "idDispositivo", idDispositivo.ToString() }
            };

            // Fetches only the products marked as changed for the given device.
            return await GetAsyncV3<List<ProductoServicio>>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetProductosCambios), GlobalValues.Token, parameters);
        }
        public async Task<ProductoServicio> SaveProducto(ProductoServicio productoServicio)
        {
            // Posts to the SaveProductoWithCodigo endpoint, not a plain save endpoint.
            return await PostAsyncV3<ProductoServicio, ProductoServicio>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveProductoWithCodigo), GlobalValues.Token, productoServicio);
        }
        // Obtener las imagenes de los productos de un dispositivo
        public async Task<string> GetImagenesProductos(int idDispositivo)
        {   
            var parameters = new Dictionary<string, string>
            {
                { "idDispositivo", idDispositivo.ToString() }
            };
            // The result is a single string, not a list of images.
            return await GetAsyncV3<string>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.ImagenesProducto), GlobalValues.Token, parameters);
        }
        #endregion Productos
        
        #endregion Enitidades Cambios
        #region General
        public void ActualizarToken(string token)
        {
            // A null or empty token is ignored, so this method can never clear a Token that is
            // already set.
            if (!string.IsNullOrEmpty(token))
                Token = token;
        }

        public async Task<bool> ComprobarConexion()
        {
            // Sends string.Empty as the token and no parameters, so the check does not rely on the
            // current session token.
            return await GetAsyncV3<bool>(UrlServicio.GetUrlServicio(TipoUrlServicio.ComprobarConexion), string.Empty
                                          , null);
        }
        #endregion General
        #region ServicioWeb Externo
        public async Task<IResponse<string>> Login(Credenciales credencial)
        {
            // Sends the credentials as parameters, with validarpersona fixed to "true" and sesion
            // to "false", plus the application code from GlobalValues.CODIGOAPLICACION.
            // GlobalValues.Token is attached even though the caller is still logging in.
            var parameters = new Dictionary<string, string>
            {
                { "suscripcion", credencial.Suscripcion },
                { "usuario", credencial.Usuario },
                { "password", credencial.Password },
                { "validarpersona", "true" },
                { "sesion", "false" },
                { "aplicacion"  ,GlobalValues.CODIGOAPLICACION}
            };

            return await GetAsyncV2<string>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.Login), GlobalValues.Token, parameters);
        }

        public async Task<IResponse<bool>> LogOut(string token = null)
        {
            var parameters = new Dictionary<string, string>
            {
                { "token", token }
            };

            
            // The token is used as the auth argument and also as a parameter. When it is null or
            // empty, the dictionary is replaced by null, so no empty "token" key is sent. Unlike
            // GetTokenUsuario, this method leaves Token unchanged.
            return await GetAsyncV2<bool>(UrlServicio.GetUrlServicio(TipoUrlServicio.LogOut), token, (!string.IsNullOrEmpty(token)?parameters:null));
        }
        public async Task<IResponse<TokenUsuario>> GetTokenUsuario(string token = null)
        {
            var parameters = new Dictionary<string, string>
            {
                { "token", token }
            };

            // Si la peticion va conj token hay que pasar el token esto lo tiene que tener el rest plus por eso le pasamos el parametro.
            if (!string.IsNullOrEmpty(token))
                Token = token;

            // When a token is given, Token is set before the request and stays set afterwards,
            // even if the request fails. The dictionary is sent only with a non-empty token, as in
            // LogOut.
            return await GetAsyncV2<TokenUsuario>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.TokenUsuario), token,(!string.IsNullOrEmpty(token)?parameters:null));
        }
        public async Task<PermisosUsuario> GetPermisos(string suscripcion, string usuario, string password, string token)
        {
            var parameters = new Dictionary<string, string>
            {
                { "suscripcion", suscripcion },
                { "usuario", usuario },
                { "password", password }
            };


            // Authenticates with the token argument instead of GlobalValues.Token, and returns the
            // permissions without an IResponse wrapper.
            return await GetAsyncV3<PermisosUsuario>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.Permisos), token,parameters);
        }
        #endregion ServicioWeb Externo
        #region SesionDispositivo

        public async Task<IResponse<bool>> CrearSesionDispostivo(string producto, int idDispositivo, string usuario, DateTime? login, DateTime? logout, string token)
        {
            var paremetros = new Dictionary<string, string>
            {
                { "producto", producto },
                { "idDispositivo", idDispositivo.ToString()},
                { "usuario", usuario }
             
            };
            // login and logout are optional. Each one is added only when it has a value, written
            // as DateTime.Ticks (100-nanosecond units since 0001-01-01), which does not carry the
            // DateTime Kind. For example, a set login with a null logout sends the three fixed
            // keys plus "login".
            if (login != null)
            {
                paremetros.Add("login", login.Value.Ticks.ToString());

            }
            if (logout != null)
            {
                paremetros.Add("logout", logout.Value.Ticks.ToString());

            }
            return await GetAsyncV2<bool>(UrlServicio.GetUrlServicio(TipoUrlServicio.CrearSesionDispostivo), token, paremetros);
        }
        #endregion SesionDispositivo
        #region DispositivoSuscripcion
        public async Task<IResponse<int>> GetEntornoSuscripcion(string nombreSuscripcion)
        {
            var parameters = new Dictionary<string, string>
            {

                { "nombreSuscripcion", nombreSuscripcion },
            };
            // Returns the environment number for the subscription name, wrapped in an IResponse.
            return await GetAsyncV2<int>(UrlServicio.GetUrlServicio(TipoUrlServicio.GetEntornoSuscripcion), GlobalValues.Token, parameters);
        }
        #endregion DispositivoSuscripcion

        #region Uva
        #region Serie Turno
        public async Task<bool> ExistTurnoSerie(int idSerie)
        {
            try
            {
                var parameters = new Dictionary<string, string>
            {

                { "idSerie", idSerie.ToString() },
            };
                // Asks the server whether the series already has turns.
                return await GetAsyncV3<bool>(UrlServicio.GetUrlServicio(TipoUrlServicio.ExistTurnoSerie), GlobalValues.Token, parameters);
            }
            catch (Exception e)
            {
                // Any failure, including a network error, is logged and reported as true, the same
                // answer as a series that has turns.
                GlobalValues.LOG.WriteLogErr(typeof(ApiRest).ToString(), nameof(ExistTurnoSerie), e);
                return true;
            }
        }
        public async Task<SerieTurnoUva> SaveSerieTurnoUva(SerieTurnoUva entity)
        {
            return await PostAsyncV3<SerieTurnoUva, SerieTurnoUva>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveSerieTurnoUva), GlobalValues.Token, entity);
        }
        public async Task<bool> DeleteSerieTurnoUva(int id)
        {
            var parameters = new Dictionary<string, string>
            {
                { "id", id.ToString() }
            };
            // Uses a DELETE request with the id as a parameter, and returns the server's bool.
            return await DeleteAsyncV3<bool>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.DeleteSerieTurnoUva), GlobalValues.Token, parameters);
        }
        public async Task<SuscripcionPlantilla> GetSuscripcionPlantilla()
        {
            // Fetches the subscription template, with no parameters.
            return await GetAsyncV3<SuscripcionPlantilla>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetSuscripcionPlantilla), GlobalValues.Token);
        }
        #endregion Serie Turno
        #region Nota Compra
        public async Task<NotaCompra> GenerateNotaCompra(NotaCompra entity)
        {
            // Posts the purchase note and returns the note the server generated.
            return await PostAsyncV3<NotaCompra, NotaCompra>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GenerateNotaCompra), GlobalValues.Token, entity);
        }
        public async Task<NotaCompra> GetNotaCompraByIdTurno(int idTurno)
        {
            var parameters = new Dictionary<string, string>
            {
                { "idTurno", idTurno.ToString()}


            };
            // Finds the purchase note by turn id, not by the note's own id.
            return await GetAsyncV3<NotaCompra>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetNotaCompraByIdTurno), GlobalValues.Token,parameters);
        }
        #endregion Nota Compra
        #region Turno
        public async Task<TurnoUva> CreateTurno(int idSerie)
        {
            // Posts the bare series id and returns the turn the server created.
            return await PostAsyncV3<TurnoUva, int>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.CreateTurno), GlobalValues.Token, idSerie);
        }
        public async Task<List<TurnoUva>> GetTurnosByDate(long ticksUtc, int? idSerieTurnoUva = null)
        {
            var parameters = new Dictionary<string, string>
            {
                { "ticksUtc", ticksUtc.ToString() }
            };

            // The series filter is added only when it has a value. Otherwise every turn for
            // ticksUtc is requested.
            if (idSerieTurnoUva != null)
                parameters.Add("idSerieTurnoUva", idSerieTurnoUva.ToString());

            return await GetAsyncV3<List<TurnoUva>>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetTurnosUvaByDate), GlobalValues.Token,parameters);
        }

        public async Task<TurnoUva> GetTurno(int id)
        {
            var parameters = new Dictionary<string, string>
            {
                { "id", id.ToString() }
            };

            // Fetches a single turn by id.
            return await GetAsyncV3<TurnoUva>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetTurno), GlobalValues.Token, parameters);


        }
        public async Task<int> GetOrdenTurno(int id, long ticksUtc)
        {
            var parameters = new Dictionary<string, string>
            {
                { "id", id.ToString() },
                { "ticksUtc", ticksUtc.ToString() }
            };

            // Returns the position number the server assigns to the turn for the day given by
            // ticksUtc.
            return await GetAsyncV3<int>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.GetOrdenTurno), GlobalValues.Token, parameters);


        }
        #endregion Turno
        #region Vehiculo
        public async Task<Vehiculo> SaveVehiculo(Vehiculo entity)
        {
            // Posts the vehicle and returns the server's copy of it.
            return await PostAsyncV3<Vehiculo, Vehiculo>(
                UrlServicio.GetUrlServicio(TipoUrlServicio.SaveVehiculo), GlobalValues.Token, entity);
        }
        #endregion Vehiculo
        #endregion Uva
    }
}
