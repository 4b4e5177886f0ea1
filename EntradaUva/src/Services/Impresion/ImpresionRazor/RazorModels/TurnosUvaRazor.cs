/*
 * Turn model read by the turn ticket template.
 */
using EntradaUva.Models;

namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorModels
{
    public class TurnosUvaRazor:TurnoUva
    {
        public string NombreSerie { get; set; }
        public int ContadorInt => (int)Contador;
        public string Logo { get; set; }
        /// <summary>
        /// Base64 PNG text that the template places after a data URI prefix.
        /// </summary>
        public string Qr { get; set; }
    }
}
