/*
 * A WinForms dialog that collects a distributor, a shop, a from/to range and, for one web-service
 * setting, a realization number, then writes them through one SQL command on the caller's
 * connection. The caller sets Sklepstatus, Dystrybutor, Conn, DystrybutorID, SklepId and
 * _webserwis before the form loads. The Load handler binds the shop list and fills the distributor
 * list from those tables, and the save handler reads the rest. Save checks its inputs in a fixed
 * order and stops at the first failure with a message; otherwise it runs the command and closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public class a_nowy_status : Form
    {
        private DataTable _sklepstatus;
        private DataTable _dystrybutor;
        private SqlConnection _conn;
        private int _DystrybutorID;
        private int _SklepId;
        private string _webserwisLocal;

        private IContainer components;
        private GroupBox groupBox1;
        private ComboBox cbSklep;
        private Button butZapisz;
        private Label label1;
        private ComboBox cbDystrybutor;
        private Label label4;
        private Label label3;
        private Label label2;
        private MaskedTextBox mtxtBoxDo;
        private MaskedTextBox mtxtBoxOd;
        private MaskedTextBox mtxtRealizacja;
        private Label lRealizacja;

        public DataTable Sklepstatus { get => _sklepstatus; set => _sklepstatus = value; }
        public DataTable Dystrybutor { get => _dystrybutor; set => _dystrybutor = value; }
        public SqlConnection Conn { get => _conn; set => _conn = value; }
        public int DystrybutorID { get => _DystrybutorID; set => _DystrybutorID = value; }
        public int SklepId { get => _SklepId; set => _SklepId = value; }
        public string _webserwis { get => _webserwisLocal; set => _webserwisLocal = value; }

        public a_nowy_status()
        {
            InitializeComponent();
        }

        private void a_nowy_status_Load(object sender, EventArgs e)
        {
            // The realization label and box stay visible only for this one _webserwis value, which
            // is also the value for which a zero realization is rejected on save.
            if (_webserwis != "x1000011")
            {
                lRealizacja.Visible = false;
                mtxtRealizacja.Visible = false;
            }

            // Binding to DefaultView makes the list follow any filter or sort set on that view;
            // SelectedValue later comes from the ValueMember column.
            cbSklep.DataSource = Sklepstatus.DefaultView;
            cbSklep.DisplayMember = "x1000016";
            cbSklep.ValueMember = "x1000018";

            // Two fixed entries go first, then each row's distributor is added only when its key
            // is not yet recorded in unique, so repeated keys do not add duplicate items.
            Dictionary<string, string> unique = new Dictionary<string, string>();
            cbDystrybutor.Items.Add("x1000020");
            cbDystrybutor.Items.Add("x1000021");

            foreach (DataRow data_row in Dystrybutor.Rows)
            {
                string ifNotExists = string.Empty;
                if (!unique.TryGetValue(data_row["x1000023"].ToString(), out ifNotExists))
                {
                    cbDystrybutor.Items.Add(data_row["x1000024"].ToString());
                    unique.Add(data_row["x1000026"].ToString(), data_row["x1000027"].ToString());
                }
            }
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            // A missing selection becomes a fixed string, so the checks below compare strings and
            // never call ToString on null.
            string dystr_L = (cbDystrybutor.SelectedItem == null) ? "x1000029" : cbDystrybutor.SelectedItem.ToString();
            string sklep = (cbSklep.SelectedValue == null) ? "x1000030" : cbSklep.SelectedValue.ToString();
            int Od = 0;
            int Do = 0;
            int Realizacja = 0;

            // TryParse leaves 0 when the masked text is empty or not a number, so blank boxes
            // count as 0. For example, blank Od and Do give 0 >= 0 and fail the range check.
            int.TryParse(mtxtBoxOd.Text, out Od);
            int.TryParse(mtxtBoxDo.Text, out Do);
            int.TryParse(mtxtRealizacja.Text, out Realizacja);

            bool webServiceCheck = false;
            // These five _webserwis values set webServiceCheck, which lets save go ahead without a
            // shop.
            if (_webserwis == "x1000034" || _webserwis == "x1000035" || _webserwis == "x1000036"
                || _webserwis == "x1000037" || _webserwis == "x1000038")
            {
                webServiceCheck = true;
            }

            if (dystr_L == "x1000039")
            {
                MessageBox.Show("x1000040", "x1000041", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (Realizacja == 0 && _webserwis == "x1000042")
            {
                MessageBox.Show("x1000043", "x1000044", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (sklep == "x1000045" && !webServiceCheck)
            {
                MessageBox.Show("x1000046", "x1000047", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Od must be strictly below Do; Od 5 with Do 5 is rejected.
            if (Od >= Do)
            {
                MessageBox.Show("x1000048", "x1000049", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // ExecuteNonQuery needs Conn to be open already, because this method never opens
                // it.
                SqlCommand com = new SqlCommand("x1000050", Conn);
                com.Parameters.Add("x1000051", SqlDbType.NVarChar, 255).Value = dystr_L;
                com.Parameters.Add("x1000053", SqlDbType.Int).Value = DystrybutorID;
                com.Parameters.Add("x1000055", SqlDbType.NVarChar, 50).Value = sklep;
                com.Parameters.Add("x1000057", SqlDbType.Int).Value = Realizacja;
                com.Parameters.Add("x1000059", SqlDbType.Int).Value = Od;
                com.Parameters.Add("x1000061", SqlDbType.Int).Value = Do;
                com.Parameters.Add("x1000063", SqlDbType.Int).Value = SklepId;

                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // After an error is shown, control still falls through to Close, so the dialog
                // closes whether or not the write succeeded.
                MessageBox.Show("x1000064" + ex.Message, "x1000065", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a_nowy_status));
            this.groupBox1 = new GroupBox();
            this.mtxtRealizacja = new MaskedTextBox();
            this.lRealizacja = new Label();
            this.mtxtBoxDo = new MaskedTextBox();
            this.mtxtBoxOd = new MaskedTextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.cbSklep = new ComboBox();
            this.butZapisz = new Button();
            this.label1 = new Label();
            this.cbDystrybutor = new ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mtxtRealizacja);
            this.groupBox1.Controls.Add(this.lRealizacja);
            this.groupBox1.Controls.Add(this.mtxtBoxDo);
            this.groupBox1.Controls.Add(this.mtxtBoxOd);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbSklep);
            this.groupBox1.Controls.Add(this.butZapisz);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbDystrybutor);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(20, 20);
            this.groupBox1.Name = "x1000066";
            this.groupBox1.Padding = new Padding(20, 20, 20, 20);
            this.groupBox1.Size = new Size(330, 179);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "x1000067";
            // 
            // mtxtRealizacja
            // 
            this.mtxtRealizacja.Location = new Point(162, 119);
            this.mtxtRealizacja.Margin = new Padding(2, 2, 2, 2);
            this.mtxtRealizacja.Mask = "x1000068";
            this.mtxtRealizacja.Name = "x1000069";
            this.mtxtRealizacja.Size = new Size(145, 20);
            this.mtxtRealizacja.TabIndex = 12;
            this.mtxtRealizacja.ValidatingType = typeof(int);
            // 
            // lRealizacja
            // 
            this.lRealizacja.AutoSize = true;
            this.lRealizacja.Location = new Point(16, 121);
            this.lRealizacja.Name = "x1000070";
            this.lRealizacja.Size = new Size(56, 13);
            this.lRealizacja.TabIndex = 11;
            this.lRealizacja.Text = "x1000071";
            // 
            // mtxtBoxDo
            // 
            this.mtxtBoxDo.Location = new Point(162, 96);
            this.mtxtBoxDo.Margin = new Padding(2, 2, 2, 2);
            this.mtxtBoxDo.Mask = "x1000072";
            this.mtxtBoxDo.Name = "x1000073";
            this.mtxtBoxDo.Size = new Size(145, 20);
            this.mtxtBoxDo.TabIndex = 10;
            this.mtxtBoxDo.ValidatingType = typeof(int);
            // 
            // mtxtBoxOd
            // 
            this.mtxtBoxOd.Location = new Point(162, 72);
            this.mtxtBoxOd.Margin = new Padding(2, 2, 2, 2);
            this.mtxtBoxOd.Mask = "x1000074";
            this.mtxtBoxOd.Name = "x1000075";
            this.mtxtBoxOd.Size = new Size(145, 20);
            this.mtxtBoxOd.TabIndex = 9;
            this.mtxtBoxOd.ValidatingType = typeof(int);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(16, 98);
            this.label4.Name = "x1000076";
            this.label4.Size = new Size(44, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "x1000077";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(16, 74);
            this.label3.Name = "x1000078";
            this.label3.Size = new Size(44, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "x1000079";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(16, 48);
            this.label2.Name = "x1000080";
            this.label2.Size = new Size(84, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "x1000081";
            // 
            // cbSklep
            // 
            this.cbSklep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSklep.FormattingEnabled = true;
            this.cbSklep.Location = new Point(162, 46);
            this.cbSklep.Name = "x1000082";
            this.cbSklep.Size = new Size(145, 21);
            this.cbSklep.TabIndex = 5;
            // 
            // butZapisz
            // 
            this.butZapisz.Location = new Point(231, 143);
            this.butZapisz.Name = "x1000083";
            this.butZapisz.Size = new Size(75, 23);
            this.butZapisz.TabIndex = 1;
            this.butZapisz.Text = "x1000084";
            this.butZapisz.UseVisualStyleBackColor = true;
            this.butZapisz.Click += new EventHandler(this.butZapisz_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 22);
            this.label1.Name = "x1000085";
            this.label1.Size = new Size(118, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "x1000086";
            // 
            // cbDystrybutor
            // 
            this.cbDystrybutor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDystrybutor.FormattingEnabled = true;
            this.cbDystrybutor.Location = new Point(162, 20);
            this.cbDystrybutor.Name = "x1000087";
            this.cbDystrybutor.Size = new Size(145, 21);
            this.cbDystrybutor.TabIndex = 3;
            // 
            // a_nowy_status
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(370, 219);
            this.Controls.Add(this.groupBox1);
            this.Icon = (Icon)resources.GetObject("x1000088");
            this.Margin = new Padding(2, 2, 2, 2);
            this.Name = "x1000089";
            this.Padding = new Padding(20, 20, 20, 20);
            this.Text = "x1000090";
            this.Load += new EventHandler(this.a_nowy_status_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
