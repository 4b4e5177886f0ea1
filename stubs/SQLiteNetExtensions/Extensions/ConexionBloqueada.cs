// Part of the stand-in for the SQLiteNetExtensions package: runs the synchronous work of an async
// operation on the async connection's own locked connection.
using System;
using System.Threading.Tasks;
using SQLite;

namespace SQLiteNetExtensionsAsync.Extensions
{
    internal static class ConexionBloqueada
    {
        /// <summary>Ejecuta la operacion con la conexion sincrona bloqueada, como las operaciones asincronas de sqlite-net.</summary>
        public static Task<T> Ejecutar<T>(SQLiteAsyncConnection conexionAsincrona, Func<SQLiteConnection, T> operacion)
        {
            return Task.Run(() =>
            {
                var conexion = conexionAsincrona.GetConnection();
                using (conexion.Lock())
                {
                    return operacion(conexion);
                }
            });
        }
    }
}
