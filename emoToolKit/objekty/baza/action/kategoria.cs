using System;
using System.Data;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>
    /// Settings of one distributor category in the shop (a2c_kategorie: margin, weight, mapping
    /// to the shop's category; a2c_HierarchiaKategoriiUstawKat: export).
    /// </summary>
    public class kategoria
    {
        public SqlConnection Conn { get; set; }
        public int Kat_id { get; set; }
        public decimal Kat_marza { get; set; }
        public decimal Kat_waga { get; set; }
        public bool PodkategoriaProducent { get; set; }
        /// <summary>
        /// Empty until ZmienMarze fails.
        /// </summary>
        public string ErrMsg { get; private set; } = string.Empty;

        /// <summary>
        /// Saves the margin, the weight and the producer-subcategory flag of category Kat_id.
        /// </summary>
        public bool ZmienMarze()
        {
            try
            {
                // Conn must already be open; zero matching rows change nothing and raise no error.
                using (SqlCommand cmd = new SqlCommand("UPDATE a2c_kategorie SET kat_Marza = @marza, katego_waga = @waga, katego_MarzaProdukt = @ppp WHERE kat_Id = @id", Conn))
                {
                    cmd.Parameters.Add("@marza", SqlDbType.Decimal).Value = Kat_marza;
                    cmd.Parameters.Add("@waga", SqlDbType.Decimal).Value = Kat_waga;
                    cmd.Parameters.Add("@ppp", SqlDbType.Bit).Value = PodkategoriaProducent;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Kat_id;
                    cmd.ExecuteNonQuery();
                }
                // A success does not clear ErrMsg, so it keeps the message of the last failure.
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Unlike ZmienMarze, the static setters let database errors propagate to the caller.
        /// </summary>
        public static void ZmienEksport(int id, bool eksport, SqlConnection conn)
        {
            Zmien("UPDATE a2c_HierarchiaKategoriiUstawKat SET Eksport = @val WHERE kat_Id = @id", SqlDbType.Bit, id, eksport, conn);
        }

        public static void ZmienMarze2(int id, decimal marza, SqlConnection conn)
        {
            Zmien("UPDATE a2c_kategorie SET kat_Marza = @val WHERE kat_Id = @id", SqlDbType.Decimal, id, marza, conn);
        }

        public static void ZmienMapa(int id, int kategoriaSklepu, SqlConnection conn)
        {
            Zmien("UPDATE a2c_kategorie SET kato_KategoriaSklepu = @val WHERE kat_Id = @id", SqlDbType.Int, id, kategoriaSklepu, conn);
        }

        public static void ZmienMapaProwizja(int id, int prowizja, SqlConnection conn)
        {
            Zmien("UPDATE a2c_kategorie SET katego_MarzaProdukt = @val WHERE kat_Id = @id", SqlDbType.Int, id, prowizja, conn);
        }

        /// <summary>
        /// The value goes in as a parameter of the given type; an id that matches no row changes
        /// nothing.
        /// </summary>
        private static void Zmien(string sql, SqlDbType typ, int id, object wartosc, SqlConnection conn)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.Add("@val", typ).Value = wartosc;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
