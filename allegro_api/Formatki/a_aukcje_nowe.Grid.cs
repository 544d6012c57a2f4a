/*
 * Saves edits made in the product grid to the #FRMPREFIX#_PRODUKTY table. It issues one UPDATE for
 * the edited row or, with chkAktualizujKolumne checked, one UPDATE per grid row.
 * dGProdukty_CellValueChanged drives the save: GetKolumna turns the grid column name into a
 * database column, and GetValue turns price-list and description names into ids through
 * GetIdCennika and SzablonOpisu. The daily-limit cells are kept in step with the GointIlosc stock
 * column by writing derived values back into cells, which raises the same event again. Clicks on
 * read-only cells open a dialog or show a notice, and the menu handlers start the bwZaznacz
 * worker.
 */
namespace allegro_api.Formatki
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using allegro_api.Properties;
    using System.ComponentModel;
    using Telerik.WinControls.UI;
    using emo.Core.Helpers;
    using allegro_api.obiekty.Allegro;

    public partial class a_aukcje_nowe : Form
    {
        /// <summary>
        /// Writes one edited cell to the database. The row must hold IdAukcji, IdProduktu and
        /// GointIlosc cells, because a null value in them throws on ToString and lands in the catch
        /// below. Ids that do not parse stay 0, and the UPDATE then targets id 0.
        /// </summary>
        private void dGProdukty_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                DataGridView dgv = null;
                DataGridViewCell cel = null;
                DataGridViewColumn col = null;
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    // Open and ChangeDatabase run before the try, so a connection failure is not
                    // logged here and reaches whoever raised the event.
                    Conn.Open();
                    if (Conn.State == System.Data.ConnectionState.Open)
                    {
                        Conn.ChangeDatabase(EmoBaza);

                        try
                        {
                            int IdAukcji = 0, IdProduktu = 0; string textSql = string.Empty, Wartosc = string.Empty, WartoscCmb = string.Empty;
                            string Kolumna = string.Empty;
                            dgv = (DataGridView)sender;
                            cel = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            col = dgv.Columns[e.ColumnIndex];

                            int.TryParse(dgv.Rows[e.RowIndex].Cells["IdAukcji"].Value.ToString(), out IdAukcji);
                            int.TryParse(dgv.Rows[e.RowIndex].Cells["IdProduktu"].Value.ToString(), out IdProduktu);

                            typPola Typ = typPola.TextBox;
                            // The name of the column's cell type picks how the value is read. A
                            // name that matches no case leaves Wartosc empty and Typ as TextBox.
                            switch (col.CellType.FullName)
                            {
                                case "Telerik.WinControls.UI.GridViewTextBoxColumn":
                                    Wartosc = cel.Value.ToString();
                                    Typ = typPola.TextBox;
                                    break;
                                case "Telerik.WinControls.UI.GridViewCheckBoxColumn":
                                    // Check boxes are stored as "1" or "0". The bulk loop turns
                                    // them back into "True" or "False" for the cells.
                                    Wartosc = cel.Value.ToString() == "True" ? "1" : "0";
                                    Typ = typPola.CheckBox;
                                    break;
                                case "Telerik.WinControls.UI.GridViewComboBoxColumn":
                                    Wartosc = cel.Value.ToString();
                                    // WartoscCmb keeps the shown text, because GetValue may later
                                    // swap Wartosc for an id. The bulk loop writes the text into
                                    // cells and the id into the database.
                                    WartoscCmb = cel.Value.ToString();
                                    Typ = typPola.Combo;
                                    break;
                            }

                            textSql = string.Empty;
                            // The limit edited by hand may not exceed the available stock. A
                            // larger value is replaced by the stock rounded to a whole number.
                            // Setting the cell raises this event again; on that pass the value
                            // fits, so nothing changes. This pass then saves the new value, not
                            // the one typed.
                            if (col.Name == "LimitDzienny")
                            {
                                decimal LimitDzienny = 0, Dostepne = 0;
                                decimal.TryParse(dgv.Rows[e.RowIndex].Cells["GointIlosc"].Value.ToString(), out Dostepne);
                                decimal.TryParse(dgv.Rows[e.RowIndex].Cells["LimitDzienny"].Value.ToString(), out LimitDzienny);
                                // Example: with stock 8 and a typed limit of 20, the cell is set
                                // to 8 and 8 is saved.
                                if (Dostepne < LimitDzienny)
                                {
                                    dgv.Rows[e.RowIndex].Cells["LimitDzienny"].Value = Math.Round(Dostepne, 0);
                                    Wartosc = cel.Value.ToString();
                                }
                            }
                            else if (col.Name == "OgraniczenieDziennie")
                            {
                                decimal Dostepne = 0, OgraniczenieProcent = 0;
                                decimal.TryParse(dgv.Rows[e.RowIndex].Cells["GointIlosc"].Value.ToString(), out Dostepne);
                                decimal.TryParse(Wartosc, out OgraniczenieProcent);

                                // Math.Round rounds half to even by default. Stock 25 at 10 %
                                // gives 2.5, which becomes 2. Stock 37 at 20 % gives 7.4, which
                                // becomes 7.
                                decimal LimitDzienny = Math.Round(Dostepne * OgraniczenieProcent / 100, 0);

                                int LimitDziennyInt = 0;
                                // LimitDzienny.ToString() of a rounded decimal has no fractional
                                // digits, so the parse succeeds. Outside the int range it fails
                                // and the cell gets 0. Setting the cell raises this event again,
                                // which saves this row's limit. With the bulk update checked that
                                // pass would write this row's limit into every row, so the loop
                                // below sets and saves each row's own limit instead.
                                int.TryParse(LimitDzienny.ToString(), out LimitDziennyInt);
                                if (!chkAktualizujKolumne.Checked)
                                    dgv.Rows[e.RowIndex].Cells["LimitDzienny"].Value = LimitDziennyInt;
                            }

                            textSql = string.Empty;
                            // Wybrana and OgraniczenieDziennieStr are never saved from their own
                            // edits. OgraniczenieDziennieStr is written only by the bulk
                            // percentage update below.
                            if (col.Name != "Wybrana" && col.Name != "OgraniczenieDziennieStr")
                            {
                                // Kolumna goes into the UPDATE text itself. Only Wartosc and the
                                // ids are passed as parameters.
                                Kolumna = GetKolumna(col.Name).Trim();
                                // The connection must already be open and switched to EmoBaza,
                                // since GetValue may query through it.
                                Wartosc = GetValue(Wartosc, col.Name, Conn).Trim();

                                if (chkAktualizujKolumne.Checked)
                                {
                                    // Detached while the loop writes into other rows' cells, so
                                    // those writes do not re-enter this handler and issue their
                                    // own UPDATEs; it is reattached after the loop, also when
                                    // the loop throws.
                                    this.dGProdukty.CellValueChanged -= new System.Windows.Forms.DataGridViewCellEventHandler(this.dGProdukty_CellValueChanged);
                                    try
                                    {
                                        // Every row of dGProdukty is updated, including the one
                                        // just edited, with the same value. Ids are re-read from
                                        // each row so that each UPDATE hits its own record.
                                        foreach (DataGridViewRow row in this.dGProdukty.Rows)
                                        {
                                            int.TryParse(row.Cells["IdAukcji"].Value.ToString(), out IdAukcji);
                                            int.TryParse(row.Cells["IdProduktu"].Value.ToString(), out IdProduktu);

                                            // A row whose cell is read-only gets neither a cell
                                            // write nor an UPDATE.
                                            if (!row.Cells[col.Name].ReadOnly) // Kolumna Koloru Wata jest tylko do odczytu
                                            {
                                                // Cells get the displayed form (combo text,
                                                // "True"/"False"), while the database gets Wartosc,
                                                // which for price lists and descriptions is an id.
                                                if (Typ == typPola.Combo)
                                                    row.Cells[col.Name].Value = WartoscCmb;
                                                else if (Typ == typPola.CheckBox)
                                                    row.Cells[col.Name].Value = (Wartosc == "1" ? "True" : "False");
                                                else
                                                    row.Cells[col.Name].Value = Wartosc;
                                                if (col.Name == "OgraniczenieDziennie")
                                                {
                                                    // The row's own limit (@LimitDzienny: the row's stock
                                                    // times the percentage, rounded to a whole number, as
                                                    // computed below) is stored in LimitDzienny and in
                                                    // OgraniczenieDziennieStr.
                                                    textSql = string.Format("UPDATE #FRMPREFIX#_PRODUKTY SET {0} = @Wartosc, LimitDzienny = @LimitDzienny, OgraniczenieDziennieStr = @LimitDzienny WHERE IdAukcji = @IdAukcji AND IdProduktu = @IdProduktu", Kolumna);
                                                    decimal Dostepne = 0, OgraniczenieProcent = 0;
                                                    decimal.TryParse(row.Cells["GointIlosc"].Value.ToString(), out Dostepne);
                                                    decimal.TryParse(Wartosc, out OgraniczenieProcent);

                                                    // Same formula as above, but with this row's own
                                                    // stock. At 10 %, stock 50 gives 5 and stock 8 gives
                                                    // 0.8, which rounds to 1.
                                                    decimal LimitDzienny = Math.Round(Dostepne * OgraniczenieProcent / 100, 0);

                                                    int LimitDziennyInt = 0;
                                                    int.TryParse(LimitDzienny.ToString(), out LimitDziennyInt);
                                                    row.Cells["LimitDzienny"].Value = LimitDziennyInt;
                                                }
                                                else
                                                {
                                                    textSql = string.Format("UPDATE #FRMPREFIX#_PRODUKTY SET {0} = @Wartosc WHERE IdAukcji = @IdAukcji AND IdProduktu = @IdProduktu", Kolumna);
                                                }
                                            
                                                // Each row runs its own command on the shared
                                                // connection, with no transaction. An exception in
                                                // one row ends the loop: earlier rows stay saved and
                                                // later rows are not touched.
                                                using (SqlCommand Comm = new SqlCommand(textSql, Conn))
                                                {
                                                    Comm.Parameters.Add("@ProgramId", SqlDbType.Int).Value = IdUstawienia;
                                                    Comm.Parameters.Add("@IdAukcji", SqlDbType.Int).Value = IdAukcji;
                                                    Comm.Parameters.Add("@IdProduktu", SqlDbType.Int).Value = IdProduktu;
                                                    // The edited value is sent as NVarChar, whatever type
                                                    // the target column has. SQL Server converts it on
                                                    // assignment, so a value it cannot convert makes the
                                                    // statement fail.
                                                    Comm.Parameters.Add("@Wartosc", SqlDbType.NVarChar).Value = Wartosc;
                                                    // Takes the int just placed in the row's
                                                    // LimitDzienny cell, so the cell and the database
                                                    // hold the same limit.
                                                    if (col.Name == "OgraniczenieDziennie")
                                                        Comm.Parameters.Add("@LimitDzienny", SqlDbType.Int).Value = row.Cells["LimitDzienny"].Value;

                                                    Comm.CommandType = System.Data.CommandType.Text;
                                                    Comm.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        this.dGProdukty.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGProdukty_CellValueChanged);
                                    }
                                }
                                else
                                {
                                    // Without the bulk option, only the edited row is saved.
                                    textSql = string.Format("UPDATE #FRMPREFIX#_PRODUKTY SET {0} = @Wartosc WHERE IdAukcji = @IdAukcji AND IdProduktu = @IdProduktu", Kolumna);
                                    using (SqlCommand Comm = new SqlCommand(textSql, Conn))
                                    {
                                        Comm.Parameters.Add("@ProgramId", SqlDbType.Int).Value = IdUstawienia;
                                        Comm.Parameters.Add("@IdAukcji", SqlDbType.Int).Value = IdAukcji;
                                        Comm.Parameters.Add("@IdProduktu", SqlDbType.Int).Value = IdProduktu;
                                        Comm.Parameters.Add("@Wartosc", SqlDbType.NVarChar).Value = Wartosc;

                                        Comm.CommandType = System.Data.CommandType.Text;
                                        Comm.ExecuteNonQuery();
                                    }
                                }
                            }
                            return;
                        }
                        catch (Exception ex)
                        {
                            // Errors are written to the event log only when evLog is set;
                            // otherwise they are dropped. The grid keeps the edited value either
                            // way.
                            if (evLog != null)
                                evLog.WriteEntry("Błąd: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                            return;
                        }
                        finally
                        {
                            dgv = null; cel = null; col = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the button is checked and when it is unchecked, so a
        /// switch between options can run Szukaj twice.
        /// </summary>
        private void rBsymbol_CheckedChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            // The search runs again on every change of the text, one keystroke at a time.
            Szukaj();
        }

        /// <summary>
        /// Odznaczanie wszystkich produktów do eksportu
        /// </summary>
        private void odznaczDoEkspotruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
            // second request only shows the message.
            if (!bwZaznacz.IsBusy)
            {
                // The progress bar range is the number of rows in the PRODUKTY table of DSA, not
                // the number of grid rows. It is set before the worker starts.
                tSPBar.Maximum = DSA.Tables["PRODUKTY"].Rows.Count;
                // TypeAction is set before RunWorkerAsync, so the run that starts sees the
                // requested action.
                TypeAction = Action.Odznacz;
                bwZaznacz.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Trwa dodawanie aukcji proszę czekać.", "Tworzenie aukcji...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Zaznacz wszystkie produkty gotowe do eksportu
        /// </summary>
        private void zaznaczDoEksportuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bwZaznacz.IsBusy)
            {
                // Same flow as unmarking, with Action.Zaznacz as the requested action.
                tSPBar.Maximum = DSA.Tables["PRODUKTY"].Rows.Count;
                TypeAction = Action.Zaznacz;
                bwZaznacz.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Trwa dodawanie aukcji proszę czekać.", "Tworzenie aukcji...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// With this empty handler attached, DataGridView does not show its default error dialog. A
        /// value that fails to format or parse is dropped silently.
        /// </summary>
        private void dGProdukty_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Acts only on read-only cells: it explains why watt-colour columns are locked and opens a
        /// picker for the Pobierz and KategoriaSklepuAllegro columns. Clicks on editable cells do
        /// nothing here.
        /// </summary>
        private void dGProdukty_CellClick(object sender, DataGridViewCellEventArgs e)
        {            
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                DataGridView dgv = null;
                DataGridViewCell cel = null;
                DataGridViewColumn col = null; 
                try
                {
                    dgv = (DataGridView)sender;
                    DataGridViewRow row = dgv.Rows[e.RowIndex];
                    cel = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    col = dgv.Columns[e.ColumnIndex];
                    int KategoriaDoZaczytania = 0;
                    // Matches names longer than three characters that begin with "Art". A column
                    // named exactly "Art" is not matched.
                    if (cel.ReadOnly == true && col.Name.Length > 3 && col.Name.Substring(0, 3) == "Art") // Kolumny koloru Wata
                    {
                        MessageBox.Show("Nie można edytować kolumny " + col.HeaderText + ". Dotyczy koloru Wata.", "Pole tylko do odczytu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (cel.ReadOnly == true && col.Name == "Pobierz")
                    {
                        // A Pobierz value that is not a number leaves KategoriaDoZaczytania at 0.
                        int.TryParse(dgv.Rows[e.RowIndex].Cells["Pobierz"].Value.ToString(), out KategoriaDoZaczytania);

                        using (SqlConnection Conn = new SqlConnection(ConnStr))
                        {
                            // The connection is only opened and checked, then closed by the using.
                            // The dialog gets connection strings, not Conn, so this makes it open
                            // only when the database is reachable. A failed Open goes to the
                            // catch.
                            Conn.Open();
                            if (Conn.State == System.Data.ConnectionState.Open)
                            {
                                // The dialog receives this form's settings, objects and event log,
                                // so it works against the same program, warehouse and company.
                                a_aukcje_po_kat nf = new a_aukcje_po_kat(ConnStr, ConnStrEmo, EmoBaza, ErpBaza, AppName)
                                {
                                    IdProgramu = this.IdProgramu,
                                    MagazynId = this.MagazynId,
                                    FirmaId = this.FirmaId,
                                    IdUstawienia = this.IdUstawienia,
                                    uAllegro = this.uAllegro,
                                    uProdukty = this.uProdukty,
                                    evLog = this.evLog,
                                    ApplicationStartupPath = Application.StartupPath,
                                    WybranaAukcja = 0,
                                    KategoriaDoZaczytania = KategoriaDoZaczytania,
                                    Wlasciwosci = this.Wlasciwosci,
                                    CzyKatAsortymentowa = this.CzyKatAsortymentowa
                                };
                                // ShowDialog blocks until the dialog closes. Nothing is read back
                                // from it here.
                                nf.ShowDialog();
                            }
                            return;
                        }
                    }
                    else if (cel.ReadOnly == true && col.Name == "KategoriaSklepuAllegro")
                    {
                        // The category tree works on this form's DSA data set.
                        a_kategorie_drzewko f = new a_kategorie_drzewko();
                        f.KategoriaSklepuAllegro = true;
                        f.AppEmo = AppName;
                        f.DS = this.DSA;
                        f.ShowDialog();
                        // ReadOnly blocks only user edits, so this assignment succeeds. It raises
                        // CellValueChanged, which saves f.Id under the column's own name, because
                        // GetKolumna passes that name through.
                        cel.Value = f.Id;
                    }
                    return;
                }
                catch (Exception ex)
                {
                    if (evLog != null)
                        evLog.WriteEntry("Błąd: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                    return;
                }
                finally
                {
                    dgv = null; cel = null; col = null;
                }
            }
        }

        /// <summary>
        /// Pobiera kolumnę do pola UPDATE w SQL
        /// </summary>
        private string GetKolumna(string _nazwa)
        {
            // Maps a grid column name to the database column used in the UPDATE. Example: "Marza"
            // gives "MarzaCenowa" and "Gwarancja" gives "GwarancjaId". Any unlisted name, such as
            // "KategoriaSklepuAllegro", is returned unchanged.
            string ret = string.Empty;
            switch (_nazwa)
            {
                case "WybranaKategoria": ret = "KategoriaId"; break;
                case "Uwagi": ret = "Uwagi"; break;
                case "BezWplywu": ret = "BezWplywu"; break;
                case "LimitDzienny": ret = "LimitDzienny"; break;
                case "Waluta": ret = "Waluta"; break;
                case "OpisAllegro": ret = "OpisAllegro"; break;
                case "Gwarancja": ret = "GwarancjaId"; break;
                case "ProponowanaCena": ret = "ProponowanaCena"; break;
                case "CenaAllegro": ret = "CenaAllegro"; break;
                case "NazwaCennik": ret = "CennikId"; break;
                case "WielkoscMarzy": ret = "WielkoscMarzy"; break;
                case "Marza": ret = "MarzaCenowa"; break;
                case "JednPakuj": ret = "PakujowJednym"; break;
                case "Naklad": ret = "Naklad"; break;
                case "CenaDostawy": ret = "CenaDostawy"; break;
                case "Korekta": ret = "Korekta"; break;
                case "OgraniczenieDziennie": ret = "OgraniczenieDziennie"; break;
                default: ret = _nazwa; break;
            }
            return ret;
        }

        /// <summary>
        /// Interfejs do późniejszego tworzenia slowników
        /// </summary>
        /// <param name="nazwa"></param>
        /// <param name="Conn"></param>
        /// <param name="AppName"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public int GetIdCennika(string nazwa, SqlConnection Conn, string AppName, out string errMsg)
        {
            // Looks up a price-list id by name through sp_probyfindByCennikId, which reports it in
            // the @Id InputOutput parameter. Conn must be open. A result of 0 means either that
            // @Id came back 0 or empty, or that the call failed, in which case errMsg holds the
            // message.
            int ret = 0;
            errMsg = string.Empty;
            try
            {
                using (SqlCommand Comm = new SqlCommand("sp_probyfindByCennikId", Conn))
                {
                    Comm.CommandType = System.Data.CommandType.StoredProcedure;
                    Comm.Parameters.Add("@Id", SqlDbType.BigInt).Value = 0;
                    Comm.Parameters["@Id"].Direction = ParameterDirection.InputOutput;
                    Comm.Parameters.Add("@nazwa", SqlDbType.NVarChar, 255).Value = nazwa;

                    Comm.ExecuteNonQuery();

                    // If the procedure leaves @Id as DBNull, ToString gives an empty string, the
                    // parse fails and ret stays 0.
                    int.TryParse(Comm.Parameters["@Id"].Value.ToString(), out ret);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Pobieramy wartość
        /// </summary>
        /// <param name="_wartosc">Wartość grida</param>
        /// <param name="_kolumna">Nazwa kolumny Grida</param>
        /// <param name="lConn">Połączenie</param>
        /// <returns></returns>
        private string GetValue(string _wartosc, string _kolumna, SqlConnection lConn)
        {
            // Turns a grid value into the value that is stored. Names from the price-list and
            // description columns become ids; any other column keeps the value as typed.
            string ret = string.Empty;
            switch (_kolumna)
            {
                // The error message is discarded, so a failed lookup stores "0" in CennikId
                // without any log entry.
                case "NazwaCennik": ret = GetIdCennika(_wartosc, lConn, AppName, out string msg).ToString(); break;
                // Returns the description template's id as text, looked up by the displayed name.
                case "OpisAllegro": ret = SzablonOpisu.GetIdSzablonu(_wartosc, lConn, AppName).ToString(); break;
                default: ret = _wartosc; break;
            }
            return ret;
        }
    }
}
