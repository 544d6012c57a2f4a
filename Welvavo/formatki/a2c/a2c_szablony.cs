/*
 * Shows a window of saved templates for one shop and lets the user pick or delete one. On load, a
 * background worker runs a stored procedure for Sklep and binds the result to the upper grid. The
 * context menu either starts a second worker, which reads the chosen row's category and fills the
 * lower grid, or deletes the row by its first-column id and then reloads the list. A confirmed
 * pick sets Wybor and closes the form, after which the caller reads Wybor and Kategoria. ConnStr
 * and Sklep must be set before the form is shown, because loading starts on Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Welvavo.formatki.a2c
{
    public class a2c_szablony : Form
    {
        /// <summary>
        /// Backs ConnStr; every query opens its own connection with this string.
        /// </summary>
        private string bjj;
        /// <summary>
        /// Each query replaces this with a new DataSet, and the completion handlers read the named
        /// table from it once the worker has finished.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Becomes true only after the user answers Yes to the pick confirmation; any other way of
        /// closing leaves it false.
        /// </summary>
        private bool wybor;
        /// <summary>
        /// An empty string means the last background query succeeded. Each DoWork handler clears it
        /// first and stores the exception message on failure.
        /// </summary>
        private string errMsg;
        /// <summary>
        /// Passed as the integer parameter of the template-list procedure.
        /// </summary>
        private int sklep;
        /// <summary>
        /// Overwritten from the third column of the picked row; if that text is not an integer,
        /// TryParse sets it to 0.
        /// </summary>
        private int kategoria;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dgvSzablony;
        private DataGridView dgvPrzedzialy;
        private BackgroundWorker bWload;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem wybierzSzablonToolStripMenuItem;
        private ToolStripMenuItem usuńSzablonToolStripMenuItem;
        private BackgroundWorker bWszablon;

        public string ConnStr { get { return bjj; } set { bjj = value; } }
        public bool Wybor { get { return wybor; } }
        public string ErrMsg { get { return errMsg; } set { errMsg = value; } }
        public int Sklep { get { return sklep; } set { sklep = value; } }
        public int Kategoria { get { return kategoria; } set { kategoria = value; } }

		public a2c_szablony()
        {
			errMsg = String.Empty;
            InitializeComponent();
        }

        private void a2c_szablony_Load(object sender, EventArgs e)
        {
            // Runs on Load, so ConnStr and Sklep must already hold their values by this point.
            bWload.RunWorkerAsync();
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = String.Empty;

            try
            {
                ds = new DataSet();
                using (SqlConnection sqlcon = new SqlConnection(ConnStr))
                {
                    sqlcon.Open();
                    if (sqlcon.State == ConnectionState.Open)
                    {
                        using (SqlCommand sqlcom = new SqlCommand(EncryptedStrings.Get(-75962779^-75825783), sqlcon))
                        {
                            sqlcom.CommandType = CommandType.StoredProcedure;
                            sqlcom.Parameters.Add(EncryptedStrings.Get(-1984152262^-1984088060),
								SqlDbType.Int).Value = sklep;
							using (SqlDataAdapter sda = new SqlDataAdapter(sqlcom))
							{
								// The table is filled under a fixed name, and the completion
								// handler looks it up by the same name.
								sda.Fill(ds, EncryptedStrings.Get(1287816459+231587313^1519542006));
							}
                        }
                        sqlcon.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork catches every exception, so e.Error stays null and errMsg alone decides
            // between showing an error and binding the grid.
            if (errMsg != String.Empty)
            {
                MessageBox.Show(this, errMsg, EncryptedStrings.Get(-1193984966^-1193955978), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Binding the DefaultView lets the grid sort the rows without changing the
                // DataTable.
                dgvSzablony.DataSource = ds.Tables[EncryptedStrings.Get(1387225236^1387101342)].DefaultView;
            }
        }

        private void wybierzSzablonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A pick while the previous pick or the list reload is still running is ignored without
            // a message.
            if (dgvSzablony.SelectedRows.Count > 0 && !bWszablon.IsBusy && !bWload.IsBusy)
            {
                bWszablon.RunWorkerAsync();
            }
            else if (dgvSzablony.SelectedRows.Count == 0)
            {
                MessageBox.Show(this, EncryptedStrings.Get(-469870293^-470006475), EncryptedStrings.Get(128957060^128923608), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void usuńSzablonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvSzablony.SelectedRows.Count > 0)
            {
                try
                {
                    int id = 0;
                    // The id comes from the first cell. A non-numeric value leaves id at 0 and the
                    // procedure still runs with 0, while a null cell throws inside the try and
                    // ends in the error box.
                    int.TryParse(dgvSzablony.SelectedRows[0].Cells[0].Value.ToString(), out id);

                    ds = new DataSet();
                    using (SqlConnection sqlcon = new SqlConnection(ConnStr))
                    {
                        sqlcon.Open();
                        if (sqlcon.State == ConnectionState.Open)
                        {
                            using (SqlCommand sqlcom = new SqlCommand(EncryptedStrings.Get(-173894566^-174028756), sqlcon))
                            {
                                sqlcom.CommandType = CommandType.StoredProcedure;
                                sqlcom.Parameters.Add(EncryptedStrings.Get(~842783901^-842645512),
									SqlDbType.Int).Value = id;
                                // The delete runs on the UI thread, unlike loading and picking.
                                sqlcom.ExecuteNonQuery();
                            }
                            sqlcon.Close();
                        }
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(this, EncryptedStrings.Get(207374656+556198838^763439192) + er.Message, EncryptedStrings.Get(-1527471313^-1527500189), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The list is reloaded even after a failed delete, so the grid matches the
                // database; the reload is skipped if one is already running.
                if (!bWload.IsBusy)
                {
                    bWload.RunWorkerAsync();
                }
            }
            else if (dgvSzablony.SelectedRows.Count == 0)
            {
                MessageBox.Show(this, EncryptedStrings.Get(1375395729>>5^42846722), EncryptedStrings.Get(267177035^267141399), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void bWszablon_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = String.Empty;

            // Column index 2 of the selected row supplies the category; this becomes the Kategoria
            // value the caller reads after a confirmed pick.
            int.TryParse(dgvSzablony.SelectedRows[0].Cells[2].Value.ToString(), out kategoria);

			string proc = EncryptedStrings.Get(-1588480442^-1588529892);
			
            try
            {
                ds = new DataSet();
                using (SqlConnection sqlcon = new SqlConnection(ConnStr))
                {
                    sqlcon.Open();
                    if (sqlcon.State == ConnectionState.Open)
                    {
                        // CommandType is not set here, so the command runs with the default Text
                        // type, unlike the other two commands.
                        using (SqlCommand sqlcom = new SqlCommand(proc, sqlcon))
                        {
                            sqlcom.Parameters.Add(EncryptedStrings.Get(-478280464^-478198062),
								SqlDbType.Int).Value = kategoria;
                            using (SqlDataAdapter sda = new SqlDataAdapter(sqlcom))
                            {
                                sda.Fill(ds, EncryptedStrings.Get(969266913^969183851));
                            }
                        }
                        sqlcon.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        private void bWszablon_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != String.Empty)
            {
                MessageBox.Show(this, errMsg, EncryptedStrings.Get(-1020541580+1773562748^753050044), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                dgvPrzedzialy.DataSource = ds.Tables[EncryptedStrings.Get(816634788^816684846)].DefaultView;
                // The lower grid is filled before the question, so the user sees the ranges first.
                // Answering No keeps the form open with those ranges showing.
                if (MessageBox.Show(this, EncryptedStrings.Get(-172502171^-1528388^173892487), EncryptedStrings.Get(-1307147010^-1307272898), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    wybor = true;
                    // Close raises FormClosing, which cancels only while a worker is busy.
                    this.Close();
                }
            }
        }

        private void a2c_szablony_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bWszablon.IsBusy || bWload.IsBusy)
            {
                MessageBox.Show(this, EncryptedStrings.Get(-1924772258>>1^-962361603), EncryptedStrings.Get(~2082687598^-2082719539), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Cancelling keeps the form alive until both workers finish, so their completion
                // handlers never run against a closed form.
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the two grids in a one-column panel at 50% height each; only the upper template
        /// grid carries the pick/delete context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a2c_szablony));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dgvSzablony = new DataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.wybierzSzablonToolStripMenuItem = new ToolStripMenuItem();
            this.usuńSzablonToolStripMenuItem = new ToolStripMenuItem();
            this.dgvPrzedzialy = new DataGridView();
            this.bWload = new BackgroundWorker();
            this.bWszablon = new BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvSzablony)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgvPrzedzialy)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.dgvSzablony, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvPrzedzialy, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(4, 4, 4, 4);
            this.tableLayoutPanel1.Name = EncryptedStrings.Get(~842783901^-842751862);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(835, 502);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvSzablony
            // 
            this.dgvSzablony.AllowUserToAddRows = false;
            this.dgvSzablony.AllowUserToDeleteRows = false;
            this.dgvSzablony.BorderStyle = BorderStyle.None;
            this.dgvSzablony.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSzablony.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvSzablony.Dock = DockStyle.Fill;
            this.dgvSzablony.Location = new Point(4, 4);
            this.dgvSzablony.Margin = new Padding(4, 4, 4, 4);
            this.dgvSzablony.MultiSelect = false;
            this.dgvSzablony.Name = EncryptedStrings.Get(-1906259963^-1906125365);
            this.dgvSzablony.ReadOnly = true;
            this.dgvSzablony.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSzablony.Size = new Size(827, 243);
            this.dgvSzablony.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.wybierzSzablonToolStripMenuItem,
            this.usuńSzablonToolStripMenuItem});
            this.contextMenuStrip1.Name = EncryptedStrings.Get(-214192729^-214233199);
            this.contextMenuStrip1.Size = new Size(188, 52);
            // 
            // wybierzSzablonToolStripMenuItem
            // 
            this.wybierzSzablonToolStripMenuItem.Image = ((Image)(resources.GetObject(EncryptedStrings.Get(-1225559098+1333831342^108398492))));
            this.wybierzSzablonToolStripMenuItem.Name = EncryptedStrings.Get(-1913318151^-1913189681);
            this.wybierzSzablonToolStripMenuItem.Size = new Size(187, 24);
            this.wybierzSzablonToolStripMenuItem.Text = EncryptedStrings.Get(-1984152262^-1984027838);
            this.wybierzSzablonToolStripMenuItem.Click += new EventHandler(this.wybierzSzablonToolStripMenuItem_Click);
            // 
            // usuńSzablonToolStripMenuItem
            // 
            this.usuńSzablonToolStripMenuItem.Image = ((Image)(resources.GetObject(EncryptedStrings.Get(~377680161^-377548732))));
            this.usuńSzablonToolStripMenuItem.Name = EncryptedStrings.Get(-512213505<<4^394379538);
            this.usuńSzablonToolStripMenuItem.Size = new Size(187, 24);
            this.usuńSzablonToolStripMenuItem.Text = EncryptedStrings.Get(1320779264^1320902942);
            this.usuńSzablonToolStripMenuItem.Click += new EventHandler(this.usuńSzablonToolStripMenuItem_Click);
            // 
            // dgvPrzedzialy
            // 
            this.dgvPrzedzialy.AllowUserToAddRows = false;
            this.dgvPrzedzialy.AllowUserToDeleteRows = false;
            this.dgvPrzedzialy.BorderStyle = BorderStyle.None;
            this.dgvPrzedzialy.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrzedzialy.Dock = DockStyle.Fill;
            this.dgvPrzedzialy.Location = new Point(4, 255);
            this.dgvPrzedzialy.Margin = new Padding(4, 4, 4, 4);
            this.dgvPrzedzialy.Name = EncryptedStrings.Get(-63933967<<2^-255600386);
            this.dgvPrzedzialy.ReadOnly = true;
            this.dgvPrzedzialy.Size = new Size(827, 243);
            this.dgvPrzedzialy.TabIndex = 1;
            // 
            // bWload
            // 
            this.bWload.DoWork += new DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // bWszablon
            // 
            this.bWszablon.DoWork += new DoWorkEventHandler(this.bWszablon_DoWork);
            this.bWszablon.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWszablon_RunWorkerCompleted);
            // 
            // a2c_szablony
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(835, 502);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject(EncryptedStrings.Get(-1924772258>>1^-962365651))));
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = EncryptedStrings.Get(-999526905+176500128^-822901505);
            this.Text = EncryptedStrings.Get(1916761986^473723111^1845565457);
            this.FormClosing += new FormClosingEventHandler(this.a2c_szablony_FormClosing);
            this.Load += new EventHandler(this.a2c_szablony_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvSzablony)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPrzedzialy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
