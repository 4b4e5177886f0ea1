namespace Rendara.CalculoValoracionesBase
{
    /// <summary>
    /// A grade band: points from Minimo to Maximo; Orden ranks the grades (higher is worse).
    /// </summary>
    public interface IValoracionCalificacion
    {
        int Id { get; }
        string Nombre { get; }
        int Orden { get; }
        decimal Minimo { get; }
        decimal Maximo { get; }
        decimal? PrecioCompra { get; }
    }
}
