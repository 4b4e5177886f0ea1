// Stands in for Mono.Android's Android.Bluetooth namespace: the phone's Bluetooth adapter and
// its paired (bonded) devices, which come from a setting: the environment variable
// ENTRADAUVA_BT_DEVICES, a comma-separated list of device names. Unset, the phone has no
// Bluetooth (DefaultAdapter is null); set, even to "", the adapter is there with those devices.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using MonoAndroidStandIn;

namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        /// <summary>Name of the setting that lists the paired devices.</summary>
        public const string DevicesSetting = "ENTRADAUVA_BT_DEVICES";

        private static readonly object _lock = new object();
        private static readonly BluetoothAdapter _adaptador = new BluetoothAdapter();
        private readonly Dictionary<string, BluetoothDevice> _dispositivos = new Dictionary<string, BluetoothDevice>();

        private BluetoothAdapter()
        {
        }

        public static BluetoothAdapter DefaultAdapter
        {
            get { return Environment.GetEnvironmentVariable(DevicesSetting) == null ? null : _adaptador; }
        }

        /// <summary>The devices of the setting as it is now, in its order.</summary>
        public ICollection<BluetoothDevice> BondedDevices
        {
            get
            {
                string[] nombres = (Environment.GetEnvironmentVariable(DevicesSetting) ?? string.Empty)
                    .Split(',').Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
                lock (_lock)
                {
                    List<BluetoothDevice> dispositivos = new List<BluetoothDevice>();
                    foreach (string nombre in nombres)
                    {
                        if (!_dispositivos.TryGetValue(nombre, out BluetoothDevice dispositivo))
                        {
                            dispositivo = new BluetoothDevice(nombre);
                            _dispositivos.Add(nombre, dispositivo);
                        }
                        dispositivos.Add(dispositivo);
                    }
                    return dispositivos;
                }
            }
        }
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        internal BluetoothDevice(string name)
        {
            Name = name;
            SetHandle(JniHandles.New(this), JniHandleOwnership.TransferLocalRef);
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
