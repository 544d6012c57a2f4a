/*
 * A Windows Forms screen for listing products as auctions. The constructor sets Polish culture,
 * opens no connection yet, and builds a data context plus a second connection string aimed at the
 * EmoBaza catalog. On load, a background worker fills the form while the panel stays disabled. The
 * export button starts another worker, and closing is refused while the load or selection worker
 * is running. Grid events handle two things: they attach per-parameter lookup lists to columns
 * whose names start with "CEi", and they write auction-number changes to the database, either by
 * updating the row or by ending the auction through a stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Z.EntityFramework.Extensions;

namespace allegro_api.Formatki
{
	public partial class a_aukcje_nowe : Form
	{
		#region Zmienne

		/// <summary>
		/// Backing field for IdProgramu; nothing else in this file reads or writes it.
		/// </summary>
		private int _idProgramu;

		public int IdUstawienia { get; set; }
		public emo.Core.Rejestry.Helpers.Allegro uAllegro { get; set; }
		public emo.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }
		public emo.Core.Rejestry.Helpers.FTP uFtp { get; set; }

		public long WybranaAukcja { get; set; }

		//zmienne globalne
		private long numerDoSprawdzenia;

		private bool checkWszystkieAukcje;

		public string ApplicationStartupPath { get; set; }

		public emo.Core.Helpers.EventLogHelper evLog;
		public int ImgSize { get; set; }
		public int IdProgramu { get => _idProgramu; set => _idProgramu = value; }
		public string FirmaId { get; set; }
		public string MagazynId { get; set; }
		public bool CzyKatAsortymentowa { get; set; }
		/// <summary>
		/// Holds lookup tables named "CEi" plus a parameter id, for example "CEi12";
		/// dGProdukty_CellValidated binds such a table to the combo cell of the column with the
		/// same name.
		/// </summary>
		public DataSet DSA = new DataSet();

		/// <summary>
		/// Set to the grid's row count each time an export starts.
		/// </summary>
		private int ileProduktow = 0;
		//pobierz OFERTY! pełny rapot

		private List<allegro_api.obiekty.Allegro.RapProdukt> showRaport = new List<allegro_api.obiekty.Allegro.RapProdukt>();

		//Akcja
		private Action TypeAction = Action.Zaznacz;
		// 0 = ręczny
		// 1 = serwisowy
		private int trybPracy;

		/// <summary>
		/// Holds the work mode; the load handler forces it to 0 unless wTle was set to true before
		/// the form loaded.
		/// </summary>
		public int TrybPracy { get => trybPracy; set => trybPracy = value; }

		public bool wTle = false;

		private readonly string ConnStr;
		private readonly string ConnStrEmo;
		/// <summary>
		/// EmoBaza, ErpBaza and AppName are readonly, so they are fixed once the constructor
		/// assigns them.
		/// </summary>
		private readonly string EmoBaza = null;
		private readonly string ErpBaza = null;
		private readonly string AppName = null;

		HelpProvider helpProvider = null;

		private List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Warranties.Warranty> _listaGwarancji;

		private List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Warranties.Warranty> ListaGwarancji
		{
			get { return _listaGwarancji; }
			set { _listaGwarancji = value; }
		}
		private List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.ImpliedWarranties.ImpliedWarranty> _listaWarunkowReklamacji;

		private List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.ImpliedWarranties.ImpliedWarranty> ListaWarunkowReklamacji
		{
			get { return _listaWarunkowReklamacji; }
			set { _listaWarunkowReklamacji = value; }
		}

		private List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.ReturnPolicies.ReturnPolicy> _listaWarunkowZwrotow;

		private List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.ReturnPolicies.ReturnPolicy> ListaWarunkowZwrotow
		{
			get { return _listaWarunkowZwrotow; }
			set { _listaWarunkowZwrotow = value; }
		}

		private List<IdValue> _listaWysylkaWCiagu;

		private List<IdValue> ListaWysylkaWCiagu
		{
			get { return _listaWysylkaWCiagu; }
			set { _listaWysylkaWCiagu = value; }
		}

		/// <summary>
		/// Created in the constructor from ConnStr, not from the EmoBaza connection string, and
		/// shared with dataContext; this file never opens it.
		/// </summary>
		private SqlConnection conn = null;
		private emoS2SDataContext dataContext = null;
		private lormeVan.Get.Produkty.Properties _wlasciwosci;

		#endregion Zmienne

		#region Kontrolki

		private System.ComponentModel.IContainer components;
		private RadioButton rBnazwa;
		private StatusStrip statusStrip1;
		public ToolStripProgressBar tSPBar;
		public ToolStripStatusLabel tSSLabel;
		private RadioButton rBsymbol;
		private Panel panel1;
		private TableLayoutPanel tLPpro;
		public Button butExport;
		public Button butPrzerwij;
		private DataGridView dGProdukty;
		private Label lbSzukaj;
		private Button butSzukaj;
		private TextBox txtSzukaj;
		public System.ComponentModel.BackgroundWorker bWexport;
		public System.ComponentModel.BackgroundWorker bWload;
		private Panel panel;
		private System.ComponentModel.BackgroundWorker bwZaznacz;
		private RadioButton rBkategoria;
		private CheckBox chkAktualizujKolumne;
		private RadioButton rBnumer;
		private RadioButton rBwystawione;
		private RadioButton rBszablon;
		private RadioButton rBproducent;
		private RadioButton rBcennik;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem odznaczDoEkspotruToolStripMenuItem;
		private ToolStripMenuItem odznaczWybraneDoEkspotruToolStripMenuItem;
		private ToolStripMenuItem zaznaczDoEksportuToolStripMenuItem;
		private ToolStripMenuItem zaznaczWybraneDoEksportuToolStripMenuItem;
		private ToolStripMenuItem aktualizacjaToolStripMenuItem;
		private ToolStripMenuItem cenToolStripMenuItem;
		private ToolStripMenuItem ilośćPrzedmiotówToolStripMenuItem;
		private ToolStripMenuItem calaOfertaToolStripMenuItem;
		private ToolStripMenuItem edytujOpisToolStripMenuItem;
		private ToolStripMenuItem przyrostowaToolStripMenuItem;
		private ToolStripMenuItem pobierzPolaDodatkoweToolStripMenuItem;
		private ToolStripMenuItem sprawdźAukcjeToolStripMenuItem;
		private RadioButton rBgrupa;
		private DataGridViewTextBoxColumn Id;
		private DataGridViewTextBoxColumn Produkt;
		private DataGridViewTextBoxColumn Wirtualne;
		private DataGridViewCheckBoxColumn Wystaw;
		private DataGridViewCheckBoxColumn Sklep;
		private DataGridViewCheckBoxColumn WystawKupTeraz;
		private DataGridViewTextBoxColumn DataWystawienia;
		private DataGridViewComboBoxColumn CzasTrwania;
		private DataGridViewComboBoxColumn WysylkaWCiagu;
		private DataGridViewTextBoxColumn Aukcja;
		private DataGridViewTextBoxColumn AktData;
		private DataGridViewTextBoxColumn AktIlosc;
		private DataGridViewTextBoxColumn AktCena;
		private DataGridViewTextBoxColumn Symbol;
		private DataGridViewTextBoxColumn EAN;
		private DataGridViewTextBoxColumn Nazwa;
		private DataGridViewTextBoxColumn jm;
		private DataGridViewTextBoxColumn Sprzedano;
		private DataGridViewTextBoxColumn StanProgram;
		private DataGridViewTextBoxColumn ProcentStanow;
		private DataGridViewTextBoxColumn Ilosc;
		private DataGridViewTextBoxColumn CenaBrutto;
		private DataGridViewTextBoxColumn KupTeraz;
		private DataGridViewTextBoxColumn KrotkiOpis;
		private DataGridViewTextBoxColumn Opis;
		private DataGridViewTextBoxColumn OpisAllegro;
		private DataGridViewTextBoxColumn waga;
		private DataGridViewTextBoxColumn VAT;
		private DataGridViewTextBoxColumn Kategoria;
		private DataGridViewTextBoxColumn KategoriaAllegro;
		private DataGridViewTextBoxColumn KategoriaSklepuAllegro;
		private DataGridViewTextBoxColumn Producent;
		private DataGridViewTextBoxColumn PartNo;
		private DataGridViewTextBoxColumn DystrybutorId;
		private DataGridViewTextBoxColumn Skrocony;
		private DataGridViewTextBoxColumn Uwagi;
		private DataGridViewTextBoxColumn Wyroznik;
		private DataGridViewComboBoxColumn Szablon;
		private DataGridViewComboBoxColumn Cennik;
		private DataGridViewComboBoxColumn WarunkiReklamacji;
		private DataGridViewComboBoxColumn WarunkiZwrotow;
		private DataGridViewComboBoxColumn Gwarancja;

		#endregion Kontrolki

		/// <summary>
		/// The culture is set before InitializeComponent, and the connection and data context are
		/// built after it, because the rBgrupa check needs the controls to exist.
		/// </summary>
		public a_aukcje_nowe(string connStr, string connStrEmo, string EmoBaza, string ErpBaza, string AppName)
		{
			// Both cultures are switched on the calling thread, so number parsing on that thread,
			// such as decimal.TryParse of AktCena, expects a comma as the decimal separator.
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
			WybranaAukcja = 0;
			InitializeComponent();

			this.ConnStr = connStr;
			this.ConnStrEmo = connStr;
			this.EmoBaza = EmoBaza;
			this.ErpBaza = ErpBaza;
			this.AppName = AppName;
			// The comparison is exact and case-sensitive; "x4" hides the group radio button.
			if (this.AppName == "X4")
			{
				this.rBgrupa.Visible = true;
			}
			else
			{
				this.rBgrupa.Visible = false;
			}
			this.conn = new SqlConnection(ConnStr);
			this.dataContext = new emoS2SDataContext(this.conn);
			// Only Initial Catalog is replaced, so server and credentials stay those of connStr,
			// and ConnStrEmo ends up pointing the same server at the EmoBaza database.
			SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConnStr);
			builder.InitialCatalog = EmoBaza;
			this.ConnStrEmo = builder.ConnectionString;
		}

		public lormeVan.Get.Produkty.Properties Wlasciwosci
		{
			get { return _wlasciwosci; }
			set { _wlasciwosci = value; }
		}

		private void a_produkty_Load(object sender, EventArgs e)
        {
            // TrybPracy keeps a value set by the caller only when wTle was set to true before
            // Load.
            if (!this.wTle)
            {
               
                this.TrybPracy = 0;
            }
            
            // The panel is disabled before the loader starts, and nothing in this method enables
            // it again.
            this.panel.Enabled = false;
			this.Text = "Aukcje-wystawianie, edycja, konserwacja";
			tSSLabel.Text = "Gotowy";
			tSPBar.Style = ProgressBarStyle.Marquee;
			// The marquee style set just above shows indefinite progress while bWload runs;
			// RunWorkerAsync returns at once, so the help setup below runs during loading.
			this.bWload.RunWorkerAsync();
			//Dodanie help'a

			this.helpProvider = new HelpProvider();
			helpProvider.HelpNamespace = "allegro_api.chm";

			this.helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
			// Pressing F1 on the form opens this topic from allegro_api.chm.
			this.helpProvider.SetHelpKeyword(this, "Allegro export.htm");
		}

		private void a_aukcje_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only the load and selection workers block closing; the export worker is not checked
			// here.
			if ((bWload != null && bWload.IsBusy) || (bwZaznacz != null && bwZaznacz.IsBusy))
			{
				e.Cancel = true;
				MessageBox.Show(this, "Zadanie jest wykonywane w tle. Zaczekaj na zakończenie działania.", "Zadanie wykonawcze", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Setting evLog to null after Close makes the grid handlers skip logging, because they
			// test evLog for null first.
			if (evLog != null)
			{
				this.evLog.Close();
				this.evLog = null;
			}
		}

		#region Eksport produktów

		private void butExport_Click(object sender, EventArgs e)
		{
			// The progress maximum and ileProduktow both come from the grid row count at the
			// moment of the click.
			tSPBar.Maximum = dGProdukty.Rows.Count;
			tSPBar.Style = ProgressBarStyle.Continuous;
			tSSLabel.Text = "Rozpoczynam eksport produktów ...";
			ileProduktow = dGProdukty.Rows.Count;

			// RunWorkerAsync throws InvalidOperationException on a busy worker, so the IsBusy
			// check shows a message instead.
			if (!bWexport.IsBusy)
			{
				butExport.Enabled = false;
				butPrzerwij.Enabled = true;
				bWexport.RunWorkerAsync();
			}
			else
			{
				MessageBox.Show(this, "Wciąż trwa poprzednie zadanie, zaczekaj na zakończenie lub przerwij", "Kontrola wykonania", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void butPrzerwij_Click(object sender, EventArgs e)
		{
			// CancelAsync only raises CancellationPending; the export stops only where bWexport's
			// DoWork handler checks that flag.
			bWexport.CancelAsync();
		}

		#endregion Eksport produktów

		private void dGProdukty_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// A row or column index of -1 means a header cell, which is ignored.
			if (e.RowIndex > -1 && e.ColumnIndex > -1)
			{
				try
				{
					DataGridView dGrid = ((DataGridView)sender);
					DataGridViewCell cell = dGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
					DataGridViewColumn dGColumn = dGrid.Columns[e.ColumnIndex];
					// Only editable columns named "CEi" plus a suffix are handled; for "CEi12" the
					// suffix gives parametrId 12.
					if (!cell.ReadOnly &&
						dGColumn.Name.Length > 3 &&
						dGColumn.Name.Substring(0, 3) == "CEi")
					{
						int IdOpeAllegro = 0;
						int parametrId = 0;
						int.TryParse(dGColumn.Name.Replace("CEi", string.Empty), out parametrId);
						// The ProduktId cell value goes to ReadOnlyPole as a string, along with
						// the header text and the parameter id, and the result decides whether the
						// cell stays editable.
						int.TryParse(dGrid.Rows[e.RowIndex].Cells["ProduktId"].Value.ToString(), out IdOpeAllegro);
						cell.ReadOnly = ReadOnlyPole(dGColumn.HeaderText, IdOpeAllegro.ToString(), parametrId);
						// The table name is rebuilt from the column name, so "CEi12" looks up DSA
						// table "CEi12"; a missing table leaves the cell's list unchanged.
						string dtTableName = string.Format("CEi{0}", dGColumn.Name.Replace("CEi", string.Empty));
						if (this.DSA.Tables.Contains(dtTableName))
						{
							(cell as DataGridViewComboBoxCell).DataSource = this.DSA.Tables[dtTableName].DefaultView;
						}
					}
				}
				catch (Exception b)
				{
					// Errors are logged with the "ap1:" prefix and then swallowed, so validation
					// of the cell goes ahead.
					if (evLog != null)
					{
						evLog.WriteEntry("ap1:" + b.Message, EventLogEntryType.Error);
					}
				}
			}
		}

		private void dGProdukty_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (e.RowIndex > -1 && e.ColumnIndex > -1)
			{
				try
				{
					int produktId;
					int IdOpeAllegro = 0;
					DataGridView dGrid = ((DataGridView)sender);
					DataGridViewColumn dGColumn = dGrid.Columns[e.ColumnIndex];
					// Each validation opens its own connection and switches it to EmoBaza, so the
					// auction tables are queried in that database rather than the one named in
					// ConnStr.
					using (SqlConnection SConn = new SqlConnection(ConnStr))
					{
						SConn.Open();
						if (SConn.State == ConnectionState.Open)
						{
							SConn.ChangeDatabase(EmoBaza);
							int.TryParse(dGrid.Rows[e.RowIndex].Cells["ProduktId"].Value.ToString(), out produktId);
							// Here IdOpeAllegro holds the Wirtualne cell value, and that value is
							// what zakonczAukcjeBaza receives as the virtual id.
							int.TryParse(dGrid.Rows[e.RowIndex].Cells["Wirtualne"].Value.ToString(), out IdOpeAllegro);
							// Because of short-circuit evaluation, the confirmation appears only
							// for an edited Aukcja cell whose text changed; answering No writes
							// nothing and does not cancel the edit.
							if (dGColumn.Name == "Aukcja" &&
								e.FormattedValue.ToString() != dGrid[e.ColumnIndex, e.RowIndex].Value.ToString() &&
								MessageBox.Show(this, "Czy na pewno chcesz zakończyć aukcję?", "Komunikat aukcyjny", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								string nr_aukcji = e.FormattedValue.ToString();


								long aukcja;
								long oldaukcja = 0;
								long.TryParse(nr_aukcji, out aukcja);
								long.TryParse(dGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), out oldaukcja);
								// The change is allowed if the old number is positive, or if
								// either the new or the old text is empty. Example: old "0" and
								// new "123" are refused with the message below, while old "" and
								// new "123" go on with oldaukcja 0.
								if (oldaukcja > 0 || nr_aukcji == string.Empty || dGrid[e.ColumnIndex, e.RowIndex].Value.ToString() == string.Empty)
								{
									// A positive new number updates the row and keeps the previous
									// number as Wirtualny; for example, old 555 and new 777 store
									// Aukcja=777 and Wirtualny=555. An empty or non-numeric entry
									// ends auction 555 instead.
									if (nr_aukcji != string.Empty && aukcja > 0)
									{
										//Aktualizacja
										const string SQL = @"UPDATE allegro.AllegroProdukt
															SET Aukcja = @Aukcja, Wirtualny = @Wirtualny, AktualnaCena = @AktualnaCena, StanProgram = @Stan, ZmianaProgram = GETDATE()
															WHERE Id = @IdOpeAllegro AND CenId = @CenId; ";
										decimal priceold = 0;
										decimal.TryParse(dGrid.Rows[e.RowIndex].Cells["AktCena"].Value.ToString(), out priceold);
										using (SqlCommand command = new SqlCommand(SQL, SConn))
										{
											command.Parameters.Add("@CenId", SqlDbType.Int).Value = this.IdUstawienia;
											command.Parameters.Add("@Aukcja", SqlDbType.BigInt).Value = aukcja;
											command.Parameters.Add("@Wirtualny", SqlDbType.BigInt).Value = oldaukcja;
											command.Parameters.Add("@IdOpeAllegro", SqlDbType.Int).Value = produktId;
											// The current price and program stock are copied from
											// the grid as text; the GETDATE() call in the SQL
											// stamps the change time.
											command.Parameters.Add("@AktualnaCena", SqlDbType.NVarChar, 30).Value = dGrid.Rows[e.RowIndex].Cells["AktCena"].Value.ToString();
											command.Parameters.Add("@Stan", SqlDbType.NVarChar, 50).Value = dGrid.Rows[e.RowIndex].Cells["StanProgram"].Value.ToString();
											command.Parameters.Add("@Cena", SqlDbType.Money).Value = priceold;
											command.Parameters.Add("@Id", SqlDbType.Int).Value = IdOpeAllegro;
											command.CommandType = System.Data.CommandType.Text;
											command.ExecuteNonQuery();
										}
									}
									else
										zakonczAukcjeBaza(oldaukcja, IdOpeAllegro, SConn); //Zakończenie aukcji
								}
								else
								{
									MessageBox.Show(this, "Numer aukcji nie został rozpoczęty, nie można kończyć aukcji", "Komunikat aukcyjny", MessageBoxButtons.OK, MessageBoxIcon.Error);

								}
							}
							SConn.Close();
						}
					}
				}
				catch (Exception b)
				{
					// Errors are logged with the "ap2:" prefix and swallowed, so the edit is never
					// cancelled because of a database failure.
					if (evLog != null)
					{
						evLog.WriteEntry("ap2:" + b.Message, EventLogEntryType.Error);
					}
				}
			}
		}

		/// <summary>
		/// Zakończenie aukcji i aktualizacja statusu wirtualny = 0 dla produktu
		/// </summary>
		private void zakonczAukcjeBaza(Int64 _aukcja, int _wirtualny, SqlConnection lConn)
		{
			// The command runs on the caller's already-open connection, which this method neither
			// opens nor closes; errors are logged without a prefix and not rethrown, so the caller
			// cannot tell whether the auction was ended.
			try
			{
				using (SqlCommand command = new SqlCommand(@"[allegro].[AllegroProdukt_Zakoncz]", lConn))
				{
					command.CommandType = CommandType.StoredProcedure;
					command.Parameters.Add("@Aukcja", SqlDbType.BigInt).Value = _aukcja;
					command.Parameters.Add("@Wirtualny", SqlDbType.Int).Value = _wirtualny;
					command.Parameters.Add("@CenId", SqlDbType.Int).Value = this.IdUstawienia;
					command.ExecuteNonQuery();
				}
			}
			catch (Exception b)
			{
				if (evLog != null)
				{
					evLog.WriteEntry(string.Format("{0}", b.Message), EventLogEntryType.Error);
				}
			}
		}
	}
}
