using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// The log of one export run: for Typ 1 the category export's lines (log_kategorie) of the
    /// run whose package key is Path.
    /// </summary>
    public class uni_raport : Form
    {
        private readonly string connStr;
        private readonly DataGridView dgvRaport = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public string Path { get; set; }
        public int Typ { get; set; }

        public uni_raport(string connStr)
        {
            this.connStr = connStr;
            Text = "Raport";
            StartPosition = FormStartPosition.CenterParent;
            Width = 800;
            Height = 500;
            Controls.Add(dgvRaport);
            Load += (s, e) =>
            {
                // Only Typ 1 has a query. Any other Typ leaves the grid empty.
                if (Typ != 1)
                    return;
                try
                {
                    using (SqlConnection conn = new SqlConnection(this.connStr))
                    using (SqlCommand cmd = new SqlCommand("SELECT lk_kategoria AS Kategoria, lk_wyslano AS Wyslano, lk_aktualizacja AS Aktualizacja, lk_error AS Blad, lk_errmsg AS Komunikat, lk_czas AS Czas FROM log_kategorie WHERE lk_paczka = @paczka ORDER BY lk_czas", conn))
                    {
                        // A null Path is sent as an empty string, not as DBNull.
                        cmd.Parameters.Add("@paczka", SqlDbType.NVarChar, 50).Value = Path ?? string.Empty;
                        DataTable dt = new DataTable();
                        // Fill opens and closes the connection itself.
                        new SqlDataAdapter(cmd).Fill(dt);
                        dgvRaport.DataSource = dt;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
        }
    }
}
