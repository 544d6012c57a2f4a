using System;
using System.Data;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>
    /// Edits of the products of a shop (tables produkty, produkty_Ceny, produkty_Rozmiary,
    /// produkty_Parametr, produkty_Kategoria): each returns false with the reason in errMsg.
    /// </summary>
    public static class produkty
    {
        /// <summary>Whether the product list may edit the EAN (own values go to produkty_wlasne, for any product).</summary>
        public static bool CzyZmienicEAN(string produkt, SqlConnection conn, int sklep)
        {
            return true;
        }

        /// <summary>Whether the product list may edit the name (own values go to produkty_wlasne, for any product).</summary>
        public static bool CzyZmienicNazwe(string produkt, SqlConnection conn, int sklep)
        {
            return true;
        }

        /// <summary>Whether the product list may edit the VAT rate (own values go to produkty_wlasne, for any product).</summary>
        public static bool CzyZmienicVAT(string produkt, SqlConnection conn, int sklep)
        {
            return true;
        }

        /// <summary>Deletes the product with its prices, sizes, parameters, photos, categories and shop links.</summary>
        public static bool Usun(long id, SqlConnection conn, ref string errMsg)
        {
            return Wykonaj("DELETE FROM produkty_Ceny WHERE pc_Produkt = @id; DELETE FROM produkty_Rozmiary WHERE pr_Produkt = @id; " +
                "DELETE FROM produkty_Parametr WHERE pp_Produkt = @id; DELETE FROM produkty_Zdjecia WHERE pz_Produkt = @id; " +
                "DELETE FROM produkty_Kategoria WHERE pk_Produkt = @id; DELETE FROM produkty_sklep WHERE psk_Produkt = @id; " +
                "DELETE FROM produkty_wlasne WHERE pw_Produkt = @id; DELETE FROM produkty WHERE p_Id = @id", id, conn, ref errMsg);
        }

        public static bool UsunCeny(long id, SqlConnection conn, ref string errMsg)
        {
            return Wykonaj("DELETE FROM produkty_Ceny WHERE pc_Produkt = @id", id, conn, ref errMsg);
        }

        public static bool UsunRozmiary(long id, SqlConnection conn, ref string errMsg)
        {
            return Wykonaj("DELETE FROM produkty_Rozmiary WHERE pr_Produkt = @id", id, conn, ref errMsg);
        }

        public static bool UsunParametry(long id, SqlConnection conn, ref string errMsg)
        {
            return Wykonaj("DELETE FROM produkty_Parametr WHERE pp_Produkt = @id", id, conn, ref errMsg);
        }

        /// <summary>Sets the product's exclusion mark (a word of the shop's dictionary is in its name).</summary>
        public static bool ZmienWykluczenie(int id, bool wykluczenie, SqlConnection conn, ref string errMsg)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("UPDATE produkty SET p_Wykluczenie = @wyk WHERE p_Id = @id", conn))
                {
                    cmd.Parameters.Add("@wyk", SqlDbType.Bit).Value = wykluczenie;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Puts a product that has no category into the shop's category of symbol kod, made (with
        /// the export mark aktywny) when the shop has none of that symbol.
        /// </summary>
        public static bool NowaKategoria(int sklep, long id, int aktywny, string kod, SqlConnection conn, ref string errMsg)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand(
                    "DECLARE @kat int; SELECT @kat = MIN(kat_Id) FROM kategorie WHERE kat_Sklep = @sklep AND kat_Symbol = @kod; " +
                    "IF @kat IS NULL BEGIN INSERT INTO kategorie (kat_Sklep, kat_Nazwa, kat_Symbol, kat_Eksport) VALUES (@sklep, @kod, @kod, @aktywny); SET @kat = SCOPE_IDENTITY(); END; " +
                    "INSERT INTO produkty_Kategoria (pk_Produkt, pk_Kategoria) VALUES (@id, @kat)", conn))
                {
                    cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                    cmd.Parameters.Add("@kod", SqlDbType.NVarChar, 255).Value = kod ?? string.Empty;
                    cmd.Parameters.Add("@aktywny", SqlDbType.Bit).Value = aktywny != 0;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        private static bool Wykonaj(string sql, long id, SqlConnection conn, ref string errMsg)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
    }
}
