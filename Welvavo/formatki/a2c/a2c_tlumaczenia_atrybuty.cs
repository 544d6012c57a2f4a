/*
 * Loads four result sets into one shared DataSet on a background worker, then binds them to two
 * master grids and two detail grids spread over two tabs. The first tab holds the name grids and
 * the second holds the attribute grids. Typing in a search box sets a RowFilter on a master
 * table's DefaultView. Entering a master row filters the matching detail view by that row's key.
 * Validating column 3 of a detail grid writes the trimmed cell text back through a parameterized
 * text command. The worker and the UI handlers share ds and errMsg, and ConnStr has to be set
 * before the form loads, because Load starts the worker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvavo.formatki;
using System.Drawing.Imaging;
using emoToolKit.ExtensionMethods.DataTable;

namespace Welvavo.formatki.a2c
{
    public class a2c_tlumaczenia_atrybuty : Form
    {
        /// <summary>
        /// Backing field for ConnStr. The worker and both save handlers each open a new connection
        /// from this string.
        /// </summary>
        private string bjk;
        /// <summary>
        /// Filled only by bWload_DoWork and read by every grid handler. It is null before the first
        /// load finishes and after a failed load.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Empty means no error. The worker, the completion handler and both save handlers write or
        /// compare it, and the completion handler compares against string.Empty rather than null.
        /// </summary>
        private string errMsg;
        private long produkt;
        private HelpProvider helpProvider;
        private string nazwa;
        private IContainer components;
        private ToolStripStatusLabel tSSLabel;
        private StatusStrip statusStrip1;
        private BackgroundWorker bWload;
        private DataGridView dgvAtrybuty;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dgvTlumaczenia;
        private Panel panel1;
        private Button butAll;
        private TextBox txtSzukaj;
        private Label label1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView dgvNazwyTlumacz;
        private DataGridView dgvNazwy;
        private Panel panel2;
        private Button button1;
        private TextBox txtNazwa;
        private Label label2;
        private TabPage tabPage2;

        /// <summary>
        /// errMsg is set to empty here so that the completion handler's comparison with
        /// string.Empty is meaningful even before any work has run.
        /// </summary>
        public a2c_tlumaczenia_atrybuty()
        {
            this.errMsg = string.Empty;
            this.InitializeComponent();
        }

        /// <summary>
        /// Read on the worker thread during the load and on the UI thread for each save, so it must
        /// be assigned before the form is shown and not changed while the load runs.
        /// </summary>
        public string ConnStr
        {
            get { return this.bjk; }
            set { this.bjk = value; }
        }
        public long Produkt
        {
            get { return this.produkt; }
            set { this.produkt = value; }
        }

        public string Nazwa
        {
            get { return this.nazwa; }
            set { this.nazwa = value; }
        }

        /// <summary>
        /// The status text is set before the worker starts, so it stays visible for as long as the
        /// background load lasts. The help setup runs in parallel with the load.
        /// </summary>
        private void a2c_tlumaczenia_atrybuty_Load(object sender, EventArgs e)
        {
            this.tSSLabel.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-908390683 >> 2 ^ -227133387);
            // RunWorkerAsync throws if the worker is already busy. The form's Load event fires
            // once, when the form is first shown, so the load starts once per form instance.
            this.bWload.RunWorkerAsync();
            // This local provider, not the helpProvider field, is the one attached to the form. F1
            // on the form opens the keyword topic from the file set as HelpNamespace.
            HelpProvider helpProvider = new HelpProvider();
            helpProvider.HelpNamespace = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1640278731 - -316056112) ^ -1324222413);
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2032489962 << 4 ^ 1839775482));
        }

        /// <summary>
        /// Runs on the worker thread, so it touches no controls. It only fills ds and errMsg, and
        /// RunWorkerCompleted reads them back on the UI thread.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared first so that a message left over from an earlier save or load is not shown
            // as this load's failure.
            this.errMsg = string.Empty;
            try
            {
                this.ds = new DataSet();
                // All four procedures run on one connection, one after another, and each fills its
                // own named table in the same DataSet. The grids look up those tables by name, so
                // a table name changed here has to be changed where the grids are bound too.
                using (SqlConnection sqlConn = new SqlConnection(this.ConnStr))
                {
                    // Open throws when it cannot connect, so a failed connection lands in the
                    // catch below rather than in the State check.
                    sqlConn.Open();
                    if (sqlConn.State == ConnectionState.Open)
                    {
                        // The connection is already open when Fill runs, so Fill leaves it open
                        // after each call. The four fills then reuse one open connection instead
                        // of each opening and closing it.
                        SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193984966 ^ -1193860108), sqlConn)
                        {
                            CommandType = CommandType.StoredProcedure
                        });
                        da.Fill(ds, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-102543081 + -1848991307) ^ -1951411506));

                        SqlDataAdapter da2 = new SqlDataAdapter(new SqlCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1894999031 << 1 ^ -505092104), sqlConn)
                        {
                            CommandType = CommandType.StoredProcedure
                        });
                        da2.Fill(ds, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(568934578 ^ 2546600 ^ 567130966));

                        SqlDataAdapter da3 = new SqlDataAdapter(new SqlCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-977011498)) ^ 977150796), sqlConn)
                        {
                            CommandType = CommandType.StoredProcedure
                        });
                        da3.Fill(ds, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1836043751 ^ 1835920707));

                        SqlDataAdapter da4 = new SqlDataAdapter(new SqlCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-433781949 ^ -433642511), sqlConn)
                        {
                            CommandType = CommandType.StoredProcedure
                        });
                        da4.Fill(ds, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1320779264 ^ 1320902386));
                        // Disposing at the end of the using block would also close the connection.
                        // This explicit Close only ends it one step earlier.
                        sqlConn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in any of the four fills throws away the whole DataSet, so the form
                // never binds to a set that is only partly loaded.
                this.errMsg = ex.Message;
                ds = null;
            }
        }

        /// <summary>
        /// Raised on the UI thread after DoWork has finished, so the grids can be bound here.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A load error shows the message and returns before any grid is bound. The grids stay
            // empty.
            if (this.errMsg != string.Empty)
            {
                // Hand is the error icon. The same caption string is reused in both save handlers.
                MessageBox.Show(this, this.errMsg, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(866664422)) ^ -866692778), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Reaching this point with an empty errMsg means the worker finished its fills, so ds
            // is set. The Rows.Count check asks whether the looked-up table came back with no
            // rows.
            if (ds != null && ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-223681164 - -1013996461) ^ 790192419)].Rows.Count == 0)
            {
                MessageBox.Show(this, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(438569314 ^ 438708346), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2133218142 ^ -2133223464), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Close does not leave this method. After Close is requested, the status label and
                // all four grid bindings below still run.
                this.Close();
            }

            // Replaces the loading text set in the Load handler once the data is in place.
            this.tSSLabel.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963439975 ^ -963562589);

            // Bound to the table's DefaultView, the same view object that the search handler later
            // filters.
            dgvAtrybuty.DataSource = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -434997143)].DefaultView;

            // The header text is the column name with the looked-up substring removed. The columns
            // that match either of the two names become read-only, even though the grid itself is
            // already read-only.
            foreach (DataGridViewColumn c in dgvAtrybuty.Columns)
            {
                // For example, a column named with that substring as a prefix gets its header
                // shown without the prefix. A name without the substring keeps its full name as
                // the header.
                string s = c.Name.Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~842783901 ^ -842661370), string.Empty);
                c.HeaderText = s;
                if (c.Name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1722675528 - 1228794832) ^ 1343619992) || c.Name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(438569314 ^ 438708450))
                    c.ReadOnly = true;
                // DisplayedCells sizes each column from the rows on screen only, so widths can
                // change as the user scrolls.
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            // The detail grid starts unfiltered, showing every translation row. It is first
            // narrowed when a row is entered in the attribute grid.
            dgvTlumaczenia.DataSource = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2008785521)) ^ -2008646205)].DefaultView;
            // Only one column of the translation grid can be edited. Every other column, including
            // ones added later to the query, falls through to read-only.
            foreach (DataGridViewColumn c in dgvTlumaczenia.Columns)
            {
                // The key column is shown but locked. Its value is what the save handler parses
                // into the BigInt parameter.
                if (c.Name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-977011498)) ^ 977150652))
                {
                    c.ReadOnly = true;
                    c.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-433781949 ^ -433642777);
                }
                else if (c.Name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-433781949 ^ -433642767))
                {
                    // This is the one editable column. Its edits reach the database only through
                    // the CellValidated handler, which tests for column index 3.
                    c.ReadOnly = false;
                    c.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1924772258 >> 1 ^ -962525469);
                }
                else
                    c.ReadOnly = true;

                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            // The names table feeds the first tab's master grid. It is handled the same way as the
            // attribute table: the header is stripped of a substring and two named columns are
            // locked.
            dgvNazwy.DataSource = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(568934578 ^ 2546600 ^ 567131070)].DefaultView;

            foreach (DataGridViewColumn c in dgvNazwy.Columns)
            {
                string s = c.Name.Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-152359381 ^ -152498227), string.Empty);
                c.HeaderText = s;
                if (c.Name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1564615651 ^ -894065726 ^ 1745509931) || c.Name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-185934924 >> 4 ^ -11759683))
                    c.ReadOnly = true;
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            // The detail grid for names follows the same pattern as the translation grid. One
            // column is locked with a new header, one is editable, and all others are read-only.
            dgvNazwyTlumacz.DataSource = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2134548911 ^ 2134409565)].DefaultView;
            foreach (DataGridViewColumn c in dgvNazwyTlumacz.Columns)
            {
                if (c.Name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-885425901 - 1480510266) ^ 1928891471))
                {
                    c.ReadOnly = true;
                    c.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1721696918 ^ 1721574194);
                }
                else if (c.Name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~377680161 ^ -377540756))
                {
                    c.ReadOnly = false;
                    c.HeaderText = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(611952647 ^ 612075979);
                }
                else
                    c.ReadOnly = true;

                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
        }

        /// <summary>
        /// Filters the attribute list by setting RowFilter on the table's DefaultView. DefaultView
        /// is one shared view, so the filter also applies to everything else bound to that view.
        /// </summary>
        private void tSTxtSzukaj_TextChanged(object sender, EventArgs e)
        {
            // The cast relies on this handler being wired only to txtSzukaj, as
            // InitializeComponent does.
            TextBox sendingBox = (TextBox)sender;
            // After a failed load ds is null and there is nothing to filter.
            if (ds == null) return;

            // The table name is resolved again on every keystroke, so it has to match the name
            // used when the worker filled the DataSet.
            DataView dv = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193833481 ^ -1193956363)].DefaultView;

            // Empty search text clears the filter, rebinds the grid to the default view and returns
            // without building a filter expression.
            if (sendingBox.Text == string.Empty)
            {
                dv.RowFilter = string.Empty;
                // Clearing RowFilter already shows all rows again. Setting DataSource to the same
                // DefaultView keeps the grid pointed at that view.
                this.dgvAtrybuty.DataSource = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1924772258 >> 1 ^ -962525395)].DefaultView;
                return;
            }

            // The typed text goes into the RowFilter expression with its quotes doubled and the
            // LIKE wildcards [ ] * % escaped, so it is matched as written.
            dv.RowFilter = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2082687598 ^ -2082564209), sendingBox.Text.Replace("'", "''").EscapeLikeValue());
            // For example, typing O'Neil gives O''Neil after the Replace, so the quote ends up
            // inside the string literal of the filter expression instead of closing it.
            this.dgvAtrybuty.DataSource = dv;
        }

        /// <summary>
        /// Mirrors tSTxtSzukaj_TextChanged for the names tab. It is wired to txtNazwa, filters the
        /// names table's DefaultView and rebinds dgvNazwy.
        /// </summary>
        private void tSTxtSzukaj2_TextChanged(object sender, EventArgs e)
        {
            TextBox sendingBox = (TextBox)sender;
            if (ds == null) return;

            // Setting RowFilter on this DefaultView also changes what any other control bound to
            // the same view shows.
            DataView dv = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~842783901 ^ -842660922)].DefaultView;

            if (sendingBox.Text == string.Empty)
            {
                dv.RowFilter = string.Empty;
                this.dgvNazwy.DataSource = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1886862547 ^ 1886723191)].DefaultView;
                return;
            }

            // The quote doubling and the escaping of LIKE wildcards happen before string.Format,
            // so the typed text is matched as written inside the format string.
            dv.RowFilter = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1167450401 ^ -1167573875), sendingBox.Text.Replace("'", "''").EscapeLikeValue());
            this.dgvNazwy.DataSource = dv;
        }

        /// <summary>
        /// Fires when the user moves onto an attribute row. It narrows the translation grid to rows
        /// whose key matches the selected attribute.
        /// </summary>
        private void dgvRozmiary_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the event came from a header or there is no current row,
            // and there is no cell to read then.
            if (e.RowIndex > -1)
            {
                // Each row enter replaces the detail view's RowFilter, so the detail grid shows
                // only rows for the most recently entered attribute.
                DataView dv = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-737493603 << 2 ^ 1344853560)].DefaultView;
                // A DBNull key becomes an empty string through ToString, so the filter then
                // compares against empty text.
                dv.RowFilter = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1375395729 >> 5 ^ 42857588), this.dgvAtrybuty.Rows[e.RowIndex].Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(267177035 ^ 267316539)].Value.ToString());
                // Assigning the same DefaultView again leaves the grid bound to the view whose
                // filter was just changed.
                this.dgvTlumaczenia.DataSource = dv;
            }
        }

        /// <summary>
        /// Saves straight to the database as soon as a cell in column 3 passes validation. The
        /// check is by position, so it relies on the column order of the bound table. This grid
        /// does not let the user reorder columns.
        /// </summary>
        private void dgvTlumaczenia_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // CellValidated also fires when the user leaves the cell without changing it, so the
            // same value can be written more than once.
            if (e.ColumnIndex == 3)
            {
                // Cleared so that a message from an earlier failed save is not carried over into
                // this attempt.
                this.errMsg = string.Empty;
                try
                {
                    using (SqlConnection sqlConn = new SqlConnection(this.ConnStr))
                    {
                        sqlConn.Open();
                        if (sqlConn.State == ConnectionState.Open)
                        {
                            // If the key cell does not parse as an int, TryParse leaves i at 0 and
                            // the command runs with key 0.
                            int i = 0;
                            // The key is read by column name, not by position. A value above
                            // 2147483647 does not fit in int, so TryParse returns false and i
                            // stays 0.
                            int.TryParse(this.dgvTlumaczenia.Rows[e.RowIndex].Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1894999031 << 1 ^ -504994968)].Value.ToString(), out i);
                            // CommandType.Text runs the command string as SQL. The values go in as
                            // typed parameters rather than being joined into the text.
                            using (SqlCommand sql = new SqlCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1822684103 ^ 1822544237), sqlConn))
                            {
                                sql.CommandType = CommandType.Text;
                                // The int key widens without loss into the BigInt parameter.
                                sql.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(381012914 ^ 380983560), SqlDbType.BigInt).Value = i;
                                // The parameter size is 255, so SqlClient cuts longer text to 255
                                // characters. The value is trimmed before it is sent.
                                sql.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-8705186 ^ -8772304), SqlDbType.NVarChar, 255).Value = this.dgvTlumaczenia.Rows[e.RowIndex].Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1732365399 ^ 742472633 ^ -1258477150)].Value.ToString().Trim();
                                // Nothing refreshes the grid after the write. The cell keeps the
                                // text as typed, including any spaces that were trimmed before
                                // sending.
                                sql.ExecuteNonQuery();
                            }
                            sqlConn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.errMsg = ex.Message;
                    // On failure the message is shown, but the edited value stays in the grid and
                    // the DataSet as if it had been saved.
                    MessageBox.Show(this, this.errMsg, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(866664422)) ^ -866692778), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Same pattern as the attribute list: entering a name row narrows the name-translation
        /// grid to rows that match its key.
        /// </summary>
        private void dgvNazwy_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Unlike the search handlers, this does not check ds for null before reading the
                // table.
                DataView dv = ds.Tables[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2092339644 ^ 2092216649)].DefaultView;
                dv.RowFilter = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(440625552 >> 1 ^ 220436032), this.dgvNazwy.Rows[e.RowIndex].Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -434996833)].Value.ToString());
                // The same view is reassigned, so the detail grid keeps following that view's
                // filter.
                this.dgvNazwyTlumacz.DataSource = dv;
            }
        }

        /// <summary>
        /// Works like the attribute save above, except the key is parsed before the connection
        /// opens. An unparsable key still gives 0.
        /// </summary>
        private void dgvNazwyTlumacz_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Column index 3 is fixed by the order of the columns in the bound table.
            if (e.ColumnIndex == 3)
            {
                // Same reset as in the attribute save, so only this attempt's failure can be
                // shown.
                this.errMsg = string.Empty;
                try
                {
                    int i = 0;
                    // The parse runs before the connection opens, so a cell read that throws
                    // inside the try is caught before any connection is created.
                    int.TryParse(this.dgvNazwyTlumacz.Rows[e.RowIndex].Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(741842837 ^ 741817107)].Value.ToString(), out i);
                    using (SqlConnection sqlConn = new SqlConnection(this.ConnStr))
                    {
                        sqlConn.Open();
                        if (sqlConn.State == ConnectionState.Open)
                        {
                            using (SqlCommand sql = new SqlCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(358656387 ^ 358779577), sqlConn))
                            {
                                sql.CommandType = CommandType.Text;
                                // The key parameter's name is looked up separately from the one in
                                // the attribute save. The text parameter reuses the same lookup in
                                // both handlers.
                                sql.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193833481 ^ -1193862835), SqlDbType.BigInt).Value = i;
                                sql.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-8705186 ^ -8772304), SqlDbType.NVarChar, 255).Value = this.dgvNazwyTlumacz.Rows[e.RowIndex].Cells[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-822111450 << 6 ^ -1075386318)].Value.ToString().Trim();
                                sql.ExecuteNonQuery();
                            }
                            sqlConn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.errMsg = ex.Message;
                    MessageBox.Show(this, this.errMsg, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(866664422)) ^ -866692778), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// components holds only what the designer registered. Controls are released through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The worker and the other designer components are released through components only
            // when disposing is true. A finalizer call with false skips them.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Each tab gets a one-column table with a 50-pixel search panel, a
        /// master grid taking 65 percent of the height and a detail grid taking 35 percent. This
        /// method also wires the worker, the TextChanged, the RowEnter and the CellValidated
        /// handlers used above. The first tab holds the names layout and the second the attributes
        /// layout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a2c_tlumaczenia_atrybuty));
            this.tSSLabel = new ToolStripStatusLabel();
            this.statusStrip1 = new StatusStrip();
            this.bWload = new BackgroundWorker();
            this.dgvAtrybuty = new DataGridView();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dgvTlumaczenia = new DataGridView();
            this.panel1 = new Panel();
            this.butAll = new Button();
            this.txtSzukaj = new TextBox();
            this.label1 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.dgvNazwyTlumacz = new DataGridView();
            this.dgvNazwy = new DataGridView();
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.txtNazwa = new TextBox();
            this.label2 = new Label();
            this.tabPage2 = new TabPage();
            this.statusStrip1.SuspendLayout();
            ((ISupportInitialize)this.dgvAtrybuty).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.dgvTlumaczenia).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)this.dgvNazwyTlumacz).BeginInit();
            ((ISupportInitialize)this.dgvNazwy).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // tSSLabel
            this.tSSLabel.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1999785195 ^ 1999766285);
            this.tSSLabel.Size = new Size(23, 17);
            this.tSSLabel.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -435153007);
            // statusStrip1
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tSSLabel });
            this.statusStrip1.Location = new Point(0, 418);
            this.statusStrip1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1722675528 - 1228794832) ^ 1343515986);
            this.statusStrip1.Size = new Size(808, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1660493636 ^ 1660506366);
            // bWload
            this.bWload.DoWork += new DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // dgvAtrybuty
            this.dgvAtrybuty.AllowUserToAddRows = false;
            this.dgvAtrybuty.AllowUserToDeleteRows = false;
            this.dgvAtrybuty.AllowUserToOrderColumns = true;
            this.dgvAtrybuty.BorderStyle = BorderStyle.None;
            this.dgvAtrybuty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAtrybuty.Dock = DockStyle.Fill;
            this.dgvAtrybuty.Location = new Point(3, 53);
            this.dgvAtrybuty.MultiSelect = false;
            this.dgvAtrybuty.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(36885624 << 3 ^ 294944794);
            this.dgvAtrybuty.ReadOnly = true;
            this.dgvAtrybuty.Size = new Size(788, 212);
            this.dgvAtrybuty.TabIndex = 0;
            this.dgvAtrybuty.RowEnter += new DataGridViewCellEventHandler(this.dgvRozmiary_RowEnter);
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.dgvTlumaczenia, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dgvAtrybuty, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2082687598 ^ -2082720135);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 65f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel1.Size = new Size(794, 386);
            this.tableLayoutPanel1.TabIndex = 4;
            // dgvTlumaczenia
            this.dgvTlumaczenia.AllowUserToAddRows = false;
            this.dgvTlumaczenia.AllowUserToDeleteRows = false;
            this.dgvTlumaczenia.BorderStyle = BorderStyle.None;
            this.dgvTlumaczenia.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTlumaczenia.Dock = DockStyle.Fill;
            this.dgvTlumaczenia.Location = new Point(3, 271);
            this.dgvTlumaczenia.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1527471313 ^ -1527349029);
            this.dgvTlumaczenia.Size = new Size(788, 112);
            this.dgvTlumaczenia.TabIndex = 1;
            this.dgvTlumaczenia.CellValidated += new DataGridViewCellEventHandler(this.dgvTlumaczenia_CellValidated);
            // panel1
            this.panel1.Controls.Add(this.butAll);
            this.panel1.Controls.Add(this.txtSzukaj);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(865195406 << 2 ^ -834170540);
            this.panel1.Size = new Size(788, 44);
            this.panel1.TabIndex = 2;
            // butAll
            this.butAll.Location = new Point(368, 7);
            this.butAll.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-185934924 >> 4 ^ -11761233);
            this.butAll.Size = new Size(112, 23);
            this.butAll.TabIndex = 9;
            this.butAll.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1984152262 ^ -1984030434);
            this.butAll.UseVisualStyleBackColor = true;
            // txtSzukaj
            this.txtSzukaj.Location = new Point(50, 9);
            this.txtSzukaj.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-550219463 ^ -550123699);
            this.txtSzukaj.Size = new Size(302, 20);
            this.txtSzukaj.TabIndex = 8;
            this.txtSzukaj.TextChanged += new EventHandler(this.tSTxtSzukaj_TextChanged);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 12);
            this.label1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1140087285 + 1263392943) ^ -1891458320);
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(36885624 << 3 ^ 295087496);
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1886862547 ^ 1886722197);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(808, 418);
            this.tabControl1.TabIndex = 5;
            // tabPage1
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-737493603 << 2 ^ 1344943256);
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(800, 392);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(611952647 ^ 611947389);
            this.tabPage1.UseVisualStyleBackColor = true;
            // tableLayoutPanel2
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Controls.Add(this.dgvNazwyTlumacz, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.dgvNazwy, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1387225236 ^ 1387259074);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 65f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel2.Size = new Size(794, 386);
            this.tableLayoutPanel2.TabIndex = 5;
            // dgvNazwyTlumacz
            this.dgvNazwyTlumacz.AllowUserToAddRows = false;
            this.dgvNazwyTlumacz.AllowUserToDeleteRows = false;
            this.dgvNazwyTlumacz.BorderStyle = BorderStyle.None;
            this.dgvNazwyTlumacz.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNazwyTlumacz.Dock = DockStyle.Fill;
            this.dgvNazwyTlumacz.Location = new Point(3, 271);
            this.dgvNazwyTlumacz.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-908390683 >> 2 ^ -227219495);
            this.dgvNazwyTlumacz.Size = new Size(788, 112);
            this.dgvNazwyTlumacz.TabIndex = 1;
            this.dgvNazwyTlumacz.CellValidated += new DataGridViewCellEventHandler(this.dgvNazwyTlumacz_CellValidated);
            // dgvNazwy
            this.dgvNazwy.AllowUserToAddRows = false;
            this.dgvNazwy.AllowUserToDeleteRows = false;
            this.dgvNazwy.AllowUserToOrderColumns = true;
            this.dgvNazwy.BorderStyle = BorderStyle.None;
            this.dgvNazwy.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNazwy.Dock = DockStyle.Fill;
            this.dgvNazwy.Location = new Point(3, 53);
            this.dgvNazwy.MultiSelect = false;
            this.dgvNazwy.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1083461590)) ^ 1083599700);
            this.dgvNazwy.ReadOnly = true;
            this.dgvNazwy.Size = new Size(788, 212);
            this.dgvNazwy.TabIndex = 0;
            this.dgvNazwy.RowEnter += new DataGridViewCellEventHandler(this.dgvNazwy_RowEnter);
            // panel2
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.txtNazwa);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-469870293 ^ -469852585);
            this.panel2.Size = new Size(788, 44);
            this.panel2.TabIndex = 2;
            // button1
            this.button1.Location = new Point(368, 7);
            this.button1.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2008785521)) ^ -2008647399);
            this.button1.Size = new Size(112, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1148060 ^ -1286336);
            this.button1.UseVisualStyleBackColor = true;
            // txtNazwa
            this.txtNazwa.Location = new Point(50, 9);
            this.txtNazwa.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(109587351 ^ 109642855);
            this.txtNazwa.Size = new Size(302, 20);
            this.txtNazwa.TabIndex = 8;
            this.txtNazwa.TextChanged += new EventHandler(this.tSTxtSzukaj2_TextChanged);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 12);
            this.label2.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -435103767);
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(611952647 ^ 611952207);
            // tabPage2
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1999785195 ^ 1999800991);
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(800, 392);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-408214233 ^ -408354417);
            this.tabPage2.UseVisualStyleBackColor = true;
            // a2c_tlumaczenia_atrybuty
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(808, 440);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = (Icon)resources.GetObject(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-393963435 ^ -393951145));
            this.Name = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-276483260 << 1 ^ -553106856);
            this.Text = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-276483260 << 1 ^ -552968718);
            this.Load += new EventHandler(this.a2c_tlumaczenia_atrybuty_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((ISupportInitialize)this.dgvAtrybuty).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvTlumaczenia).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.dgvNazwyTlumacz).EndInit();
            ((ISupportInitialize)this.dgvNazwy).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
