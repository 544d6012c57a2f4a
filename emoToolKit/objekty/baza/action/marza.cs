using System;
using System.Data;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>
    /// One margin-by-price-range row of a shop (table marze).
    /// </summary>
    public class marza
    {
        public SqlConnection Conn { get; set; }
        public int Mar_id { get; set; }
        public int Mar_sklep { get; set; }
        public decimal Mar_marza { get; set; }
        public decimal Mar_cenaod { get; set; }
        public decimal Mar_cenado { get; set; }
        public bool Kwotowa { get; set; }
        public string ErrMsg { get; private set; } = string.Empty;

        /// <summary>
        /// Inserts the row and sets Mar_id to its new id.
        /// </summary>
        public bool Dodaj()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("INSERT INTO marze (mar_sklep, mar_marza, mar_cenaod, mar_cenado, mar_kwotowa) VALUES (@sklep, @marza, @od, @do, @kwotowa); SELECT CAST(SCOPE_IDENTITY() AS int)", Conn))
                {
                    Parametry(cmd);
                    // Reads the new id from the trailing SELECT. If the command throws, Mar_id
                    // keeps its old value.
                    Mar_id = Convert.ToInt32(cmd.ExecuteScalar());
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Updates the row Mar_id of the shop.
        /// </summary>
        public bool Zmien()
        {
            try
            {
                // The shop is part of the match, so an id from another shop updates no row. Zmien
                // still returns true.
                using (SqlCommand cmd = new SqlCommand("UPDATE marze SET mar_marza = @marza, mar_cenaod = @od, mar_cenado = @do, mar_kwotowa = @kwotowa WHERE mar_id = @id AND mar_sklep = @sklep", Conn))
                {
                    Parametry(cmd);
                    // @id is added only here, because the INSERT text does not use it.
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Mar_id;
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

        /// <summary>
        /// Shared by Dodaj and Zmien, so both send the same five values with the same types. The
        /// Decimal parameters take their precision and scale from each value.
        /// </summary>
        private void Parametry(SqlCommand cmd)
        {
            cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = Mar_sklep;
            cmd.Parameters.Add("@marza", SqlDbType.Decimal).Value = Mar_marza;
            cmd.Parameters.Add("@od", SqlDbType.Decimal).Value = Mar_cenaod;
            cmd.Parameters.Add("@do", SqlDbType.Decimal).Value = Mar_cenado;
            cmd.Parameters.Add("@kwotowa", SqlDbType.Bit).Value = Kwotowa;
        }
    }
}
