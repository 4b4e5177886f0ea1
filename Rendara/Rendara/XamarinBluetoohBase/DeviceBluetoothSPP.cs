namespace Rendara.XamarinBluetoohBase
{
    /// <summary>Un dispositivo Bluetooth emparejado.</summary>
    public class DeviceBluetoothSPP
    {
        public string Name { get; set; }

        /// <summary>Con lo que se conecta al dispositivo (ConnectToDevice): su nombre.</summary>
        public string Id { get; set; }

        /// <summary>El dispositivo tal como lo da la plataforma.</summary>
        public object NativeDevice { get; set; }
    }
}
