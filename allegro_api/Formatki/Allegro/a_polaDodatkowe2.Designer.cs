namespace allegro_api.Formatki.Allegro
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;
	using allegro_api.obiekty.Allegro;
	using emo.Core.Helpers;
	using emo.Core.Rejestry.Helpers;

	public class a_polaDodatkowe2 : Form
	{
		public int Kategoria { get; set; }

		public Allegro uAllegro { get; set; }

		public EventLogHelper evLog { get; set; }

		public string ErrMsg { get; private set; }

		public a_polaDodatkowe2(string connStr, string bazaEmo, string appName, int idUstawienia)
		{
			this.lAdditionalField = new List<AdditionalField>();
			this.InitializeComponent();
			this.ConnStr = connStr;
			this.AppName = appName;
			this.EmoBaza = bazaEmo;
			this.IdUstawienia = idUstawienia;
		}

		private void dgPolaDod_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int id = 0;
				bool isRequired = false;
				bool areVisualOnly = false;
				bool isPrivate = false;
				int.TryParse(this.dgPolaDod.Rows[e.RowIndex].Cells["id"].Value.ToString(), out id);
				bool.TryParse(this.dgPolaDod.Rows[e.RowIndex].Cells["isRequired"].Value.ToString(), out isRequired);
				bool.TryParse(this.dgPolaDod.Rows[e.RowIndex].Cells["areVisualOnly"].Value.ToString(), out areVisualOnly);
				bool.TryParse(this.dgPolaDod.Rows[e.RowIndex].Cells["isPrivate"].Value.ToString(), out isPrivate);
				using (SqlConnection connection = new SqlConnection(this.ConnStr))
				{
					connection.Open();
					if (connection.State == ConnectionState.Open)
					{
						connection.ChangeDatabase(this.EmoBaza);
						using (SqlCommand command = new SqlCommand("update [ALLEGROpolaDodowe] set [isRequired] = @isRequired,  [areVisualOnly] = @areVisualOnly,  [isPrivate] = @isPrivate where [ID] = @id", connection))
						{
							command.CommandType = CommandType.Text;
							command.Parameters.Add("id", SqlDbType.Int).Value = id;
							command.Parameters.Add("isRequired", SqlDbType.Bit).Value = isRequired;
							command.Parameters.Add("areVisualOnly", SqlDbType.Bit).Value = areVisualOnly;
							command.Parameters.Add("isPrivate", SqlDbType.Bit).Value = isPrivate;
							command.ExecuteNonQuery();
						}
						connection.Close();
					}
				}
			}
			catch (Exception ex)
			{
				if (this.evLog != null)
				{
					this.evLog.WriteEntry(string.Format("<dgPolaDod_CellValueChanged> Wyst?pi? wyj?tek: {0}", ex.Message), EventLogEntryType.Error);
				}
			}
		}

		private void a_polaDodatkowe2_Load(object sender, EventArgs e)
		{
			this.tSPBar.Style = ProgressBarStyle.Marquee;
			this.tSSLabel.Text = "... pobieram pola dodatkowe";
			this.bwLoad.RunWorkerAsync();
		}

		private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
		{
			this.ErrMsg = string.Empty;
			try
			{
				using (SqlConnection connection = new SqlConnection(this.ConnStr))
				{
					connection.Open();
					if (connection.State == ConnectionState.Open)
					{
						connection.ChangeDatabase(this.EmoBaza);
						allegro_api.obiekty.Interfejs.IAukcjeKategorie obj = allegro_api.obiekty.Interfejs.Fabryka.WybierzKategorie(this.uAllegro.Program);
						obj.AppName = this.AppName;
						obj.Login = this.uAllegro.User;
						obj.IdUstawienia = this.IdUstawienia;
						obj.Conn = connection;
						obj.uAllegro = this.uAllegro;
						this.lAdditionalField = obj.PobierzPolaKat(new List<int>
						{
							this.Kategoria
						}, null);
					}
				}
			}
			catch (Exception ex)
			{
				this.ErrMsg = "Wyst?pi? wyj?tek podczas pobierania p?l dla kategorii\r\n" + ex.Message;
			}
		}

		private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.ErrMsg == string.Empty)
			{
				this.dgPolaDod.DataSource = this.lAdditionalField;
				foreach (object obj in this.dgPolaDod.Columns)
				{
					DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)obj;
					if (dataGridViewColumn.Name == "isRequired" || dataGridViewColumn.Name == "areVisualOnly" || dataGridViewColumn.Name == "isPrivate")
					{
						dataGridViewColumn.ReadOnly = false;
					}
					else
					{
						dataGridViewColumn.ReadOnly = true;
					}
					if (dataGridViewColumn.Name == "restrictions")
					{
						dataGridViewColumn.HeaderText = "Ograniczenia";
					}
					else if (dataGridViewColumn.Name == "dependsOnParameter")
					{
						dataGridViewColumn.HeaderText = "Zale?y Od Parametru";
					}
					if (dataGridViewColumn.Name == "specification" || dataGridViewColumn.Name == "unit")
					{
						dataGridViewColumn.Visible = false;
					}
				}
				this.tSPBar.Style = ProgressBarStyle.Continuous;
				this.tSSLabel.Text = "";
				return;
			}
			MessageBox.Show(this.ErrMsg, "Allegro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		private void a_polaDodatkowe2_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.bwLoad != null && this.bwLoad.IsBusy)
			{
				e.Cancel = true;
				MessageBox.Show(this, "Pobierają się pola dodatkowe, proszę czekać aż proces się zakończy.", "Allegro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(a_polaDodatkowe2));
			this.dgPolaDod = new DataGridView();
			this.bwLoad = new BackgroundWorker();
			this.statusStrip1 = new StatusStrip();
			this.tSPBar = new ToolStripProgressBar();
			this.tSSLabel = new ToolStripStatusLabel();
			this.panel1 = new Panel();
			((ISupportInitialize)this.dgPolaDod).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.dgPolaDod.AllowUserToAddRows = false;
			this.dgPolaDod.AllowUserToDeleteRows = false;
			this.dgPolaDod.BorderStyle = BorderStyle.None;
			this.dgPolaDod.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgPolaDod.Dock = DockStyle.Fill;
			this.dgPolaDod.Location = new Point(0, 0);
			this.dgPolaDod.Margin = new Padding(4);
			this.dgPolaDod.Name = "dgPolaDod";
			this.dgPolaDod.RowHeadersWidth = 51;
			this.dgPolaDod.Size = new Size(860, 431);
			this.dgPolaDod.TabIndex = 3;
			this.dgPolaDod.CellValueChanged += new DataGridViewCellEventHandler(this.dgPolaDod_CellValueChanged);
			this.bwLoad.WorkerReportsProgress = true;
			this.bwLoad.WorkerSupportsCancellation = true;
			this.bwLoad.DoWork += new DoWorkEventHandler(this.bwLoad_DoWork);
			this.bwLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
			this.statusStrip1.ImageScalingSize = new Size(20, 20);
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.tSPBar,
				this.tSSLabel
			});
			this.statusStrip1.Location = new Point(0, 431);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(860, 27);
			this.statusStrip1.TabIndex = 4;
			this.statusStrip1.Text = "statusStrip1";
			this.tSPBar.Name = "tSPBar";
			this.tSPBar.Size = new Size(100, 19);
			this.tSSLabel.Name = "tSSLabel";
			this.tSSLabel.Size = new Size(29, 21);
			this.tSSLabel.Text = "?";
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.dgPolaDod);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(860, 431);
			this.panel1.TabIndex = 5;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(860, 458);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.statusStrip1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Margin = new Padding(4);
			base.Name = "a_polaDodatkowe2";
			this.Text = "Pola dodatkowe";
			base.FormClosing += new FormClosingEventHandler(this.a_polaDodatkowe2_FormClosing);
			base.Load += new EventHandler(this.a_polaDodatkowe2_Load);
			((ISupportInitialize)this.dgPolaDod).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private List<AdditionalField> lAdditionalField;

		private readonly string ConnStr;

		private readonly string AppName;

		private readonly string EmoBaza;
	
		private readonly int IdUstawienia;

		private IContainer components;

		private DataGridView dgPolaDod;

		private BackgroundWorker bwLoad;

		private StatusStrip statusStrip1;
		
		private ToolStripProgressBar tSPBar;

		private ToolStripStatusLabel tSSLabel;

		private Panel panel1;
	}
}
