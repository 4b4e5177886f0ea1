namespace Rendara.ControlsNuGet.Base.Models
{
    /// <summary>Datos compartidos de los controles; la aplicacion solo la importa.</summary>
    public static class ContractData
    {
    }
}
