using System;
using System.Data;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>
    /// One margin-by-price-range row of a category (table kategorie_Marza).
    /// </summary>
    public class kategorie_marza
    {
        public SqlConnection Conn { get; set; }
        public int Katm_id { get; set; }
        public int Katm_kategoria { get; set; }
        public decimal Katm_od { get; set; }
        public decimal Katm_do { get; set; }
        public decimal Katm_marza { get; set; }
        public string ErrMsg { get; private set; } = string.Empty;

        /// <summary>Inserts the row and sets Katm_id to its new id.</summary>
        public bool Dodaj()
        {
            return Wykonaj("INSERT INTO kategorie_Marza (katm_Kategoria, katm_Od, katm_Do, katm_Marza) VALUES (@kat, @od, @do, @marza); SELECT CAST(SCOPE_IDENTITY() AS int)", true);
        }

        public bool Zmien()
        {
            // Category is part of the match, so an id from another category changes no row. The
            // call still returns true, because the affected count is discarded.
            return Wykonaj("UPDATE kategorie_Marza SET katm_Od = @od, katm_Do = @do, katm_Marza = @marza WHERE katm_Id = @id AND katm_Kategoria = @kat", false);
        }

        public bool Usun()
        {
            return Wykonaj("DELETE FROM kategorie_Marza WHERE katm_Id = @id", false);
        }

        /// <summary>
        /// Every statement gets all five parameters. SQL Server accepts declared parameters the
        /// text does not use, so each statement may use any subset of them.
        /// </summary>
        private bool Wykonaj(string sql, bool noweId)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, Conn))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Katm_id;
                    cmd.Parameters.Add("@kat", SqlDbType.Int).Value = Katm_kategoria;
                    cmd.Parameters.Add("@od", SqlDbType.Decimal).Value = Katm_od;
                    cmd.Parameters.Add("@do", SqlDbType.Decimal).Value = Katm_do;
                    cmd.Parameters.Add("@marza", SqlDbType.Decimal).Value = Katm_marza;
                    // The id comes from the INSERT's trailing SELECT. If the command throws,
                    // Katm_id keeps its old value.
                    if (noweId)
                        Katm_id = Convert.ToInt32(cmd.ExecuteScalar());
                    else
                        cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // ErrMsg is never cleared, so after a later success it still holds the last
                // failure.
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
