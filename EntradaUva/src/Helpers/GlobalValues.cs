/*
 * Static members hold process-wide state that any class can read or change without an instance:
 * session values, device numbers, print paper size, sync settings and the current parcel. Nothing
 * here synchronizes access. Each value starts at its declared default and changes only when other
 * code assigns it. A second class groups string constants used as parameter names.
 */
using Rendara.StandardLoginServiceBase;
using Rendara.XamarinLogBase;
using EntradaUva.Models;
using EntradaUva.Models.Enumerados;
using Plugin.DeviceInfo;
using Plugin.DeviceInfo.Abstractions;


namespace EntradaUva.Helpers
{
    /// <summary>
    /// GlobalValues
    /// </summary>
    public class GlobalValues
    {
        public const string GroupName = "Rendara";

        /// <summary>
        /// The menu-lock key has two accepted values, the strings "1" and "0", not booleans.
        /// </summary>
        public const string MENSAJE_BLOQUEAR_MENU = "MENSAJE_BLOQUEAR_MENU";
        public const string MENSAJE_BLOQUEAR_MENU_ON = "1";
        public const string MENSAJE_BLOQUEAR_MENU_OFF = "0";

        /// <summary>
        /// This is left at the default 0 until assigned, and the front device number below also
        /// starts at 0.
        /// </summary>
        public static int NUMERODISPOSITIVOLOCAL;
        public static int NUMERODISPOSITIVOFRONTAL = 0;

        /// <summary>
        /// Defaults to ETamanoPapel.T110, the same member that Papel58 below maps to.
        /// </summary>
        public static ETamanoPapel TAMANO_PAPEL_IMPRESION { get; set; } = ETamanoPapel.T110;

        public static class PapelImpresion
        {
            public const ETamanoPapel Papel58 = ETamanoPapel.T110;
        }
         
        /// <summary>
        /// Token, user, subscription and permission-group values stay null or 0 until some other
        /// code assigns them.
        /// </summary>
        public static TokenUsuario Tokenusuario { get; set; }
        public static string Token { get; set; }
        public static string Usuario { get; set; }
        public static string Suscripcion { get; set; }
        public static int IdGrupoPermisos { get; set; }

        public static bool EsAdministrador { get; set; }
         
        /// <summary>
        /// Reads CrossDeviceInfo.Current on every access instead of keeping its own copy.
        /// </summary>
        public static IDeviceInfo DEVICE_INFO
        {
            get
            {
                return CrossDeviceInfo.Current;
            }
        }

        public static string NOMBREDISPOSITIVO;

        public static EntornosEnum EntornoSuscripcion { get; set; } = EntornosEnum.Produccion;

        public static string CODIGOAPLICACION { get => "quateraApp-EPA"; }

        public static ILogManager LOG { get; set; }

        #region Sincronizacion

        /// <summary>
        /// Tiempo en segundos que transcurre para hacer sincronización automática
        /// </summary>
        public static int PERIODO_SINCRONIZACION = 30; 

        /// <summary>
        /// Starts false and is an ordinary field, so readers see whatever value was last assigned.
        /// </summary>
        public static bool SINCRONIZANDO = false;

        #endregion

        public static TipoTomaDatosEnum TipoTomaDatos { get; set; }

        public static AGParcela LastParcela { get; set; }
    }

    /// <summary>
    /// ParamNames
    /// </summary>
    public class ParamNames
    {
        /// <summary>
        /// The value of each constant is its own name.
        /// </summary>
        public const string PARCELA_DELETE = "PARCELA_DELETE";
        public const string PARCELA_SAVE = "PARCELA_SAVE";

        public const string ES_PUESTO1 = "ES_PUESTO1";
        public const string ES_PUESTO2 = "ES_PUESTO2";
        public const string ES_PUESTO3 = "ES_PUESTO3";
        public const string ES_PUESTO4 = "ES_PUESTO4";
        public const string ES_PUESTO5 = "ES_PUESTO5";
        public const string ES_PUESTO6 = "ES_PUESTO6";
    }
}
