// Stands for SQLiteNetExtensions.Attributes.CascadeOperation of the SQLiteNetExtensions package.
using System;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>Operaciones que una relacion propaga a los objetos relacionados.</summary>
    [Flags]
    public enum CascadeOperation
    {
        None = 0,
        CascadeRead = 1,
        CascadeInsert = 2,
        CascadeDelete = 4,
        All = CascadeRead | CascadeInsert | CascadeDelete
    }
}
