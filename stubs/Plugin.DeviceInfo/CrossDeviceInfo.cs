// Stands in for Xam.Plugin.DeviceInfo (not served here): the device the app runs on is this
// machine.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.DeviceInfo.Abstractions
{
    public interface IDeviceInfo
    {
        /// <summary>Stable id of the device.</summary>
        string Id { get; }
        string DeviceName { get; }
        string Manufacturer { get; }
        string Model { get; }
    }
}

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        private static readonly Lazy<IDeviceInfo> _current = new Lazy<IDeviceInfo>(() => new DeviceInfoImplementation());

        public static IDeviceInfo Current => _current.Value;

        private class DeviceInfoImplementation : IDeviceInfo
        {
            private const string MachineIdPath = "/etc/machine-id";

            public string Id { get; } = File.Exists(MachineIdPath) ? File.ReadAllText(MachineIdPath).Trim() : Environment.MachineName;
            public string DeviceName => Environment.MachineName;
            /// <summary>
            /// Manufacturer here is the host's OS description and Model its process architecture,
            /// not the phone maker and model the plugin reports.
            /// </summary>
            public string Manufacturer => RuntimeInformation.OSDescription;
            public string Model => RuntimeInformation.ProcessArchitecture.ToString();
        }
    }
}
