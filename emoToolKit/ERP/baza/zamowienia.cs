using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace emoToolKit.ERP.baza
{
    /// <summary>The export log of an order passed to the ERP: a row of zamowienia with its lines (Dodaj).</summary>
    public class zamowienia
    {
        public class Lines
        {
            public long Produkt { get; set; }
            public string SKU { get; set; }
            public decimal Price { get; set; }
            public decimal Qty { get; set; }
        }

        /// <summary>
        /// This must be set before Dodaj. It may be open or closed.
        /// </summary>
        public SqlConnection Conn { get; set; }
        public string ErrMsg { get; private set; } = string.Empty;
        public DateTime Lz_data { get; set; }
        public string Lz_numersklepu { get; set; }
        public int Lz_sklep { get; set; }
        public int Lz_zamowienie { get; set; }
        public string Lz_email { get; set; }
        public bool Lz_wyslano { get; set; }
        public string lz_Paczkomat { get; set; }
        public string Lz_dostawa { get; set; }
        public string Lz_Platnosc { get; set; }
        public decimal lz_Zaplacono { get; set; }
        public long lz_IdSklepu { get; set; }
        public int lz_Status { get; set; }
        public decimal lz_Suma { get; set; }

        /// <summary>Writes the order and its lines; false with ErrMsg when that fails.</summary>
        public bool Dodaj(List<Lines> lines)
        {
            // The connection is opened only if the caller left it closed, and finally closes it
            // only in that case. A connection the caller opened stays open.
            bool open = Conn.State != System.Data.ConnectionState.Open;
            try
            {
                if (open) Conn.Open();
                long id;
                // SCOPE_IDENTITY in the same batch returns this insert's identity, not one a
                // trigger made. The cast to bigint matches the long key.
                using (SqlCommand cmd = new SqlCommand("INSERT INTO zamowienia (lz_Data, lz_NumerSklepu, lz_Sklep, lz_Zamowienie, lz_eMail, lz_Wyslano, lz_Paczkomat, lz_Dostawa, lz_Platnosc, lz_Zaplacono, lz_IdSklepu, lz_Status, lz_Suma) " +
                    "VALUES (@data, @numer, @sklep, @zam, @mail, @wyslano, @paczkomat, @dostawa, @platnosc, @zaplacono, @idsklepu, @status, @suma); SELECT CAST(SCOPE_IDENTITY() AS bigint)", Conn))
                {
                    cmd.Parameters.AddWithValue("@data", Lz_data);
                    // Null strings go as DBNull.Value. AddWithValue with a null value leaves the
                    // parameter unsupplied and the command fails.
                    cmd.Parameters.AddWithValue("@numer", (object)Lz_numersklepu ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@sklep", Lz_sklep);
                    cmd.Parameters.AddWithValue("@zam", Lz_zamowienie);
                    cmd.Parameters.AddWithValue("@mail", (object)Lz_email ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@wyslano", Lz_wyslano);
                    cmd.Parameters.AddWithValue("@paczkomat", (object)lz_Paczkomat ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@dostawa", (object)Lz_dostawa ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@platnosc", (object)Lz_Platnosc ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@zaplacono", lz_Zaplacono);
                    cmd.Parameters.AddWithValue("@idsklepu", lz_IdSklepu);
                    cmd.Parameters.AddWithValue("@status", lz_Status);
                    cmd.Parameters.AddWithValue("@suma", lz_Suma);
                    id = Convert.ToInt64(cmd.ExecuteScalar());
                }
                // A null list writes the order with no lines.
                foreach (Lines l in lines ?? new List<Lines>())
                {
                    // Every line gets lzl_Distributor 0 and lzl_Remove 0. lzl_Document is the new
                    // order id.
                    using (SqlCommand cmd = new SqlCommand("INSERT INTO zamowienia_lines (lzl_Document, lzl_Product, lzl_Distributor, lzl_SKU, lzl_Price, lzl_Qty, lzl_Remove) VALUES (@dok, @prod, 0, @sku, @price, @qty, 0)", Conn))
                    {
                        cmd.Parameters.AddWithValue("@dok", id);
                        cmd.Parameters.AddWithValue("@prod", l.Produkt);
                        cmd.Parameters.AddWithValue("@sku", (object)l.SKU ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@price", l.Price);
                        cmd.Parameters.AddWithValue("@qty", l.Qty);
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // No transaction wraps the inserts. If a line fails, the order row and any earlier
                // lines stay in the database and only the message is kept.
                ErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (open) Conn.Close();
            }
        }
    }
}
