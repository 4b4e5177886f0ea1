// Stands for SQLiteNetExtensions.Attributes.ForeignKeyAttribute of the SQLiteNetExtensions package.
using System;
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>Marca la columna que guarda la clave de otra tabla; sigue siendo una columna (indexada).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : IndexedAttribute
    {
        public ForeignKeyAttribute(Type foreignType)
        {
            ForeignType = foreignType;
        }

        public Type ForeignType { get; private set; }
    }
}
