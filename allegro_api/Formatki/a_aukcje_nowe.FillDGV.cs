/*
 * Fills the dGProdukty grid from the "a_aukcje" table of the DSA DataSet, either from all rows or
 * from a DataView filtered by the search box and the selected radio button. Only one grid row is
 * shown for each distinct kategoria/IdUstawienia pair. Szukaj and the parameterless FillDGV hand
 * off to each other: FillDGV goes to Szukaj when there is search text, and Szukaj falls back to
 * FillDGV when the text is empty and rBwystawione is not checked. For each grid row, the grid's
 * own columns decide which cells are built, and combo box lists come from the Lista* sources or
 * from DSA tables named "T_" plus the column name. The remaining helpers clear the DataSet and the
 * "acf" columns, run the background load, and issue SQL updates scoped to the current
 * IdUstawienia.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using emoToolKit.ExtensionMethods.DataTable;

namespace allegro_api.Formatki
{
    public partial class a_aukcje_nowe : Form
    {
        /// <summary>
        /// Turns the search text into a RowFilter on the table's DefaultView according to which
        /// radio button is checked, then rebuilds the grid from that view. If no listed button is
        /// checked, the final else filters on sprzedawca.
        /// </summary>
        private void Szukaj()
        {
            // Any failure is shown to the user in a message box rather than thrown, for example a
            // filter expression that names a column the table lacks.
            try
            {
                TextBox tbXszukaj = txtSzukaj;
                // DefaultView is the one view the table keeps, so the RowFilter set here stays on
                // it. The parameterless FillDGV reads Rows directly and is not affected by it.
                DataView dv = DSA.Tables["a_aukcje"].DefaultView;

                // With no text, only the "not closed" filter can still apply, because it does not
                // use the text. Every other mode shows the unfiltered grid instead.
                if (tbXszukaj.Text == string.Empty && !rBwystawione.Checked)
                {
                    FillDGV();
                    return;
                }

                if (rBkategoria.Checked)
                {
                    int kat = 0;
                    // Spaces are stripped before parsing, so "12 345" becomes 12345. Text that
                    // still fails to parse leaves kat at 0, which gives the filter "kategoria =
                    // 0".
                    int.TryParse(tbXszukaj.Text.Replace(@" ", ""), out kat);
                    dv.RowFilter = string.Format("kategoria = {0}", kat);
                }
                else if (rBwystawione.Checked)
                {
                    dv.RowFilter = "Closed = false";
                }
                else if (rBnumer.Checked)
                {
                    // Empty text never reaches this branch, so the reset below catches text that
                    // fails to parse or parses to a value below 1. For example, "abc" gives id 0,
                    // the box is set to "0", and the filter becomes "fID = 1".
                    long id = 0;
                    long.TryParse(tbXszukaj.Text, out id);
                    if (tbXszukaj.Text == string.Empty || id < 1)
                    {
                        tbXszukaj.Text = @"0";
                        id = 1;
                        tSSLabel.Text = string.Empty;
                    }

                    dv.RowFilter = string.Format("fID = {0}", id);
                    tSSLabel.Text = @"bierzesz oferty???";
                }
                else if (rBsymbol.Checked)
                {
                    // The quote is doubled, which RowFilter reads as a literal quote inside the
                    // pattern, then EscapeLikeValue escapes the LIKE wildcards; a
                    // quote left unchanged would end the string literal and make the filter
                    // expression throw.
                    dv.RowFilter = string.Format("Symbol_Towaru LIKE '%{0}%'", tbXszukaj.Text.Replace(@"'", @"''").EscapeLikeValue());
                }
                else if (rBszablon.Checked)
                {
                    // Uses the same quote doubling and wildcard escaping as the Symbol_Towaru
                    // branch. The surrounding % signs make this a substring match anywhere in the
                    // field.
                    dv.RowFilter = string.Format("szablon LIKE '%{0}%'", tbXszukaj.Text.Replace(@"'", @"''").EscapeLikeValue());
                }
                else if (rBproducent.Checked)
                {
                    dv.RowFilter = string.Format("Producent LIKE '%{0}%'", tbXszukaj.Text.Replace(@"'", @"''").EscapeLikeValue());
                }
                else if (rBcennik.Checked)
                {
                    dv.RowFilter = string.Format("cennik LIKE '%{0}%'", tbXszukaj.Text.Replace(@"'", @"''").EscapeLikeValue());
                }
                else if (rBgrupa.Checked)
                {
                    dv.RowFilter = string.Format("grupa LIKE '%{0}%'", tbXszukaj.Text.Replace(@"'", @"''").EscapeLikeValue());
                }
                else
                {
                    dv.RowFilter = string.Format("sprzedawca LIKE '%{0}%'", tbXszukaj.Text.Replace(@"'", @"''").EscapeLikeValue());
                }

                // Rebuilds the grid from the filtered view, which also runs the same per-pair
                // de-duplication.
                FillDGV(dv);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, @"błąd: " + ex.Message, @"rnd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one grid row for each distinct kategoria/IdUstawienia pair in a_aukcje, in table
        /// order. If a search text is present, it defers to Szukaj so the filter is applied.
        /// </summary>
        private void FillDGV()
        {
            if (txtSzukaj.Text != string.Empty)
            {
                Szukaj();
                return;
            }

            // The rows are built by hand rather than through data binding, so old rows must be
            // cleared first. Otherwise each call would add to what is already shown.
            dGProdukty.Rows.Clear();
            // Tracks the pairs already shown, so only the first table row for each pair gets a
            // grid row.
            Dictionary<string, string> dictPomocSpr = new Dictionary<string, string>();

            // A missing table leaves the grid empty after the clear above.
            if (DSA.Tables.Contains("a_aukcje"))
            {
                foreach (DataRow r in DSA.Tables["a_aukcje"].Rows)
                {
                    try
                    {
                        DataGridViewRow wiersz = new DataGridViewRow();
                        int intKat;
                        int idConfAukcji = 0;

                        // A null or non-numeric kategoria fails to parse and stays 0. A null
                        // category and a category of 0 therefore share one key.
                        int.TryParse(r["kategoria"].ToString(), out intKat);
                        int.TryParse(r["IdUstawienia"].ToString(), out idConfAukcji);

                        // For example, kategoria 5 and IdUstawienia 7 give the key "5$%7". A later
                        // row with the same pair is skipped.
                        string keySpr = string.Format("{0}$%{1}", intKat, idConfAukcji);
                        string valStpr = string.Empty;

                        if (dictPomocSpr.TryGetValue(keySpr, out valStpr))
                            continue;

                        dictPomocSpr.Add(keySpr, keySpr);

                        // Cells are added in the grid's column order, so each cell lands under its
                        // own column. The row's column with the same name supplies the value.
                        foreach (DataGridViewColumn c in dGProdukty.Columns)
                        {
                            switch (c.CellType.FullName)
                            {
                                // The grid column's cell type picks the kind of cell. Types not
                                // listed here get no cell.
                                case @"System.Windows.Forms.DataGridViewTextBoxCell":
                                    {
                                        DataGridViewTextBoxCell dgvtCell = new DataGridViewTextBoxCell();

                                        dgvtCell.Value = r[c.Name].ToString();
                                        // A title over 50 characters sets ErrorText, which makes
                                        // the grid show an error mark with the length in its
                                        // tooltip. For example, a 62-character title shows "za
                                        // długi tytuł aukcji, 62 znaków".
                                        if (c.Name == @"Nazwa_aukcji" && r[c.Name].ToString().Length > 50)
                                            dgvtCell.ErrorText = @"za długi tytuł aukcji, " + r[c.Name].ToString().Length + @" znaków";

                                        wiersz.Cells.Add(dgvtCell);
                                        break;
                                    }

                                case @"System.Windows.Forms.DataGridViewCheckBoxCell":
                                    DataGridViewCheckBoxCell dgvChBCell = new DataGridViewCheckBoxCell();

                                    // The box is checked only when the stored text is exactly "Y".
                                    // Any other value, including null, leaves it unchecked.
                                    dgvChBCell.Value = r[c.Name].ToString() == @"Y";
                                    wiersz.Cells.Add(dgvChBCell);
                                    break;
                                case @"System.Windows.Forms.DataGridViewComboBoxCell":
                                    // These four columns are bound to in-memory lists of id/name
                                    // pairs. The stored id is matched through ValueMember, while
                                    // the name is what the user sees.
                                    if (c.Name == @"rodzajWarunkowReklamacji" || c.Name == @"rodzajWarunkowZwrotow" || c.Name == @"Wysylka_Gwar" || c.Name == @"wysylkaWCiagu")
                                    {
                                        try
                                        {
                                            string selectedValue = r[c.Name].ToString();
                                            DataGridViewComboBoxCell dgvcbCell = new DataGridViewComboBoxCell();

                                            if (c.Name == "rodzajWarunkowReklamacji")
                                                dgvcbCell.DataSource = ListaWarunkowReklamacji;
                                            else if (c.Name == "rodzajWarunkowZwrotow")
                                                dgvcbCell.DataSource = ListaWarunkowZwrotow;
                                            else if (c.Name == "Wysylka_Gwar")
                                                dgvcbCell.DataSource = ListaGwarancji;
                                            else if (c.Name == "wysylkaWCiagu")
                                                dgvcbCell.DataSource = ListaWysylkaWCiagu;

                                            dgvcbCell.DisplayMember = @"name";      // wartosc wyswietlana
                                            dgvcbCell.ValueMember = @"id";          // wartosc faktyczna
                                            dgvcbCell.Value = selectedValue;        // zaznaczenie wartosci wyswietlanej

                                            wiersz.Cells.Add(dgvcbCell);
                                            // The continue moves to the next column, skipping the
                                            // break below. If building the cell throws, no cell is
                                            // added for that column.
                                            continue;
                                        }
                                        catch (Exception)
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        DataGridViewComboBoxCell dgvcbCell = new DataGridViewComboBoxCell();
                                        // The lookup table name comes from the column name with
                                        // "acf_" removed, so the column "acf_kolor" reads its
                                        // items from "T_kolor".
                                        string tableName = string.Format(@"T_{0}", c.Name.Trim().Replace(@"acf_", @""));

                                        foreach (DataRow rz in DSA.Tables[tableName].Rows)
                                            dgvcbCell.Items.Add(rz["name"].ToString());

                                        // The value is the stored text itself and is shown as the
                                        // selected item among the names loaded above.
                                        dgvcbCell.Value = r[c.Name].ToString(); // zaznaczenie wartosci wyswietlanej

                                        wiersz.Cells.Add(dgvcbCell);
                                    }

                                    break;
                            }
                        }

                        dGProdukty.Rows.Add(wiersz);
                    }
                    catch (Exception ex1)
                    {
                        // A row that throws is logged with its aukcjaID and left out of the grid.
                        // The loop then moves on to the next table row. Nothing is logged when
                        // evLog is null.
                        evLog?.WriteEntry(@"error DSA " + r["aukcjaID"].ToString() + @" " + ex1.Message, EventLogEntryType.Error);
                    }
                }

                dictPomocSpr = null;
            }
        }

        /// <summary>
        /// Builds the grid from a filtered view, again keeping one row per kategoria/IdUstawienia
        /// pair. Columns whose names start with "acf" get no cells in this path.
        /// </summary>
        private void FillDGV(DataView dv)
        {
            dGProdukty.Rows.Clear();
            Dictionary<string, string> dictPomocSpr = new Dictionary<string, string>();

            foreach (DataRowView r in dv)
            {
                try
                {
                    int intKat;
                    int idConfAukcji = 0;

                    int.TryParse(r["kategoria"].ToString(), out intKat);
                    int.TryParse(r["IdUstawienia"].ToString(), out idConfAukcji);

                    string keySpr = string.Format("{0}$%{1}", intKat, idConfAukcji);
                    string valStpr = string.Empty;

                    // Only the first view row for each pair reaches the cell-building code below.
                    // Later rows with the same key are skipped.
                    if (!dictPomocSpr.TryGetValue(keySpr, out valStpr))
                    {
                        DataGridViewRow wiersz = new DataGridViewRow();

                        dictPomocSpr.Add(keySpr, keySpr);

                        foreach (DataGridViewColumn c in dGProdukty.Columns)
                        {
                            int idKt = 0;
                            int.TryParse(r["kategoria"].ToString(), out idKt);

                            // A name must be longer than 3 characters before its first three are
                            // compared, so a column named exactly "acf" is not skipped.
                            if (c.Name.Length > 3 && c.Name.Substring(0, 3) == @"acf")
                            {
                                continue;
                            }
                            else
                            {
                                switch (c.CellType.FullName)
                                {
                                    case @"System.Windows.Forms.DataGridViewTextBoxCell":
                                        DataGridViewTextBoxCell dgvtCell = new DataGridViewTextBoxCell();

                                        dgvtCell.Value = r[c.Name].ToString();
                                        wiersz.Cells.Add(dgvtCell);
                                        break;

                                    case @"System.Windows.Forms.DataGridViewCheckBoxCell":
                                        DataGridViewCheckBoxCell dgvChBCell = new DataGridViewCheckBoxCell();

                                        dgvChBCell.Value = r[c.Name].ToString() == @"Y";
                                        wiersz.Cells.Add(dgvChBCell);
                                        break;

                                    case @"System.Windows.Forms.DataGridViewComboBoxCell":
                                        if (c.Name == @"rodzajWarunkowReklamacji" || c.Name == @"rodzajWarunkowZwrotow" || c.Name == @"Wysylka_Gwar")
                                        {
                                            try
                                            {
                                                // The value is read again from the first a_aukcje
                                                // row with the same pair, not from r. IS NULL is
                                                // used for a null category because "kategoria="
                                                // followed by an empty value would not parse. For
                                                // example, kategoria 5 and IdUstawienia 7 give
                                                // "kategoria=5 AND IdUstawienia=7".
                                                var selectedData = DSA.Tables["a_aukcje"].Select(string.Format(Convert.IsDBNull(r["kategoria"]) ? @"kategoria IS NULL AND IdUstawienia={1}" : @"kategoria={0} AND IdUstawienia={1}", r["kategoria"], r["IdUstawienia"]));
                                                var selectedValue = string.Empty;

                                                // When no row matches, the value stays an empty
                                                // string, so no item is selected.
                                                if (selectedData.Length > 0)
                                                    selectedValue = selectedData[0][c.Name].ToString();

                                                DataGridViewComboBoxCell dgvcbCell = new DataGridViewComboBoxCell();

                                                if (c.Name == "rodzajWarunkowReklamacji") 
                                                    dgvcbCell.DataSource = ListaWarunkowReklamacji; 

                                                else if (c.Name == "rodzajWarunkowZwrotow") 
                                                    dgvcbCell.DataSource = ListaWarunkowZwrotow; 

                                                else if (c.Name == "Wysylka_Gwar")
                                                    dgvcbCell.DataSource = ListaGwarancji;

                                                dgvcbCell.DisplayMember = @"name";  // wartosc wyswietlana
                                                dgvcbCell.ValueMember = @"id";      // wartosc faktyczna

                                                dgvcbCell.Value = selectedValue; // zaznaczenie wartosci wyswietlanej
                                                
                                                wiersz.Cells.Add(dgvcbCell);
                                                continue;
                                            }
                                            catch (Exception)
                                            {
                                                continue;
                                            }
                                        }
                                        else if (c.Name == @"wysylkaWCiagu")
                                        {
                                            try
                                            {
                                                // Same lookup as the branch above. This column's
                                                // list is ListaWysylkaWCiagu.
                                                var selectedData1 = DSA.Tables["a_aukcje"].Select(string.Format(Convert.IsDBNull(r["kategoria"]) ? @"kategoria IS NULL AND IdUstawienia={1}" : @"kategoria={0} AND IdUstawienia={1}", r["kategoria"], r["IdUstawienia"]));
                                                var selectedValue1 = string.Empty;

                                                if (selectedData1.Length > 0)
                                                    selectedValue1 = selectedData1[0][c.Name].ToString();

                                                DataGridViewComboBoxCell dgvcbCell = new DataGridViewComboBoxCell();
                                                dgvcbCell.DataSource = ListaWysylkaWCiagu;
                                                
                                                dgvcbCell.DisplayMember = @"name";  // wartosc wyswietlana
                                                dgvcbCell.ValueMember = @"id";      // wartosc faktyczna

                                                dgvcbCell.Value = selectedValue1; // zaznaczenie wartosci wyswietlanej
                                                
                                                wiersz.Cells.Add(dgvcbCell);
                                                continue;
                                            }
                                            catch (Exception)
                                            {
                                                // blad w razie braku informacji o wysylce.   
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            DataGridViewComboBoxCell dgvcbCell = new DataGridViewComboBoxCell();
                                            // As in the unfiltered fill, the "acf_" prefix is
                                            // removed to find the T_ table. Columns reaching this
                                            // branch in this path do not start with "acf", though.
                                            string tableName = string.Format(@"T_{0}", c.Name.Trim().Replace(@"acf_", @""));

                                            foreach (DataRow rz in DSA.Tables[tableName].Rows)
                                                dgvcbCell.Items.Add(rz["name"].ToString());

                                            dgvcbCell.Value = r[c.Name].ToString(); // zaznaczenie wartosci wyswietlanej
                                            
                                            wiersz.Cells.Add(dgvcbCell);
                                        }

                                        break;
                                }
                            }
                        }

                        dGProdukty.Rows.Add(wiersz);
                    }
                }
                catch (Exception ex1)
                {
                    // A row that fails is left out and logged by aukcjaID. The remaining view rows
                    // are still processed.
                    if (evLog != null)
                        evLog.WriteEntry(@"error DSA " + r[@"aukcjaID"] + @" " + ex1.Message, EventLogEntryType.Error);
                }
            }

            dictPomocSpr = null;
        }

        /// <summary>
        /// Returns false when at least one a_aukcje row has the given category and IdUstawienia,
        /// and true when none does. The category is inserted as raw text into the filter
        /// expression.
        /// </summary>
        private bool ReadOnlyPole(string _pole, string _kategoria, int _fid)
        {
            bool readData = true;

            foreach (DataRow myRow in DSA.Tables[@"a_aukcje"].Select(string.Format(@"kategoria={0} AND IdUstawienia={1}", _kategoria, _fid)))
                readData = false;

            return readData;
        }

        /// <summary>
        /// Removes the DataSet's tables one at a time from the front, each only if the collection
        /// allows it. The loop ends when no tables remain.
        /// </summary>
        private void CzyscDataSet()
        {
            while (DSA.Tables.Count > 0)
            {
                var dtField = DSA.Tables[0];

                if (DSA.Tables.CanRemove(dtField))
                    DSA.Tables.Remove(dtField);
            }
        }

        /// <summary>
        /// Removes every grid column whose name is longer than 3 characters and starts with "acf".
        /// </summary>
        private void CzyscDataGridView()
        {
            List<string> colNamesLP = new List<string>();

            foreach (DataGridViewColumn c in dGProdukty.Columns)
            {
                if (c.Name.Length > 3 && c.Name.Substring(0, 3) == @"acf")
                    colNamesLP.Add(c.Name);
            }

            // The names are collected first because removing columns while enumerating
            // dGProdukty.Columns would change the collection during the foreach and throw.
            foreach (string columnName in colNamesLP)
                dGProdukty.Columns.Remove(columnName);
        }

        /// <summary>
        /// Runs on the BackgroundWorker's thread. A TrybPracy of 0 is replaced with 3 before
        /// Zaladuj runs.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            if (TrybPracy == 0)
                TrybPracy = 3;
            
            this.Zaladuj();
        }

        /// <summary>
        /// Sets kategoria to NULL where it is 0, only for the current IdUstawienia. Uses the given
        /// connection, which the caller owns and must have open.
        /// </summary>
        public void PoprawkaNulleWirtualne(SqlConnection lConn)
        {
            const string sqlStr = @"UPDATE a_aukcje SET kategoria = NULL WHERE kategoria = 0 AND IdUstawienia=@IdUstawienia";

            try
            {
                using (SqlCommand myCommand = new SqlCommand(sqlStr, lConn))
                {
                    myCommand.CommandType = CommandType.Text;
                    // IdUstawienia is passed as an int parameter instead of being concatenated
                    // into the SQL text.
                    myCommand.Parameters.Add("@IdUstawienia", SqlDbType.Int).Value = IdUstawienia;

                    myCommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex111)
            {
                // SQL errors are logged, not thrown, so the caller cannot tell whether the update
                // ran.
                if (evLog != null)
                {
                    evLog.WriteEntry(string.Format(@"błąd sql PoprawkaNulle {0}", ex111.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Decides whether SetCzasPobieraniaAukcji should run before loading. In background mode it
        /// always runs. Otherwise it runs when the stored time is empty or earlier than now.
        /// </summary>
        private void SprawdzaniePrzedLadowanie(SqlConnection lConn)
        {
            if (wTle)
            {
                SetCzasPobieraniaAukcji(lConn);
            }
            else
            {
                string czasSledzeniaAukcji = uAllegro.CzasPobieraniaAukcji;
                DateTime czas_pobierania = DateTime.Now;

                // If the stored text does not parse, TryParse sets czas_pobierania to
                // DateTime.MinValue. That is earlier than now, so the update below still runs. A
                // stored time one hour ahead skips it.
                if (czasSledzeniaAukcji != string.Empty)
                    DateTime.TryParse(czasSledzeniaAukcji, out czas_pobierania);

                if (czasSledzeniaAukcji == string.Empty || czas_pobierania < DateTime.Now)
                {
                    SetCzasPobieraniaAukcji(lConn);
                }
            }
        }

        /// <summary>
        /// Sets MgIsRegistered to 0 and clears ETag and Payload in a_ustawienia for the current
        /// IdUstawienia. Failures are only logged.
        /// </summary>
        private void UpdateMigrationMapa(SqlConnection lConn)
        {
            const string sqlStr = @"UPDATE a_ustawienia SET MgIsRegistered=0, ETag=null, Payload=null WHERE IdUstawienia=@IdUstawienia";

            try
            {
                using (SqlCommand myCommand = new SqlCommand(sqlStr, lConn))
                {
                    myCommand.Parameters.Add("@IdUstawienia", SqlDbType.Int).Value = IdUstawienia;

                    myCommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex111)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry(@"błąd sql " + ex111.Message, EventLogEntryType.Error);
                }
            }
        }
    }
}
