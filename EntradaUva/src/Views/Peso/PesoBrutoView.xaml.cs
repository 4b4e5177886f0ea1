namespace EntradaUva.Views.Peso
{
    /// <summary>
    /// All weighing behaviour comes from PesoBaseView; this page only selects the gross-weight screen.
    /// </summary>
    public class PesoBrutoView : PesoBaseView
    {
        public PesoBrutoView()
        {
        }
    }
}
