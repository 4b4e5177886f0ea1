/*
 * Records a local device with two device numbers, a name, an identifier and its last access time,
 * using plain auto-properties that call no OnPropertyChanged.
 */
using SQLiteNetExtensions.Attributes;
using System;


namespace EntradaUva.Models
{
    public class DispositivoLocal : Rendara.XamarinSqliteBase.Model.BaseItemNubbix
    {
        public int NumeroDispositivoLocal { get; set; }
        public int NumeroDispositivoFrontal{ get; set; }
        public string Nombre { get; set; }
        public DateTime FechaUltimoAcceso { get; set; }
        public string Identificador { get; set; }
    }
}
