namespace emoToolKit.ExtensionMethods.DataTable
{
    public static class StringExtensions
    {
        /// <summary>Escapes the wildcards of a DataView LIKE filter ([, ], %, *) so the text matches as written.</summary>
        public static string EscapeLikeValue(this string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '%' || c == '*')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Parts of the queries that read a product's variant fields: the separator of a field's parts, the
    /// joint between the queries of the fields, their end, and the columns of the rows they give.
    /// </summary>
    public static class XmlCustomFields
    {
        public const string Asortyment = "|";
        public const string TagKorzenny = " UNION ALL ";
        public const string TagKorzennyZamkniety = ";";
        public const string EqAttributionName = "name";
        public const string EqAttributionValue = "value";
        public const string EqAttributionValueDescription = "opis";
    }
}
