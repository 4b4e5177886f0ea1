/*
 * Asynchronous contract for the remote service the app talks to, extending a shared base
 * web-service interface. It covers login and permissions, device sessions and registration, and
 * account and product master data with their change feeds. It also covers turn series and turns,
 * vehicles, drivers and plots, and purchase notes. Finally it covers scale and analyzer readings,
 * the tickets that store those readings, and unload destinations.
 */
using Rendara.XamarinServiciosWebExtensionBase;
using Rendara.StandardLoginServiceBase;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using EntradaUva.Services.ApiRest;

namespace EntradaUva.Services.WebService
{
    public interface IWebService : IBaseWebService
    {
        Task<bool> ValidateCredenciales(Credenciales credenciales);
        Task<bool> LogOut();
        Task<TokenUsuario> GetTokenUsuario(string token);
        Task<PermisosUsuario> GetPermisos(string suscripcion, string usuario, string password, string token);
        Task<bool> CrearSesionDispostivo(string producto, int idDispositivo, string usuario, DateTime? login, DateTime? logout);
        Task<int> GetEntornoSuscripcion(string nombreSuscripcion);
        Task<DispositivoLocal> SaveDispositivoLocal(DispositivoLocal dispositivoLocal);
        /// <summary>
        /// The ids are read according to the TipoEntidadCambio kind passed with them.
        /// </summary>
        Task<bool> BorrarEntidadesCambios(List<int> listaIds, TipoEntidadCambio tipoEntidad);
        Task<List<Cuenta>> GetCuentas();
        Task<List<Cuenta>> GetCuentasCambios();
        Task<Cuenta> SaveCuenta(Cuenta item);
        Task<bool> RemoveCuenta(int id);
        Task<List<ProductoServicio>> GetProductos();
        Task<List<ProductoServicio>> GetProductosCambios();
        Task<ProductoServicio> SaveProducto(ProductoServicio productoServicio);
        Task<string> GetImagenesProductos();
        Task<bool> ExistTurnoSerie(int idSerie);
        Task<SerieTurnoUva> SaveSerieTurnoUva(SerieTurnoUva entity);
        Task<bool> DeleteSerieTurnoUva(int id);
        Task<TurnoUva> CreateTurno(int idSerie);
        /// <summary>
        /// The series id is optional and defaults to null. The parameter names mark the date as
        /// local-time ticks here, while GetOrdenTurno takes UTC ticks.
        /// </summary>
        Task<List<TurnoUva>> GetTurnosByDate(long ticksLocal, int? idSerieTurnoUva = null);
        Task<TurnoUva> GetTurno(int id);
        Task<int> GetOrdenTurno(int id, long ticksUtc);
        Task<Vehiculo> SaveVehiculo(Vehiculo entity);
        Task<Conductor> SaveConductor(Conductor entity);
        Task<AGParcela> SaveParcela(AGParcela entity);
        Task<NotaCompra> GenerateNotaCompra(NotaCompra entity);
        Task<NotaCompra> GetNotaCompraByIdTurno(int idTurno);
        Task<AGDispositivo> SaveAGDispositivo(AGDispositivo aGDispositivo);
        /// <summary>
        /// The device address is optional and defaults to null, as it also does in
        /// GetAGAnaliticaValoresFichero and GetPeso.
        /// </summary>
        Task<List<Analitica>> GetAGAnaliticaValores(Uri uri = null);
        Task<List<Analitica>> GetAGAnaliticaValoresFichero(string ticket, Uri uri = null);
        Task<AGTicket> SaveAnaliticas(AGTicket entity);
        Task<decimal> GetPeso(Uri uri = null);
        /// <summary>
        /// Gross and tare weights are saved through separate calls, and each call returns the
        /// ticket.
        /// </summary>
        Task<AGTicket> SavePesoBruto(AGTicket entity);
        Task<AGTicket> SavePesoTara(AGTicket entity);
        Task<AGTicket> SaveDestinoDescargaMobileEpa(AGTicket entity);
        Task<List<AGDestinoDescarga>> GetAGDestinosDescargas();
        Task<AGDestinoDescarga> GetAGDestinoDescargaById(int id);
        Task<AGDestinoDescarga> SaveAGDestinoDescargas(AGDestinoDescarga entity);
        Task<SuscripcionPlantilla> GetSuscripcionPlantilla();
    }
}
