/*
 * Holds, as compile-time constants, the base server address for each environment and the app
 * version string. Some addresses end with a slash and others do not.
 */
namespace EntradaUva.Helpers
{
    public static class RestUtils
    {
        public const string SERVER = "http://localhost/Servicios.Mobile";
        public const string SERVER_PRODUCCION = "https://produccion.servicios.example";
        public const string SERVER_BETA = "https://beta.servicios.example";
        public const string SERVER_ENSAYO = "https://ensayo.servicios.example/";
        public const string SERVER_DESARROLLO = "https://desarrollo.servicios.example/";

       public const string VERSION_APP = "1.4.5";



    }
}
