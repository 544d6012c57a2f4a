/*
 * Reads a stored description for either a virtual entry or a product from one database, and
 * handles menu commands on the product grid of this form. The select, deselect and download-fields
 * commands share one background worker: each sets the progress bar maximum and the shared
 * TypeAction, then starts bwZaznacz. A command is refused with a message while that worker is
 * busy, so TypeAction cannot change mid-run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace allegro_api.Formatki
{
    public partial class a_aukcje_nowe : Form
    {
        /// <summary>
        /// A positive idWirtualny picks the virtual table and any other value picks the product
        /// table. Any exception is swallowed, so failures, missing rows and null values all give an
        /// empty string.
        /// </summary>
        private string PobierzOpisZBazy(int idSubiekt, int idWirtualny)
        {
            string retVal = string.Empty;
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    conn.ChangeDatabase(EmoBaza);

                    string columns = string.Empty;
                    string table = string.Empty;
                    string keyColumn = string.Empty;
                    string keyColumn2 = string.Empty;
                    // Example: idWirtualny 5 builds "Select [Opis] from [TablicaWirtualna] where
                    // [Id] = @idSprzedazy " bound to 5. With idWirtualny 0 and idSubiekt 12, it
                    // builds "Select [opisAllegro] from [test_towar] where [super] = @idSprzedazy
                    // and [idUstawienia] = @idUstawienia" bound to 12.
                    if (idWirtualny > 0)
                    {
                        keyColumn = "Id";
                        table = "TablicaWirtualna";
                        columns = "Opis";
                        keyColumn2 = "";
                    }
                    else
                    {
                        keyColumn = "super";
                        table = "test_towar";
                        columns = "opisAllegro";
                        keyColumn2 = "and [idUstawienia] = @idUstawienia";
                    }

                    // Only fixed table and column names from the branch above go into the format
                    // string, and the ids stay parameters.
                    using (SqlCommand comm = new SqlCommand(string.Format(@"Select [{1}] from [{2}] where [{0}] = @idSprzedazy {3}", keyColumn, columns, table, keyColumn2), conn))
                    {

                        comm.CommandType = CommandType.Text;
                        comm.Parameters.Add("@idSprzedazy", SqlDbType.Int).Value = (idWirtualny > 0) ? idWirtualny : idSubiekt;
                        // This matches the table choice, so the product table always gets
                        // this parameter.
                        if (idWirtualny <= 0)
                        {
                            comm.Parameters.Add("@idUstawienia", SqlDbType.Int).Value = IdUstawienia;
                        }

                        // ExecuteScalar returns the first column of the first row, and
                        // Convert.ToString turns null or DBNull into an empty string.
                        retVal = Convert.ToString(comm.ExecuteScalar());

                    }
                    // This switch back is reached only when the query succeeds.
                    conn.ChangeDatabase(ErpBaza);

                }

            }
            catch (Exception)
            {
            }

            return retVal;
        }
 
        private void odznaczWybraneDoEkspotruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bwZaznacz.IsBusy)
            {
                // The maximum counts distinct rows, not cells. Example: three selected cells in
                // row 4 and two in row 7 give a maximum of 2.
                IEnumerable<int> gridViewCells = (dGProdukty.SelectedCells.Cast<DataGridViewCell>()).Select(znacznik => znacznik.RowIndex).Distinct();
                gridViewCells = gridViewCells.Reverse();
                tSPBar.Maximum = gridViewCells.Count();
                TypeAction = Action.OdznaczWybrane;
                bwZaznacz.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Muisisz zaczekać na zakończenie procesu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void zaznaczWybraneDoEksportuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bwZaznacz.IsBusy)
            {
                IEnumerable<int> gridViewCells = (dGProdukty.SelectedCells.Cast<DataGridViewCell>()).Select(znacznik => znacznik.RowIndex).Distinct();
                gridViewCells = gridViewCells.Reverse();
                tSPBar.Maximum = gridViewCells.Count();
                TypeAction = Action.ZaznaczWybrane;
                bwZaznacz.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Muisisz zaczekać na zakończenie procesu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// The progress maximum is the number of distinct IdAukcji values after trimming across all
        /// rows, not just selected ones. Example: "123", "123 " and "456" give 2.
        /// </summary>
        private void pobierzPolaDodatkoweToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!bwZaznacz.IsBusy)
            {
                var gridViewCells = dGProdukty.Rows.Cast<DataGridViewRow>().GroupBy(row => row.Cells["IdAukcji"].Value.ToString().Trim()).Select(grupa => grupa.Key).ToList();
                tSPBar.Maximum = gridViewCells.Count();
                TypeAction = Action.DownloadField;

                bwZaznacz.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Muisisz zaczekać na zakończenie procesu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Only the caption and TrybPracy change here, and no work is started.
        /// </summary>
        private void sprawdźAukcjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "Status aukcji";
            TrybPracy = 6;
        }
        /// <summary>
        /// The components container is disposed only on an explicit dispose, and the base class
        /// then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
