using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using emoToolKit.Data.A2C;
using Z.EntityFramework.Extensions;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy : Form
    {
        /// <summary>
        /// Reads the distributors of the shop (dystrybutor_sklep with sl_dystrybutor) for the grid.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // errMsg is cleared first because bWload_RunWorkerCompleted treats any non-empty value
            // as a failure and then leaves the grid unbound.
            errMsg = string.Empty;
            try
            {
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    // Only distributors linked to the current shop are read, ordered by name.
                    // Fields the projection does not set keep their defaults: false for the flags
                    // and null for ostatnia_synchro.
                    lDistributors = db.dystrybutor_sklep
                        .Where(x => x.dysts_Sklep == sklep)
                        .OrderBy(x => x.sl_dystrybutor.dyst_Nazwa)
                        .Select(x => new DystrybutorViewModel
                        {
                            id = x.dysts_Dystrybutor,
                            symbolHurt = x.sl_dystrybutor.dyst_Prefiks,
                            Nazwa = x.sl_dystrybutor.dyst_Nazwa,
                            produkuj = x.dysts_Widok,
                            katalog_akt = x.dyst_Sciezka,
                            katalog_ile = x.dysts_PNJakoSymbol,
                            produkuj_alleg = x.dysts_NazwaDuzaLitera,
                            jest_użytkownikiem = true
                        }).ToList();
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept. The grid keeps its previous data source.
                errMsg = ex.Message;
            }
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The spinner is stopped before the error check, so it stops on both paths.
            radWaitingBar1.StopWaiting();
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Wystąpił błąd !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvDystrybutorzy.DataSource = lDistributors;
        }

        /// <summary>
        /// The deletion chosen in the menu (typUsuwania) for the selected distributor.
        /// </summary>
        private void bwUsuwanie_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            // A typUsuwania value not listed below does nothing and leaves errMsg empty.
            switch (typUsuwania)
            {
                case 1:
                    UsuwanieKategorii();
                    break;
                case 2:
                    UsuwanieProduktow();
                    break;
                case 3:
                    UsuwanieDystrybutora();
                    break;
                case 4:
                case 6:
                case 8:
                    UsuwanieZdjec();
                    break;
                case 5:
                case 12:
                    UsuwanieParametrow();
                    break;
                case 7:
                    UsuwanieAtrybutow();
                    break;
                case 9:
                    UsuwaniePowiazanKategorii();
                    break;
                case 10:
                    CzyszczenieProduktow();
                    break;
                // Products go first, then categories, then the distributor itself. Each later step
                // runs only while errMsg is empty, so the first failure stops the chain and the
                // steps already done stay done.
                case 11:
                    UsuwanieProduktow();
                    if (errMsg == string.Empty)
                        UsuwanieKategorii();
                    if (errMsg == string.Empty)
                        UsuwanieDystrybutora();
                    break;
            }
        }

        /// <summary>
        /// The photos of the distributor's products in the shop.
        /// </summary>
        void UsuwanieZdjec()
        {
            try
            {
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    // A timeout of 0 removes the command time limit, as deleting everything of one
                    // distributor can take long.
                    db.Database.CommandTimeout = 0;
                    // Photos are matched by distributor and by belonging to a product of this
                    // shop. ToList loads every matching row into memory before BulkDelete removes
                    // them.
                    db.BulkDelete(db.produkty_Zdjecia.Where(x => x.pz_Dystrybutor == dystrybutor && db.produkties.Any(p => p.p_Id == x.pz_Produkt && p.p_Sklep == sklep)).ToList());
                }
            }
            catch (Exception ex)
            {
                errMsg = "Wystąpił błąd podczas usuwania zdjęć - " + ex.Message;
            }
        }

        /// <summary>
        /// The sizes and variants (attributes) of the distributor's products in the shop.
        /// </summary>
        void UsuwanieAtrybutow()
        {
            try
            {
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    db.Database.CommandTimeout = 0;
                    // Only sizes of this shop's products are taken, through the produkty
                    // navigation.
                    db.BulkDelete(db.produkty_Rozmiary.Where(x => x.pr_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep).ToList());
                }
            }
            catch (Exception ex)
            {
                errMsg = "Wystąpił błąd podczas usuwania atrybutów - " + ex.Message;
            }
        }

        /// <summary>
        /// The links of the shop's products to the distributor's categories.
        /// </summary>
        void UsuwaniePowiazanKategorii()
        {
            try
            {
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    db.Database.CommandTimeout = 0;
                    // Only the link rows go; the products and the categories themselves stay.
                    db.BulkDelete(db.produkty_Kategoria.Where(x => x.produkty.p_Sklep == sklep && x.kategorie.kat_Dystrybutor == dystrybutor).ToList());
                }
            }
            catch (Exception ex)
            {
                errMsg = "Wystąpił błąd podczas usuwania powiązań kategorii z produktami - " + ex.Message;
            }
        }

        /// <summary>
        /// A product of the distributor that other suppliers or categories still hold: its remaining
        /// price rows and category links go, so that it can be deleted with its package.
        /// </summary>
        private void UsunProdukty(produkty produkt)
        {
            // This uses a plain SqlConnection outside any A2CModel, so the deletes run at once and
            // are not part of a context's SaveChanges. Both statements share @id and run in one
            // batch without an explicit transaction.
            using (SqlConnection conn = new SqlConnection(ConnStr))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM produkty_Ceny WHERE pc_Produkt = @id; DELETE FROM produkty_Kategoria WHERE pk_Produkt = @id", conn))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = produkt.p_Id;
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sets the margin of every category of the selected distributor in the shop.
        /// </summary>
        private void zmieńMarżęDlaDystrybutoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count == 0)
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var marza = new a2c_input { Title = "Zmiana marży dla dystrybutora", TitleGroup = "Marża", TitleNazwa = "Marża [%]" })
            {
                if (marza.ShowDialog(this) != DialogResult.OK)
                    return;
                decimal wartosc;
                // Parsing follows the current culture's decimal separator. Blank input, which
                // a2c_input trims to empty, fails here. Any number is accepted, negative included.
                if (!decimal.TryParse(marza.Nazwa, out wartosc))
                {
                    MessageBox.Show(this, "Nieprawidłowa wartość marży", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    using (A2CModel db = new A2CModel(ConnStr))
                    {
                        // Every selected row is changed in one context, and one SaveChanges at the
                        // end writes them all, so an exception before it writes nothing.
                        foreach (Telerik.WinControls.UI.GridViewRowInfo row in dgvDystrybutorzy.SelectedRows)
                        {
                            int id;
                            int.TryParse(row.Cells["id"].Value.ToString(), out id);
                            foreach (kategorie kat in db.kategories.Where(x => x.kat_Sklep == sklep && x.kat_Dystrybutor == id).ToList())
                                kat.kat_Marza = wartosc;
                        }
                        db.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
