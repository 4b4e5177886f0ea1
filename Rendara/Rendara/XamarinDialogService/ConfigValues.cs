namespace Rendara.XamarinDialogService
{
    /// <summary>Textos de los dialogos; la aplicacion los fija al arrancar.</summary>
    public static class ConfigValues
    {
        public static string LoadingDefaultMessage { get; set; }

        public static string OkText { get; set; }

        public static string CancelText { get; set; }
    }
}
