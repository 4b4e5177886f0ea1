namespace Rendara.StandardLoginServiceBase
{
    /// <summary>Marca las credenciales guardadas de una aplicacion.</summary>
    public interface ICredenciales
    {
    }
}
