using System;
using System.Data;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// Picks the shop category that a distributor category maps to, from the shop's category list
    /// (DS.Tables[0]: Kat_id, Symbol). Id is the picked category's id, or "-1" when none is picked.
    /// </summary>
    public class a_kategoria_sklep : Form
    {
        private readonly ListBox lbKategorie = new ListBox { Dock = DockStyle.Fill };
        private readonly Button butWybierz = new Button { Text = "Wybierz", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public DataSet DS { get; set; }
        public string TypWebserwisu { get; set; }
        public string Id { get; private set; } = "-1";
        public string Nazwa { get; private set; } = string.Empty;

        public a_kategoria_sklep()
        {
            Text = "Kategoria sklepu";
            StartPosition = FormStartPosition.CenterParent;
            Width = 400;
            Height = 500;
            Controls.Add(lbKategorie);
            Controls.Add(butWybierz);
            AcceptButton = butWybierz;
            // Setting DialogResult on a modal form closes it, so a double click acts like the
            // button.
            lbKategorie.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            Load += (s, e) =>
            {
                // With no table the list stays empty, and Id stays "-1".
                if (DS != null && DS.Tables.Count > 0)
                {
                    lbKategorie.DisplayMember = "Symbol";
                    lbKategorie.ValueMember = "Kat_id";
                    lbKategorie.DataSource = DS.Tables[0];
                }
            };
            // Id and Nazwa are read while the form closes and the list still holds its selection.
            // On Cancel, or with no row picked, they keep "-1" and an empty name.
            FormClosing += (s, e) =>
            {
                DataRowView wybrana = lbKategorie.SelectedItem as DataRowView;
                if (DialogResult == DialogResult.OK && wybrana != null)
                {
                    Id = wybrana["Kat_id"].ToString();
                    Nazwa = wybrana["Symbol"].ToString();
                }
            };
        }
    }
}
