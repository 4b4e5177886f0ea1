// Stands in for Xamarin.Essentials.Launcher on this machine: there is no browser, so an opened
// address is printed on standard output and kept in EssentialsStandIn.LauncherRecorder.
using System;
using System.Threading.Tasks;
using EssentialsStandIn;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        /// <summary>Any absolute address can be opened: it is recorded.</summary>
        public static Task<bool> CanOpenAsync(Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }
            return Task.FromResult(uri.IsAbsoluteUri);
        }

        public static Task OpenAsync(Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }
            LauncherRecorder.Registrar(uri);
            Console.WriteLine($"Launcher: abrir {uri}");
            return Task.CompletedTask;
        }
    }
}

namespace EssentialsStandIn
{
    /// <summary>The addresses the app asked to open, oldest first.</summary>
    public static class LauncherRecorder
    {
        private static readonly object _lock = new object();
        private static readonly System.Collections.Generic.List<Uri> _uris = new System.Collections.Generic.List<Uri>();

        public static Uri[] Uris
        {
            get
            {
                lock (_lock)
                {
                    return _uris.ToArray();
                }
            }
        }

        internal static void Registrar(Uri uri)
        {
            lock (_lock)
            {
                _uris.Add(uri);
            }
        }
    }
}
