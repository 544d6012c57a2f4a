namespace Welvavo
{
    /// <summary>
    /// Which products the product list shows (a2c_produkty.AktTyp): all, not bought out, bought out.
    /// </summary>
    public static class a2cAsortymentTyp
    {
        public const int wszystkie = 0;
        public const int niewWykupione = 1;
        public const int wykupione = 2;
    }
}
