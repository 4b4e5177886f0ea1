using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Rendara.XamarinLogBase;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinSqliteBase.Model;
using Rendara.XamarinViewModelsBase;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace Rendara.XamarinAdapter
{
    /// <summary>
    /// Pasa una entidad entre su forma local (Id local, IdNubbix del servidor) y la del servidor (Id del
    /// servidor). La copia base lleva las propiedades de escritura que no se ignoran en la base de datos
    /// y, hacia el servidor, copias de las listas uno a varios; las demas relaciones no se copian y cada
    /// adaptador traduce ademas sus claves ajenas.
    /// </summary>
    public abstract class BaseAdapter<T> where T : BaseItemNubbix, new()
    {
        static readonly PropertyInfo[] _propiedades = Copiables(typeof(T));

        static readonly PropertyInfo[] _listas = typeof(T).GetProperties()
            .Where(p => p.CanRead && p.CanWrite && p.GetCustomAttribute<OneToManyAttribute>(true) != null)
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
            Copiar(source, target, _propiedades);
            target.Id = source.IdNubbix ?? 0;
            CopiarListas(source, target);
            return Task.CompletedTask;
        }

        /// <summary>De servidor a local: el Id del origen pasa a IdNubbix y el Id local del destino se conserva.</summary>
        public virtual Task FillEntidadToBBDD(T source, T target)
        {
            var idServidor = source.Id;
            Copiar(source, target, _propiedades);
            target.IdNubbix = idServidor;
            return Task.CompletedTask;
        }

        static PropertyInfo[] Copiables(Type tipo)
        {
            return tipo.GetProperties()
                .Where(p => p.CanRead && p.CanWrite && p.Name != nameof(SqliteBaseItem.Id) && p.GetCustomAttribute<IgnoreAttribute>(true) == null)
                .ToArray();
        }

        static void Copiar(object source, object target, PropertyInfo[] propiedades)
        {
            foreach (var propiedad in propiedades)
            {
                propiedad.SetValue(target, propiedad.GetValue(source));
            }
        }

        /// <summary>
        /// Cada lista uno a varios pasa como una lista nueva de copias de sus hijos, con el Id del servidor
        /// en los que lo guardan (IdNubbix), asi la entidad y las listas que se muestran no cambian.
        /// </summary>
        static void CopiarListas(T source, T target)
        {
            foreach (var lista in _listas)
            {
                if (lista.GetValue(source) is IList hijos)
                {
                    var copias = (IList)Activator.CreateInstance(lista.PropertyType);
                    foreach (var hijo in hijos)
                    {
                        var copia = (SqliteBaseItem)Activator.CreateInstance(hijo.GetType());
                        Copiar(hijo, copia, Copiables(hijo.GetType()));
                        copia.Id = hijo is BaseItemNubbix conServidor ? conServidor.IdNubbix ?? 0 : ((SqliteBaseItem)hijo).Id;
                        copias.Add(copia);
                    }
                    lista.SetValue(target, copias);
                }
            }
        }
    }
}
