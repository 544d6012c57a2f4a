/*
 * Loads a category tree on one background worker, loads the products of a clicked category on a
 * second worker, and saves each change to a product's tick as an insert or delete of its
 * membership in that category. The category XML is read through emoToolKit.Eksport.kategorie into
 * ds.Tables[0], and rekurencja turns it into TreeView nodes on the UI thread. The field kategoria
 * holds the clicked category; the product worker and both save paths read it, so the tree is
 * locked while products load. Every command goes through the one SqlConnection opened in the
 * constructor and closed in the FormClosed handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using emo.Core.Helpers;
using System.Data.SqlClient;
using emoToolKit.Eksport.Interface;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// Back-office form that ticks products in or out of one shop category. Every tick is written
    /// to the database at once through the single connection opened in the constructor.
    /// </summary>
    public class a2c_produkty_w_kategorii : Form
    { 

        /// <summary>
        /// Backing field for evLog. It may be null, so every write to it is checked first.
        /// </summary>
        EventLogHelper bgl;

        /// <summary>
        /// Set from outside the form. While it is null, errors caught by the save, load and export
        /// methods are not recorded anywhere.
        /// </summary>
        public EventLogHelper evLog
        {
            get { return this.bgl; }
            set { this.bgl = value; }
        }

        /// <summary>
        /// Shared by the category worker, the product worker and the commands run on the UI thread.
        /// </summary>
        SqlConnection Conn;

        /// <summary>
        /// Public and read when work starts: the category worker passes it to kategorie,
        /// EndGetProdukty gets it as id_drzewa, and SelExportKat gets it as sklep. Its value when
        /// Load runs is the one the category worker uses.
        /// </summary>
        public int sklep;
        /// <summary>
        /// Id of the last clicked category, 0 until the first click. It is written on the UI thread
        /// and read by bwProdukty_DoWork, Wszystkie and dgvProdukty_CellValueChanged.
        /// </summary>
        int kategoria;

        /// <summary>
        /// Filled from /root/webservice by bWload_DoWork.
        /// </summary>
        string typWebserwisu;

        /// <summary>
        /// Replaced in bWload_DoWork. rekurencja reads its first table.
        /// </summary>
        DataSet ds;

        /// <summary>
        /// Replaced on each category load. Its DefaultView is both the grid's source and the object
        /// SzukajPole filters.
        /// </summary>
        DataTable dtProdukty;
        /// <summary>
        /// Filled by MakeExport and bound to dgvExport.
        /// </summary>
        DataTable dtExport;

        /// <summary>
        /// The connection is opened here and stays open for the life of the form. If the server
        /// cannot be reached, the constructor throws and no form is built.
        /// </summary>
        public a2c_produkty_w_kategorii(string ConnStr)        
        {
            typWebserwisu = string.Empty;

            ds = new DataSet();
            dtProdukty = new DataTable();
            dtExport = new DataTable();

            // The designer code runs first and wires the Load and FormClosed handlers that depend
            // on Conn.
            InitializeComponent();
            this.Conn = new SqlConnection(ConnStr);
            this.Conn.Open();
        }

        /// <summary>
        /// Shows the tree and product layout, hides the export grid, and starts the category
        /// worker. The tree stays empty until bWload_RunWorkerCompleted runs.
        /// </summary>
        private void a2c_produkty_w_kategorii_Load(object sender, EventArgs e)
        {
            tLPKategorie.Visible = true;
            tSPBar.Style = ProgressBarStyle.Continuous;
            tLPKategorie.Dock = DockStyle.Fill;
            dgvExport.Visible = false;
            tSSLabel.Text = "Wczytujē kategorie ...";
            // bWload_DoWork runs on a worker thread, and bWload_RunWorkerCompleted then builds the
            // tree on the UI thread.
            bWload.RunWorkerAsync();

            //podpowied¼ dla pomocy 
            HelpProvider hp = new HelpProvider();
            hp.HelpNamespace = @"help\ASSE3.chm";
            hp.SetHelpNavigator(this, HelpNavigator.Topic);
            hp.SetHelpKeyword(this, "a2s_TreeView.htm");
        }

        private void tVkat_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int catid = 0;

            // The root node carries Tag "0", so the catid > 0 test means clicking the root loads
            // nothing.
            if (int.TryParse(e.Node.Tag.ToString(), out catid) && (catid > 0))
            {
                this.gBKategorie.Text = "Kategoria z asortymentami: " + e.Node.FullPath;
                // kategoria ends up equal to catid. It must be set before RunWorkerAsync because
                // bwProdukty_DoWork reads it.
                kategoria = 0;
                int.TryParse(e.Node.Tag.ToString(), out kategoria);

                // The tree stays disabled until bwProdukty_RunWorkerCompleted turns it back on.
                // This keeps kategoria from changing while the worker reads it.
                tVkat.Enabled = false;
                dgvProdukty.Enabled = false;

                // The tree is disabled while a load runs, so this normally passes. If it does not,
                // the load already running re-enables the controls when it completes.
                if (!bwProdukty.IsBusy)
                {
                    bwProdukty.RunWorkerAsync();
                    tSSLabel.Text = "Pobieram towary ...";
                }
            }

        }

        /// <summary>
        /// Context menu item on the product grid that ticks every shown row.
        /// </summary>
        private void zaznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Wszystkie(true);
        }

        /// <summary>
        /// Saves every grid row to the category with INSkat (_jest true) or DELkat (_jest false),
        /// then updates the tick in the grid. If a command throws, the loop stops. Rows already
        /// handled stay saved and the rest keep their old tick. The error goes to evLog only.
        /// </summary>
        private void Wszystkie(bool _jest)
        {
            int id = 0;

            try
            {
                // Rows holds only the rows that pass the current RowFilter, so a search narrows
                // the bulk action to the matching products.
                foreach (DataGridViewRow row in this.dgvProdukty.Rows)
                {
                    // TryParse sets id to 0 for text that is not a number, so the command still
                    // runs with @id 0. A null cell makes ToString throw, which ends the loop in
                    // the catch.
                    int.TryParse(row.Cells["id"].Value.ToString(), out id);

                    string komenda = string.Empty;

                    if (_jest)
                    {
                        komenda = Properties.Resources.INSkat;
                    }
                    else
                    {
                        komenda = Properties.Resources.DELkat;
                    }

                    // One command per row, on the shared connection, with the clicked category as
                    // @kat.
                    SqlCommand cmd = new SqlCommand(komenda, this.Conn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                    cmd.Parameters.Add("@kat", SqlDbType.Int).Value = kategoria;
                    cmd.ExecuteNonQuery();

                    // The cell is updated only after the database command succeeds, so a row whose
                    // write fails keeps its old tick.
                    row.Cells["jest"].Value = _jest;

                }
            }
            catch (Exception e)
            {
                // With no evLog, the failure is not shown to the user and the rows after the
                // failing one keep their ticks.
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry("błšd usuwania/wstawania rekordu: " + e.Message, EventLogEntryType.Error);
                }
            }
            finally { }

        }

        /// <summary>
        /// Context menu item that unticks every shown row.
        /// </summary>
        private void odznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Wszystkie(false);
        }

        /// <summary>
        /// Writes a single tick change straight to the database. Header row events (RowIndex -1)
        /// are ignored.
        /// </summary>
        private void dgvProdukty_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Also fires when Wszystkie sets a tick from code. In that case the same command is
            // sent again when the current cell is in the jest column.
            if (e.RowIndex > -1)
            {
                DataGridView dgv;
                int id = 0;

                try
                {
                    dgv = (DataGridView)sender;
                    // The column is taken from CurrentCell, not from e.ColumnIndex. A change only
                    // counts when the current cell is in the "jest" column.
                    if (dgv.CurrentCell.OwningColumn.Name == "jest")
                    {
                        // Starts false, so a value that does not parse leads to DELkat.
                        bool isChecked = false;

                        // The value is read through ToString, which gives "True" or "False" for a
                        // bool cell. Anything else leaves isChecked false, so the DELkat command
                        // runs.
                        bool.TryParse(dgv.Rows[e.RowIndex].Cells["jest"].Value.ToString(), out isChecked);
                        // A non-numeric id gives 0 here, as in Wszystkie.
                        int.TryParse(dgv.Rows[e.RowIndex].Cells["id"].Value.ToString(), out id);

                        string komenda = string.Empty;

                        if (isChecked)
                        {
                           komenda  = Properties.Resources.INSkat;
                        }
                        else
                        {
                             komenda = Properties.Resources.DELkat;
                        }

                        // @kat is the category whose products were loaded last, because the tree
                        // stays locked while a load runs.
                        SqlCommand cmd = new SqlCommand(komenda, this.Conn);
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                        cmd.Parameters.Add("@kat", SqlDbType.Int).Value = kategoria;
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    if (this.evLog != null)
                    {
                        this.evLog.WriteEntry("błšd usuwania/wstawania rekordu: " + ex.Message, EventLogEntryType.Error);
                    }
                }
                finally
                {
                    dgv = null;
                }
            }
        }

        /// <summary>
        /// Filters on every keystroke; the search button is hidden in the designer code.
        /// </summary>
        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            //wersja z filtrem w dgv
            this.SzukajPole((TextBox)sender);


        }

        private void SzukajPole(TextBox txt)
        {

            // Filtering does nothing until a category's products have been loaded.
            if (dtProdukty.Rows.Count > 0)
            {
                // The grid is bound to this same view, so setting RowFilter changes the rows shown
                // at once.
                DataView dv = dtProdukty.DefaultView;

                // Empty text clears the filter and shows every row of the category again.
                if (txt.Text == string.Empty)
                {
                    dv.RowFilter = string.Empty;
                    dgvProdukty.DataSource = dtProdukty.DefaultView;
                }
                else
                {
                    if (this.rBsymbol.Checked)
                    {
                        // Single quotes are doubled so the DataView expression stays valid. For
                        // example, O'Neil becomes O''Neil. The Symbol and Kategoria modes show
                        // only ticked rows; the name mode shows all rows.
                        dv.RowFilter = string.Format("[Symbol] like '%{0}%' and [jest] = True", EscapeLike(txt.Text));
                    }
                    else if (this.rbKategoria.Checked)
                    {
                        dv.RowFilter = string.Format("[nazwa] like '%{0}%' and [jest] = True", EscapeLike(txt.Text));
                    }
                    else
                    {
                        dv.RowFilter = string.Format("[nazwa] like '%{0}%'", EscapeLike(txt.Text));
                    }
                    this.dgvProdukty.DataSource = dv;
                }
            }

        }

        /// <summary>
        /// Makes text usable inside a DataView LIKE pattern. [, ], * and % are each wrapped in
        /// brackets so they match literally, and a single quote is doubled. For example, 50%
        /// becomes 50[%] and a[b becomes a[[]b.
        /// </summary>
        private static string EscapeLike(string s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in s)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Runs on the worker thread, so it only builds data and sets no control properties. The
        /// tree is built from this.ds in bWload_RunWorkerCompleted on the UI thread.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            string node = string.Empty;

            DataTable dtKategorie;

            // Every column rejects DBNull, so each row gets all six values before Rows.Add. Jest
            // is assigned in the finally block for that reason.
            dtKategorie = new DataTable("Kategorie");

            dtKategorie.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")) { AllowDBNull = false });
            dtKategorie.Columns.Add(new DataColumn("Name", System.Type.GetType("System.String")) { AllowDBNull = false });
            dtKategorie.Columns.Add(new DataColumn("Level", System.Type.GetType("System.Int32")) { AllowDBNull = false });
            dtKategorie.Columns.Add(new DataColumn("ParentID", System.Type.GetType("System.Int32")) { AllowDBNull = false });
            dtKategorie.Columns.Add(new DataColumn("Jest", System.Type.GetType("System.Int32")) { AllowDBNull = false });
            dtKategorie.Columns.Add(new DataColumn("WDrzewie", System.Type.GetType("System.Int32")) { AllowDBNull = false });

            // Reads the tree XML through the shared connection on the worker thread, for the shop
            // in sklep.
            emoToolKit.Eksport.kategorie categories = new emoToolKit.Eksport.kategorie("TREE", this.sklep, this.Conn);

            XmlDocument xmlDoc;

            // When PobierzXML fails, the table stays empty and the tree ends up with only its root
            // node.
            if (categories.PobierzXML(out xmlDoc))
            {
                // The optional /root/webservice node sets typWebserwisu. If it is missing, the
                // value stays the empty string set in the constructor.
                XmlNode ws = xmlDoc.SelectSingleNode("/root/webservice");

                if (ws != null)
                {
                    this.typWebserwisu = ws.InnerText;
                }

                try
                {
                    // Reads /root/category first and falls back to /root/command nodes only when
                    // none are found.
                    XmlNodeList nodes = xmlDoc.SelectNodes("/root/category"); //bazy pochodzšce z systemu

                    // If neither /root/category nor /root/command matches, the table stays empty.
                    if (nodes == null || nodes.Count == 0)
                    { 
                        nodes = xmlDoc.SelectNodes("/root/command"); //tabele możyliwe nietestowane
                    }

                    if (nodes.Count > 0)
                    {
                        emoToolKit.ERP.baza.kategorie k = new emoToolKit.ERP.baza.kategorie();
                        k.Conn = this.Conn;

                        foreach (XmlNode node1 in nodes)
                        {
                            DataRow newCategory = dtKategorie.NewRow();

                            // int.Parse throws on a missing or non-numeric ID, Level or ParentID.
                            // That ends the whole loop in the outer catch. Rows added before the
                            // failure are kept, but AcceptChanges is skipped.
                            newCategory[0] = int.Parse(node1.Attributes["ID"].Value.ToString());
                            // A missing Name attribute throws NullReferenceException and ends the
                            // loop the same way as a bad number.
                            newCategory[1] = node1.Attributes["Name"].Value.ToString();
                            newCategory[2] = int.Parse(node1.Attributes["Level"].Value.ToString());
                            newCategory[3] = int.Parse(node1.Attributes["ParentID"].Value.ToString());
                            // WDrzewie always starts at 0 here.
                            newCategory[5] = 0;

                            // Jest stays 1 when the attribute is missing, because the exception
                            // comes before TryParse. An unparsable value makes TryParse set it to
                            // 0. The finally block stores whichever value results.
                            int jest = 1;
                            try
                            {
                                int.TryParse(node1.Attributes["Jest"].Value.ToString(), out jest);
                            }
                            catch (Exception ex)
                            {
                                // Only the Jest read is logged, through an event log built on the
                                // shared connection.
                                emoToolKit.objekty.EventLog l = new emoToolKit.objekty.EventLog(this.Conn);
                                l.Source = "emo.toolkit";
                                l.WriteEntry("pobieranSzablonow: " + ex.Message, EventLogEntryType.Error);
                            }
                            finally
                            {
                                newCategory[4] = jest;

                            }

                            dtKategorie.Rows.Add(newCategory);
                        }

                        // Marks the rows as unchanged. This is skipped when the loop throws.
                        dtKategorie.AcceptChanges();

                    }

                }
                catch (Exception ex)
                {
                    // The message is kept only in a local, so the failure is not reported. The
                    // tree shows whatever rows were read before it.
                    string info = "Brak kategorii: " + ex.Message;
                }
            }
            else
            {
                // The server error is also not reported. The empty table gives a tree with only
                // its root.
                string info = "Bad Server Response: " + categories.ErrMsg;
            }

            categories = null;

            //Kategorie

            this.ds = new DataSet();

            // A fresh DataSet replaces the old one, so Tables[0] is always the category table
            // built in this run.
            this.ds.Tables.Add(dtKategorie);
            
        }

        /// <summary>
        /// Adds children of slave whose Level equals poziom, one level deeper on each call.
        /// Categories whose Level does not match their depth are left out. Jest = 1 marks a
        /// category as placed in the tree.
        /// </summary>
        public void rekurencja(int slave, TreeNode node, int poziom)
        {
            try
            {
                // Builds a DataTable filter from two integers. For slave 5 and poziom 2 it reads
                // [ParentID]=5 and [Level]=2.
                DataRow[] daty = this.ds.Tables[0].Select(String.Format("[ParentID]={0} and [Level]={1}", slave.ToString(), poziom.ToString()));

                foreach (DataRow d in daty)
                {
                    TreeNode fil = node.Nodes.Add(d["Name"].ToString());
                    fil.Tag = d["id"].ToString();
                    fil.ExpandAll();
                    // AcceptChanges right after the write leaves each row with no pending change.
                    d["Jest"] = 1;

                    d.AcceptChanges();

                    rekurencja((int)d["id"], fil, poziom + 1);
                }
            }
            catch (Exception e)
            {
                // The catch is per call. A failure deep in the tree shows a message and stops that
                // branch only, and the levels above go on with their remaining children.
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Same as the overload above but ignores Level. The ParentID links must end at 0; a cycle
        /// would recurse without end.
        /// </summary>
        public void rekurencja(int slave, TreeNode node)
        {
            try
            {
                // For slave 0 this selects [ParentID]=0, the top-level categories.
                DataRow[] daty = this.ds.Tables[0].Select(String.Format("[ParentID]={0}", slave.ToString()));

                foreach (DataRow d in daty)
                {
                    TreeNode fil = node.Nodes.Add(d["Name"].ToString());
                    fil.Tag = d["id"].ToString();
                    fil.ExpandAll();
                    d["Jest"] = 1;

                    d.AcceptChanges();

                    rekurencja((int)d["id"], fil);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Runs on the UI thread once bWload_DoWork ends. If that method threw before replacing ds,
        /// ds has no tables: rekurencja shows the resulting error in a message box, and the root is
        /// still added.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Synthetic root with Tag "0". Categories whose ParentID is 0 hang under it.
            TreeNode glowny = new TreeNode("BRAK");
            glowny.Tag = "0";

            // Uses the overload that ignores Level, so every category reachable from ParentID 0
            // appears whatever its Level is.
            rekurencja(0, glowny);
            

            // The root is added after its whole subtree is built.
            tVkat.Nodes.Add(glowny);

            tVkat.FullRowSelect = false;

            tSSLabel.Text = "Gotowe ...";
        }

        /// <summary>
        /// The parameter hides the field of the same name; the caller passes the field.
        /// </summary>
        private void UstawKategorie(int kategoria)
        {
            try
            {
                // A new table is created on every call. If the query fails, an empty table is left
                // and bound by the completed handler.
                dtProdukty = new DataTable();

                SqlCommand cmdZzs = new SqlCommand(Properties.Resources.EndGetProdukty, this.Conn);
                // The tree id parameter gets sklep, and kat gets the clicked category.
                cmdZzs.Parameters.Add("id_drzewa", SqlDbType.Int).Value = this.sklep;
                cmdZzs.Parameters.Add("kat", SqlDbType.Int).Value = kategoria;

                SqlDataAdapter sda = new SqlDataAdapter(cmdZzs);

                // The grid and the filters read the columns id, jest, Symbol and nazwa, so the
                // query result must have them.
                sda.Fill(dtProdukty);
            }
            catch (Exception ex)
            {
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry("Błšd odczytu towarów na kategoriach: " + ex.Message, EventLogEntryType.Error);
                }
            }
            finally { }
        }

        /// <summary>
        /// Runs on the worker thread with the kategoria set by the click handler before it started.
        /// </summary>
        private void bwProdukty_DoWork(object sender, DoWorkEventArgs e)
        {
            UstawKategorie(kategoria);
        }

        private void bwProdukty_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // UstawKategorie always assigns a new table before querying, so after a failed query
            // an empty table is bound here.
            if (dtProdukty != null)
            {
                // Binding the DefaultView keeps any RowFilter previously set on it by SzukajPole.
                dgvProdukty.DataSource = dtProdukty.DefaultView;

                // Only the "jest" tick column can be edited. Every other column is read-only, so
                // the only change a user can save is membership.
                foreach (DataGridViewColumn dgc in dgvProdukty.Columns)
                {
                    if (dgc.Name == "jest")
                    {
                        dgc.ReadOnly = false;
                    }
                    else
                    {
                        dgc.ReadOnly = true;
                    }
                }

            }

            // Re-enabled whether or not the load succeeded, so the user can pick another category.
            dgvProdukty.Enabled = true;

            tVkat.Enabled = true;
            tSSLabel.Text = "Gotowe ...";
        }

        /// <summary>
        /// Fills dtExport for the shop in sklep and binds it to dgvExport. It sets a control
        /// property, so it must run on the UI thread.
        /// </summary>
        private void MakeExport()
        {
            try
            {
                dtExport = new DataTable();

                SqlCommand cmdZzs = new SqlCommand(Properties.Resources.SelExportKat, this.Conn);
                cmdZzs.Parameters.Add("sklep", SqlDbType.Int).Value = this.sklep;

                SqlDataAdapter sda = new SqlDataAdapter(cmdZzs);

                sda.Fill(dtExport);

                dgvExport.DataSource = dtExport.DefaultView;

            }
            catch (Exception e)
            {
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry("makeExport: " + e.Message, EventLogEntryType.Error);
                }
            }
            finally { }


        }

        /// <summary>
        /// Closes the connection shared by every command on the form. Nothing may use Conn after
        /// this.
        /// </summary>
        private void a2c_produkty_w_kategorii_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The evLog helper set from outside is also closed and cleared below, so it cannot be
            // reused after this form closes.
            this.Conn.Close();
            this.Conn = null;
            if (this.evLog != null)
            {
                this.evLog.Close();
                this.evLog = null;
            }
        }

        /// <summary>
        /// Disposes the designer components, among them the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds the layout: a two-column table with the tree on the left spanning both rows, and
		/// the search panel above the product grid on the right. It attaches the context menu to
		/// the product grid and wires the tree, grid, search box, menu, worker and form handlers
		/// that drive the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(a2c_produkty_w_kategorii));
			this.statusStrip1 = new StatusStrip();
			this.tSPBar = new ToolStripProgressBar();
			this.tSSLabel = new ToolStripStatusLabel();
			this.gBKategorie = new GroupBox();
			this.tLPMain = new TableLayoutPanel();
			this.panelMain = new Panel();
			this.dgvExport = new DataGridView();
			this.tLPKategorie = new TableLayoutPanel();
			this.tVkat = new TreeView();
			this.panel2 = new Panel();
			this.rbKategoria = new RadioButton();
			this.butSzukaj = new Button();
			this.rBsymbol = new RadioButton();
			this.rBnazwa = new RadioButton();
			this.txtSzukaj = new TextBox();
			this.lbSzukam = new Label();
			this.dgvProdukty = new DataGridView();
			this.cMS = new ContextMenuStrip(this.components);
			this.zaznaczWszystkieToolStripMenuItem = new ToolStripMenuItem();
			this.odznaczWszystkieToolStripMenuItem = new ToolStripMenuItem();
			this.bWload = new BackgroundWorker();
			this.bwProdukty = new BackgroundWorker();
			this.statusStrip1.SuspendLayout();
			this.gBKategorie.SuspendLayout();
			this.tLPMain.SuspendLayout();
			this.panelMain.SuspendLayout();
			((ISupportInitialize)this.dgvExport).BeginInit();
			this.tLPKategorie.SuspendLayout();
			this.panel2.SuspendLayout();
			((ISupportInitialize)this.dgvProdukty).BeginInit();
			this.cMS.SuspendLayout();
			base.SuspendLayout();
			this.statusStrip1.ImageScalingSize = new Size(20, 20);
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.tSPBar,
				this.tSSLabel
			});
			this.statusStrip1.Location = new Point(0, 419);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(1132, 25);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";


			this.tSPBar.Name = "tSPBar";
			this.tSPBar.Size = new Size(100, 19);


			this.tSSLabel.Name = "tSSLabel";
			this.tSSLabel.Size = new Size(29, 20);
			this.tSSLabel.Text = "....";


			this.gBKategorie.Controls.Add(this.tLPMain);
			this.gBKategorie.Dock = DockStyle.Fill;
			this.gBKategorie.Location = new Point(0, 0);
			this.gBKategorie.Margin = new Padding(7, 6, 7, 6);
			this.gBKategorie.Name = "gBKategorie";
			this.gBKategorie.Padding = new Padding(7, 6, 7, 6);
			this.gBKategorie.Size = new Size(1132, 419);
			this.gBKategorie.TabIndex = 2;
			this.gBKategorie.TabStop = false;
			this.gBKategorie.Text = "Kategorie";

			this.tLPMain.ColumnCount = 2;
			this.tLPMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tLPMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tLPMain.Controls.Add(this.panelMain, 0, 0);
			this.tLPMain.Dock = DockStyle.Fill;
			this.tLPMain.Location = new Point(7, 21);
			this.tLPMain.Name = "tLPMain";
			this.tLPMain.RowCount = 1;
			this.tLPMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tLPMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tLPMain.Size = new Size(1118, 392);
			this.tLPMain.TabIndex = 2;
			this.tLPMain.SetColumnSpan(this.panelMain, 2);
			this.panelMain.Controls.Add(this.dgvExport);
			this.panelMain.Controls.Add(this.tLPKategorie);
			this.panelMain.Dock = DockStyle.Fill;
			this.panelMain.Location = new Point(3, 3);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new Size(1112, 386);
			this.panelMain.TabIndex = 6;

			this.dgvExport.AllowUserToAddRows = false;
			this.dgvExport.AllowUserToDeleteRows = false;
			this.dgvExport.BorderStyle = BorderStyle.None;
			this.dgvExport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvExport.Location = new Point(846, 172);
			this.dgvExport.Name = "dgvExport";
			this.dgvExport.ReadOnly = true;
			this.dgvExport.RowTemplate.Height = 24;
			this.dgvExport.Size = new Size(240, 150);
			this.dgvExport.TabIndex = 3;
			this.dgvExport.Visible = false;

			this.tLPKategorie.ColumnCount = 2;
			this.tLPKategorie.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.5f));
			this.tLPKategorie.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62.5f));
			this.tLPKategorie.Controls.Add(this.tVkat, 0, 0);
			this.tLPKategorie.Controls.Add(this.panel2, 1, 0);
			this.tLPKategorie.Controls.Add(this.dgvProdukty, 1, 1);
			this.tLPKategorie.Location = new Point(17, 17);
			this.tLPKategorie.Margin = new Padding(4);
			this.tLPKategorie.Name = "tLPKategorie";
			this.tLPKategorie.RowCount = 2;
			this.tLPKategorie.RowStyles.Add(new RowStyle(SizeType.Absolute, 74f));
			this.tLPKategorie.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tLPKategorie.Size = new Size(793, 236);
			this.tLPKategorie.TabIndex = 1;


			this.tVkat.Dock = DockStyle.Fill;
			this.tVkat.Location = new Point(4, 4);
			this.tVkat.Margin = new Padding(4);
			this.tVkat.Name = "tVkat";
			this.tLPKategorie.SetRowSpan(this.tVkat, 2);
			this.tVkat.Size = new Size(289, 228);
			this.tVkat.TabIndex = 0;
			this.tVkat.NodeMouseClick += this.tVkat_NodeMouseClick;

			this.panel2.Controls.Add(this.rbKategoria);
			this.panel2.Controls.Add(this.butSzukaj);
			this.panel2.Controls.Add(this.rBsymbol);
			this.panel2.Controls.Add(this.rBnazwa);
			this.panel2.Controls.Add(this.txtSzukaj);
			this.panel2.Controls.Add(this.lbSzukam);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(301, 4);
			this.panel2.Margin = new Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(488, 66);
			this.panel2.TabIndex = 1;

			this.rbKategoria.AutoSize = true;
			this.rbKategoria.Location = new Point(245, 39);
			this.rbKategoria.Margin = new Padding(4);
			this.rbKategoria.Name = "rbKategoria";
			this.rbKategoria.Size = new Size(90, 21);
			this.rbKategoria.TabIndex = 5;
			this.rbKategoria.Text = "Kategoria";
			this.rbKategoria.UseVisualStyleBackColor = true;

			this.butSzukaj.Image = (Image)resources.GetObject("butSzukaj.Image");
			this.butSzukaj.ImageAlign = ContentAlignment.MiddleLeft;
			this.butSzukaj.Location = new Point(263, 7);
			this.butSzukaj.Margin = new Padding(4);
			this.butSzukaj.Name = "butSzukaj";
			this.butSzukaj.Size = new Size(107, 33);
			this.butSzukaj.TabIndex = 4;
			this.butSzukaj.Text = "Szukaj";
			this.butSzukaj.UseVisualStyleBackColor = true;
			this.butSzukaj.Visible = false;

			this.rBsymbol.AutoSize = true;
			this.rBsymbol.Location = new Point(164, 39);
			this.rBsymbol.Margin = new Padding(4);
			this.rBsymbol.Name = "rBsymbol";
			this.rBsymbol.Size = new Size(73, 21);
			this.rBsymbol.TabIndex = 3;
			this.rBsymbol.Text = "Symbol";
			this.rBsymbol.UseVisualStyleBackColor = true;

			this.rBnazwa.AutoSize = true;
			this.rBnazwa.Checked = true;
			this.rBnazwa.Location = new Point(79, 39);
			this.rBnazwa.Margin = new Padding(4);
			this.rBnazwa.Name = "rBnazwa";
			this.rBnazwa.Size = new Size(71, 21);
			this.rBnazwa.TabIndex = 2;
			this.rBnazwa.TabStop = true;
			this.rBnazwa.Text = "Nazwa";
			this.rBnazwa.UseVisualStyleBackColor = true;

			this.txtSzukaj.Location = new Point(79, 12);
			this.txtSzukaj.Margin = new Padding(4);
			this.txtSzukaj.Name = "txtSzukaj";
			this.txtSzukaj.Size = new Size(175, 22);
			this.txtSzukaj.TabIndex = 1;
			this.txtSzukaj.TextChanged += this.txtSzukaj_TextChanged;

			this.lbSzukam.AutoSize = true;
			this.lbSzukam.Location = new Point(17, 16);
			this.lbSzukam.Margin = new Padding(4, 0, 4, 0);
			this.lbSzukam.Name = "lbSzukam";
			this.lbSzukam.Size = new Size(50, 17);
			this.lbSzukam.TabIndex = 0;
			this.lbSzukam.Text = "Szukaj";

			this.dgvProdukty.AllowUserToAddRows = false;
			this.dgvProdukty.AllowUserToDeleteRows = false;
			this.dgvProdukty.BorderStyle = BorderStyle.None;
			this.dgvProdukty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProdukty.ContextMenuStrip = this.cMS;
			this.dgvProdukty.Dock = DockStyle.Fill;
			this.dgvProdukty.Location = new Point(301, 78);
			this.dgvProdukty.Margin = new Padding(4);
			this.dgvProdukty.Name = "dgvProdukty";
			this.dgvProdukty.Size = new Size(488, 154);
			this.dgvProdukty.TabIndex = 0;
			this.dgvProdukty.CellValueChanged += this.dgvProdukty_CellValueChanged;

			this.cMS.ImageScalingSize = new Size(20, 20);
			this.cMS.Items.AddRange(new ToolStripItem[]
			{
				this.zaznaczWszystkieToolStripMenuItem,
				this.odznaczWszystkieToolStripMenuItem
			});
			this.cMS.Name = "contextMenuStrip1";
			this.cMS.Size = new Size(205, 56);

			this.zaznaczWszystkieToolStripMenuItem.Image = (Image)resources.GetObject("zaznaczWszystkieToolStripMenuItem.Image");
			this.zaznaczWszystkieToolStripMenuItem.Name = "zaznaczWszystkieToolStripMenuItem";
			this.zaznaczWszystkieToolStripMenuItem.Size = new Size(204, 26);
			this.zaznaczWszystkieToolStripMenuItem.Text = "Zaznacz wszystkie";
			this.zaznaczWszystkieToolStripMenuItem.Click += this.zaznaczWszystkieToolStripMenuItem_Click;

			this.odznaczWszystkieToolStripMenuItem.Image = (Image)resources.GetObject("odznaczWszystkieToolStripMenuItem.Image");
			this.odznaczWszystkieToolStripMenuItem.Name = "odznaczWszystkieToolStripMenuItem";
			this.odznaczWszystkieToolStripMenuItem.Size = new Size(204, 26);
			this.odznaczWszystkieToolStripMenuItem.Text = "Odznacz wszystkie";
			this.odznaczWszystkieToolStripMenuItem.Click += this.odznaczWszystkieToolStripMenuItem_Click;

			this.bWload.WorkerReportsProgress = true;
			this.bWload.WorkerSupportsCancellation = true;
			this.bWload.DoWork += this.bWload_DoWork;
			this.bWload.RunWorkerCompleted += this.bWload_RunWorkerCompleted;

			this.bwProdukty.WorkerReportsProgress = true;
			this.bwProdukty.WorkerSupportsCancellation = true;
			this.bwProdukty.DoWork += this.bwProdukty_DoWork;
			this.bwProdukty.RunWorkerCompleted += this.bwProdukty_RunWorkerCompleted;

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ClientSize = new Size(1132, 444);
			this.Controls.Add(this.gBKategorie);
			this.Controls.Add(this.statusStrip1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "tUmow";
			this.Text = "Parametry kategorii";
			this.FormClosed += this.a2c_produkty_w_kategorii_FormClosed;
			this.Load += this.a2c_produkty_w_kategorii_Load;
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.gBKategorie.ResumeLayout(false);
			this.tLPMain.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			((ISupportInitialize)this.dgvExport).EndInit();
			this.tLPKategorie.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((ISupportInitialize)this.dgvProdukty).EndInit();
			this.cMS.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private HelpProvider helpProvider;

		private IContainer components;

		private StatusStrip statusStrip1;

		private ToolStripProgressBar tSPBar;

		private ToolStripStatusLabel tSSLabel;

		private GroupBox gBKategorie;

		private TableLayoutPanel tLPKategorie;

		private TreeView tVkat;

		private Panel panel2;

		private Button butSzukaj;

		private RadioButton rBsymbol;

		private RadioButton rBnazwa;

		private TextBox txtSzukaj;

		private Label lbSzukam;

		private DataGridView dgvProdukty;

		private BackgroundWorker bWload;

		private BackgroundWorker bwProdukty;

		private TableLayoutPanel tLPMain;

		private Panel panelMain;

		private DataGridView dgvExport;

		private RadioButton rbKategoria;

		private ContextMenuStrip cMS;

		private ToolStripMenuItem zaznaczWszystkieToolStripMenuItem;

		private ToolStripMenuItem odznaczWszystkieToolStripMenuItem;
	}
}
