// Part of the stand-in for the SQLiteNetExtensions package: the with-children reads
// (GetChildrenAsync, GetAllWithChildrenAsync) over sqlite-net.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensionsAsync.Extensions
{
    /// <summary>
    /// Lecturas con hijos. Se leen todas las relaciones del elemento; con recursive, tambien las de los
    /// objetos leidos por relaciones con CascadeRead. Cada fila se lee una sola vez por lectura, asi que
    /// las referencias circulares apuntan al mismo objeto.
    /// </summary>
    public static class ReadOperations
    {
        public static Task GetChildrenAsync<T>(this SQLiteAsyncConnection conn, T element, bool recursive = false)
        {
            return ConexionBloqueada.Ejecutar(conn, conexion =>
            {
                var leidos = new Dictionary<Tuple<Type, object>, object>();
                Recordar(conexion, leidos, element);
                LeerHijos(conexion, element, recursive, leidos);
                return element;
            });
        }

        public static Task<List<T>> GetAllWithChildrenAsync<T>(this SQLiteAsyncConnection conn, Expression<Func<T, bool>> filter = null, bool recursive = false)
            where T : new()
        {
            return ConexionBloqueada.Ejecutar(conn, conexion =>
            {
                var tabla = conexion.Table<T>();
                var elementos = (filter == null ? tabla : tabla.Where(filter)).ToList();
                var leidos = new Dictionary<Tuple<Type, object>, object>();
                foreach (var elemento in elementos)
                {
                    Recordar(conexion, leidos, elemento);
                }
                foreach (var elemento in elementos)
                {
                    LeerHijos(conexion, elemento, recursive, leidos);
                }
                return elementos;
            });
        }

        static void LeerHijos(SQLiteConnection conexion, object elemento, bool recursive, Dictionary<Tuple<Type, object>, object> leidos)
        {
            var clave = conexion.GetMapping(elemento.GetType()).PK.GetValue(elemento);

            foreach (var relacion in Relacion.DeTipo(elemento.GetType()))
            {
                var nuevos = new List<object>();
                object valor;

                if (relacion.ClaveEnDestino)
                {
                    var mapa = conexion.GetMapping(relacion.TipoDestino);
                    var filas = conexion.Query(mapa, $"select * from \"{mapa.TableName}\" where \"{relacion.ColumnaClaveEnDestino(conexion)}\" = ?", clave)
                        .Select(fila => Unico(conexion, leidos, fila, nuevos))
                        .ToList();

                    if (relacion.EsLista)
                    {
                        // The list comes from the property type's parameterless constructor, so an
                        // array property is not filled here, unlike SQLiteNetExtensions, which
                        // fills arrays too.
                        var lista = (IList)Activator.CreateInstance(relacion.Propiedad.PropertyType);
                        filas.ForEach(fila => lista.Add(fila));
                        valor = lista;
                    }
                    else
                    {
                        valor = filas.FirstOrDefault();
                    }
                }
                else
                {
                    var claveAjena = relacion.ClaveAjena.GetValue(elemento);
                    valor = claveAjena == null ? null : Buscar(conexion, leidos, relacion.TipoDestino, claveAjena, nuevos);
                }

                relacion.Propiedad.SetValue(elemento, valor);

                if (recursive && relacion.Propaga(CascadeOperation.CascadeRead))
                {
                    nuevos.ForEach(nuevo => LeerHijos(conexion, nuevo, true, leidos));
                }
            }
        }

        static void Recordar(SQLiteConnection conexion, Dictionary<Tuple<Type, object>, object> leidos, object elemento)
        {
            var tipo = elemento.GetType();
            leidos[Tuple.Create(tipo, conexion.GetMapping(tipo).PK.GetValue(elemento))] = elemento;
        }

        /// <summary>La fila ya leida con la misma clave, o esta, que pasa a leida y nueva.</summary>
        static object Unico(SQLiteConnection conexion, Dictionary<Tuple<Type, object>, object> leidos, object fila, List<object> nuevos)
        {
            var tipo = fila.GetType();
            var clave = Tuple.Create(tipo, conexion.GetMapping(tipo).PK.GetValue(fila));
            if (leidos.TryGetValue(clave, out var leido))
            {
                return leido;
            }
            leidos[clave] = fila;
            nuevos.Add(fila);
            return fila;
        }

        static object Buscar(SQLiteConnection conexion, Dictionary<Tuple<Type, object>, object> leidos, Type tipo, object clave, List<object> nuevos)
        {
            if (leidos.TryGetValue(Tuple.Create(tipo, clave), out var leido))
            {
                return leido;
            }
            var fila = conexion.Find(clave, conexion.GetMapping(tipo));
            return fila == null ? null : Unico(conexion, leidos, fila, nuevos);
        }
    }
}
