using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EntradaUva.Services.SqliteCreatorService;
using Rendara.XamarinLog;
using Rendara.XamarinLogBase;
using Rendara.XamarinSqlite;
using Rendara.XamarinSqliteBase;
using Rendara.XamarinViewModelsBase;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace EntradaUva.Tests.Data
{
    /// <summary>Base de datos en un fichero temporal, que la plataforma da por DependencyService.</summary>
    public class ClienteSqlitePruebas : ISqliteClientService
    {
        readonly string _ruta = Path.Combine(Path.GetTempPath(), $"EntradaUva.Tests.{Guid.NewGuid():N}.db3");

        public SQLiteAsyncConnection GetConnection()
        {
            return new SQLiteAsyncConnection(_ruta);
        }

        public string GetPath()
        {
            return _ruta;
        }
    }

    /// <summary>
    /// Lo que la plataforma da a Xamarin.Forms para que DependencyService funcione fuera de un telefono:
    /// los ensamblados cargados y el hilo principal (el actual).
    /// </summary>
    public class PlataformaPruebas : IPlatformServices
    {
        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
        public string RuntimePlatform => "Test";

        public void BeginInvokeOnMainThread(Action action) => action();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }

    /// <summary>Prepara una vez la base de datos de las pruebas de datos y la crea como al arrancar la aplicacion.</summary>
    public static class BaseDatosPruebas
    {
        static readonly Lazy<Task> _preparada = new Lazy<Task>(() =>
        {
            Device.PlatformServices = new PlataformaPruebas();
            DependencyService.RegisterSingleton<ISqliteClientService>(new ClienteSqlitePruebas());
            Locator.Instance.RegisterSingleton<ISqliteService, SqliteService>();
            Locator.Instance.RegisterSingleton<ILogManager, LogManager>();
            return new SqliteDatabaseCreatorServiceApp().CreateDatabaseAsync();
        });

        public static Task Preparar()
        {
            return _preparada.Value;
        }

        public static SQLiteAsyncConnection Conexion => DependencyService.Get<ISqliteClientService>().GetConnection();

        public static ISqliteService SqliteService => Locator.Instance.Resolve<ISqliteService>();
    }

    [CollectionDefinition(Nombre)]
    public class ColeccionBaseDatos
    {
        /// <summary>Las pruebas que comparten la base de datos no corren a la vez.</summary>
        public const string Nombre = "BaseDatos";
    }
}
