// Stands in for Xamarin.Essentials.SecureStorage on this machine, which has no key store: each value
// is a file of its own, apart from the app's database, in a folder of this user's that only this user
// may read (the application's name under ~/.local/share/.xamarinessentials).
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static string Carpeta => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            ".xamarinessentials", AppDomain.CurrentDomain.FriendlyName);

        /// <summary>The value stored under the key, or null when there is none.</summary>
        public static Task<string> GetAsync(string key)
        {
            var ruta = Path.Combine(Carpeta, key);
            return Task.FromResult(File.Exists(ruta) ? File.ReadAllText(ruta) : null);
        }

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            Directory.CreateDirectory(Carpeta, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
            var opciones = new FileStreamOptions
            {
                Mode = FileMode.Create,
                Access = FileAccess.Write,
                UnixCreateMode = UnixFileMode.UserRead | UnixFileMode.UserWrite
            };
            using (var escritor = new StreamWriter(Path.Combine(Carpeta, key), opciones))
            {
                escritor.Write(value);
            }
            return Task.CompletedTask;
        }

        /// <summary>True when a value was stored under the key.</summary>
        public static bool Remove(string key)
        {
            var ruta = Path.Combine(Carpeta, key);
            var existia = File.Exists(ruta);
            File.Delete(ruta);
            return existia;
        }
    }
}
