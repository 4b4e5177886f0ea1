using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Rendara.XamarinLogBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using SQLite;

namespace Rendara.XamarinAdapter
{
    /// <summary>
    /// Pasa una entidad entre su forma local (Id local, IdNubbix del servidor) y la del servidor (Id del
    /// servidor). La copia base lleva las propiedades de escritura que no se ignoran en la base de datos
    /// (las relaciones no se copian); cada adaptador traduce ademas sus claves ajenas.
    /// </summary>
    public abstract class BaseAdapter<T> where T : BaseItemNubbix, new()
    {
        static readonly PropertyInfo[] _propiedades = typeof(T).GetProperties()
            .Where(p => p.CanRead && p.CanWrite && p.Name != nameof(SqliteBaseItem.Id) && p.GetCustomAttribute<IgnoreAttribute>(true) == null)
            .ToArray();

        public BaseAdapter()
        {
            SqliteService = Locator.Instance.Resolve<ISqliteService>();
            LogService = Locator.Instance.Resolve<ILogManager>();
        }

        protected ISqliteService SqliteService { get; }

        protected ILogManager LogService { get; }

        /// <summary>De local a servidor: el Id del destino es el IdNubbix del origen (0 si nunca se sincronizo).</summary>
        public virtual Task FillEntidadToNubbix(T source, T target)
        {
            Copiar(source, target);
            target.Id = source.IdNubbix ?? 0;
            return Task.CompletedTask;
        }

        /// <summary>De servidor a local: el Id del origen pasa a IdNubbix y el Id local del destino se conserva.</summary>
        public virtual Task FillEntidadToBBDD(T source, T target)
        {
            var idServidor = source.Id;
            Copiar(source, target);
            target.IdNubbix = idServidor;
            return Task.CompletedTask;
        }

        static void Copiar(T source, T target)
        {
            foreach (var propiedad in _propiedades)
            {
                propiedad.SetValue(target, propiedad.GetValue(source));
            }
        }
    }
}
