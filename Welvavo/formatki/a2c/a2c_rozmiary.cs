/*
 * Shows, in a read-only grid, the rows that the stored procedure a2c_rozmiary_SELECT returns for
 * one product id. The caller sets ConnStr, Produkt and Nazwa before the form loads. Load sets the
 * caption and starts a BackgroundWorker, whose DoWork fills the shared DataSet ds and keeps any
 * exception text in errMsg. RunWorkerCompleted then runs on the UI thread, reports an error or an
 * empty result, binds the table to dgvRozmiary2 and renames and formats its columns.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Welvavo.formatki.a2c {

    public class a2c_rozmiary : Form {
        /// <summary>
        /// Connection string, read and written only through ConnStr.
        /// </summary>
        private string bgm;
        private DataSet ds;
        /// <summary>
        /// Empty means the last load succeeded; the completion handler checks it before it touches
        /// ds.
        /// </summary>
        private string errMsg;
        private long produkt;
        private string nazwa;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private DataGridView dgvRozmiary;
        private System.ComponentModel.BackgroundWorker bWload;
        private StatusStrip statusStrip1;
        private Panel panel2;
        private DataGridView dgvRozmiary2;
        private ToolStripStatusLabel tSSLabel;

        public string ConnStr {
            get { return bgm; }
            set { bgm = value; }
        }

        public long Produkt {
            get { return produkt; }
            set { produkt = value; }
        }

        public string Nazwa {
            get { return nazwa; }
            set { nazwa = value; }
        }

        public a2c_rozmiary() {
            errMsg = String.Empty;
            InitializeComponent();
        }

        private void a2c_rozmiary_Load(object sender, EventArgs e) {
            tSSLabel.Text = "\x21d\x20pobieram dane...";
            this.Text = String.Format("Rozmiary\x20produktu\x20\x22{0}\x22", nazwa);
            // Runs once per Load; calling RunWorkerAsync while the worker is still busy throws
            // InvalidOperationException.
            bWload.RunWorkerAsync();
        }

        private void bWload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Reset so that an error from an earlier run does not remain; on any exception ds
            // becomes null and only the message is kept.
            errMsg = String.Empty;
            try {
                ds = new DataSet();
                using (SqlConnection con = new SqlConnection(ConnStr)) {
                    con.Open();
                    if (con.State == ConnectionState.Open) {
                        using (SqlCommand cmd = new SqlCommand("a2c_rozmiary_SELECT", con)) {
                            cmd.CommandType = CommandType.StoredProcedure;
                            using (SqlDataAdapter da = new SqlDataAdapter(cmd)) {
                                cmd.Parameters.Add("@id", SqlDbType.BigInt).Value = produkt;
                                // The result goes into a table named "Table", the name the
                                // completion handler looks up.
                                da.Fill(ds, "Table");
                            }
                        }
                        con.Close();
                    }
                }
            } catch (Exception err) {
                errMsg = err.Message;
                ds = null;
            }
        }

        private void bWload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // On error the message is shown and the grid is left unbound.
            if (errMsg != String.Empty) {
                MessageBox.Show(this, errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ds != null && ds.Tables["Table"].Rows.Count == 0) {
                MessageBox.Show(this, "Dla wybranego produktu nie wstawiono rozmiarów", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            tSSLabel.Text = "Gotowy.";
            dgvRozmiary2.DataSource = ds.Tables["Table"].DefaultView;
            foreach (DataGridViewColumn c in dgvRozmiary2.Columns) {
                // Every "DAT" is removed from the name for the header, so a column named DATKolor
                // gets the header Kolor.
                string s = c.Name.Replace("DAT", string.Empty);
                c.HeaderText = s;
                // Id columns are hidden, and Cena gets its own header, right alignment and two
                // decimals, so 12.5 shows as 12.50.
                if (c.Name == "DAT_id" || c.Name == "id")
                    c.Visible = false;
                else if (c.Name == "Cena")
                {
                    c.HeaderText = "Przyrost ceny[PLN]";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Format = "f2";
                }
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel2, holding dgvRozmiary2, fills the area above the status strip.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_rozmiary));
            this.panel1 = new Panel();
            this.dgvRozmiary = new DataGridView();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new StatusStrip();
            this.tSSLabel = new ToolStripStatusLabel();
            this.panel2 = new Panel();
            this.dgvRozmiary2 = new DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvRozmiary);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(573, 263);
            this.panel1.TabIndex = 0;
            // 
            // dgvRozmiary
            // 
            this.dgvRozmiary.AllowUserToAddRows = false;
            this.dgvRozmiary.AllowUserToDeleteRows = false;
            this.dgvRozmiary.AllowUserToOrderColumns = true;
            this.dgvRozmiary.BorderStyle = BorderStyle.None;
            this.dgvRozmiary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRozmiary.Dock = DockStyle.Fill;
            this.dgvRozmiary.Location = new System.Drawing.Point(0, 0);
            this.dgvRozmiary.Name = "dgvRozmiary";
            this.dgvRozmiary.ReadOnly = true;
            this.dgvRozmiary.Size = new System.Drawing.Size(573, 263);
            this.dgvRozmiary.TabIndex = 0;
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tSSLabel });
            this.statusStrip1.Location = new System.Drawing.Point(0, 365);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(524, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(23, 17);
            this.tSSLabel.Text = "...";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvRozmiary2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(524, 365);
            this.panel2.TabIndex = 1;
            // 
            // dgvRozmiary2
            // 
            this.dgvRozmiary2.AllowUserToAddRows = false;
            this.dgvRozmiary2.AllowUserToDeleteRows = false;
            this.dgvRozmiary2.BorderStyle = BorderStyle.None;
            this.dgvRozmiary2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRozmiary2.Dock = DockStyle.Fill;
            this.dgvRozmiary2.Location = new System.Drawing.Point(0, 0);
            this.dgvRozmiary2.Name = "dgvRozmiary2";
            this.dgvRozmiary2.ReadOnly = true;
            this.dgvRozmiary2.Size = new System.Drawing.Size(524, 365);
            this.dgvRozmiary2.TabIndex = 0;
            // 
            // a2c_rozmiary
            // 
            this.ClientSize = new System.Drawing.Size(524, 387);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_rozmiary";
            this.Text = "Rozmiary";
            this.Load += new EventHandler(this.a2c_rozmiary_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
