namespace allegro_api.Formatki.Allegro
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows.Forms;
	using emo.Core.Rejestry.Helpers;

	public class a_ShowOpis : Form
	{
		public int IdUstawienia { get; set; }

		public int ImgSize { get; set; }

		public string ApplicationStartupPath { get; set; }

		public string PathFTP { get; set; }

		public string PathHTTP { get; set; }

		public bool tylkoWybraneZdjecia { get; set; }

		public bool bezGaleriiAllegro { get; set; }

		public bool AllegroZdjecia { get; set; }

		public DataGridViewRow drv { get; set; }

		public FTP uFTP { get; set; }

		public Allegro uAllegro { get; set; }

		public Produkty uProdukty { get; set; }

		public string FirmaId { get; set; }

		public string MagazynId { get; set; }

		public string AppName { get; set; }

		public a_ShowOpis(string connStr, string emoBaza, string erpBaza)
		{
			this.Opis = string.Empty;
			this.ErrMsg = string.Empty;
			this.InitializeComponent();
			this.ConnStr = connStr;
			this.EmoBaza = emoBaza;
			this.ErpBaza = erpBaza;
		}

		private void a_ShowOpis_Load(object sender, EventArgs e)
		{
			this.bwLoad.RunWorkerAsync();
			this.tSPBar.Style = ProgressBarStyle.Marquee;
		}

		private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
		{
			this.ErrMsg = string.Empty;
			global::emoToolKit.objekty.ftpconnect fTPConnect = null;
			try
			{
				using (global::System.Data.SqlClient.SqlConnection connection = new global::System.Data.SqlClient.SqlConnection(this.ConnStr))
				{
					connection.Open();
					if (connection.State == global::System.Data.ConnectionState.Open)
					{
						connection.ChangeDatabase(this.EmoBaza);
						fTPConnect = new global::emoToolKit.objekty.ftpconnect();
						fTPConnect.Host = this.uFTP.Host;
						fTPConnect.Password = this.uFTP.Pwd;
						fTPConnect.User = this.uFTP.User;
						fTPConnect.Katalog_img = this.PathFTP;
						fTPConnect.UsePasive = this.uFTP.Pasive;
						string type;
						if ((type = this.uFTP.Type) != "SFTP")
						{
							if (type != "Secure FTP Implicit/Explicit (SSL)")
							{
								fTPConnect.UseSFTP = false;
								fTPConnect.UseSSL = false;
							}
							else
							{
								fTPConnect.UseSFTP = false;
								fTPConnect.UseSSL = true;
							}
						}
						else
						{
							fTPConnect.UseSFTP = true;
							fTPConnect.UseSSL = false;
						}
						fTPConnect.Port = this.uFTP.Port;
						int produktId = 0;
						int.TryParse(this.drv.Cells["ID"].Value.ToString(), out produktId);
						this.Opis = a_aukcje_nowe.MakeOpis(this.drv, string.Empty, string.Empty, this.IdUstawienia, this.FirmaId.ToString(), this.MagazynId.ToString(), this.AppName, string.Empty, this.uAllegro, this.uProdukty, connection, this.ErpBaza);
						connection.Close();
					}
				}
			}
			catch (Exception ex)
			{
				this.ErrMsg = ex.Message;
			}
		}

		private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.ErrMsg != string.Empty)
			{
				this.webOpis.DocumentText = "<html><body>" + this.ErrMsg + "</body></html>";
			}
			else
			{
				this.webOpis.DocumentText = this.Opis;
			}
			this.tSSLabel.Text = "";
			this.tSPBar.Style = ProgressBarStyle.Continuous;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(a_ShowOpis));
			this.statusStrip1 = new StatusStrip();
			this.bwLoad = new BackgroundWorker();
			this.tSPBar = new ToolStripProgressBar();
			this.tSSLabel = new ToolStripStatusLabel();
			this.webOpis = new WebBrowser();
			this.statusStrip1.SuspendLayout();
			base.SuspendLayout();
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.tSPBar,
				this.tSSLabel
			});
			this.statusStrip1.Location = new global::System.Drawing.Point(0, 585);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new global::System.Drawing.Size(1076, 25);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			this.bwLoad.DoWork += new DoWorkEventHandler(this.bwLoad_DoWork);
			this.bwLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
			this.tSPBar.Name = "tSPBar";
			this.tSPBar.Size = new global::System.Drawing.Size(100, 19);
			this.tSSLabel.Name = "tSSLabel";
			this.tSSLabel.Size = new global::System.Drawing.Size(261, 20);
			this.tSSLabel.Text = "... wyszukiwanie i przeliczanie zmiennych w opisie";
			this.webOpis.Dock = DockStyle.Fill;
			this.webOpis.Location = new global::System.Drawing.Point(0, 0);
			this.webOpis.MinimumSize = new global::System.Drawing.Size(20, 20);
			this.webOpis.Name = "webOpis";
			this.webOpis.Size = new global::System.Drawing.Size(1076, 585);
			this.webOpis.TabIndex = 1;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(1076, 610);
			base.Controls.Add(this.webOpis);
			base.Controls.Add(this.statusStrip1);
			base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "a_ShowOpis";
			this.Text = "Przed wystawieniem opisu poletek";
			base.Load += new EventHandler(this.a_ShowOpis_Load);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public string Opis;

		private string ErrMsg;

		private readonly string ConnStr;

		private readonly string EmoBaza;

		private readonly string ErpBaza;

		private IContainer components;

		private StatusStrip statusStrip1;

		private BackgroundWorker bwLoad;

		private ToolStripProgressBar tSPBar;

		private ToolStripStatusLabel tSSLabel;

		private WebBrowser webOpis;
	}
}
