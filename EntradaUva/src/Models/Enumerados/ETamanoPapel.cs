/*
 * Paper widths, each member tagged with its printable label through CustomDescription.
 */
using Rendara.StandardEntities;

namespace EntradaUva.Models.Enumerados
{
    public enum ETamanoPapel
    {
        [CustomDescription(typeof(string), "110mm")]
        T110,
        [CustomDescription(typeof(string), "80mm")]
        T80,
    }
}
