using Newtonsoft.Json;
using SQLite;

namespace Rendara.XamarinSqliteBase.Model
{
    /// <summary>Entidad del servidor Quatera, el nuevo nombre de Nubbix: IdQuatera es el mismo IdNubbix.</summary>
    public class BaseItemQuatera : BaseItemNubbix
    {
        [Ignore, JsonIgnore]
        public int? IdQuatera { get => IdNubbix; set => IdNubbix = value; }
    }
}
