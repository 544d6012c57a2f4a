namespace APILib
{
    /// <summary>
    /// SQL of the product screen's maintenance jobs (a2c_produkty: F8 deletions, dictionary,
    /// products without a category). The texts take the shop as @id; the others are procedure
    /// names. Schema: sql/emoa2c.Welvavo.sql.
    /// </summary>
    public static class ActionFunctions
    {
        /// <summary>Procedure: the exclusion words of shop @checkString.</summary>
        public const string a2c_slownik_wykluczen = "a2c_slownik_wykluczen";
        /// <summary>The shop's products that have prices.</summary>
        public const string a2c_produkty_hurt = "SELECT DISTINCT p.p_Id AS tara_id FROM produkty p JOIN produkty_Ceny c ON c.pc_Produkt = p.p_Id WHERE p.p_Sklep = @id";
        /// <summary>The shop's products that have sizes or variants.</summary>
        public const string a2c_produkty_warianty = "SELECT DISTINCT p.p_Id AS tara_id FROM produkty p JOIN produkty_Rozmiary r ON r.pr_Produkt = p.p_Id WHERE p.p_Sklep = @id";
        /// <summary>The shop's products that have parameters.</summary>
        public const string a2c_produkty_parametry = "SELECT DISTINCT p.p_Id AS Tara_ID FROM produkty p JOIN produkty_Parametr pp ON pp.pp_Produkt = p.p_Id WHERE p.p_Sklep = @id";
        /// <summary>The shop's products (the id is the first column).</summary>
        public const string a2c_produkty_p = "SELECT p.p_Id FROM produkty p WHERE p.p_Sklep = @id";
        /// <summary>Procedure: the shop's products without a category (@sklep_id).</summary>
        public const string a2c_produkty_bez_kategorii = "a2c_produkty_bez_kategorii";
    }
}
