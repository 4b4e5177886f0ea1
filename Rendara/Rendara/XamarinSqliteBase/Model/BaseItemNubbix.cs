using Newtonsoft.Json;
using Rendara.StandardEntitiesBase;

namespace Rendara.XamarinSqliteBase.Model
{
    /// <summary>Fila local que refleja una entidad del servidor: Id es la clave local, IdNubbix la del servidor.</summary>
    public class BaseItemNubbix : SqliteBaseItem, ISearcherEntidad, IEntidadDominioBaseConId
    {
        public int? IdNubbix { get; set; }

        [JsonIgnore]
        public virtual string DisplayValue => Id.ToString();

        [JsonIgnore]
        public virtual int EditValue => Id;

        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }
}
