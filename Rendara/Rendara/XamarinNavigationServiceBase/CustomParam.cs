namespace Rendara.XamarinNavigationServiceBase
{
    /// <summary>Parametro de navegacion con nombre, p. ej. el puesto desde el que se abre una pantalla.</summary>
    public class CustomParam
    {
        public CustomParam()
        {
        }

        public CustomParam(string paramName, object @params)
        {
            ParamName = paramName;
            Params = @params;
        }

        public string ParamName { get; set; }

        public object Params { get; set; }
    }
}
