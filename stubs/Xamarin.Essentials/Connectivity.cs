// Stands in for Xamarin.Essentials.Connectivity on this machine: the network interfaces of this
// machine, loopback included, since the app's server may run on 127.0.0.1 here.
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public static class Connectivity
    {
        /// <summary>
        /// Internet when a network interface of this machine is up (loopback counts: the app's server
        /// address is a setting and may be local), None when none is.
        /// </summary>
        public static NetworkAccess NetworkAccess
        {
            get
            {
                var interfaces = NetworkInterface.GetAllNetworkInterfaces();
                // Linux reports the loopback interface's state as Unknown while it works.
                var algunaActiva = interfaces.Any(i => i.OperationalStatus == OperationalStatus.Up
                    || (i.NetworkInterfaceType == NetworkInterfaceType.Loopback && i.OperationalStatus == OperationalStatus.Unknown));
                return algunaActiva ? NetworkAccess.Internet : NetworkAccess.None;
            }
        }
    }
}
