namespace prirorel.Set.Sklep
{
    /// <summary>The multi-warehouse shop: a line symbol "SKU.N" names warehouse N.</summary>
    public static class Calvidor
    {
        /// <summary>What marks a symbol that carries its warehouse.</summary>
        public const string SearchingString = ".";
    }
}
