namespace Rendara.XamarinBluetoohBase
{
    /// <summary>Alineacion de lo impreso, con los valores de ESC a n.</summary>
    public enum ImpresionTextoAlineacionEnum
    {
        Centro = 1,
        Derecha = 2,
    }
}
