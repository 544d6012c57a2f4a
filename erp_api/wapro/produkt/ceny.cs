using System;
using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro.produkt
{
    /// <summary>The sale price of a WF-MAG article (CENA_ARTYKULU).</summary>
    public class ceny
    {
        public ceny(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Tc_id { get; set; }
        public int Tc_idtowar { get; set; }
        public decimal Tc_cenanetto0 { get; set; }
        public decimal Tc_cenabrutto0 { get; set; }
        public string Tc_idwaluta0 { get; set; }
        public decimal Tc_kurswaluty1 { get; set; }
        /// <summary>The category tree of the article.</summary>
        public int Tc_ZamKat { get; set; }

        /// <summary>
        /// Inserts one price row under the id given in Tc_id. Any database error returns false with
        /// the message in ErrMsg.
        /// </summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(@"INSERT INTO CENA_ARTYKULU (ID_CENY, ID_ARTYKULU, CENA_NETTO, CENA_BRUTTO, SYM_WALUTY, KURS_WALUTY, ID_KATEGORII_TREE)
VALUES (@id, @towar, @netto, @brutto, @waluta, @kurs, @kat)", Conn, Trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Decimal).Value = Tc_id;
                    cmd.Parameters.Add("@towar", SqlDbType.Decimal).Value = Tc_idtowar;
                    cmd.Parameters.Add("@netto", SqlDbType.Decimal).Value = Tc_cenanetto0;
                    cmd.Parameters.Add("@brutto", SqlDbType.Decimal).Value = Tc_cenabrutto0;
                    // A null currency symbol is stored as null. A longer symbol is cut to its
                    // first 3 characters.
                    cmd.Parameters.Add("@waluta", SqlDbType.NVarChar, 3).Value = (object)Tc_idwaluta0 ?? DBNull.Value;
                    // Rate, prices and category go in exactly as set. An unset one is stored as 0,
                    // not null.
                    cmd.Parameters.Add("@kurs", SqlDbType.Decimal).Value = Tc_kurswaluty1;
                    cmd.Parameters.Add("@kat", SqlDbType.Decimal).Value = Tc_ZamKat;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
