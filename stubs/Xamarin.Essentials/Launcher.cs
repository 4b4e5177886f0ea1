// Stands in for Xamarin.Essentials.Launcher on this machine: there is no browser, so an opened
// address is printed on standard output.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        /// <summary>Any absolute address can be opened: it is printed.</summary>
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
            Console.WriteLine($"Launcher: abrir {uri}");
            return Task.CompletedTask;
        }
    }
}
