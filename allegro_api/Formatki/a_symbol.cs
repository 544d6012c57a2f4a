/*
 * Shows a caller-supplied DataTable of symbols in a grid and lets the user filter it and pick
 * rows. The caller must set dtSymbole before the form loads, because Load binds the grid to that
 * table's DefaultView and Szukaj changes the RowFilter on the same view, so the filter stays on
 * the caller's table view. In single mode a double-click writes the Result* properties and closes
 * the form. In multi mode the selected rows are added to wieleZaznaczen without duplicates until
 * the Wybierz button closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static allegro_api.Formatki.Allegro.a_wirtualne;

namespace allegro_api.Formatki
{
    public class a_symbol : Form
    {
        private string _App;
        private int _ResultTwRodzaj;
        private int _ResultTwId;
        private string _ResultTwNazwa;
        /// <summary>
        /// Created in the constructor, so it is not null. The form never clears it, so rows added
        /// by double-clicks and by the Wybierz button pile up in one list. An entry is skipped when
        /// its TwId, TwRodzaj and TwSymbol all match an existing one.
        /// </summary>
        public List<rezultat> wieleZaznaczen;
        private string _ResultTwSymbol;
        /// <summary>
        /// Read without a null check by Load and by Szukaj. In Load a null table is caught and
        /// shown as a message; in Szukaj it throws out of the TextChanged handler.
        /// </summary>
        private DataTable _dtSymbole;

        private IContainer components;
        private DataGridView dgvSymbole;
        private StatusStrip ssStatus;
        private ToolStripProgressBar tspbProgress;
        private ToolStripStatusLabel tslbStatus;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private RadioButton rBnazwa;
        private RadioButton rBsymbol;
        private Label lbSzukaj;
        private Button butSzukaj;
        private TextBox txtSzukaj;
        private CheckBox chkNazwa;
        private CheckBox chkZaznaczWiele;
        private Button butWiele;

        public a_symbol()
        {
            wieleZaznaczen = new List<rezultat>();
            InitializeComponent();
        }

        public string App
        {
            get { return _App; }
            set { _App = value; }
        }

        public int ResultTwRodzaj
        {
            get { return _ResultTwRodzaj; }
            set { _ResultTwRodzaj = value; }
        }

        public int ResultTwId
        {
            get { return _ResultTwId; }
            set { _ResultTwId = value; }
        }

        public string ResultTwNazwa
        {
            get { return _ResultTwNazwa; }
            set { _ResultTwNazwa = value; }
        }

        public string ResultTwSymbol
        {
            get { return _ResultTwSymbol; }
            set { _ResultTwSymbol = value; }
        }

        public DataTable dtSymbole
        {
            get { return _dtSymbole; }
            set { _dtSymbole = value; }
        }

        /// <summary>
        /// The grid binds to DefaultView rather than the table itself so that the RowFilter set in
        /// Szukaj shows up in the grid. A missing column name makes Columns[...] return null, so
        /// the next property access throws. It is caught here, and renames made before that point
        /// stay.
        /// </summary>
        private void a_symbol_Load(object sender, EventArgs e)
        {
            try
            {
                this.dgvSymbole.DataSource = dtSymbole.DefaultView;

                dgvSymbole.Columns["s_id"].HeaderText = "Symbol";
                dgvSymbole.Columns["wb_stywowanie_graf_nr"].Visible = false;
                dgvSymbole.Columns["symbol_nazwa"].HeaderText = "Nazwa";
                dgvSymbole.Columns["Wartosc"].HeaderText = "Wartość";
                dgvSymbole.Columns["TowRodzaj"].HeaderText = "Rodzaj";
                dgvSymbole.Columns["TwId"].HeaderText = "TwId";
            }
            catch (Exception exc)
            {
                MessageBox.Show(String.Format("Nie udało się wyświetlić formularza z listą symboli. \n\n Problem: {0}", exc.Message));
            }

        }

        /// <summary>
        /// Ignores which cell was clicked and works on SelectedRows, which holds one row while
        /// MultiSelect is off. A DBNull cell turns into an empty string, fails TryParse and leaves
        /// 0. In multi mode a failed parse is still stored; for example, TwId "15" and TwRodzaj
        /// "abc" give an entry with 15 and 0.
        /// </summary>
        private void dgvSymbole_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvSymbole.SelectedRows)
                {
                    int twId = 0;
                    int twRodzaj = 0;

                    bool parseTwId = Int32.TryParse(row.Cells["TwId"].Value.ToString(), out twId);
                    bool parseTwRodzaj = Int32.TryParse(row.Cells["TwRodzaj"].Value.ToString(), out twRodzaj);


                    if (chkZaznaczWiele.Checked)
                    {
                        rezultat r= new rezultat();
                        r.TwId = twId;
                        r.TwNazwa = row.Cells["symbol_nazwa"].Value.ToString();
                        r.TwRodzaj = twRodzaj;
                        r.TwSymbol = row.Cells["s_id"].Value.ToString();
                        // A row already present in wieleZaznaczen is not appended again.
                        if (!wieleZaznaczen.Any(x => x.TwId == r.TwId && x.TwRodzaj == r.TwRodzaj && x.TwSymbol == r.TwSymbol))
                            wieleZaznaczen.Add(r);
                    }
                    else
                    {
                        // Set before the parse check, so a row whose ids fail to parse still
                        // leaves its symbol in ResultTwSymbol when the exception below is shown.
                        ResultTwSymbol = row.Cells["s_id"].Value.ToString();
                        if (parseTwId && parseTwRodzaj)
                        {
                            ResultTwId = twId;
                            ResultTwRodzaj = twRodzaj;
                            if(chkNazwa.Checked)
                            {
                                ResultTwNazwa = row.Cells["symbol_nazwa"].Value.ToString();
                            }
                            else
                            {
                                ResultTwNazwa = string.Empty;
                            }

                            Close();
                        }
                        else
                        {
                            throw new Exception("Wystąpił problem z odczytaniem id wersji karty towarowej.");
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(String.Format("Nie udało się wybrać symbol. \n\n Problem: {0}", exc.Message));
            }
        }

        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// Rebuilds the DataView filter from the trimmed search text against s_id or symbol_nazwa,
        /// depending on the radio buttons. An apostrophe becomes '_' so the quoted literal stays
        /// well-formed. For example, "ab%" on the Symbol option yields s_id LIKE '%ab[%]%'.
        /// </summary>
        private void Szukaj()
        {
            TextBox txt = txtSzukaj;
            DataView dv = this.dtSymbole.DefaultView;

            //dla pustego tekstu zerujemy i wychodzimy
            if (txt.Text.Trim() == string.Empty)
            {
                // An empty filter string shows all rows again.
                dv.RowFilter = string.Format("");
                this.dgvSymbole.DataSource = dv;
                return;
            }

            //określ wg jakiego kryterium
            if (rBsymbol.Checked)
            {
                dv.RowFilter = string.Format("s_id LIKE '%{0}%'", EscapeLike(txt.Text.Trim().Replace("'", "_")));
            }
            else
            {
                dv.RowFilter = string.Format("symbol_nazwa LIKE '%{0}%'", EscapeLike(txt.Text.Trim().Replace("'", "_")));
            }

            this.dgvSymbole.DataSource = dv;
        }

        /// <summary>
        /// Wraps [, ], * and % in brackets so that DataView LIKE matches them as literal characters
        /// instead of wildcards; for example, "a*b" becomes "a[*]b". Other characters are copied
        /// unchanged.
        /// </summary>
        private static string EscapeLike(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Both branches assign the box's own state, so the grid's multi-select and the Wybierz
        /// button always follow the check box.
        /// </summary>
        private void chkZaznaczWiele_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkZaznaczWiele = (CheckBox)sender;
            if(chkZaznaczWiele.Checked)
            {
                this.dgvSymbole.MultiSelect = chkZaznaczWiele.Checked;
                butWiele.Visible = chkZaznaczWiele.Checked;
            }
            else
            {
                this.dgvSymbole.MultiSelect = chkZaznaczWiele.Checked;
                butWiele.Visible = chkZaznaczWiele.Checked;
            }
        }

        /// <summary>
        /// Handles the Wybierz button, which is visible only while multi-select is on. It repeats
        /// the double-click logic but has no catch, so an exception from reading a cell or from the
        /// parse check leaves this handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSymbole.SelectedRows)
            {
                int twId = 0;
                int twRodzaj = 0;

                bool parseTwId = Int32.TryParse(row.Cells["TwId"].Value.ToString(), out twId);
                bool parseTwRodzaj = Int32.TryParse(row.Cells["TwRodzaj"].Value.ToString(), out twRodzaj);


                if (chkZaznaczWiele.Checked)
                {
                    rezultat r = new rezultat();
                    r.TwId = twId;
                    r.TwNazwa = row.Cells["symbol_nazwa"].Value.ToString();
                    r.TwRodzaj = twRodzaj;
                    r.TwSymbol = row.Cells["s_id"].Value.ToString();
                    if (!wieleZaznaczen.Any(x => x.TwId == r.TwId && x.TwRodzaj == r.TwRodzaj && x.TwSymbol == r.TwSymbol))
                        wieleZaznaczen.Add(r);
                }
                else
                {
                    ResultTwSymbol = row.Cells["s_id"].Value.ToString();
                    if (parseTwId && parseTwRodzaj)
                    {
                        ResultTwId = twId;
                        ResultTwRodzaj = twRodzaj;
                        if (chkNazwa.Checked)
                        {
                            ResultTwNazwa = row.Cells["symbol_nazwa"].Value.ToString();
                        }
                        else
                        {
                            ResultTwNazwa = string.Empty;
                        }

                        Close();
                    }
                    else
                    {
                        throw new Exception("Wystąpił problem z odczytaniem id wersji karty towarowej.");
                    }
                }
            }
            // Runs even when no row is selected, closing the form with wieleZaznaczen unchanged.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column layout with a fixed 100-pixel panel of search controls on top, the
        /// grid filling the rest and a status strip below. It wires Load, the grid double-click,
        /// TextChanged on the search box, the multi-select check box and the Wybierz button.
        /// butSzukaj is hidden and has no handler, because filtering already runs on every
        /// keystroke; Symbol is the search field chosen at start.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a_symbol));
            this.dgvSymbole = new DataGridView();
            this.ssStatus = new StatusStrip();
            this.tspbProgress = new ToolStripProgressBar();
            this.tslbStatus = new ToolStripStatusLabel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.chkNazwa = new CheckBox();
            this.rBnazwa = new RadioButton();
            this.rBsymbol = new RadioButton();
            this.lbSzukaj = new Label();
            this.butSzukaj = new Button();
            this.txtSzukaj = new TextBox();
            this.chkZaznaczWiele = new CheckBox();
            this.butWiele = new Button();
            ((ISupportInitialize)(this.dgvSymbole)).BeginInit();
            this.ssStatus.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSymbole
            // 
            this.dgvSymbole.AllowUserToAddRows = false;
            this.dgvSymbole.AllowUserToDeleteRows = false;
            this.dgvSymbole.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSymbole.BorderStyle = BorderStyle.None;
            this.dgvSymbole.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSymbole.Dock = DockStyle.Fill;
            this.dgvSymbole.Location = new Point(4, 104);
            this.dgvSymbole.Margin = new Padding(4);
            this.dgvSymbole.MultiSelect = false;
            this.dgvSymbole.Name = "dgvSymbole";
            this.dgvSymbole.ReadOnly = true;
            this.dgvSymbole.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSymbole.Size = new Size(1208, 374);
            this.dgvSymbole.TabIndex = 0;
            this.dgvSymbole.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSymbole_CellDoubleClick);
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new ToolStripItem[] {
            this.tspbProgress,
            this.tslbStatus});
            this.ssStatus.Location = new Point(0, 482);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Padding = new Padding(1, 0, 19, 0);
            this.ssStatus.Size = new Size(1216, 26);
            this.ssStatus.TabIndex = 1;
            this.ssStatus.Text = "statusStrip1";
            // 
            // tspbProgress
            // 
            this.tspbProgress.Name = "tspbProgress";
            this.tspbProgress.Size = new Size(133, 20);
            // 
            // tslbStatus
            // 
            this.tslbStatus.Name = "tslbStatus";
            this.tslbStatus.Size = new Size(29, 21);
            this.tslbStatus.Text = "---";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvSymbole, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(1216, 482);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butWiele);
            this.panel1.Controls.Add(this.chkZaznaczWiele);
            this.panel1.Controls.Add(this.chkNazwa);
            this.panel1.Controls.Add(this.rBnazwa);
            this.panel1.Controls.Add(this.rBsymbol);
            this.panel1.Controls.Add(this.lbSzukaj);
            this.panel1.Controls.Add(this.butSzukaj);
            this.panel1.Controls.Add(this.txtSzukaj);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(4, 4);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1208, 92);
            this.panel1.TabIndex = 4;
            // 
            // chkNazwa
            // 
            this.chkNazwa.AutoSize = true;
            this.chkNazwa.Location = new Point(72, 64);
            this.chkNazwa.Name = "chkNazwa";
            this.chkNazwa.Size = new Size(274, 21);
            this.chkNazwa.TabIndex = 5;
            this.chkNazwa.Text = "Przenieś również nazwę symbolu";
            this.chkNazwa.UseVisualStyleBackColor = true;
            // 
            // rBnazwa
            // 
            this.rBnazwa.AutoSize = true;
            this.rBnazwa.Location = new Point(159, 36);
            this.rBnazwa.Margin = new Padding(4);
            this.rBnazwa.Name = "rBnazwa";
            this.rBnazwa.Size = new Size(71, 21);
            this.rBnazwa.TabIndex = 4;
            this.rBnazwa.Text = "Nazwa";
            this.rBnazwa.UseVisualStyleBackColor = true;
            // 
            // rBsymbol
            // 
            this.rBsymbol.AutoSize = true;
            this.rBsymbol.Checked = true;
            this.rBsymbol.Location = new Point(72, 36);
            this.rBsymbol.Margin = new Padding(4);
            this.rBsymbol.Name = "rBsymbol";
            this.rBsymbol.Size = new Size(75, 21);
            this.rBsymbol.TabIndex = 3;
            this.rBsymbol.TabStop = true;
            this.rBsymbol.Text = "Symbol";
            this.rBsymbol.UseVisualStyleBackColor = true;
            // 
            // lbSzukaj
            // 
            this.lbSzukaj.AutoSize = true;
            this.lbSzukaj.Location = new Point(12, 10);
            this.lbSzukaj.Margin = new Padding(4, 0, 4, 0);
            this.lbSzukaj.Name = "lbSzukaj";
            this.lbSzukaj.Size = new Size(50, 17);
            this.lbSzukaj.TabIndex = 2;
            this.lbSzukaj.Text = "Szukaj";
            // 
            // butSzukaj
            // 
            this.butSzukaj.Location = new Point(337, 4);
            this.butSzukaj.Margin = new Padding(4);
            this.butSzukaj.Name = "butSzukaj";
            this.butSzukaj.Size = new Size(143, 28);
            this.butSzukaj.TabIndex = 1;
            this.butSzukaj.Text = "Szukaj";
            this.butSzukaj.UseVisualStyleBackColor = true;
            this.butSzukaj.Visible = false;
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new Point(72, 6);
            this.txtSzukaj.Margin = new Padding(4);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new Size(243, 22);
            this.txtSzukaj.TabIndex = 0;
            this.txtSzukaj.TextChanged += new EventHandler(this.txtSzukaj_TextChanged);
            // 
            // chkZaznaczWiele
            // 
            this.chkZaznaczWiele.AutoSize = true;
            this.chkZaznaczWiele.Location = new Point(539, 7);
            this.chkZaznaczWiele.Name = "chkZaznaczWiele";
            this.chkZaznaczWiele.Size = new Size(181, 21);
            this.chkZaznaczWiele.TabIndex = 6;
            this.chkZaznaczWiele.Text = "Zaznacz wiele symboli";
            this.chkZaznaczWiele.UseVisualStyleBackColor = true;
            this.chkZaznaczWiele.CheckedChanged += new EventHandler(this.chkZaznaczWiele_CheckedChanged);
            // 
            // butWiele
            // 
            this.butWiele.Location = new Point(539, 36);
            this.butWiele.Name = "butWiele";
            this.butWiele.Size = new Size(143, 28);
            this.butWiele.TabIndex = 7;
            this.butWiele.Text = "Wybierz";
            this.butWiele.UseVisualStyleBackColor = true;
            this.butWiele.Visible = false;
            this.butWiele.Click += new EventHandler(this.button1_Click);
            // 
            // a_symbol
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1216, 508);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ssStatus);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "a_symbol";
            this.Text = "Symbole";
            this.Load += new EventHandler(this.a_symbol_Load);
            ((ISupportInitialize)(this.dgvSymbole)).EndInit();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
