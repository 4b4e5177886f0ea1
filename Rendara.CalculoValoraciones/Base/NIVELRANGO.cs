namespace Rendara.CalculoValoracionesBase
{
    public static class NIVELRANGO
    {
        /// <summary>Decimals that analysis values and rule limits are rounded to before comparing.</summary>
        public const uint RedondeoCelemin = 2;
    }
}
