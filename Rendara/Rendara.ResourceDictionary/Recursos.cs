namespace Rendara.ResourceDictionary
{
    /// <summary>
    /// Recursos de la libreria. Solo se nombra en un alias de using (TipoImpuestoViewCell); los
    /// colores, tamanos y estilos estan en RendaraStyle.
    /// </summary>
    public static class Recursos
    {
    }
}
