using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// The product list's columns (a2c_produkty, Lista kolumn): their order and visibility, edited
    /// in place in dataSource, which the opener saves after the dialog closes.
    /// </summary>
    public class f_Order : Form
    {
        public List<a2c_produkty.SortAndVisible> dataSource { get; set; }

        private readonly DataGridView dgvKolumny = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public f_Order()
        {
            Text = "Lista kolumn";
            StartPosition = FormStartPosition.CenterParent;
            Width = 500;
            Height = 600;
            Controls.Add(dgvKolumny);
            Load += f_Order_Load;
        }

        private void f_Order_Load(object sender, EventArgs e)
        {
            if (dataSource == null)
                dataSource = new List<a2c_produkty.SortAndVisible>();
            dgvKolumny.DataSource = dataSource.OrderBy(k => k.DisplayIndex).ToList();
            foreach (DataGridViewColumn c in dgvKolumny.Columns)
                c.ReadOnly = c.DataPropertyName != "DisplayIndex" && c.DataPropertyName != "Visible";
        }
    }
}
