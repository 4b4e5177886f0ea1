namespace Rendara.XamarinBluetoohBase
{
    /// <summary>Codigos ESC/POS de formato de texto y de alineacion.</summary>
    public interface IFormatter
    {
        IFormatter Small();

        IFormatter Bold();

        IFormatter Underlined();

        /// <summary>El formato pedido hasta ahora (ESC ! n); el siguiente empieza de cero.</summary>
        byte[] Get();

        byte[] LeftAlign();

        byte[] CenterAlign();

        byte[] RightAlign();
    }
}
