/*
 * Integer-backed enumerations for purchase origins, station kinds, data-entry modes, account
 * states, print modes, device kinds, environments and change records. Every member carries an
 * explicit value, so a number that is stored or exchanged keeps mapping to the same member.
 */
namespace EntradaUva.Models.Enumerados
{
    public enum TipoProcedenciaCompraMaestro
    {
        EESS = 1,
        HC = 2,
        ERP = 3,
        AGRICOLA = 4,
        EPA = 5
    }

    /// <summary>
    /// The values are distinct powers of two, so several station kinds can be combined with bitwise
    /// OR and then tested bit by bit.
    /// </summary>
    public enum TipoPuestoEnum
    {
        Turno = 1,
        TomaDatos = 2,
        Peso = 4,
        Analitica = 8,
        Descarga = 16,
        Tara = 32
    }

    public enum TipoTomaDatosEnum
    {
        Simple = 0,
        Compuesto = 1,
        Tab = 2
    }

    public enum EstadosCuenta
    {
        Activo = 0,
        Bloqueado = 1,
        Inactivo = 2,
        Cerrada = 3
    }

    public enum TiposImpresionEnum
    {
        Directa = 0,
        Dispositivo = 1
    }


    public enum TipoAGDispositivoEnum
    {
        [System.ComponentModel.Description("Bascula")]
        Bascula = 1,
        [System.ComponentModel.Description("Analizador")]
        Analizador = 2
    }

    public enum EntornosEnum
    {
        SinEntorno = 0,
        Desarrollo = 1,
        Ensayo = 2,
        Beta = 3,
        Produccion = 4
    }

    public enum TipoCambio
    {
        Nuevo = 0,
        Borrar = 1,
        Actualizar = 2
    }

    public enum TipoEntidadCambio
    {
        Cuentas = 0,
        Productos = 1,
        HojasVentaRuta = 2
    }
}
