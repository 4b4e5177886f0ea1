namespace Rendara.XamarinBluetoohBase
{
    /// <summary>Servicio Bluetooth de la app; solo se registra en el Locator.</summary>
    public interface IBluetoothService
    {
    }
}
