using System;

namespace Rendara.StandardEntities
{
    /// <summary>Descripcion de un valor de enumerado; se lee por reflexion (el segundo argumento es el texto).</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class CustomDescriptionAttribute : Attribute
    {
        public CustomDescriptionAttribute(Type type, string description)
        {
        }
    }
}
