/*
 * Print model over NotaCompra whose computed properties turn ticket, account and product values
 * into ready-to-print strings. A missing ticket either yields null or falls back to zero or a
 * dash.
 */
using System.Collections.Generic;
using EntradaUva.Models;

namespace EntradaUva.Services.Impresion.ImpresionRazor.RazorModels
{
    public class NotaCompraRazor : NotaCompra
    {
        public string Qr { get; set; }
        public string FechaTurno { get; set; }
        public int ContadorTurnoInt { get; set; }
        public string NombreSerieTurno { get; set; }
        public string NombreCuenta => Cuenta?.Nombre;
        public string NumeroTicket => Ticket?.Numero;
        public string NombreProducto => Producto?.Nombre;
        /// <summary>
        /// A missing ticket or price prints "0.00".
        /// </summary>
        public string PrecioUnd => (Ticket?.Precio ?? 0).ToString("0.00");
        public string Total => TotalImporte.ToString("0.00");
        /// <summary>
        /// "0.##" drops trailing zeros, so 1250.50 prints "1250.5"; a missing ticket gives null.
        /// </summary>
        public string Bruto => Ticket?.Bruto.ToString("0.##");
        public string Tara => Ticket?.Tara.GetValueOrDefault().ToString("0.##");
        /// <summary>
        /// If either weight is null, the difference is null and prints "0"; for example, Bruto 1500
        /// and Tara 300 print "1200".
        /// </summary>
        public string Neto => (Ticket?.Bruto - Ticket?.Tara).GetValueOrDefault().ToString("0.##");
        /// <summary>
        /// Prints "-" when there is no rating name.
        /// </summary>
        public string Calificacion =>(Ticket?.AGValoracionCalificacion?.Nombre!=null?Ticket?.AGValoracionCalificacion?.Nombre.ToString(): "-");
        public string Puntos => (Ticket?.ValoracionPuntos).GetValueOrDefault().ToString("0.##");


    }
}
