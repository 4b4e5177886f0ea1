using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;

namespace Rendara.XamarinViewModelsBase
{
    /// <summary>
    /// Contenedor de dependencias. Construye cada clase con su constructor publico de mas parametros,
    /// resolviendo esos parametros; las clases concretas no registradas tambien se construyen. Los
    /// singletons se crean al pedirlos por primera vez, una sola vez por clase aunque se registren para
    /// varias interfaces.
    /// </summary>
    public class Locator
    {
        /// <summary>Tipo pedido: la clase que lo implementa y si es singleton.</summary>
        readonly ConcurrentDictionary<Type, Tuple<Type, bool>> _registros = new ConcurrentDictionary<Type, Tuple<Type, bool>>();
        readonly ConcurrentDictionary<Type, Lazy<object>> _singletons = new ConcurrentDictionary<Type, Lazy<object>>();

        public static Locator Instance { get; } = new Locator();

        /// <summary>Cada Resolve da una instancia nueva.</summary>
        public void Register<T>() where T : class
        {
            _registros[typeof(T)] = Tuple.Create(typeof(T), false);
        }

        public void RegisterSingleton<TInterface, TImplementation>() where TImplementation : class, TInterface
        {
            _registros[typeof(TInterface)] = Tuple.Create(typeof(TImplementation), true);
        }

        public T Resolve<T>()
        {
            return (T)Resolve(typeof(T));
        }

        public object Resolve(Type type)
        {
            if (!_registros.TryGetValue(type, out var registro))
            {
                if (type.IsInterface || type.IsAbstract)
                {
                    throw new InvalidOperationException($"No hay ninguna clase registrada para {type.FullName}");
                }
                return Crear(type);
            }

            if (registro.Item2)
            {
                return _singletons.GetOrAdd(registro.Item1, t => new Lazy<object>(() => Crear(t), LazyThreadSafetyMode.ExecutionAndPublication)).Value;
            }

            return Crear(registro.Item1);
        }

        object Crear(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var argumentos = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(argumentos);
        }
    }
}
