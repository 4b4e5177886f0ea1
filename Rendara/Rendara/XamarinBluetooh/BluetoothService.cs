using Rendara.XamarinBluetoohBase;

namespace Rendara.XamarinBluetooh
{
    /// <summary>Servicio Bluetooth de la app; solo se registra en el Locator.</summary>
    public class BluetoothService : IBluetoothService
    {
    }
}
