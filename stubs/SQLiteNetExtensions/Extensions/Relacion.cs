// Part of the stand-in for the SQLiteNetExtensions package: how a class's relationship properties
// reach their foreign keys (read from the attributes of SQLiteNetExtensions.Attributes).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensionsAsync.Extensions
{
    /// <summary>Una propiedad de relacion de una clase y la clave ajena que la sostiene.</summary>
    internal class Relacion
    {
        static readonly ConcurrentDictionary<Type, List<Relacion>> _relaciones = new ConcurrentDictionary<Type, List<Relacion>>();

        public PropertyInfo Propiedad { get; private set; }
        public RelationshipAttribute Atributo { get; private set; }

        /// <summary>Tipo del objeto relacionado (el de los elementos, si es una lista).</summary>
        public Type TipoDestino { get; private set; }
        public bool EsLista { get; private set; }

        /// <summary>Clave ajena: en la clase origen, o en la de destino si ClaveEnDestino.</summary>
        public PropertyInfo ClaveAjena { get; private set; }
        public bool ClaveEnDestino { get; private set; }

        public bool Propaga(CascadeOperation operacion)
        {
            return (Atributo.CascadeOperations & operacion) == operacion;
        }

        public static List<Relacion> DeTipo(Type tipo)
        {
            return _relaciones.GetOrAdd(tipo, t => t.GetProperties()
                .Where(p => p.GetCustomAttribute<RelationshipAttribute>(true) != null)
                .Select(p => Crear(t, p))
                .ToList());
        }

        static Relacion Crear(Type origen, PropertyInfo propiedad)
        {
            var relacion = new Relacion
            {
                Propiedad = propiedad,
                Atributo = propiedad.GetCustomAttribute<RelationshipAttribute>(true),
                EsLista = propiedad.GetCustomAttribute<OneToManyAttribute>(true) != null
            };
            relacion.TipoDestino = relacion.EsLista ? propiedad.PropertyType.GetGenericArguments()[0] : propiedad.PropertyType;

            if (!relacion.EsLista)
            {
                relacion.ClaveAjena = relacion.Atributo.ForeignKey != null
                    ? origen.GetProperty(relacion.Atributo.ForeignKey)
                    : BuscarClave(origen, relacion.TipoDestino);
            }

            if (relacion.ClaveAjena == null && !(relacion.Atributo is ManyToOneAttribute))
            {
                relacion.ClaveAjena = BuscarClave(relacion.TipoDestino, origen);
                relacion.ClaveEnDestino = true;
            }

            if (relacion.ClaveAjena == null)
            {
                throw new InvalidOperationException($"No se encuentra la clave ajena de la relacion {origen.Name}.{propiedad.Name}");
            }

            return relacion;
        }

        /// <summary>Primera propiedad de 'enTipo' marcada como clave ajena hacia 'haciaTipo'.</summary>
        static PropertyInfo BuscarClave(Type enTipo, Type haciaTipo)
        {
            return enTipo.GetProperties().FirstOrDefault(p => p.GetCustomAttribute<ForeignKeyAttribute>(true)?.ForeignType.IsAssignableFrom(haciaTipo) == true);
        }

        /// <summary>Columna de la clave ajena en la tabla de destino (solo si ClaveEnDestino).</summary>
        public string ColumnaClaveEnDestino(SQLiteConnection conexion)
        {
            return conexion.GetMapping(TipoDestino).FindColumnWithPropertyName(ClaveAjena.Name).Name;
        }
    }
}
