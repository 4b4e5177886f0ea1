using Rendara.XamarinSqliteBase.Model;

namespace Rendara.XamarinAdapter
{
    /// <summary>El adaptador sin traducciones propias: solo la copia base.</summary>
    public class AdapterGenericoV3<T> : BaseAdapter<T> where T : BaseItemNubbix, new()
    {
    }
}
