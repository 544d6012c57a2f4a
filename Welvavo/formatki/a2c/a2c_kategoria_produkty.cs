using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// The products of one distributor category in the shop (read only), opened by a double click
    /// on the category tree of a2c_kategoria.
    /// </summary>
    public class a2c_kategoria_produkty : Form
    {
        private readonly DataGridView dgvProdukty = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public int IdUstawienia { get; set; }
        public int KategoriaId { get; set; }
        public string KategoriaNazwa { get; set; }

        public a2c_kategoria_produkty()
        {
            StartPosition = FormStartPosition.CenterParent;
            Width = 800;
            Height = 500;
            Controls.Add(dgvProdukty);
            // The query runs in Load, not in the constructor, so the KategoriaId, IdUstawienia and
            // KategoriaNazwa set after construction are the ones used.
            Load += (s, e) =>
            {
                Text = KategoriaNazwa;
                try
                {
                    // The connection string comes from Main.GetConnStr(30), not from a value
                    // passed in.
                    using (SqlConnection conn = new SqlConnection(Main.GetConnStr(30)))
                    using (SqlCommand cmd = new SqlCommand("SELECT p.p_Id AS Id, p.p_PN AS Symbol, p.p_Nazwa AS Nazwa, p.p_Eksport AS Eksport FROM produkty p JOIN produkty_Kategoria pk ON pk.pk_Produkt = p.p_Id WHERE pk.pk_Kategoria = @kat AND p.p_Sklep = @sklep ORDER BY p.p_Nazwa", conn))
                    {
                        cmd.Parameters.Add("@kat", SqlDbType.Int).Value = KategoriaId;
                        cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = IdUstawienia;
                        DataTable dt = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dt);
                        dgvProdukty.DataSource = dt;
                    }
                }
                catch (Exception ex)
                {
                    // On an error the grid stays empty and the form remains open.
                    MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
        }
    }
}
