// Part of the stand-in for the SQLiteNetExtensions package: the with-children writes
// (InsertOrReplaceWithChildrenAsync, InsertOrReplaceAllWithChildrenAsync) and the cascading delete
// (DeleteAllAsync) over sqlite-net.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensionsAsync.Extensions
{
    /// <summary>
    /// Escrituras con hijos. Una fila con clave autoincremental 0 se inserta (y recibe su clave); las
    /// demas se insertan o reemplazan. Las claves ajenas se toman de los objetos relacionados (en un
    /// elemento que se escribe con sus hijos, sin objeto relacionado la clave queda a null); los hijos
    /// de relaciones con CascadeInsert quedan con la clave del padre, tengan o no su objeto padre, y
    /// los que ya no estan en la lista se desligan (clave ajena a null). Sin recursive se escriben el
    /// elemento y sus hijos; con recursive, todos los niveles.
    /// </summary>
    public static class WriteOperations
    {
        public static Task InsertOrReplaceWithChildrenAsync(this SQLiteAsyncConnection conn, object element, bool recursive = false)
        {
            return conn.InsertOrReplaceAllWithChildrenAsync(new[] { element }, recursive);
        }

        /// <summary>Escribe todos los elementos con sus hijos en una sola transaccion.</summary>
        public static Task InsertOrReplaceAllWithChildrenAsync(this SQLiteAsyncConnection conn, IEnumerable elements, bool recursive = false)
        {
            return ConexionBloqueada.Ejecutar(conn, conexion =>
            {
                conexion.RunInTransaction(() =>
                {
                    foreach (var elemento in elements)
                    {
                        Escribir(conexion, elemento, true, recursive, new List<object>());
                    }
                });
                return 0;
            });
        }

        /// <summary>Borra los elementos; con recursive, antes sus hijos (ya leidos) de relaciones con CascadeDelete.</summary>
        public static Task DeleteAllAsync(this SQLiteAsyncConnection conn, IEnumerable objects, bool recursive = false)
        {
            return ConexionBloqueada.Ejecutar(conn, conexion =>
            {
                conexion.RunInTransaction(() =>
                {
                    foreach (var elemento in objects)
                    {
                        Borrar(conexion, elemento, recursive);
                    }
                });
                return 0;
            });
        }

        static void Escribir(SQLiteConnection conexion, object elemento, bool conHijos, bool recursive, List<object> escritos, PropertyInfo claveDelPadre = null, object clavePadre = null)
        {
            if (escritos.Any(escrito => ReferenceEquals(escrito, elemento)))
            {
                return;
            }
            escritos.Add(elemento);

            var relaciones = Relacion.DeTipo(elemento.GetType());

            foreach (var relacion in relaciones.Where(r => !r.ClaveEnDestino))
            {
                var padre = relacion.Propiedad.GetValue(elemento);
                if (padre != null)
                {
                    if (conHijos && relacion.Propaga(CascadeOperation.CascadeInsert))
                    {
                        Escribir(conexion, padre, recursive, recursive, escritos);
                    }
                    relacion.ClaveAjena.SetValue(elemento, Clave(conexion, padre));
                }
                else if (conHijos)
                {
                    relacion.ClaveAjena.SetValue(elemento, null);
                }
            }
            // Un hijo de una relacion uno a muchos queda con la clave de su padre, tenga o no su objeto padre.
            claveDelPadre?.SetValue(elemento, clavePadre);

            var mapa = conexion.GetMapping(elemento.GetType());
            if (mapa.HasAutoIncPK && Convert.ToInt64(mapa.PK.GetValue(elemento)) == 0)
            {
                conexion.Insert(elemento);
            }
            else
            {
                conexion.InsertOrReplace(elemento);
            }

            if (!conHijos)
            {
                return;
            }

            var clave = Clave(conexion, elemento);
            foreach (var relacion in relaciones.Where(r => r.ClaveEnDestino && r.Propaga(CascadeOperation.CascadeInsert)))
            {
                var hijos = Hijos(relacion, elemento);
                if (hijos == null)
                {
                    continue;
                }

                foreach (var hijo in hijos)
                {
                    relacion.ClaveAjena.SetValue(hijo, clave);
                    Escribir(conexion, hijo, recursive, recursive, escritos, relacion.ClaveAjena, clave);
                }

                var mapaHijo = conexion.GetMapping(relacion.TipoDestino);
                var columna = relacion.ColumnaClaveEnDestino(conexion);
                var clavesHijos = hijos.Select(hijo => mapaHijo.PK.GetValue(hijo)).ToList();
                var sql = $"update \"{mapaHijo.TableName}\" set \"{columna}\" = null where \"{columna}\" = ?";
                if (clavesHijos.Any())
                {
                    sql += $" and \"{mapaHijo.PK.Name}\" not in ({string.Join(",", clavesHijos.Select(c => "?"))})";
                }
                conexion.Execute(sql, new[] { clave }.Concat(clavesHijos).ToArray());
            }
        }

        static void Borrar(SQLiteConnection conexion, object elemento, bool recursive)
        {
            if (recursive)
            {
                foreach (var relacion in Relacion.DeTipo(elemento.GetType()).Where(r => r.Propaga(CascadeOperation.CascadeDelete)))
                {
                    Hijos(relacion, elemento)?.ForEach(hijo => Borrar(conexion, hijo, true));
                }
            }
            conexion.Delete(elemento);
        }

        /// <summary>Los objetos de una lista de hijos, o el de una relacion a un solo objeto (ninguno si es null).</summary>
        static List<object> Hijos(Relacion relacion, object elemento)
        {
            var valor = relacion.Propiedad.GetValue(elemento);
            if (valor == null)
            {
                return relacion.EsLista ? null : new List<object>();
            }
            return relacion.EsLista ? ((IEnumerable)valor).Cast<object>().ToList() : new List<object> { valor };
        }

        static object Clave(SQLiteConnection conexion, object elemento)
        {
            return conexion.GetMapping(elemento.GetType()).PK.GetValue(elemento);
        }
    }
}
