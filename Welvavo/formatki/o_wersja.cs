/*
 * Fills the labels of an about window from the executing assembly's version and from three
 * database reads over ConnStr: the server version text, an install date row picked by IdProgramu,
 * and the program database's compatibility level. Both ConnStr and IdProgramu are read during
 * Load, so they must be set before the form is shown. The button handler reads the level of the
 * master database and of the program database through GetSQLVersion. When the user confirms and
 * the two differ, it passes the master level to SetDatabaseCompatibilityLevel. Each of the four
 * database helpers catches its own exceptions and returns a fallback value, so a database fault
 * never stops the window from opening.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using lormeVan;
using System.Reflection;
using emo.Context;
using System.Linq;

namespace Welvavo.formatki
{
    /// <summary>
    /// About window: shows the program version, the SQL Server version and the web service install
    /// date, and can set the program database's compatibility level to the one read from the master
    /// database.
    /// </summary>
    public class o_wersja : Form
    {
        #region Properties
        private int idProgramu;
        public int IdProgramu
        {
            get { return idProgramu; }
            set { idProgramu = value; }
        }

        private string connStr;
        public string ConnStr
        {
            get { return connStr; }
            set { connStr = value; }
        }

        /// <summary>
        /// One result row of the compatibility-level query, filled by ExecuteQuery. Value is the
        /// number compared between the two databases, and Name is the text copied into the level
        /// label.
        /// </summary>
        public class SQLVersion
        {
            private string name;
            public string Name
            {
                get
                {
                    return name;
                }
                set
                {
                    name = value;
                }
            }

            private int value;
            public int Value
            {
                get
                {
                    return value;
                }
                set
                {
                    this.value = value;
                }
            }
        }

        #endregion

        #region Private members

        List<SQLVersion> a2cSQL;
        List<SQLVersion> masterSQL;
        /// <summary>
        /// Stays empty (0 by 0) until the end of Load, so Resize leaves the window alone while it
        /// is still being built and shown.
        /// </summary>
        private Size loadedSize;

        private IContainer components;
        private GroupBox gBinfo;
        private Label label1;
        private Label lbWersja;
        private LinkLabel linkLabel1;
        private Label label3;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private ListView listView1;
        private ColumnHeader Biblioteka;
        private ColumnHeader Licencja;
        private Label label2;
        private Label lblDataWebserwisInstalacja;
        private Label lblDataInstalcjiWebserwisu;
        private Label lblCompLevelTextA2C;
        private Label lblCompLevelA2C;
        private Button butChangeCompLevelA2C;
        private TextBox txtMsSQL;
        private Label label5;

        #endregion

        public o_wersja()
        {
            a2cSQL = new List<SQLVersion>();
            masterSQL = new List<SQLVersion>();
            InitializeComponent();
  
        }

        private void o_wersja_Load(object sender, EventArgs e)
        {
            HelpProvider hp = new HelpProvider
            {
                HelpNamespace = Tools.GetResourceStr("A2sklepHelpServer")
            };

            // With the Topic navigator, pressing F1 on the form opens the keyword page inside the
            // help namespace set above.
            hp.SetHelpNavigator(this, HelpNavigator.Topic);
            hp.SetHelpKeyword(this, Tools.GetResourceStr("a2cO_wersja"));

            Version vesja =
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            lbWersja.Text = string.Format("{0}.{1}.{2}.{3}",
                vesja.Major.ToString(),
                vesja.Minor.ToString(),
                vesja.Build.ToString(),
                vesja.Revision.ToString());
         
            // Each reader below catches its own errors, so the remaining labels are still filled
            // when one query fails.
            txtMsSQL.Text = GetMsSQLversion();
            lblDataWebserwisInstalacja.Text = GetWebserviceDateInstallation();
            // An empty result (query failed or database not found) leaves the label blank instead
            // of throwing.
            SQLVersion compLevel = GetSQLVersion(Tools.GetAppName()).FirstOrDefault();
            lblCompLevelTextA2C.Text = compLevel != null ? compLevel.Name : string.Empty;
            // The link covers characters 0 to 39 of the label text; the link data is the help
            // address opened on click.
            this.linkLabel1.Links.Add(0,40, Tools.GetResourceStr("a2cWwwHelpA2cBi"));
            // Taken after every label is filled, so the snapped size is the final loaded layout.
            loadedSize = this.Size;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData is the address added in Load; Process.Start hands it to the shell, which
            // opens the default browser.
            Process.Start(e.Link.LinkData.ToString());
        }
        private void o_wersja_Resize(object sender, EventArgs e)
        {
            // Every resize after loading snaps the window back to its loaded size, so the user cannot resize it.
            if (!loadedSize.IsEmpty)
                this.Size = loadedSize;
        }

        /// <summary>
        /// Runs the server-version query from resources through the data context, passing the
        /// argument 1. It returns the first row's text, or the error text on any exception.
        /// </summary>
        private string GetMsSQLversion()
        {
            string Convert = string.Empty;
            string sql = Tools.GetResourceStr("a2cSqlServerVersion");

            try
            {
                using (dcDataContext dc = new dcDataContext(ConnStr))
                {
                    // FirstOrDefault returns null on an empty result and ToString then throws; the
                    // catch turns that into the error text.
                    Convert = dc.ExecuteQuery<string>(sql, 1).FirstOrDefault().ToString();
                }
            }
            catch (Exception)
            {
                // Any failure shows the error text in the box instead of stopping the window from
                // loading.
                return Tools.GetResourceStr("a2cError");              
            }
            return Convert;
         
        }

        /// <summary>
        /// Uses a plain SqlConnection and ExecuteScalar, so only the first column of the first row
        /// matters. The result is that value as text, the no-data text when no row exists, or an
        /// empty string on failure.
        /// </summary>
        private string GetWebserviceDateInstallation()
        {
            string dateInstallation = string.Empty;
            string sql = string.Empty;

            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();

                    // Open either succeeds or throws, so this branch is taken after every
                    // successful Open. The check only guards the query.
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        // IdProgramu is placed into the query text by String.Format, so it must be
                        // set before the form loads.
                        using (SqlCommand sqlCommand = new SqlCommand(String.Format(Tools.GetResourceStr("a2cGetInstalationConfiguration"), IdProgramu), conn))
                        {
                            object value = sqlCommand.ExecuteScalar();

                            // ExecuteScalar returns null only when there is no row; a row holding
                            // SQL NULL gives DBNull, whose ToString is an empty string.
                            if (value != null)
                            {
                                dateInstallation = value.ToString();
                            }
                            else
                            {
                                dateInstallation = Tools.GetResourceStr("a2cNoData");
                            }
                        }
                    }
                    // The using block would close the connection anyway; this only closes it a
                    // little earlier.
                    conn.Close();
                }
            }
            catch
            {
                // A connection or query failure leaves the label blank, while a missing row shows
                // the no-data text.
                dateInstallation = "";
            }

            return dateInstallation;
        }

        /// <summary>
        /// Returns an empty list on any failure, so callers must handle an empty result rather than
        /// null.
        /// </summary>
        public List<SQLVersion> GetSQLVersion(string databaseName)
        {
            // Starts empty, so the method never returns null even if the query yields no rows.
            List<SQLVersion> listCompatibilityLevel = new List<SQLVersion>();
            // The database name goes into the query text through String.Format.
            string databaseCompLevelx = string.Format(Tools.GetResourceStr("sqlTgetDatabaseCompatibilityLevelX"), databaseName);

            try
            {
                using (dcDataContext dc = new dcDataContext(ConnStr))
                {             
                    // ToList pulls every row while the context is still open. A lazy sequence
                    // returned past the using block would be read after the context was disposed.
                    listCompatibilityLevel = dc.ExecuteQuery<SQLVersion>(databaseCompLevelx, 1).ToList();
                }
            }
            catch (Exception)
            {
                return new List<SQLVersion>();
            }
            return listCompatibilityLevel;
        }
    
        /// <summary>
        /// Returns true only when the command ran without throwing; any exception gives false, with
        /// nothing shown to the user.
        /// </summary>
        private bool SetDatabaseCompatibilityLevel(string databaseName, int compatibilityLevel)
        {
            bool ret = false;
            // Name and level are formatted into the command text; the level is expected to come
            // from the master database.
            string databaseCompLevelx = string.Format(Tools.GetResourceStr("setDatabaseCompatibilityLevel"), databaseName, compatibilityLevel);

            try
            {
                using (dcDataContext dc = new dcDataContext(ConnStr))
                {
                    dc.ExecuteCommand(databaseCompLevelx);
                    // Reached only when ExecuteCommand did not throw; the affected-row count is
                    // ignored.
                    ret = true;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return ret;
        }

        /// <summary>
        /// Compares the two levels and changes the program database only when they differ, then
        /// reports one of three outcomes: already equal, changed, or change failed.
        /// </summary>
        private void butChangeCompLevelA2C_Click(object sender, EventArgs e)
        {
            // Runs only after the user confirms the warning.
            if (MessageBox.Show(this, Tools.GetResourceStr("a2cSetDatabaseCompLevel"), Tools.GetResourceStr("a2cMessageCaptionWarnig"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    List<SQLVersion> a = new List<SQLVersion>();
                    List<SQLVersion> m = new List<SQLVersion>();
                                    
                    // Master is read first because its level is the target the program database is
                    // set to.
                    m = GetSQLVersion(Tools.GetMSDataBase());
                    a = GetSQLVersion(Tools.GetAppName()); ;

                    // If either query returned no rows, FirstOrDefault gives null and this throws;
                    // the catch then leaves silently with no message.
                    if (m.FirstOrDefault().Value == a.FirstOrDefault().Value)
                    {
                        MessageBox.Show(this, Tools.GetResourceStr("a2cSQLCompLevelDefault"), Tools.GetResourceStr("a2cMSGtitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (SetDatabaseCompatibilityLevel(Tools.GetAppName(), m.FirstOrDefault().Value))
                    {
                        MessageBox.Show(this, Tools.GetResourceStr("a2cGratulation"), Tools.GetResourceStr("a2cMSGConfirm"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The label is updated from the master row instead of being read again
                        // from the server.
                        lblCompLevelTextA2C.Text = m.FirstOrDefault().Name;
                    }
                    else
                    {
                        // Reached when SetDatabaseCompatibilityLevel returned false, so the label
                        // keeps its old level.
                        MessageBox.Show(this, Tools.GetResourceStr("a2cSQLCompLevelErtror"), Tools.GetResourceStr("a2cMsgTitlewarning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call. The base call
        /// then releases the form's child controls in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout: a one-column table puts the info group box in a fixed 316-pixel
        /// top row and the library list in a bottom row that takes the rest. SuspendLayout and
        /// ResumeLayout group the changes into one layout pass. Visible texts start empty here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(o_wersja));
            ListViewItem listViewItem1 = new ListViewItem(new string[] { "", "" }, -1);
            this.gBinfo = new GroupBox();
            this.butChangeCompLevelA2C = new Button();
            this.lblCompLevelTextA2C = new Label();
            this.lblCompLevelA2C = new Label();
            this.lblDataWebserwisInstalacja = new Label();
            this.lblDataInstalcjiWebserwisu = new Label();
            this.label2 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.label3 = new Label();
            this.lbWersja = new Label();
            this.label1 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.listView1 = new ListView();
            this.Biblioteka = new ColumnHeader();
            this.Licencja = new ColumnHeader();
            this.label5 = new Label();
            this.txtMsSQL = new TextBox();
            this.gBinfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBinfo
            // 
            this.gBinfo.Controls.Add(this.txtMsSQL);
            this.gBinfo.Controls.Add(this.label5);
            this.gBinfo.Controls.Add(this.butChangeCompLevelA2C);
            this.gBinfo.Controls.Add(this.lblCompLevelTextA2C);
            this.gBinfo.Controls.Add(this.lblCompLevelA2C);
            this.gBinfo.Controls.Add(this.lblDataWebserwisInstalacja);
            this.gBinfo.Controls.Add(this.lblDataInstalcjiWebserwisu);
            this.gBinfo.Controls.Add(this.label2);
            this.gBinfo.Controls.Add(this.linkLabel1);
            this.gBinfo.Controls.Add(this.label3);
            this.gBinfo.Controls.Add(this.lbWersja);
            this.gBinfo.Controls.Add(this.label1);
            this.gBinfo.Dock = DockStyle.Fill;
            this.gBinfo.Location = new Point(0, 0);
            this.gBinfo.Margin = new Padding(0);
            this.gBinfo.Name = "gBinfo";
            this.gBinfo.Padding = new Padding(0);
            this.gBinfo.Size = new Size(417, 316);
            this.gBinfo.TabIndex = 0;
            this.gBinfo.TabStop = false;
            this.gBinfo.Text = "";
            // 
            // butChangeCompLevelA2C
            // 
            this.butChangeCompLevelA2C.Image = (Image)resources.GetObject("butChangeCompLevelA2C.Image");
            this.butChangeCompLevelA2C.ImageAlign = ContentAlignment.MiddleLeft;
            this.butChangeCompLevelA2C.Location = new Point(28, 265);
            this.butChangeCompLevelA2C.Margin = new Padding(4);
            this.butChangeCompLevelA2C.Name = "butChangeCompLevelA2C";
            this.butChangeCompLevelA2C.Size = new Size(272, 40);
            this.butChangeCompLevelA2C.TabIndex = 20;
            this.butChangeCompLevelA2C.Text = "";
            this.butChangeCompLevelA2C.UseVisualStyleBackColor = true;
            this.butChangeCompLevelA2C.Click += new EventHandler(this.butChangeCompLevelA2C_Click);
            // 
            // lblCompLevelTextA2C
            // 
            this.lblCompLevelTextA2C.AutoSize = true;
            this.lblCompLevelTextA2C.Location = new Point(179, 235);
            this.lblCompLevelTextA2C.Name = "lblCompLevelTextA2C";
            this.lblCompLevelTextA2C.Size = new Size(89, 13);
            this.lblCompLevelTextA2C.TabIndex = 15;
            this.lblCompLevelTextA2C.Text = "";
            // 
            // lblCompLevelA2C
            // 
            this.lblCompLevelA2C.AutoSize = true;
            this.lblCompLevelA2C.Location = new Point(25, 235);
            this.lblCompLevelA2C.Name = "lblCompLevelA2C";
            this.lblCompLevelA2C.Size = new Size(148, 13);
            this.lblCompLevelA2C.TabIndex = 14;
            this.lblCompLevelA2C.Text = "";
            // 
            // lblDataWebserwisInstalacja
            // 
            this.lblDataWebserwisInstalacja.AutoSize = true;
            this.lblDataWebserwisInstalacja.Location = new Point(166, 213);
            this.lblDataWebserwisInstalacja.Name = "lblDataWebserwisInstalacja";
            this.lblDataWebserwisInstalacja.Size = new Size(61, 13);
            this.lblDataWebserwisInstalacja.TabIndex = 13;
            this.lblDataWebserwisInstalacja.Text = "";
            // 
            // lblDataInstalcjiWebserwisu
            // 
            this.lblDataInstalcjiWebserwisu.AutoSize = true;
            this.lblDataInstalcjiWebserwisu.Location = new Point(25, 213);
            this.lblDataInstalcjiWebserwisu.Name = "lblDataInstalcjiWebserwisu";
            this.lblDataInstalcjiWebserwisu.Size = new Size(135, 13);
            this.lblDataInstalcjiWebserwisu.TabIndex = 6;
            this.lblDataInstalcjiWebserwisu.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(80, 73);
            this.label2.Name = "label2";
            this.label2.Size = new Size(253, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(80, 51);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(104, 13);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "";
            // 
            // lbWersja
            // 
            this.lbWersja.AutoSize = true;
            this.lbWersja.Location = new Point(77, 24);
            this.lbWersja.Name = "lbWersja";
            this.lbWersja.Size = new Size(31, 13);
            this.lbWersja.TabIndex = 2;
            this.lbWersja.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gBinfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 316F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(417, 467);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 319);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(411, 145);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.Biblioteka, this.Licencja });
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Items.AddRange(new ListViewItem[] { listViewItem1 });
            this.listView1.Location = new Point(3, 16);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(405, 126);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            // 
            // Biblioteka
            // 
            this.Biblioteka.Text = "";
            this.Biblioteka.Width = 150;
            // 
            // Licencja
            // 
            this.Licencja.Text = "";
            this.Licencja.Width = 250;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(13, 111);
            this.label5.Name = "label5";
            this.label5.Size = new Size(89, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "";
            // 
            // txtMsSQL
            // 
            this.txtMsSQL.Location = new Point(107, 96);
            this.txtMsSQL.Margin = new Padding(2);
            this.txtMsSQL.Multiline = true;
            this.txtMsSQL.Name = "txtMsSQL";
            this.txtMsSQL.ReadOnly = true;
            this.txtMsSQL.Size = new Size(278, 97);
            this.txtMsSQL.TabIndex = 22;
            // 
            // o_wersja
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(427, 477);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "o_wersja";
            this.Padding = new Padding(5);
            this.Text = "";
            this.Load += new EventHandler(this.o_wersja_Load);
            this.Resize += new EventHandler(this.o_wersja_Resize);
            this.gBinfo.ResumeLayout(false);
            this.gBinfo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
