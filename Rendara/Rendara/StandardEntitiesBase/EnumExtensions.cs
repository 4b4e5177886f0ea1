using System;
using System.ComponentModel;
using System.Reflection;

namespace Rendara.StandardEntitiesBase
{
    public static class EnumExtensions
    {
        /// <summary>El texto del DescriptionAttribute del valor, o su nombre si no lo tiene.</summary>
        public static string GetDescription(this Enum value)
        {
            var atributo = value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>();
            return atributo?.Description ?? value.ToString();
        }
    }
}
