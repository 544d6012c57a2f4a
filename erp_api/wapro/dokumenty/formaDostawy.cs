using System;
using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro.dokumenty
{
    /// <summary>A delivery form of a WF-MAG company (FORMA_DOSTAWY).</summary>
    public class formaDostawy
    {
        public formaDostawy(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public decimal IdFormyDostawy { get; set; }
        public decimal IdFirmy { get; set; }
        public string Nazwa { get; set; }

        /// <summary>Adds the delivery form (the only action its callers take); IdFormyDostawy gets its id. Every database version has the same columns here.</summary>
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
                // The new id is one above the highest in the whole table, across all companies. An
                // empty table gives 1.
                decimal id = sys.Liczba("SELECT ISNULL(MAX(ID_FORMY_DOSTAWY), 0) + 1 FROM FORMA_DOSTAWY", Conn, Trans);
                using (var cmd = new SqlCommand("INSERT INTO FORMA_DOSTAWY (ID_FORMY_DOSTAWY, ID_FIRMY, NAZWA) VALUES (@id, @firma, @nazwa)", Conn, Trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Decimal).Value = id;
                    cmd.Parameters.Add("@firma", SqlDbType.Decimal).Value = IdFirmy;
                    cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = (object)Nazwa ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                // Set only after the insert succeeds. On failure IdFormyDostawy keeps its earlier
                // value.
                IdFormyDostawy = id;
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
