namespace Rendara.Utils
{
    /// <summary>Solo se nombra (alias en los view models); no tiene miembros.</summary>
    public static class TaskExtensions
    {
    }
}
