using System;
using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro.dokumenty.zamowienia
{
    /// <summary>The delivery of a WF-MAG order: its delivery form and place (DOSTAWA).</summary>
    public class dostawa
    {
        public dostawa(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        /// <summary>
        /// All four ids are written as given, so an unset id is stored as 0 rather than null.
        /// </summary>
        public decimal IdZamowienia { get; set; }
        public decimal IdDokMagazynowego { get; set; }
        public decimal IdFormyDostawy { get; set; }
        public decimal IdMiejscaDostawy { get; set; }

        /// <summary>Adds the order's delivery (the only action its callers take). Every database version has the same columns here.</summary>
        public bool WybierzAkcje(decimal wersja, TrybPracy tryb)
        {
            ErrMsg = string.Empty;
            // Only the two adding modes pass. Any other mode returns false with ErrMsg naming the
            // mode, and nothing is written.
            if (tryb != TrybPracy.Dodawanie && tryb != TrybPracy.Dodaj)
            {
                ErrMsg = string.Format("Tryb {0} nie jest obsługiwany.", tryb);
                return false;
            }
            try
            {
                // The id is computed inside the INSERT as the highest ID_DOSTAWY plus one, or 1 on
                // an empty table. It is not read back.
                using (var cmd = new SqlCommand(@"INSERT INTO DOSTAWA (ID_DOSTAWY, ID_ZAMOWIENIA, ID_DOK_MAGAZYNOWEGO, ID_FORMY_DOSTAWY, ID_MIEJSCA_DOSTAWY)
SELECT ISNULL(MAX(ID_DOSTAWY), 0) + 1, @zam, @dok, @forma, @miejsce FROM DOSTAWA", Conn, Trans))
                {
                    cmd.Parameters.Add("@zam", SqlDbType.Decimal).Value = IdZamowienia;
                    cmd.Parameters.Add("@dok", SqlDbType.Decimal).Value = IdDokMagazynowego;
                    cmd.Parameters.Add("@forma", SqlDbType.Decimal).Value = IdFormyDostawy;
                    cmd.Parameters.Add("@miejsce", SqlDbType.Decimal).Value = IdMiejscaDostawy;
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
