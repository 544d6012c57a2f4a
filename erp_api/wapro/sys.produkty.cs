using System.Data.SqlClient;

namespace erp_api.wapro
{
    /// <summary>The article look-ups in a WF-MAG database (ARTYKUL): VAT code and article by barcode.</summary>
    public static partial class sys
    {
        /// <summary>An article found in a warehouse: its id and catalogue index.</summary>
        public class Artykul
        {
            public int Id { get; set; }
            public string Symbol { get; set; }
        }

        /// <summary>The sales VAT code of the article with this catalogue index; empty when there is none.</summary>
        public static string znajdzKodVAT(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT MIN(VAT_SPRZEDAZY) FROM ARTYKUL WHERE INDEKS_KATALOGOWY = @p0", conn, trans, symbol);
        }

        /// <summary>The sales VAT code of this rate (percent) as the articles carry it; empty when no article has it.</summary>
        public static string znajdzKodVAT(decimal stawka, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT MIN(VAT_SPRZEDAZY) FROM ARTYKUL WHERE VAT_SPRZEDAZY = @p0", conn, trans, stawka.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>The article with this barcode in the warehouse; null when there is none.</summary>
        public static Artykul SearchEAN(string ean, int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            int id = Liczba("SELECT MIN(ID_ARTYKULU) FROM ARTYKUL WHERE KOD_KRESKOWY = @p0 AND ID_MAGAZYNU = @p1", conn, trans, ean, magazyn);
            if (id == 0) return null;
            return new Artykul { Id = id, Symbol = Tekst("SELECT INDEKS_KATALOGOWY FROM ARTYKUL WHERE ID_ARTYKULU = @p0", conn, trans, id) };
        }
    }
}
