namespace Rendara.StandardLoginServiceBase
{
    /// <summary>Datos del usuario que da el servidor para su token.</summary>
    public class TokenUsuario
    {
        /// <summary>Grupo de permisos del usuario.</summary>
        public int Grupo { get; set; }

        public TokenUsuarioErp Erp { get; set; }
    }

    public class TokenUsuarioErp
    {
        /// <summary>Persona del ERP asociada al usuario; 0 si no tiene.</summary>
        public int PersonaAsociada { get; set; }
    }
}
