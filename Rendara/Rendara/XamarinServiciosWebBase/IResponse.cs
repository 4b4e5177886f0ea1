namespace Rendara.XamarinServiciosWebBase
{
    /// <summary>
    /// Wrapper of a "V2" answer: {"success": true, "message": null, "response": payload}.
    /// </summary>
    public interface IResponse<T>
    {
        bool success { get; }
        string message { get; }
        T response { get; }
    }

    public class Response<T> : IResponse<T>
    {
        public bool success { get; set; }
        public string message { get; set; }
        public T response { get; set; }
    }
}
