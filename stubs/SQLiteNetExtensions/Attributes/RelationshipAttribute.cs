// Stands for SQLiteNetExtensions.Attributes.RelationshipAttribute, OneToManyAttribute, ManyToOneAttribute
// and OneToOneAttribute of the SQLiteNetExtensions package.
using System;
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>
    /// Propiedad de navegacion. Deriva de IgnoreAttribute para que sqlite-net no la tome como columna.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class RelationshipAttribute : IgnoreAttribute
    {
        protected RelationshipAttribute(string foreignKey)
        {
            ForeignKey = foreignKey;
        }

        /// <summary>Nombre de la propiedad clave ajena; null la busca por su ForeignKeyAttribute.</summary>
        public string ForeignKey { get; private set; }

        public CascadeOperation CascadeOperations { get; set; }
    }

    /// <summary>Lista de hijos cuya clave ajena apunta a este objeto.</summary>
    public class OneToManyAttribute : RelationshipAttribute
    {
        public OneToManyAttribute(CascadeOperation cascadeOperations = CascadeOperation.None)
            : base(null)
        {
            CascadeOperations = cascadeOperations;
        }
    }

    /// <summary>Objeto padre leido por la clave ajena de esta clase.</summary>
    public class ManyToOneAttribute : RelationshipAttribute
    {
        public ManyToOneAttribute(string foreignKey = null)
            : base(foreignKey)
        {
        }
    }

    /// <summary>Objeto relacionado uno a uno; la clave ajena puede estar en esta clase o en la otra.</summary>
    public class OneToOneAttribute : RelationshipAttribute
    {
        public OneToOneAttribute(string foreignKey = null)
            : base(foreignKey)
        {
        }
    }
}
