using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using emoToolKit.Data.A2C;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// The photos of one product (a2c_produkty, Produkt / Zdjęcia): its produkty_Zdjecia rows with
    /// a preview; the default and visible marks are saved as they are changed.
    /// </summary>
    public class a2c_zdjecia : Form
    {
        public long Produkt { get; set; }
        public int Sklep { get; set; }
        public string ConnStr { get; set; }
        public string Nazwa { get; set; }

        private readonly DataGridView dgvZdjecia = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly PictureBox pbZdjecie = new PictureBox { Dock = DockStyle.Right, Width = 300, SizeMode = PictureBoxSizeMode.Zoom };

        public a2c_zdjecia()
        {
            StartPosition = FormStartPosition.CenterParent;
            Width = 900;
            Height = 500;
            Controls.Add(dgvZdjecia);
            Controls.Add(pbZdjecie);
            Load += a2c_zdjecia_Load;
            dgvZdjecia.SelectionChanged += dgvZdjecia_SelectionChanged;
            dgvZdjecia.CellValueChanged += dgvZdjecia_CellValueChanged;
            // A check box raises CellValueChanged only once its edit is committed. Committing as
            // soon as the cell turns dirty saves each click right away, not when the user leaves
            // the cell.
            dgvZdjecia.CurrentCellDirtyStateChanged += (s, e) => { if (dgvZdjecia.IsCurrentCellDirty) dgvZdjecia.CommitEdit(DataGridViewDataErrorContexts.Commit); };
        }

        private void a2c_zdjecia_Load(object sender, EventArgs e)
        {
            Text = "Zdjęcia: " + Nazwa;
            try
            {
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    int produkt = (int)Produkt;
                    dgvZdjecia.DataSource = db.produkty_Zdjecia.Where(z => z.pz_Produkt == produkt).OrderBy(z => z.pz_Id).ToList();
                }
                // Only pz_Domyslne and pz_Widok stay editable. Every other column made by
                // AutoGenerateColumns is read-only.
                foreach (DataGridViewColumn c in dgvZdjecia.Columns)
                    c.ReadOnly = c.DataPropertyName != "pz_Domyslne" && c.DataPropertyName != "pz_Widok";
                if (dgvZdjecia.Columns.Contains("produkty"))
                    dgvZdjecia.Columns["produkty"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvZdjecia_SelectionChanged(object sender, EventArgs e)
        {
            produkty_Zdjecia z = dgvZdjecia.CurrentRow?.DataBoundItem as produkty_Zdjecia;
            // The old preview is taken off the PictureBox before it is disposed, so the control
            // never paints a disposed image.
            Image stare = pbZdjecie.Image;
            pbZdjecie.Image = null;
            stare?.Dispose();
            if (z != null && !string.IsNullOrEmpty(z.pz_Plik) && File.Exists(z.pz_Plik))
            {
                // Image.FromFile keeps the file locked until the image is disposed. Copying it
                // into a new Bitmap releases the file at once.
                using (Image img = Image.FromFile(z.pz_Plik))
                {
                    pbZdjecie.Image = new Bitmap(img);
                }
            }
        }

        private void dgvZdjecia_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell reports RowIndex -1 and has no bound item.
            if (e.RowIndex < 0)
                return;
            produkty_Zdjecia z = dgvZdjecia.Rows[e.RowIndex].DataBoundItem as produkty_Zdjecia;
            if (z == null)
                return;
            try
            {
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    // The grid's rows came from a context disposed after loading, so the row is
                    // read again here. Only the two marks are copied onto it, and every other
                    // field is left as the database holds it.
                    produkty_Zdjecia w = db.produkty_Zdjecia.Find(z.pz_Id);
                    if (w != null)
                    {
                        w.pz_Domyslne = z.pz_Domyslne;
                        w.pz_Widok = z.pz_Widok;
                        db.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
