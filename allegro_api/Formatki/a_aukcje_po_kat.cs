/*
 * Shows the products of one category (KategoriaDoZaczytania) with that category's extra fields in
 * an editable grid, and writes each edit back to SQL Server. The Load event, F5, or closing the
 * extra-field dialog starts bWload; its worker runs Zaladuj, which empties DSA and refills it with
 * field definitions from EmoBaza and product rows from ErpBaza. bWload_RunWorkerCompleted then
 * calls RunWorker on the UI thread to rebuild the AT_ columns and the rows. The search box and
 * radio buttons narrow the rows through a RowFilter and FillDGV(dv), while
 * dGProdukty_CellValueChanged saves an edited cell either as a tw__Towar UPDATE or, for AT_
 * columns, through sp_set_PoleNadpisz_AT and the PolaProduktu cache. DSA is the state the worker
 * and the UI thread share, so the panel stays disabled and closing is refused while a worker runs.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using allegro_api.obiekty.Allegro;
using allegro_api.obiekty.Interfejs;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using lormeVan.Get;
using lormeVan.Get.Produkty;
using emoToolKit.objekty.Allegro;

#endregion

namespace allegro_api.Formatki
{
    /// <summary>
    /// Grid rows are built cell by cell from DSA instead of by data binding, so after an edit the
    /// grid and DSA differ. CellValueChanged writes to the database directly, and only the
    /// PolaProduktu table in DSA is updated to match. A reload through bWload brings the rest back
    /// in line.
    /// </summary>
    public class a_aukcje_po_kat : Form
    {
        #region deklaracje

        /// <summary>
        /// Passed to lormeVan.Get.Fabryka.GetProdukt in Zaladuj to pick the product helper. That
        /// helper is used only when AppName is one of the two Subiekt values.
        /// </summary>
        private int _idProgramu;
        private int _idUstawienia;
        /// <summary>
        /// Supplies Program, User, NazwaProduktu and ProduktSuffix to the loaders, and receives
        /// CzasPobieraniaAukcji from SetCzasPobieraniaAukcji. It is read without a null check, so
        /// if it is null, GetPolaDodatkowe and the Subiekt branch of Zaladuj throw and the failure
        /// is only logged.
        /// </summary>
        private emo.Core.Rejestry.Helpers.Allegro _uAllegro;
        /// <summary>
        /// Read only in Zaladuj. Stan and PromocjaSubiekt go into the Subiekt query request, and
        /// Zaokraglij, Grosik and OplataLarge become the iMag bit parameters.
        /// </summary>
        private emo.Core.Rejestry.Helpers.Produkty _uProdukty;
        /// <summary>
        /// Every catch in the form writes here only when the log is not null, so with no log
        /// attached, errors are dropped without a trace. FormClosing closes it and sets it back to
        /// null.
        /// </summary>
        public emo.Core.Helpers.EventLogHelper evLog;
        private long _wybranaAukcja;
        private long numerDoSprawdzenia;
        private bool checkWszystkieAukcje;
        private string _appPath;
        private string plikRaportow = string.Empty;
        private int _imgSize;
        /// <summary>
        /// Holds every table the form works from, each looked up by name: PolaDodatkowe,
        /// PolaDodatkowe2 and PoleSelect from GetPolaDodatkowe, DaneOProdukcie from FillDT, one DS
        /// table per combo field from MakePolaDodatkowe, and PolaProduktu and PolaERP, which the
        /// value lookups read. Looking up a name that is not present returns null, so the first
        /// member access on it throws.
        /// </summary>
        public DataSet DSA = new DataSet();
        /// <summary>
        /// Number of grid rows after the last RunWorker. Products dropped as duplicates by FillDGV
        /// are not counted.
        /// </summary>
        private int ileProduktow;
        /// <summary>
        /// FirmaId, MagazynId and CzyKatAsortymentowa reach the product helper only through the
        /// DaneAllegro request built in Zaladuj.
        /// </summary>
        private string _firmaId;
        private string _magazynId;
        private bool _czyKatAsortymentowa;
        /// <summary>
        /// The value bwZaznacz writes into every Aukcja cell. Each menu handler sets it before
        /// starting the worker, and it does not change mid-run because a second start is refused
        /// while the worker is busy.
        /// </summary>
        private bool zaznaczProdukty;
        /// <summary>
        /// ConnStr opens every connection the form uses. EmoBaza and ErpBaza are database names
        /// switched onto it with ChangeDatabase, and ConnStrEmo is used only by the batched Commit
        /// in FillDGV.
        /// </summary>
        private readonly string ConnStr;
        private readonly string ConnStrEmo;
        private readonly string EmoBaza;
        private readonly string ErpBaza;
        /// <summary>
        /// Selects the product query in Zaladuj: one of the two Subiekt values, "iMag", or neither,
        /// in which case the query text stays empty.
        /// </summary>
        private readonly string AppName;
        /// <summary>
        /// Created in the constructor over ConnStr together with dataContext. The methods shown
        /// open their own short-lived connections rather than using this one.
        /// </summary>
        private SqlConnection conn;
        private emoS2SDataContext dataContext;
        private int _kategoriaDoZaczytania;

        /// <summary>
        /// Zaladuj reads the public properties below on the worker thread, so they must be set
        /// before the form is shown. A change takes effect only on the next load.
        /// </summary>
        public int IdProgramu
        {
            get { return _idProgramu; }
            set { _idProgramu = value; }
        }

        public int IdUstawienia
        {
            get { return _idUstawienia; }
            set { _idUstawienia = value; }
        }

        public emo.Core.Rejestry.Helpers.Allegro uAllegro
        {
            get { return _uAllegro; }
            set { _uAllegro = value; }
        }

        public emo.Core.Rejestry.Helpers.Produkty uProdukty
        {
            get { return _uProdukty; }
            set { _uProdukty = value; }
        }

        public long WybranaAukcja
        {
            get { return _wybranaAukcja; }
            set { _wybranaAukcja = value; }
        }

        public string ApplicationStartupPath
        {
            get { return _appPath; }
            set { _appPath = value; }
        }

        public int ImgSize
        {
            get { return _imgSize; }
            set { _imgSize = value; }
        }

        public string FirmaId
        {
            get { return _firmaId; }
            set { _firmaId = value; }
        }

        public string MagazynId
        {
            get { return _magazynId; }
            set { _magazynId = value; }
        }

        public bool CzyKatAsortymentowa
        {
            get { return _czyKatAsortymentowa; }
            set { _czyKatAsortymentowa = value; }
        }

        public int KategoriaDoZaczytania
        {
            get { return _kategoriaDoZaczytania; }
            set { _kategoriaDoZaczytania = value; }
        }

        /// <summary>
        /// Records the kind of cell that was edited, so the whole-column loop can write a matching
        /// value into every other row.
        /// </summary>
        private enum typPola
        {
            TextBox,
            Combo,
            CheckBox,
        }

        #endregion deklaracje

        #region konstruktor

        /// <summary>
        /// Builds only the form and the connection objects. No database access happens until Load
        /// starts bWload.
        /// </summary>
        public a_aukcje_po_kat(string connStr, string connStrEmo, string EmoBaza, string ErpBaza, string AppName)
        {
            // The pl-PL culture sets the comma as the decimal separator for every TryParse and
            // ToString in this form.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // Keeps @jsi_stocktake at 0 unless a caller sets WybranaAukcja before the load.
            WybranaAukcja = 0;
            InitializeComponent();
            ConnStr = connStr;
            ConnStrEmo = connStrEmo;
            this.EmoBaza = EmoBaza;
            this.ErpBaza = ErpBaza;
            this.AppName = AppName;
            conn = new SqlConnection(ConnStr);
            dataContext = new emoS2SDataContext(conn);
        }
        #endregion konstruktor


        /// <summary>
        /// When set, it is handed to the product helper in Zaladuj before the query text is built.
        /// When it is null, the helper's Wlasciwosci property is not assigned at all.
        /// </summary>
        private lormeVan.Get.Produkty.Properties _properties = null;

        public lormeVan.Get.Produkty.Properties Wlasciwosci
        {
            get
            {
                return _properties;
            }

            set
            {
                _properties = value;
            }
        }

        #region FORM : EVENTY

        /// <summary>
        /// F5 in either KeyDown handler also runs this, so it doubles as the refresh command.
        /// </summary>
        private void a_produkty_Load(object sender, EventArgs e)
        {
            // RunWorkerAsync on a busy worker throws InvalidOperationException, so a repeated F5
            // during a load is ignored here instead.
            if (bWload.IsBusy)
                return;
            this.Text = "Wybierz produkty do wystawienia z kategorii nr " + KategoriaDoZaczytania.ToString();
            tSSLabel.Text = "Ładowanie bazy produktów...";
            tSPBar.Style = ProgressBarStyle.Marquee;
            bWload.RunWorkerAsync();
            // The panel holds the grid and the search controls. Disabling it keeps the user off
            // DSA until bWload_RunWorkerCompleted enables it again.
            panel.Enabled = false;
        }

        /// <summary>
        /// Closing is refused while either worker runs, because both touch DSA and the grid after
        /// the form would be gone.
        /// </summary>
        private void a_aukcje_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((bWload != null && bWload.IsBusy) || (bwZaznacz != null && bwZaznacz.IsBusy))
            {
                e.Cancel = true;
                MessageBox.Show(this,
                    "Nie można teraz zamknąć tego okna!\n\nWciśnij ANULUJ, poczekaj aż skończy się sprawdzanie lub wciśnij przycisk STOP na dole ekranu",
                    "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Setting the field to null makes every later null check skip logging, so nothing
                // is written to a closed log.
                if (evLog != null)
                {
                    evLog.Close();
                    evLog = null;
                }
            }
        }

        #endregion FORM : EVENTY

        #region DATAGRIDVIEW : EVENTY

        /// <summary>
        /// Saves one edited cell on its own connection switched to EmoBaza. AT_ columns go through
        /// sp_set_PoleNadpisz_AT and AktualizujPolaProduktow. Every other column except
        /// PolaDodatkoweId becomes a parameterised UPDATE of tw__Towar keyed by the row's Produkt
        /// value. With chkAktualizujKolumne ticked, the same value is copied into every row and
        /// saved per product. Setting cell values from code inside this method can raise this event
        /// again, which is why the whole-column loops detach it first.
        /// </summary>
        private void dGProdukty_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header cell, which has no product row to save.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                DataGridView sdr = null;
                DataGridViewCell dgvtxt = null;
                DataGridViewColumn curColumn = null;
                // This local conn hides the field of the same name, so every command below runs on
                // this connection, which is disposed when the handler returns.
                using (var conn = new SqlConnection(ConnStr))
                {
                    // Open sits outside the try below, so a failed connection is not logged here;
                    // the exception leaves the event handler instead.
                    conn.Open();
                    ;
                    if (conn.State == ConnectionState.Open)
                    {
                        // Both the tw__Towar UPDATE and sp_set_PoleNadpisz_AT run in EmoBaza,
                        // whatever database ConnStr names.
                        conn.ChangeDatabase(EmoBaza);
                        try
                        {
                            int subiekt;
                            int id = 0;
                            string kolumna = string.Empty;
                            string fid = string.Empty;
                            string pole = string.Empty;
                            sdr = (DataGridView)sender;
                            dgvtxt = sdr.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            curColumn = sdr.Columns[e.ColumnIndex];

                            // A cell that holds no usable number leaves the id at 0. In that case
                            // the UPDATE matches no tw__Towar row.
                            int.TryParse(sdr.Rows[e.RowIndex].Cells["Produkt"].Value.ToString(), out subiekt);
                            // A null Produkt or PolaDodatkoweId cell makes ToString throw. The
                            // catch logs it, and nothing is saved for this edit.
                            int.TryParse(sdr.Rows[e.RowIndex].Cells["PolaDodatkoweId"].Value.ToString(), out id);

                            typPola cboxPola = typPola.TextBox;

                            // The column's cell type decides how the value is read. A type not
                            // listed leaves kolumna empty and is handled as a text edit.
                            switch (curColumn.CellType.FullName)
                            {
                                case "System.Windows.Forms.DataGridViewTextBoxCell":
                                    kolumna = dgvtxt.Value == null ? string.Empty : dgvtxt.Value.ToString();
                                    cboxPola = typPola.TextBox;
                                    break;
                                case "System.Windows.Forms.DataGridViewCheckBoxCell":
                                    // A checkbox value is stored as "0" for false and "1" for
                                    // anything else.
                                    kolumna = dgvtxt.Value.ToString() == "False" ? "0" : "1";
                                    cboxPola = typPola.CheckBox;
                                    break;
                                // For combos the same text also goes into fid, which the
                                // whole-column loop writes into the other rows' combo cells.
                                case "System.Windows.Forms.DataGridViewComboBoxCell":
                                    kolumna = dgvtxt.Value == null ? string.Empty : dgvtxt.Value.ToString();
                                    fid = dgvtxt.Value == null ? string.Empty : dgvtxt.Value.ToString();
                                    cboxPola = typPola.Combo;
                                    break;
                                default:
                                    break;
                            }

                            string dbCommand = string.Empty;

                            // This branch and the two after it read other cells of the row by name
                            // and rewrite some of them before the save below. A cell name the grid
                            // lacks throws into the catch, so nothing is saved.
                            if (curColumn.Name == "ZakupCenaNetto")
                            {
                                decimal marza = 0;
                                decimal cenaNet = 0;
                                decimal cenaZak = 0;
                                decimal rabat = 0;
                                decimal.TryParse(sdr.Rows[e.RowIndex].Cells["ZakupCenaNetto"].Value.ToString(), out cenaZak);
                                decimal.TryParse(GetValue(kolumna, "ZakupMarza", conn).Trim(), out marza);
                                decimal.TryParse(sdr.Rows[e.RowIndex].Cells["ZakupRabat"].Value.ToString(), out rabat);
                                decimal.TryParse(sdr.Rows[e.RowIndex].Cells["Allegro"].Value.ToString(), out cenaNet);
                                // marza comes from the edited cell text, since GetValue returns
                                // its first argument unchanged. With the pl-PL culture set in the
                                // constructor, "12,50" parses as 12.5, while "12.50" fails and
                                // stays 0.
                                if (marza > 0)
                                {
                                    // marza and cenaZak are both parsed from the edited cell, so
                                    // an entry of 200 gives ZakupMarza = floor(200 / 200) = 1.
                                    sdr.Rows[e.RowIndex].Cells["ZakupMarza"].Value = Math.Floor(marza / cenaZak);
                                }
                                else
                                {
                                    // This is reached when the edited text is 0 or does not parse.
                                    // ZakupRabat = floor(ZakupRabat × Allegro / 100); for example,
                                    // 15 and 199 give floor(29.85) = 29. Unlike the Math.Round
                                    // used elsewhere here, Math.Floor always drops the fraction.
                                    sdr.Rows[e.RowIndex].Cells["ZakupRabat"].Value = Math.Floor(rabat * cenaNet / (decimal)100);

                                }
                            }
                            else if (curColumn.Name == "AllegroStartowa")
                            {
                                decimal allegro = 0;
                                decimal startowa = 0;
                                decimal.TryParse(sdr.Rows[e.RowIndex].Cells["AllegroStartowa"].Value.ToString(), out startowa);
                                decimal.TryParse(sdr.Rows[e.RowIndex].Cells["Allegro"].Value.ToString(), out allegro);

                                // The starting price is rounded to whole units only when it is
                                // below the Allegro price; otherwise it is left as entered.
                                if (startowa < allegro)
                                    sdr.Rows[e.RowIndex].Cells["AllegroStartowa"].Value = Math.Round(startowa, 0);
                            }
                            else if (curColumn.Name == "ZakupMarza")
                            {
                                decimal rabat = 0;
                                decimal cenaZakup = 0;
                                decimal.TryParse(sdr.Rows[e.RowIndex].Cells["ZakupCenaNetto"].Value.ToString(), out rabat);
                                decimal.TryParse(kolumna, out cenaZakup);
                                // ZakupRabat = round(ZakupCenaNetto × edited value / 100).
                                // Example: 200 and 15 give 30. Math.Round on decimal rounds halves
                                // to even, so 12.5 becomes 12.
                                rabat = Math.Round(rabat * cenaZakup / 100, 0);
                                int irab = 0;
                                // The rounded decimal has no fraction digits, so its text parses
                                // as an int. A value outside the int range fails to parse, and 0
                                // is stored in ZakupRabat.
                                int.TryParse(rabat.ToString(), out irab);
                                sdr.Rows[e.RowIndex].Cells["ZakupRabat"].Value = irab;
                            }
                            dbCommand = string.Empty;
                            // Columns whose names start with "AT_" are the category's extra fields
                            // built in MakePolaDodatkowe. The text after the prefix is the field
                            // id sent as @fid, and the header text is the field name sent as
                            // @pole.
                            if (curColumn.Name.Length > 3 && curColumn.Name.Substring(0, 3) == "AT_")
                            {
                                #region dodatkowe dane

                                if (chkAktualizujKolumne.Checked)
                                {
                                    // The handler is detached while the whole column is rewritten,
                                    // so values set on the other rows below do not fire this event
                                    // again and start a nested save for each of them. It is
                                    // attached again at 334 once the loop ends.
                                    dGProdukty.CellValueChanged -= dGProdukty_CellValueChanged;
                                    foreach (DataGridViewRow DgvRow in dGProdukty.Rows)
                                    {
                                        int.TryParse(DgvRow.Cells["Produkt"].Value.ToString(), out subiekt);
                                        int prodId = 0;
                                        int.TryParse((sdr as DataGridView).Rows[e.RowIndex].Cells["PolaDodatkoweId"].Value.ToString(), out prodId);

                                        // The field id comes from the column name, not from the
                                        // row, so every product is saved under the same field id.
                                        string pf = curColumn.Name.Replace("AT_", string.Empty);

                                        // The stored procedure saves the value per product, so
                                        // every row in the grid gets the value typed into the
                                        // edited cell. Only text and combo cells are refreshed in
                                        // the grid afterwards; checkbox cells keep what they show.
                                        using (SqlCommand zmienWartoscPP = new SqlCommand("sp_set_PoleNadpisz_AT", conn))
                                        {
                                            zmienWartoscPP.CommandType = CommandType.StoredProcedure;
                                            zmienWartoscPP.Parameters.Add("@id_ustawienia", SqlDbType.Int).Value = IdUstawienia;
                                            zmienWartoscPP.Parameters.Add("@produkt_id", SqlDbType.Int).Value = subiekt;
                                            zmienWartoscPP.Parameters.Add("@pole", SqlDbType.NVarChar, 255).Value = curColumn.HeaderText;
                                            zmienWartoscPP.Parameters.Add("@wartosc", SqlDbType.NVarChar, 255).Value = kolumna;
                                            zmienWartoscPP.Parameters.Add("@fid", SqlDbType.NVarChar, 50).Value = pf;
                                            // Each row is a separate call with no transaction. A
                                            // failure partway through leaves the earlier products
                                            // saved and the rest unchanged.
                                            zmienWartoscPP.ExecuteNonQuery();
                                        }

                                        // The in-memory PolaProduktu table is updated too, so a
                                        // later FillDGV shows the saved value without a reload
                                        // from the database.
                                        AktualizujPolaProduktow(curColumn.HeaderText, kolumna, subiekt, pf);

                                        switch (cboxPola)
                                        {
                                            case typPola.TextBox:
                                                // Text cells show the raw edited value.
                                                DgvRow.Cells[curColumn.Name].Value = kolumna;
                                                break;
                                            case typPola.Combo:
                                                // A combo cell is given the value looked up again
                                                // from PolaProduktu rather than the raw edited
                                                // value. This goes through the same resolution
                                                // FillDGV uses, including its fallback to the stored
                                                // Fid.
                                                DgvRow.Cells[curColumn.Name].Value = GetWartoscPolaProduktow(curColumn.HeaderText, subiekt, pf);
                                                break;
                                        }

                                    }
                                    dGProdukty.CellValueChanged += dGProdukty_CellValueChanged;
                                }
                                else
                                {
                                    // Only the edited row's product is saved here. The grid cell
                                    // already holds the typed value, so nothing in the grid is
                                    // rewritten.
                                    string fidn = curColumn.Name.Replace("AT_", string.Empty);

                                    using (SqlCommand zmienWartoscPP = new SqlCommand("sp_set_PoleNadpisz_AT", conn))
                                    {
                                        zmienWartoscPP.CommandType = CommandType.StoredProcedure;
                                        zmienWartoscPP.Parameters.Add("@id_ustawienia", SqlDbType.Int).Value = IdUstawienia;
                                        zmienWartoscPP.Parameters.Add("@produkt_id", SqlDbType.Int).Value = subiekt;
                                        zmienWartoscPP.Parameters.Add("@pole", SqlDbType.NVarChar, 255).Value = curColumn.HeaderText;
                                        zmienWartoscPP.Parameters.Add("@wartosc", SqlDbType.NVarChar, 255).Value = kolumna;
                                        zmienWartoscPP.Parameters.Add("@fid", SqlDbType.NVarChar, 50).Value = fidn;
                                        zmienWartoscPP.ExecuteNonQuery();
                                    }
                                    // The cache entry uses the same field name, product and fid
                                    // that were just sent to the procedure.
                                    AktualizujPolaProduktow(curColumn.HeaderText, kolumna, subiekt, fidn);
                                }

                                #endregion dodatkowe dane
                            }
                            else if (curColumn.Name != "PolaDodatkoweId")
                            {
                                // GetKolumna turns the grid column name into the tw__Towar column
                                // that is written. Any name it does not know is passed through
                                // unchanged and used as the column name in the UPDATE.
                                pole = GetKolumna(curColumn.Name).Trim();
                                // Trim means the stored value loses leading and trailing spaces,
                                // while the edited cell keeps them until the next reload.
                                kolumna = GetValue(kolumna, curColumn.Name, conn).Trim();

                                if (chkAktualizujKolumne.Checked)
                                {
                                    // The handler is detached for the same reason as above. Every
                                    // row below gets a value and its own UPDATE from this one
                                    // call, and the handler is attached again at 413.
                                    dGProdukty.CellValueChanged -= dGProdukty_CellValueChanged;
                                    // subiekt and id are overwritten for each row, so after the
                                    // loop they hold the last row's values.
                                    foreach (DataGridViewRow DgvRow in dGProdukty.Rows)
                                    {
                                        int.TryParse(DgvRow.Cells["Produkt"].Value.ToString(), out subiekt);
                                        int.TryParse(DgvRow.Cells["PolaDodatkoweId"].Value.ToString(), out id);

                                        // Read-only cells are skipped, so rows whose cell is
                                        // locked keep both their grid value and their database
                                        // value.
                                        if (DgvRow.Cells[curColumn.Name].ReadOnly == false)
                                        {
                                            switch (cboxPola)
                                            {
                                                case typPola.TextBox:
                                                    DgvRow.Cells[curColumn.Name].Value = kolumna;
                                                    break;

                                                case typPola.Combo:
                                                    // For combos fid equals kolumna, so every writable
                                                    // combo cell gets the same text as the edited one.
                                                    DgvRow.Cells[curColumn.Name].Value = fid;
                                                    break;

                                                case typPola.CheckBox:
                                                    DgvRow.Cells[curColumn.Name].Value = kolumna == "False" ? "0" : "1";
                                                    break;
                                            }

                                            // For the purchase price column the UPDATE targets
                                            // tw_CenaZakupu directly instead of the mapped column.
                                            // ZakupRabat is recomputed per row as round(ZakupMarza
                                            // × new value / 100). Example: a margin of 15 and a
                                            // price of 200 give 30.
                                            if (curColumn.Name == "ZakupCenaNetto")
                                            {
                                                // The statement text is fixed here, so the mapped
                                                // name from GetKolumna (tw_Cena1Netto) is not used
                                                // for this column in the whole-column loop. The
                                                // single-row path below writes the same edit to
                                                // tw_Cena1Netto instead.
                                                dbCommand = string.Format("UPDATE [tw__Towar] SET [tw_CenaZakupu] = @kol2 WHERE [tw_Id] = @produkt_id");
                                                decimal marza = 0;
                                                decimal cenaNet = 0;
                                                decimal.TryParse(DgvRow.Cells["ZakupMarza"].Value.ToString(), out marza);
                                                decimal.TryParse(kolumna, out cenaNet);
                                                marza = Math.Round(marza * cenaNet / new decimal(100), 0);
                                                int zmierz = 0;
                                                int.TryParse(marza.ToString(), out zmierz);
                                                // Assigning ZakupRabat here does not re-enter this
                                                // handler, because the handler is detached for the
                                                // duration of the loop.
                                                DgvRow.Cells["ZakupRabat"].Value = zmierz;
                                            }
                                            else
                                                dbCommand = string.Format("UPDATE [tw__Towar] SET [{0}] = @kol2 WHERE [tw_Id] = @produkt_id", pole);

                                            // Only @kol2 and @produkt_id appear in the statement
                                            // text; the other parameters are added but not
                                            // referenced by it. The value is always sent as
                                            // nvarchar(255), so the database converts it to the
                                            // column's type.
                                            using (SqlCommand zmienDane = new SqlCommand(dbCommand, conn))
                                            {
                                                zmienDane.Parameters.Add("@id_ustawienia", SqlDbType.Int).Value = IdUstawienia;
                                                zmienDane.Parameters.Add("@produkt_id", SqlDbType.Int).Value = subiekt;
                                                zmienDane.Parameters.Add("@kol1", SqlDbType.Int).Value = id;
                                                zmienDane.Parameters.Add("@kol2", SqlDbType.NVarChar, 255).Value = kolumna;

                                                zmienDane.CommandType = CommandType.Text;

                                                zmienDane.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    dGProdukty.CellValueChanged += dGProdukty_CellValueChanged;
                                }
                                else
                                {
                                    // Single-row save of the mapped column, for the edited product
                                    // only.
                                    dbCommand = string.Format("UPDATE [tw__Towar] SET [{0}] = @kol2 WHERE [tw_Id] = @produkt_id", pole);

                                    using (SqlCommand zmienDane = new SqlCommand(dbCommand, conn))
                                    {
                                        zmienDane.Parameters.Add("@id_ustawienia", SqlDbType.Int).Value = IdUstawienia;
                                        zmienDane.Parameters.Add("@produkt_id", SqlDbType.Int).Value = subiekt;
                                        zmienDane.Parameters.Add("@kol1", SqlDbType.Int).Value = id;
                                        zmienDane.Parameters.Add("@kol2", SqlDbType.NVarChar, 255).Value = kolumna;
                                        zmienDane.CommandType = CommandType.Text;
                                        zmienDane.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the message is logged. Statements already executed for earlier
                            // rows are not undone.
                            if (evLog != null)
                            {
                                evLog.WriteEntry("Wywołanie" + ex.Message, EventLogEntryType.Error);
                            }
                        }
                        finally
                        {
                            // Removing and then adding leaves exactly one subscription whether or
                            // not an exception skipped the re-attach inside a loop, because -=
                            // does nothing when the handler is not attached.
                            dGProdukty.CellValueChanged -= dGProdukty_CellValueChanged;
                            dGProdukty.CellValueChanged += dGProdukty_CellValueChanged;
                            sdr = null;
                            dgvtxt = null;
                            curColumn = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the Nazwa, Symbol, Kategoria, Niewystawione and Numer aukcji buttons.
        /// rBProducent has no CheckedChanged handler, so choosing it refilters only when the text
        /// changes. Switching between two wired buttons raises the event on the one that clears and
        /// on the one that sets, so Szukaj runs twice.
        /// </summary>
        private void rBsymbol_CheckedChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// Every keystroke refilters and rebuilds the whole grid.
        /// </summary>
        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// Maximum comes from the DaneOProdukcie row count, while the worker counts grid rows. The
        /// grid holds at most one row per table row, so the reported indices stay below Maximum and
        /// the progress bar accepts them.
        /// </summary>
        private void odznaczDoEkspotruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsBusy is checked because RunWorkerAsync throws on a worker that is still running.
            if (!bwZaznacz.IsBusy)
            {
                tSPBar.Maximum = DSA.Tables["DaneOProdukcie"].Rows.Count;
                zaznaczProdukty = false;
                bwZaznacz.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Nie można teraz odznaczyć produktów!\n\nPoczekaj aż skończy się sprawdzanie.",
                    "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Works the same as the handler above, but with true, so every Aukcja cell is set to true.
        /// </summary>
        private void zaznaczDoEksportuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bwZaznacz.IsBusy)
            {
                tSPBar.Maximum = DSA.Tables["DaneOProdukcie"].Rows.Count;
                zaznaczProdukty = true;
                bwZaznacz.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Nie można teraz zaznaczyć produktów!\n\nPoczekaj aż skończy się sprawdzanie.",
                    "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion DATAGRIDVIEW : EVENTY

        #region FUNKCJE

        /// <summary>
        /// This empty handler stops the grid from showing its default error dialog for values that
        /// a combo cannot display.
        /// </summary>
        private void dGProdukty_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// When the read-only Kategoria cell is clicked, this opens the extra-field dialog for the
        /// product's category and then reloads everything. The whole Kategoria column is marked
        /// read-only, so a click anywhere in it qualifies; clicks on other cells do nothing.
        /// </summary>
        private void dGProdukty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                DataGridView sdr = null;
                DataGridViewCell dgvtxt = null;
                DataGridViewColumn curColumn = null;
                try
                {
                    sdr = (DataGridView)sender;
                    DataGridViewRow DGVrow = sdr.Rows[e.RowIndex];
                    dgvtxt = sdr.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    curColumn = sdr.Columns[e.ColumnIndex];
                    int kategoria = 0;
                    if (dgvtxt.ReadOnly && curColumn.Name == "Kategoria")
                    {
                        // The category id for the dialog comes from the row's PolaDodatkoweId
                        // cell. A value that does not parse sends 0.
                        int.TryParse(sdr.Rows[e.RowIndex].Cells["PolaDodatkoweId"].Value.ToString(), out kategoria);
                        // This connection is opened and closed around the dialog but is not passed
                        // to it. The dialog receives only ConnStr, the two names and IdUstawienia.
                        using (SqlConnection conn = new SqlConnection(ConnStr))
                        {
                            conn.Open();
                            if (conn.State == ConnectionState.Open)
                            {
                                // The dialog edits the category's extra fields. After it closes,
                                // everything is reloaded; if a load is already running,
                                // RunWorkerAsync throws and the exception is logged.
                                new Allegro.a_polaDodatkowe2(ConnStr, EmoBaza, AppName, IdUstawienia)
                                {
                                    uAllegro = uAllegro,
                                    Kategoria = kategoria
                                }.ShowDialog();
                            }
                        }

                        // Refresh repaints the old rows. The reload started next replaces them
                        // when bWload completes, and it enables the panel again.
                        dGProdukty.Refresh();
                        bWload.RunWorkerAsync();
                        panel.Enabled = false;
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        tSSLabel.Text = "Trwa ładowanie danych...";
                    }
                }
                catch (Exception ex)
                {
                    if (evLog != null) evLog.WriteEntry("Wywołanie" + ex.Message, EventLogEntryType.Error);
                }
                finally
                {
                    sdr = null;
                    dgvtxt = null;
                    curColumn = null;
                }
            }
        }

        /// <summary>
        /// Mirrors a saved extra-field value into the local PolaProduktu table, matching on field
        /// name, product and fid. If no row matches, a new one is added with IdProduktu and Id set
        /// to 0.
        /// </summary>
        private void AktualizujPolaProduktow(string _pole, string _wartosc, int _subiekt, string fid)
        {
            bool exists = true;
            // The filter is built by string formatting, so a field name or fid containing an
            // apostrophe breaks the Select expression. The flag ends up true only when no matching
            // row was found, and in that case a new row is added.
            foreach (DataRow dr in DSA.Tables["PolaProduktu"].Select(string.Format("Pole = '{0}' AND ProduktId = {1} AND Fid = '{2}'", _pole, _subiekt, fid)))
            {
                exists = false;
                dr["Wartosc"] = _wartosc.ToString();
                // AcceptChanges keeps these rows in the Unchanged state. This table is only a
                // local cache, and the database is written by the stored procedure.
                dr.AcceptChanges();
            }
            if (exists)
            {
                DataRow nDtm = DSA.Tables["PolaProduktu"].NewRow();
                nDtm["IdProduktu"] = 0;
                nDtm["Id"] = 0;
                nDtm["Pole"] = _pole;
                nDtm["Wartosc"] = _wartosc;
                nDtm["ProduktId"] = _subiekt;
                nDtm["Fid"] = fid;
                DSA.Tables["PolaProduktu"].Rows.Add(nDtm);
            }
            // AcceptChanges on the whole table marks the newly added row as unchanged as well.
            DSA.Tables["PolaProduktu"].AcceptChanges();
        }

        /// <summary>
        /// This maps grid column names to tw__Towar column names for direct UPDATE statements. The
        /// default branch returns the input unchanged.
        /// </summary>
        string GetKolumna(string _nazwa)
        {
            string res = string.Empty;
            switch (_nazwa)
            {
                case "Wirtualne":
                    res = "tw_IloscMinimalna";
                    break;

                case "Symbol":
                    res = "tw_Symbol";
                    break;

                case "ZakupRabat":
                    res = "tw_CenaMinialna";
                    break;

                case "Nazwa":
                    res = "tw_Nazwa";
                    break;

                case "Dostawa":
                    res = "tw_JmZ";
                    break;

                case "AllegroStartowa":
                    res = "tw_cena_nabycia_brutto";
                    break;

                case "ZakupCenaNetto":
                    res = "tw_Cena1Netto";
                    break;

                case "ZakupMarza":
                    res = "tw_Nazwa2";
                    break;

                case "Aukcja":
                    res = "tw_Pole6";
                    break;

                case "AllegroSubito":
                    res = "tw_Pole5";
                    break;

                case "AllegroWyroznienie":
                    res = "tw_Pole7";
                    break;

                case "PartNo":
                    res = "tw_Pole4";
                    break;

                default:
                    res = _nazwa;
                    break;
            }
            return res;
        }

        /// <summary>
        /// This returns _wartosc as given; the column and connection arguments do not change the
        /// result.
        /// </summary>
        private string GetValue(string _wartosc, string _kolumna, SqlConnection lConn)
        {
            string result = string.Empty;
            result = _wartosc;
            return result;
        }

        /// <summary>
        /// This applies the search box and the selected radio button as a RowFilter on
        /// DaneOProdukcie and rebuilds the grid from the filtered view. An empty box with
        /// "Niewystawione" unselected rebuilds from the whole table instead.
        /// </summary>
        private void Szukaj()
        {
            try
            {
                TextBox sdr = txtSzukaj;
                // The filter is set on the table's DefaultView and stays there until it is
                // replaced. FillDGV() without arguments reads the table's rows, not this view, so
                // a leftover filter has no effect on it.
                DataView dv = DSA.Tables["DaneOProdukcie"].DefaultView;

                // Niewystawione needs no text, so it filters even when the box is empty. In every
                // other mode an empty box shows all rows.
                if (sdr.Text == string.Empty && rBwystawione.Checked == false)
                {
                    FillDGV();
                }
                else
                {
                    if (rBkategoria.Checked)
                    {
                        int ktg = 0;
                        // Apostrophes are removed because the filter expressions use single-quoted
                        // literals. A non-numeric category id filters on 0.
                        int.TryParse(sdr.Text.Replace("'", ""), out ktg);
                        // Example: the text "12" filters on PolaDodatkoweId = 12, and the text
                        // "abc" filters on PolaDodatkoweId = 0.
                        dv.RowFilter = string.Format("PolaDodatkoweId = {0}", ktg);
                    }
                    else if (rBwystawione.Checked)
                    {
                        // Shows only the rows whose Aukcja value is 0, whatever the search box
                        // holds.
                        dv.RowFilter = string.Format("Aukcja = 0");
                    }
                    else if (rBnumer.Checked)
                    {
                        long nrAuk = 0;
                        long.TryParse(sdr.Text, out nrAuk);
                        // An empty or non-positive auction number filters on Aukcja = 1. Setting
                        // the box to "0" raises TextChanged, which runs this method again with
                        // that text.
                        if (sdr.Text == string.Empty || nrAuk < 1)
                        {
                            sdr.Text = "0";
                            nrAuk = 1;
                            tSSLabel.Text =
                                "Prosze uzupełnij pole z numerem aukcji najpierw sprawdź czy wszystkie aukcje zostały zaktualizowane, by podział był możliwie najbardziej równomierny";
                        }
                        // Example: "5" filters on Aukcja = 5, while "" or "-3" end up as Aukcja =
                        // 1.
                        dv.RowFilter = string.Format("Aukcja = {0}", nrAuk);
                        tSSLabel.Text = "";
                    }
                    else if (rBProducent.Checked)
                    {
                        // Producent must match the text exactly once apostrophes are removed. This
                        // mode has no wildcards.
                        dv.RowFilter = string.Format("Producent = '{0}'", sdr.Text.Replace("'", ""));
                    }
                    else if (rBsymbol.Checked)
                    {
                        // "*" in the search text is turned into the "%" wildcard that RowFilter
                        // LIKE expects, and the whole term is wrapped in % on both sides.
                        dv.RowFilter = string.Format("Symbol LIKE '%{0}%'", sdr.Text.Replace("'", "").Replace("*", "%"));
                    }
                    else
                    {
                        // Nazwa mode is the fallback when none of the other buttons listed above
                        // is checked.
                        dv.RowFilter = string.Format("Nazwa LIKE '%{0}%'", sdr.Text.Replace("'", "").Replace("*", "%"));
                    }
                    FillDGV(dv);
                }
            }
            catch (Exception ex)
            {
                // Filter errors land here. RowFilter allows LIKE wildcards only at the start and
                // end of a pattern, so a "*" in the middle of the text, for example "ab*cd"
                // becoming "%ab%cd%", throws and is shown in this message.
                MessageBox.Show(this, "Bład podczas wyświetlania produktów :\r\n" + ex.Message, "Informacja",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This returns the value of the ERP-coded entry in PolaERP for this fid, or "---" when
        /// defaultValue is set and nothing matches. Every matching PolaProduktu row is queued for a
        /// batched update with that result, which is sent when FillDGV calls Commit.
        /// </summary>
        private string GetWartoscERPPolaProduktow(string _pole, int _subiekt, string fid, bool defaultValue, string ERPWartosc)
        {

            // With defaultValue false and no PolaERP match, the result is an empty string.
            string _result = defaultValue ? "---" : string.Empty;
            int polaDodatkowe = 0;

            // When several rows match, the last one decides the result.
            foreach (DataRow dr in DSA.Tables["PolaERP"].Select(string.Format("Fid = '{0}' AND Kod = '{1}'",
                fid, ERPWartosc)))
            {
                // PolaERP is matched on fid and on Kod equal to the producer or part-number text
                // from GetERPValue, and its Wartosc is what the combo shows.
                _result = dr["Wartosc"].ToString();
            }
            // Unlike the PolaERP lookup, this one ignores fid. Every PolaProduktu row for this
            // field name and product is queued, each stamped with this fid and this result.
            foreach (DataRow dr in DSA.Tables["PolaProduktu"].Select(string.Format("Pole = '{0}' AND ProduktId = {1} AND PolaDodatkoweId = {2}", _pole, _subiekt, 0)))
            {
                int fieldID = 0;
                int.TryParse(dr["Id"].ToString(), out fieldID);
                int.TryParse(dr["IdProduktu"].ToString(), out polaDodatkowe);
                emoToolKit.objekty.Allegro.PolaDodatkowe.AddToUpdate(new emoToolKit.DataNew.allegro_produkty_pola_wartosci()
                {
                    apw_Fid = fid,
                    apw_Id = polaDodatkowe,
                    apw_Pole = _pole,
                    apw_Wartosc = _result,
                    apw_Produkt = fieldID
                });
            }
            return _result;
        }

        /// <summary>
        /// The value is taken first from the row that matches field name, product and fid. If none
        /// matches, any row for that field and product is used and its Fid becomes the result; that
        /// row is also queued for a batched update. With several matches the last row wins. The
        /// default is "----" when defaultValue is set.
        /// </summary>
        private string GetWartoscPolaProduktow(string _pole, int _subiekt, string fid, bool defaultValue = false)
        {
            string _result = defaultValue ? "----" : string.Empty;
            int polaDodatkowe = 0;

            // Only rows whose PolaDodatkoweId is 0 are considered.
            foreach (DataRow dr in DSA.Tables["PolaProduktu"].Select(string.Format("Pole = '{0}' AND ProduktId = {1} AND Fid='{2}' AND PolaDodatkoweId = 0", _pole, _subiekt, fid , 0)))
            {
                int.TryParse(dr["IdProduktu"].ToString(), out polaDodatkowe);
                _result = dr["Wartosc"].ToString();
            }
            // With defaultValue set, _result starts as "----", which is not blank. So this
            // fallback runs only when defaultValue is false or the exact match held a blank value;
            // otherwise a missing exact match simply returns "----".
            if (string.IsNullOrWhiteSpace(_result))
            {
                foreach (DataRow dr in DSA.Tables["PolaProduktu"].Select(string.Format("Pole = '{0}' AND ProduktId = {1} AND PolaDodatkoweId = {2}", _pole, _subiekt, 0)))
                {
                    int fieldID = 0;
                    int.TryParse(dr["Id"].ToString(), out fieldID);
                    int.TryParse(dr["IdProduktu"].ToString(), out polaDodatkowe);
                    emoToolKit.objekty.Allegro.PolaDodatkowe.AddToUpdate(new emoToolKit.DataNew.allegro_produkty_pola_wartosci()
                    {
                        apw_Fid = fid,
                        apw_Id = polaDodatkowe,
                        apw_Pole = _pole,
                        apw_Wartosc = dr["Wartosc"].ToString(),
                        apw_Produkt = fieldID
                    });
                    // The fallback returns the row's Fid, not its Wartosc, while the queued update
                    // carries the Wartosc.
                    _result = dr["Fid"].ToString();
                }
            }
            return _result;
        }

        /// <summary>
        /// This adds one grid column per extra field that is not already in the grid. Fields whose
        /// Type is 1 become combo columns named from Tabela, each with a backing table "DS" +
        /// Tabela in DSA. All other fields become text columns named from Nazwa. Spaces are removed
        /// from the names, and "-" becomes "_" only in the table name.
        /// </summary>
        private void MakePolaDodatkowe()
        {
            if (DSA.Tables["PolaDodatkowe"] != null)
            {
                foreach (DataRow dr in DSA.Tables["PolaDodatkowe"].Rows)
                {
                    int typ = 0;
                    // Type is 1 only for API type 3, as set in GetPolaDodatkowe. DBNull parses as
                    // 0 and gives a text column.
                    int.TryParse(dr["Type"].ToString(), out typ);
                    // Contains stops duplicate columns when the list holds the same field twice or
                    // when columns from an earlier load are still present.
                    if (typ == 1 && !dGProdukty.Columns.Contains(string.Format("AT_{0}", dr["Tabela"].ToString().Replace(" ", string.Empty))))
                    {
                        DataGridViewComboBoxColumn dgvc = new DataGridViewComboBoxColumn();
                        dgvc.Name = string.Format("AT_{0}", dr["Tabela"].ToString().Replace(" ", string.Empty));
                        dgvc.HeaderText = dr["Nazwa"].ToString();
                        // FillDGV rebuilds this table name from the column name by stripping "AT_"
                        // and replacing "-" with "_", so the two namings must stay in step.
                        // Example: Tabela "Ab - Cd" gives the column AT_Ab-Cd and the table
                        // DSAb_Cd.
                        string dtname = string.Format("DS{0}", dr["Tabela"].ToString().Replace(" ", string.Empty).Replace("-", "_"));
                        // Tables.Add throws if a table of that name already exists, and this
                        // method has no catch. RunWorker runs only after Zaladuj has emptied DSA,
                        // but two Tabela values that differ only by "-" versus "_" would still
                        // collide here.
                        DSA.Tables.Add(WartoscPolaDodatkowe(dr["Tabela"].ToString(), dtname));
                        dGProdukty.Columns.Add(dgvc);
                    }
                    else if (!dGProdukty.Columns.Contains(string.Format("AT_{0}", dr["Nazwa"].ToString().Replace(" ", string.Empty))))
                    {
                        DataGridViewTextBoxColumn dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = string.Format("AT_{0}", dr["Nazwa"].ToString().Replace(" ", string.Empty));
                        dgvc.HeaderText = dr["Nazwa"].ToString();
                        dGProdukty.Columns.Add(dgvc);
                    }
                }
            }
        }

        /// <summary>
        /// This builds the option list for one combo field. The first row is the placeholder 0 /
        /// "---". Then come the PoleSelect values for that field, sorted ascending, with duplicates
        /// dropped by the key "PolaId | Wartosc".
        /// </summary>
        private DataTable WartoscPolaDodatkowe(string _nazwa, string _tabela)
        {
            DataTable dtt = new DataTable(_tabela);
            DataColumn DC = new DataColumn("PolaDodatkoweId", Type.GetType("System.Int32"));
            dtt.Columns.Add(DC);
            DC = new DataColumn("Nazwa", Type.GetType("System.String"));
            dtt.Columns.Add(DC);
            DC = new DataColumn("Wybrane", typeof(int));
            dtt.Columns.Add(DC);
            try
            {
                // Used only as a set of the "PolaId | Wartosc" keys already added.
                Dictionary<string, string> cmbtxt = new Dictionary<string, string>();

                DataRow nDr = dtt.NewRow();
                nDr["PolaDodatkoweId"] = 0;
                nDr["Nazwa"] = (string)"---";
                nDr["Wybrane"] = 0;
                dtt.Rows.Add(nDr);

                // _nazwa is the field's Tabela value, matched against PoleSelect.Nazwa. The sort
                // is on Wartosc as stored, so if that column holds text, "10" sorts before "9".
                foreach (DataRow dr in DSA.Tables["PoleSelect"].Select(string.Format("Nazwa = '{0}'", _nazwa), "Wartosc ASC"))
                {
                    string txt = string.Empty;
                    string lookup = string.Format("{0} | {1}", dr["PolaId"].ToString(), dr["Wartosc"].ToString());
                    // Two PoleSelect rows with different PolaId values but the same Wartosc both
                    // pass this check, so the combo can list one value twice.
                    if (!cmbtxt.TryGetValue(lookup, out txt))
                    {
                        cmbtxt.Add(lookup, lookup);
                        string wartosc = "(N)";
                        wartosc = dr["Wartosc"].ToString();
                        nDr = dtt.NewRow();
                        // PolaDodatkoweId is an Int32 column, so each Wartosc has to parse as a
                        // number. The first one that does not throws, the exception is logged, and
                        // the table is returned with only the options added before it.
                        nDr["PolaDodatkoweId"] = wartosc;
                        nDr["Nazwa"] = dr["Wartosc"].ToString();
                        nDr["Wybrane"] = 0;
                        dtt.Rows.Add(nDr);
                    }
                }
                dtt.AcceptChanges();
            }
            catch (Exception ex)
            {
                if (evLog != null) evLog.WriteEntry("Wywołanie" + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
            }

            return dtt;
        }

        /// <summary>
        /// This tells whether an extra field is filled from ERP product data. The producer flag
        /// wins over the part-number flag within a row, and the last matching row decides. Any
        /// exception yields a non-ERP result with an empty value.
        /// </summary>
        private CheckERPFID GetERPValue(string fid, string pn, string producer)
        {
            // Starts as non-ERP with an empty value. Callers get exactly this on any failure, or
            // when no row sets either flag.
            CheckERPFID rcheck = new CheckERPFID() { IsERPField = false, Value = string.Empty };
            try
            {
                DataRow[] ERPRows = DSA.Tables["PolaDodatkowe"].Select(string.Format("Fid = '{0}'", fid));
                if (ERPRows.Length > 0)
                {
                    foreach (DataRow drrow in ERPRows)
                    {
                        bool ispn = false;
                        bool isproducer = false;
                        // Bool column values print as "True" or "False", which bool.TryParse
                        // accepts. DBNull prints as empty text and counts as false.
                        bool.TryParse(drrow["ERP_PartNo"].ToString(), out ispn);
                        bool.TryParse(drrow["ERP_Producer"].ToString(), out isproducer);
                        if (isproducer == true)
                        {
                            rcheck.IsERPField = true;
                            rcheck.Value = producer;
                        }
                        else if (ispn == true)
                        {
                            rcheck.IsERPField = true;
                            rcheck.Value = pn;
                        }
                    }
                }
            }
            catch (Exception) { }
            finally { }
            return rcheck;
        }

        /// <summary>
        /// This rebuilds the whole grid from DaneOProdukcie. When search text is present it hands
        /// over to Szukaj, which uses the filtered overload instead. Begin and Commit bracket the
        /// updates that the value lookups queue, so they are written in one batch at the end.
        /// </summary>
        private void FillDGV()
        {
            if (txtSzukaj.Text != string.Empty)
                Szukaj();
            else
            {
                // Begin opens the batch that the lookup methods add to, and Commit at the end
                // sends it. The hand-over to Szukaj above skips both.
                emoToolKit.objekty.Allegro.PolaDodatkowe.Begin();

                // Every rebuild discards the current rows, including values that exist only in the
                // grid, such as the Aukcja values written by bwZaznacz. DaneOProdukcie still holds
                // the loaded values.
                dGProdukty.Rows.Clear();
                Dictionary<string, string> lookup = new Dictionary<string, string>();
                // With no DaneOProdukcie table the grid stays empty, but Commit still runs.
                if (DSA.Tables.Contains("DaneOProdukcie"))
                {
                    foreach (DataRow Photo in DSA.Tables["DaneOProdukcie"].Rows)
                    {
                        try
                        {
                            DataGridViewRow dgvr = new DataGridViewRow();
                            int subiekt;
                            int id = 0;
                            int.TryParse(Photo["Id"].ToString(), out subiekt);
                            int.TryParse(Photo["PolaDodatkoweId"].ToString(), out id);

                            // A product appears only once for each PolaDodatkoweId; later rows
                            // with the same "Id | PolaDodatkoweId" key are skipped.
                            string key = string.Format("{0} | {1}", subiekt, id);
                            string val = string.Empty;

                            if (!lookup.TryGetValue(key, out val))
                            {
                                lookup.Add(key, key);
                                // Cells are added in grid column order, so each cell lands under
                                // the column it was built for.
                                foreach (DataGridViewColumn dsc in dGProdukty.Columns)
                                {
                                    if (dsc.Name.Length > 3 && dsc.Name.Substring(0, 3) == "AT_")
                                    {
                                        string pf = dsc.Name.Replace("AT_", string.Empty);
                                        // For ERP-backed fields the value comes from the product's
                                        // PartNo or Producent instead of the stored field value.
                                        CheckERPFID fid = GetERPValue(pf, Photo["PartNo"].ToString(), Photo["Producent"].ToString());
                                        switch (dsc.CellType.FullName)
                                        {
                                            case "System.Windows.Forms.DataGridViewTextBoxCell": //text

                                                DataGridViewTextBoxCell ltxb = new DataGridViewTextBoxCell();

                                                if (fid.IsERPField)
                                                    ltxb.Value = fid.Value;
                                                else
                                                    ltxb.Value = GetWartoscPolaProduktow(dsc.HeaderText, subiekt, pf);

                                                dgvr.Cells.Add(ltxb);
                                                break;

                                            case "System.Windows.Forms.DataGridViewCheckBoxCell": //boolean
                                                break;

                                            case "System.Windows.Forms.DataGridViewComboBoxCell": //combobox

                                                DataGridViewComboBoxCell lcbx = new DataGridViewComboBoxCell();

                                                string dt = string.Format("DS{0}", pf.Replace("-", "_"));
                                                // A DS table that does not exist makes this throw.
                                                // The per-row catch logs it with the product's
                                                // Symbol, and that product gets no grid row.
                                                lcbx.DataSource = DSA.Tables[dt].DefaultView;
                                                lcbx.ValueMember = "PolaDodatkoweId";
                                                lcbx.DisplayMember = "Nazwa";

                                                // ERP-backed combos resolve through PolaERP by the
                                                // ERP text, with "---" when nothing matches. Other
                                                // combos use PolaProduktu, with "----" as the
                                                // default.
                                                if (fid.IsERPField)
                                                    lcbx.Value = GetWartoscERPPolaProduktow(dsc.HeaderText, subiekt, pf, true, fid.Value);
                                                else
                                                    lcbx.Value = GetWartoscPolaProduktow(dsc.HeaderText, subiekt, pf, true);

                                                dgvr.Cells.Add(lcbx);

                                                break;

                                            default:
                                                break;
                                        }


                                    }
                                    else
                                    {
                                        switch (dsc.CellType.FullName)
                                        {
                                            case "System.Windows.Forms.DataGridViewTextBoxCell": //text

                                                DataGridViewTextBoxCell ltxb = new DataGridViewTextBoxCell();

                                                // Each non-AT column name must also be a
                                                // DaneOProdukcie column. A missing one throws, and
                                                // the product is logged and left out.
                                                ltxb.Value = Photo[dsc.Name].ToString();

                                                // Auction values longer than 50 characters are still
                                                // shown, but the cell gets an error marker that
                                                // shows their length.
                                                if ((dsc.Name == "Aukcja" && Photo[dsc.Name].ToString().Length > 50))
                                                {
                                                    ltxb.ErrorText = "Numer aukcji " + Photo[dsc.Name].ToString().Length.ToString() + "!";
                                                }

                                                dgvr.Cells.Add(ltxb);

                                                break;

                                            case "System.Windows.Forms.DataGridViewCheckBoxCell": //boolean

                                                DataGridViewCheckBoxCell lchkx = new DataGridViewCheckBoxCell();

                                                // Any value other than the exact text "True",
                                                // including DBNull, gives an unchecked cell.
                                                lchkx.Value = Photo[dsc.Name].ToString() == "True" ? true : false;
                                                dgvr.Cells.Add(lchkx);

                                                break;

                                            case "System.Windows.Forms.DataGridViewComboBoxCell": //combobox

                                                DataGridViewComboBoxCell lcmt = new DataGridViewComboBoxCell();

                                                string s = string.Format("DS{0}", dsc.Name.Trim().Replace("AT_", string.Empty));

                                                foreach (DataRow pr in DSA.Tables[s].Rows)
                                                    lcmt.Items.Add(pr["Nazwa"].ToString());

                                                // For the "Kategoria" combo the stored id is looked
                                                // up in its DS table. Exactly one match shows that
                                                // name; no match or several matches show the raw
                                                // stored value.
                                                if (dsc.Name.Trim().Replace("AT_", string.Empty) == "Kategoria")
                                                {
                                                    if (Photo[dsc.Name].ToString() != string.Empty)
                                                    {
                                                        DataRow[] drx = DSA.Tables[s].Select(string.Format("PolaDodatkoweId = {0}", Photo[dsc.Name].ToString()));
                                                        if (drx != null)
                                                        {
                                                            if (drx.Length == 1)
                                                                lcmt.Value = drx[0]["Nazwa"].ToString();
                                                            else
                                                                lcmt.Value = Photo[dsc.Name].ToString();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    lcmt.Value = Photo[dsc.Name].ToString(); ;
                                                }
                                                dgvr.Cells.Add(lcmt);
                                                break;

                                            default:
                                                break;
                                        }
                                    }
                                }
                                // The row is added only after all of its cells are built, so a
                                // failure partway through leaves no half-built row.
                                dGProdukty.Rows.Add(dgvr);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (evLog != null) evLog.WriteEntry("SYMBOL = " + Photo["Symbol"].ToString() + " # " + ex.Message, EventLogEntryType.Error);
                        }
                    }
                    lookup = null;
                }
                string commError = string.Empty;
                // Commit sends every update the lookups queued since Begin, using ConnStrEmo. Any
                // error comes back as text in commError.
                emoToolKit.objekty.Allegro.PolaDodatkowe.Commit(ConnStrEmo, ref commError);
            }
        }

        /// <summary>
        /// This builds the grid from a filtered view using the same per-column rules as FillDGV().
        /// No Begin or Commit surrounds it here.
        /// </summary>
        private void FillDGV(DataView dv)
        {
            dGProdukty.Rows.Clear();
            Dictionary<string, string> lookup = new Dictionary<string, string>();
            // Iterates the view, so only the rows that pass the current RowFilter are shown, in
            // the view's order.
            foreach (DataRowView Photo in dv)
            {
                try
                {
                    int subiekt;
                    int id = 0;
                    int.TryParse(Photo["Id"].ToString(), out subiekt);
                    int.TryParse(Photo["PolaDodatkoweId"].ToString(), out id);

                    string key = string.Format("{0} | {1}", subiekt, id);
                    string val = string.Empty;
                    if (!lookup.TryGetValue(key, out val))
                    {
                        lookup.Add(key, key);
                        DataGridViewRow dgvr = new DataGridViewRow();
                        foreach (DataGridViewColumn dsc in dGProdukty.Columns)
                        {
                            int subiekt2 = 0;
                            int.TryParse(Photo["Id"].ToString(), out subiekt2);
                            if (dsc.Name.Length > 3 && dsc.Name.Substring(0, 3) == "AT_")
                            {
                                string pf = dsc.Name.Replace("AT_", string.Empty);
                                CheckERPFID fid = GetERPValue(pf, Photo["PartNo"].ToString(), Photo["Producent"].ToString());
                                switch (dsc.CellType.FullName)
                                {
                                    case "System.Windows.Forms.DataGridViewTextBoxCell": //text

                                        DataGridViewTextBoxCell ltxb = new DataGridViewTextBoxCell();
                                        if (fid.IsERPField)
                                            ltxb.Value = fid.Value;
                                        else
                                            ltxb.Value = GetWartoscPolaProduktow(dsc.HeaderText, subiekt, pf);
                                        dgvr.Cells.Add(ltxb);

                                        break;

                                    case "System.Windows.Forms.DataGridViewCheckBoxCell": //boolean
                                        break;

                                    case "System.Windows.Forms.DataGridViewComboBoxCell": //combobox

                                        DataGridViewComboBoxCell lcbx = new DataGridViewComboBoxCell();
                                        string dt = string.Format("DS{0}", pf.Replace("-", "_"));
                                        lcbx.DataSource = DSA.Tables[dt].DefaultView;
                                        lcbx.ValueMember = "PolaDodatkoweId";
                                        lcbx.DisplayMember = "Nazwa";
                                        // Unlike in FillDGV(), ERP-backed combo fields are
                                        // resolved here from PolaProduktu and never from PolaERP,
                                        // so the same product can show a different combo value
                                        // after a search.
                                        lcbx.Value = GetWartoscPolaProduktow(dsc.HeaderText, subiekt, pf, true);
                                        dgvr.Cells.Add(lcbx);

                                        break;

                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                switch (dsc.CellType.FullName)
                                {
                                    case "System.Windows.Forms.DataGridViewTextBoxCell": //text

                                        DataGridViewTextBoxCell ltxb = new DataGridViewTextBoxCell();
                                        // Unlike in FillDGV(), long Aukcja values get no error
                                        // marker here.
                                        ltxb.Value = Photo[dsc.Name].ToString();
                                        dgvr.Cells.Add(ltxb);

                                        break;

                                    case "System.Windows.Forms.DataGridViewCheckBoxCell": //boolean

                                        DataGridViewCheckBoxCell lchkx = new DataGridViewCheckBoxCell();

                                        lchkx.Value = Photo[dsc.Name].ToString() == "True" ? true : false;
                                        dgvr.Cells.Add(lchkx);

                                        break;

                                    case "System.Windows.Forms.DataGridViewComboBoxCell": //combobox

                                        DataGridViewComboBoxCell lcmt = new DataGridViewComboBoxCell();

                                        string s = string.Format("DS{0}", dsc.Name.Trim().Replace("AT_", string.Empty));

                                        foreach (DataRow pr in DSA.Tables[s].Rows)
                                            lcmt.Items.Add(pr["Nazwa"].ToString());

                                        if (dsc.Name.Trim().Replace("AT_", string.Empty) == "Kategoria")
                                        {
                                            if (Photo[dsc.Name].ToString() != string.Empty)
                                            {
                                                DataRow[] drx = DSA.Tables[s].Select(string.Format("PolaDodatkoweId = {0}",
                                                    Photo[dsc.Name].ToString()));
                                                if (drx != null)
                                                {
                                                    if (drx.Length == 1)
                                                        lcmt.Value = drx[0]["Nazwa"].ToString();
                                                    else
                                                        lcmt.Value = Photo[dsc.Name].ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            lcmt.Value = Photo[dsc.Name].ToString(); ;
                                        }
                                        dgvr.Cells.Add(lcmt);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                        dGProdukty.Rows.Add(dgvr);
                    }
                }
                catch (Exception ex)
                {
                    // This logs Photo["Id"], where FillDGV() logs the Symbol.
                    if (evLog != null) evLog.WriteEntry(Photo["Id"].ToString() + " # " + ex.Message, EventLogEntryType.Error);
                }
            }
            lookup = null;
        }

        /// <summary>
        /// This empties DSA before a reload, so tables that Fill and Tables.Add create later do not
        /// merge into old data or clash by name.
        /// </summary>
        private void CzyscDataSet()
        {
            while (DSA.Tables.Count > 0)
            {
                DataTable dtt = DSA.Tables[0];

                if (DSA.Tables.CanRemove(dtt))
                    DSA.Tables.Remove(dtt);
            }
        }

        /// <summary>
        /// The names are collected first because the Columns collection cannot be changed while it
        /// is being enumerated. Only the "AT_" columns are removed; the designer columns stay.
        /// </summary>
        private void CzyscDataGridView()
        {
            List<string> nazwa = new List<string>();
            foreach (DataGridViewColumn dsc in dGProdukty.Columns)
            {
                if (dsc.Name.Length > 3 && dsc.Name.Substring(0, 3) == "AT_")
                    nazwa.Add(dsc.Name);
            }

            foreach (string lst in nazwa)
                dGProdukty.Columns.Remove(lst);
        }

        /// <summary>
        /// Run this with the connection on EmoBaza. It loads the category's active extra fields
        /// plus the PolaDodatkowe2 and PoleSelect tables. On any failure it logs and leaves
        /// whichever of these tables were already added.
        /// </summary>
        private void GetPolaDodatkowe(SqlConnection lConn)
        {
            #region pola dodatkowe

            try
            {
                DataTable dtpolaDodatkowe = new DataTable("PolaDodatkowe");
                dtpolaDodatkowe.Columns.Add(new DataColumn("Nazwa", typeof(string)));
                dtpolaDodatkowe.Columns.Add(new DataColumn("Type", typeof(int)));
                dtpolaDodatkowe.Columns.Add(new DataColumn("Tabela", typeof(string)));
                dtpolaDodatkowe.Columns.Add(new DataColumn("ERP_Producer", typeof(bool)));
                dtpolaDodatkowe.Columns.Add(new DataColumn("ERP_PartNo", typeof(bool)));

                // The factory picks the category helper from uAllegro.Program. The helper gets the
                // given connection, which Zaladuj has already switched to EmoBaza.
                IAukcjeKategorie Kategoria = allegro_api.obiekty.Interfejs.Fabryka.WybierzKategorie(uAllegro.Program);
                Kategoria.AppName = AppName;
                Kategoria.Login = uAllegro.User;
                Kategoria.IdUstawienia = IdUstawienia;
                Kategoria.Conn = lConn;
                Kategoria.uAllegro = uAllegro;
                // Fields are requested for the current category only.
                List<AdditionalField> result = Kategoria.PobierzPolaKat(new List<int>()
                {
                    KategoriaDoZaczytania
                },
                null);

                // Inactive fields get no row, so they never become grid columns.
                foreach (AdditionalField ad in result.Where(a => a.Aktywne == true))
                {
                    DataRow ldr = dtpolaDodatkowe.NewRow();
                    ldr["Nazwa"] = ad.Nazwa;
                    // API field Type 3 is stored as 1, and MakePolaDodatkowe turns that value into
                    // a combo column. Every other type becomes 0, which gives a text column.
                    ldr["Type"] = ad.Type == 3 ? 1 : 0;
                    // Tabela takes the field's Allegro value. MakePolaDodatkowe names combo
                    // columns and their option tables from it.
                    ldr["Tabela"] = ad.Allegro;
                    ldr["ERP_PartNo"] = ad.PN;
                    ldr["ERP_Producer"] = ad.Producer;
                    dtpolaDodatkowe.Rows.Add(ldr);
                }

                dtpolaDodatkowe.AcceptChanges();
                // The table is added to DSA before the two queries run, so a failure in either
                // query still leaves the field list in place.
                DSA.Tables.Add(dtpolaDodatkowe);

                using (SqlCommand cmd = new SqlCommand("SELECT [PolaId],[Nazwa] FROM [allegro_polaDodatkowe] WHERE [IdUstawienia] = @IdUstawienia", lConn))
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Add("@IdUstawienia", System.Data.SqlDbType.Int).Value = IdUstawienia;
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        // PolaDodatkowe2 holds PolaId and Nazwa for this IdUstawienia.
                        adap.Fill(DSA, "PolaDodatkowe2");
                    }
                }

                using (SqlCommand cmd = new SqlCommand("SELECT [PolaId],[Nazwa],[Wartosc] FROM [allegro_polaDodatkoweWybrane] WHERE [IdUstawienia] = @IdUstawienia", lConn))
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Add("@IdUstawienia", System.Data.SqlDbType.Int).Value = IdUstawienia;
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
                    {
                        // PoleSelect holds the selectable values for each field name, which
                        // WartoscPolaDodatkowe turns into combo options.
                        adap.Fill(DSA, "PoleSelect");
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null) evLog.WriteEntry("Wywołanie" + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
            }
            #endregion pola dodatkowe
        }

        /// <summary>
        /// This runs on the worker thread. The grid itself is filled later in
        /// bWload_RunWorkerCompleted on the UI thread.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            Zaladuj();
        }

        /// <summary>
        /// The order matters: field definitions are read from EmoBaza, products from ErpBaza, and
        /// the connection is switched back to EmoBaza before it closes. Any exception is logged and
        /// leaves DSA partly filled.
        /// </summary>
        public void Zaladuj()
        {
            // Clearing runs on the worker thread. Only the disabled panel, which contains the grid
            // and the search box, keeps the UI from reading DSA in the meantime.
            CzyscDataSet();
            try
            {
                using (SqlConnection lConn = new SqlConnection(ConnStr))
                {
                    lConn.Open();
                    if (lConn.State == ConnectionState.Open)
                    {
                        lConn.ChangeDatabase(EmoBaza);

                        GetPolaDodatkowe(lConn);

                        lConn.ChangeDatabase(ErpBaza);

                        string zapytanie = string.Empty;

                        // For Subiekt the query text comes from the ERP product helper; iMag uses
                        // a fixed stored procedure name. For any other AppName the query is empty,
                        // so FillDT fails and its error is logged.
                        if (AppName == "Subiekt GT" || AppName == "Subiekt GT CreateNew")
                        {
                            // The helper chosen by IdProgramu builds the SQL text using the same
                            // connection, which is now on ErpBaza.
                            IProdukty produkt = lormeVan.Get.Fabryka.GetProdukt(IdProgramu);
                            produkt.Conn = lConn;
                            if (Wlasciwosci != null)
                                produkt.Wlasciwosci = Wlasciwosci;
                            // TrybPracy is always 0 from this form.
                            zapytanie = produkt.Allegro(new DaneAllegro()
                            {
                                CzyKatAsortymentowa = CzyKatAsortymentowa,
                                FirmaId = FirmaId,
                                TrybPracy = 0,
                                MagazynId = MagazynId,
                                IdUstawienia = IdUstawienia,
                                NazwaProduktu = uAllegro.NazwaProduktu,
                                ProduktSuffix = uAllegro.ProduktSuffix,
                                Stan = uProdukty.Stan,
                                CzyPromocje = uProdukty.PromocjaSubiekt,
                                KategoriaDoZaczytania = KategoriaDoZaczytania
                            });
                        }
                        else if (AppName == "iMag")
                        {
                            zapytanie = "sp_get_ProduktyAllegroKategoria";
                        }

                        // @id_ustawienia and @katId go to both paths. For the iMag stored
                        // procedure, every parameter in the list must be declared by the procedure
                        // or the call fails; the Subiekt text query may leave some of them unused.
                        List<SqlParameter> Param = new List<SqlParameter>();
                        SqlParameter par1 = new SqlParameter()
                        {
                            ParameterName = "@id_ustawienia",
                            SqlDbType = SqlDbType.Int,
                            Value = IdUstawienia
                        };
                        Param.Add(par1);
                        SqlParameter par2 = new SqlParameter()
                        {
                            ParameterName = "@katId",
                            SqlDbType = SqlDbType.Int,
                            Value = KategoriaDoZaczytania
                        };
                        Param.Add(par2);

                        CommandType komType = CommandType.Text;
                        if (AppName == "iMag")
                        {
                            komType = CommandType.StoredProcedure;
                            // Example: with Zaokraglij and Grosik both true, @jsi_g is 1. With
                            // Zaokraglij false, @jsi_g is 0 whatever Grosik is.
                            bool jsiFull = uProdukty.Zaokraglij;
                            bool jsiG = uProdukty.Grosik;
                            bool jsiL = uProdukty.OplataLarge;
                            Param.Add(new SqlParameter() { ParameterName = "@jsi_full", SqlDbType = SqlDbType.Bit, Value = jsiFull });
                            // The "grosik" option is sent as set only when full rounding is also
                            // on.
                            Param.Add(new SqlParameter() { ParameterName = "@jsi_g", SqlDbType = SqlDbType.Bit, Value = jsiFull && jsiG });
                            Param.Add(new SqlParameter() { ParameterName = "@jsi_L", SqlDbType = SqlDbType.Bit, Value = jsiL });
                            // iMag always gets @jsi_stocktake = 0.
                            Param.Add(new SqlParameter() { ParameterName = "@jsi_stocktake", SqlDbType = SqlDbType.Bit, Value = false });
                        }
                        else
                        {
                            Param.Add(new SqlParameter() { ParameterName = "@jsi_stocktake", SqlDbType = SqlDbType.Bit, Value = WybranaAukcja });
                        }

                        // FillDT logs and swallows its own errors. If it fails, DaneOProdukcie is
                        // not created, any later step that reads it throws into the catch below,
                        // and FillDGV shows an empty grid because it checks that the table exists.
                        FillDT(lConn, zapytanie, "DaneOProdukcie", Param, komType);

                        // The rounding below applies only when AppName is exactly "Subiekt GT",
                        // not "Subiekt GT CreateNew". ZakupMarza holds a rounding code: "B" rounds
                        // to 2 places, "10" to 1, "20" to whole units, and "30" truncates to an
                        // int before the helper rounds it with 10. Example: 123.46 under "10"
                        // becomes 123.5. Any other code leaves the prices unchanged.
                        if (AppName == "Subiekt GT")
                        {
                            foreach (DataRow dr in DSA.Tables["DaneOProdukcie"].Rows)
                            {
                                decimal cena_niebrutto = 0;
                                decimal allegro = 0;
                                // A row whose two prices do not both parse is left as loaded.
                                if (decimal.TryParse(dr["ZakupCenaNetto"].ToString(), out cena_niebrutto) && decimal.TryParse(dr["Allegro"].ToString(), out allegro))
                                {
                                    string pole = dr["ZakupMarza"].ToString();
                                    switch (pole)
                                    {
                                        case "B":
                                            cena_niebrutto = Math.Round(cena_niebrutto, 2);
                                            allegro = Math.Round(allegro, 2);
                                            break;

                                        case "10":
                                            cena_niebrutto = Math.Round(cena_niebrutto, 1);
                                            allegro = Math.Round(allegro, 1);
                                            break;

                                        case "20":
                                            cena_niebrutto = Math.Round(cena_niebrutto, 0);
                                            allegro = Math.Round(allegro, 0);
                                            break;

                                        case "30":
                                            cena_niebrutto = emo.Core.Helpers.IntHelper.RoundOff((int)cena_niebrutto, 10);
                                            allegro = emo.Core.Helpers.IntHelper.RoundOff((int)allegro, 10);
                                            break;

                                        default: break;
                                    }
                                    // The rounded values are written back into DaneOProdukcie,
                                    // which is what the grid shows. Codes that are not listed
                                    // write the same numbers back.
                                    dr["ZakupCenaNetto"] = cena_niebrutto;
                                    dr["Allegro"] = allegro;
                                }
                            }
                        }
                        // Only Kategoria rows for the loaded category are kept. The rows are
                        // collected first, because removing them while iterating the collection
                        // would throw.
                        List<DataRow> RemoveThis = new List<DataRow>();
                        // If DSA has no Kategoria table, this throws into the catch below after
                        // the products are already loaded.
                        foreach (DataRow dr in DSA.Tables["Kategoria"].Rows)
                        {
                            if (dr["PolaDodatkoweId"].ToString() != KategoriaDoZaczytania.ToString())
                                RemoveThis.Add(dr);
                        }
                        foreach (DataRow dr in RemoveThis)
                        {
                            DSA.Tables["Kategoria"].Rows.Remove(dr);
                        }
                        // On an exception these two lines are skipped, and the using block
                        // disposes the connection while it is still on ErpBaza.
                        lConn.ChangeDatabase(EmoBaza);
                        lConn.Close();
                    }
                    else
                    {
                        if (evLog != null) evLog.WriteEntry("Otwarcie połączenia z bazą - zapytanie 'SELECT Kategoria'", EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null) evLog.WriteEntry("Wywołanie" + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Runs one query into the DSA table named dt, adding the given parameters. Errors are
        /// logged with the table name and swallowed, so callers must check whether the table
        /// exists.
        /// </summary>
        private void FillDT(SqlConnection pol, string query, string dt, List<SqlParameter> parametry = null, CommandType typ = CommandType.Text)
        {
            try
            {
                using (SqlCommand cmdP = new SqlCommand(query, pol))
                {
                    if (parametry != null && parametry.Count > 0)
                    {
                        foreach (SqlParameter par in parametry)
                        {
                            // A SqlParameter can belong to only one command's collection, so the
                            // list passed in cannot be reused for another command.
                            cmdP.Parameters.Add(par);
                        }
                    }
                    cmdP.CommandType = typ;
                    // CommandTimeout 0 means the query can run without a time limit.
                    cmdP.CommandTimeout = 0;
                    using (SqlDataAdapter adap = new SqlDataAdapter(cmdP))
                    {
                        // If the query returns several result sets, Fill adds the later ones as
                        // tables named dt1, dt2 and so on. Into an existing table, the rows are
                        // merged.
                        adap.Fill(DSA, dt);
                    }
                }

            }
            catch (Exception ex)
            {
                if (evLog != null) evLog.WriteEntry("Query fill : " + dt + " : " + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// The default is tomorrow, and the procedure may replace it through the InputOutput
        /// parameter. The finally block always writes a date into uAllegro.CzasPobieraniaAukcji,
        /// even when the call fails.
        /// </summary>
        private void SetCzasPobieraniaAukcji(SqlConnection lConn)
        {
            DateTime data = DateTime.Now.AddDays(1);

            try
            {
                using (SqlCommand getDate = new SqlCommand(
                "sp_set_DataaCzasPobieraniaWszystkichAukcji", lConn))
                {
                    getDate.Parameters.Add("@id_ustawienia", SqlDbType.Int).Value = IdUstawienia;
                    getDate.Parameters.Add("@czas", SqlDbType.DateTime).Value = data;
                    getDate.Parameters["@czas"].Direction = ParameterDirection.InputOutput;
                    getDate.ExecuteNonQuery();

                    // When the procedure returns no value, the output arrives as DBNull rather
                    // than null. DBNull passes this check, its text is empty, and the failed
                    // TryParse sets data to DateTime.MinValue, which the finally block then
                    // stores.
                    if (getDate.Parameters["@czas"].Value != null) DateTime.TryParse(getDate.Parameters["@czas"].Value.ToString(), out data);
                }
            }
            catch (Exception ex)
            {
                if (evLog != null) evLog.WriteEntry(string.Format("SetCzasPobieraniaAukcji : {0}", ex.Message), EventLogEntryType.Error);
            }
            finally
            {
                // The text uses the thread's short date and time formats, which are pl-PL on the
                // thread that created the form.
                uAllegro.CzasPobieraniaAukcji = data.ToShortDateString() + " " + data.ToShortTimeString();
            }
        }

        /// <summary>
        /// The order matters: old extra-field columns go first, then the current ones are added,
        /// and only then are rows built, because rows need their columns to exist.
        /// </summary>
        public void RunWorker()
        {
            CzyscDataGridView();
            MakePolaDodatkowe();
            FillDGV();
            // Counts the rows after duplicates are dropped and, when the search box has text,
            // after filtering, since FillDGV hands over to Szukaj in that case.
            ileProduktow = dGProdukty.Rows.Count;
        }

        /// <summary>
        /// Zaladuj catches its own errors, so this runs with whatever DSA holds, even after a
        /// failed load. If RunWorker throws, the panel stays disabled because the lines after it
        /// are not reached.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RunWorker();
            panel.Enabled = true;
            tSPBar.Style = ProgressBarStyle.Continuous;
            tSSLabel.Text = "Gotowe...";
        }

        /// <summary>
        /// The progress value reported is the row index, not a percentage; tSPBar.Maximum is set to
        /// the product count before the start.
        /// </summary>
        private void bwZaznacz_DoWork(object sender, DoWorkEventArgs e)
        {
            int i = 0;
            // max is used only in the status text. Progress is the plain row index.
            int max = dGProdukty.Rows.Count;
            foreach (DataGridViewRow row in dGProdukty.Rows)
            {
                // Cells must be written on the UI thread, so each write goes through Invoke and
                // the worker waits for it. Each assignment can raise CellValueChanged there, which
                // saves the row's Aukcja as the text True or False into tw_Pole6 via GetKolumna.
                // With the whole-column box ticked, that loop skips these cells because the Aukcja
                // column is read-only.
                Invoke((MethodInvoker)delegate { row.Cells["Aukcja"].Value = zaznaczProdukty; });
                bwZaznacz.ReportProgress(i, string.Format("Zaznaczanie {0}/{1}", i, max));
                i++;
            }
        }

        private void bwZaznacz_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Resets the bar and the label once every row has been set.
            tSPBar.Value = 0;
            tSSLabel.Text = "";
        }

        private void bwZaznacz_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries the row index from bwZaznacz_DoWork, so it must not
            // exceed tSPBar.Maximum, or the assignment throws.
            tSPBar.Value = e.ProgressPercentage;
            tSSLabel.Text = e.UserState.ToString();
        }

        #endregion FUNKCJE

        /// <summary>
        /// KeyPreview is not set, so the form sees F5 only when no child control takes the key.
        /// dGProdukty_KeyDown covers the case where the grid has focus.
        /// </summary>
        private void a_aukcje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                a_produkty_Load(this, e);
        }

        private void dGProdukty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                a_produkty_Load(this, e);
        }

        #region Windows Form Designer

        private IContainer components = null;
        private RadioButton rBnazwa;
        private StatusStrip statusStrip1;
        public ToolStripProgressBar tSPBar;
        public ToolStripStatusLabel tSSLabel;
        private RadioButton rBsymbol;
        private Panel panel1;
        private TableLayoutPanel tLPpro;
        private DataGridView dGProdukty;
        private Label lbSzukaj;
        private Button butSzukaj;
        private TextBox txtSzukaj;
        public BackgroundWorker bWload;
        private Panel panel;
        private BackgroundWorker bwZaznacz;
        private RadioButton rBkategoria;
        private CheckBox chkAktualizujKolumne;
        private RadioButton rBnumer;
        private RadioButton rBwystawione;
        private RadioButton rBProducent;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Produkt;
        private DataGridViewTextBoxColumn Wirtualne;
        private DataGridViewTextBoxColumn Aukcja;
        private DataGridViewTextBoxColumn Symbol;
        private DataGridViewTextBoxColumn EAN;
        private DataGridViewTextBoxColumn Nazwa;
        private DataGridViewTextBoxColumn jm;
        private DataGridViewTextBoxColumn Kategoria;
        private DataGridViewTextBoxColumn KategoriaSklepuAllegro;
        private DataGridViewTextBoxColumn Producent;
        private DataGridViewTextBoxColumn PartNo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the events used above: Load, FormClosing and KeyDown on
        /// the form; CellClick, CellValueChanged, DataError and KeyDown on the grid; TextChanged on
        /// the search box; CheckedChanged on every radio button except rBProducent; and both
        /// workers' handlers. Only the Symbol and Nazwa grid columns are editable, and butSzukaj is
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a_aukcje_po_kat));
            this.rBnazwa = new RadioButton();
            this.statusStrip1 = new StatusStrip();
            this.tSPBar = new ToolStripProgressBar();
            this.tSSLabel = new ToolStripStatusLabel();
            this.rBsymbol = new RadioButton();
            this.panel1 = new Panel();
            this.rBProducent = new RadioButton();
            this.rBnumer = new RadioButton();
            this.rBwystawione = new RadioButton();
            this.chkAktualizujKolumne = new CheckBox();
            this.rBkategoria = new RadioButton();
            this.lbSzukaj = new Label();
            this.butSzukaj = new Button();
            this.txtSzukaj = new TextBox();
            this.bWload = new BackgroundWorker();
            this.panel = new Panel();
            this.tLPpro = new TableLayoutPanel();
            this.dGProdukty = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.Produkt = new DataGridViewTextBoxColumn();
            this.Wirtualne = new DataGridViewTextBoxColumn();
            this.Aukcja = new DataGridViewTextBoxColumn();
            this.Symbol = new DataGridViewTextBoxColumn();
            this.EAN = new DataGridViewTextBoxColumn();
            this.Nazwa = new DataGridViewTextBoxColumn();
            this.jm = new DataGridViewTextBoxColumn();
            this.Kategoria = new DataGridViewTextBoxColumn();
            this.KategoriaSklepuAllegro = new DataGridViewTextBoxColumn();
            this.Producent = new DataGridViewTextBoxColumn();
            this.PartNo = new DataGridViewTextBoxColumn();
            this.bwZaznacz = new BackgroundWorker();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel.SuspendLayout();
            this.tLPpro.SuspendLayout();
            ((ISupportInitialize)(this.dGProdukty)).BeginInit();
            this.SuspendLayout();
            // 
            // rBnazwa
            // 
            this.rBnazwa.AutoSize = true;
            this.rBnazwa.Location = new Point(125, 31);
            this.rBnazwa.Name = "rBnazwa";
            this.rBnazwa.Size = new Size(58, 17);
            this.rBnazwa.TabIndex = 4;
            this.rBnazwa.Text = "Nazwa";
            this.rBnazwa.UseVisualStyleBackColor = true;
            this.rBnazwa.CheckedChanged += new EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new Point(0, 614);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(961, 24);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new Size(100, 18);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new Size(23, 19);
            this.tSSLabel.Text = "Gotowe...";
            // 
            // rBsymbol
            // 
            this.rBsymbol.AutoSize = true;
            this.rBsymbol.Checked = true;
            this.rBsymbol.Location = new Point(54, 31);
            this.rBsymbol.Name = "rBsymbol";
            this.rBsymbol.Size = new Size(59, 17);
            this.rBsymbol.TabIndex = 3;
            this.rBsymbol.TabStop = true;
            this.rBsymbol.Text = "Symbol";
            this.rBsymbol.UseVisualStyleBackColor = true;
            this.rBsymbol.CheckedChanged += new EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // panel1
            // 
            this.tLPpro.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.rBProducent);
            this.panel1.Controls.Add(this.rBnumer);
            this.panel1.Controls.Add(this.rBwystawione);
            this.panel1.Controls.Add(this.chkAktualizujKolumne);
            this.panel1.Controls.Add(this.rBkategoria);
            this.panel1.Controls.Add(this.rBnazwa);
            this.panel1.Controls.Add(this.rBsymbol);
            this.panel1.Controls.Add(this.lbSzukaj);
            this.panel1.Controls.Add(this.butSzukaj);
            this.panel1.Controls.Add(this.txtSzukaj);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(955, 54);
            this.panel1.TabIndex = 3;
            // 
            // rBProducent
            // 
            this.rBProducent.AutoSize = true;
            this.rBProducent.Location = new Point(464, 30);
            this.rBProducent.Name = "rBProducent";
            this.rBProducent.Size = new Size(74, 17);
            this.rBProducent.TabIndex = 9;
            this.rBProducent.Text = "Producent";
            this.rBProducent.UseVisualStyleBackColor = true;
            // 
            // rBnumer
            // 
            this.rBnumer.AutoSize = true;
            this.rBnumer.Location = new Point(375, 31);
            this.rBnumer.Name = "rBnumer";
            this.rBnumer.Size = new Size(87, 17);
            this.rBnumer.TabIndex = 8;
            this.rBnumer.Text = "Numer aukcji";
            this.rBnumer.UseVisualStyleBackColor = true;
            this.rBnumer.CheckedChanged += new EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // rBwystawione
            // 
            this.rBwystawione.AutoSize = true;
            this.rBwystawione.Location = new Point(269, 31);
            this.rBwystawione.Name = "rBwystawione";
            this.rBwystawione.Size = new Size(109, 17);
            this.rBwystawione.TabIndex = 7;
            this.rBwystawione.Text = "Niewystawione";
            this.rBwystawione.UseVisualStyleBackColor = true;
            this.rBwystawione.CheckedChanged += new EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // chkAktualizujKolumne
            // 
            this.chkAktualizujKolumne.AutoSize = true;
            this.chkAktualizujKolumne.Location = new Point(682, 31);
            this.chkAktualizujKolumne.Margin = new Padding(2, 2, 2, 2);
            this.chkAktualizujKolumne.Name = "chkAktualizujKolumne";
            this.chkAktualizujKolumne.Size = new Size(156, 17);
            this.chkAktualizujKolumne.TabIndex = 6;
            this.chkAktualizujKolumne.Text = "Aktualizuj całą kolumnę";
            this.chkAktualizujKolumne.UseVisualStyleBackColor = true;
            // 
            // rBkategoria
            // 
            this.rBkategoria.AutoSize = true;
            this.rBkategoria.Location = new Point(196, 31);
            this.rBkategoria.Name = "rBkategoria";
            this.rBkategoria.Size = new Size(70, 17);
            this.rBkategoria.TabIndex = 5;
            this.rBkategoria.Text = "Kategoria";
            this.rBkategoria.UseVisualStyleBackColor = true;
            this.rBkategoria.CheckedChanged += new EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // lbSzukaj
            // 
            this.lbSzukaj.AutoSize = true;
            this.lbSzukaj.Location = new Point(9, 8);
            this.lbSzukaj.Name = "lbSzukaj";
            this.lbSzukaj.Size = new Size(39, 13);
            this.lbSzukaj.TabIndex = 2;
            this.lbSzukaj.Text = "Szukaj";
            // 
            // butSzukaj
            // 
            this.butSzukaj.Location = new Point(364, 2);
            this.butSzukaj.Name = "butSzukaj";
            this.butSzukaj.Size = new Size(107, 23);
            this.butSzukaj.TabIndex = 1;
            this.butSzukaj.Text = "Szukaj";
            this.butSzukaj.UseVisualStyleBackColor = true;
            this.butSzukaj.Visible = false;
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new Point(54, 5);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new Size(212, 20);
            this.txtSzukaj.TabIndex = 0;
            this.txtSzukaj.TextChanged += new EventHandler(this.txtSzukaj_TextChanged);
            // 
            // bWload
            // 
            this.bWload.WorkerReportsProgress = true;
            this.bWload.WorkerSupportsCancellation = true;
            this.bWload.DoWork += new DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.tLPpro);
            this.panel.Dock = DockStyle.Fill;
            this.panel.Location = new Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new Size(961, 614);
            this.panel.TabIndex = 3;
            // 
            // tLPpro
            // 
            this.tLPpro.ColumnCount = 2;
            this.tLPpro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tLPpro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tLPpro.Controls.Add(this.dGProdukty, 0, 1);
            this.tLPpro.Controls.Add(this.panel1, 0, 0);
            this.tLPpro.Dock = DockStyle.Fill;
            this.tLPpro.Location = new Point(0, 0);
            this.tLPpro.Name = "tLPpro";
            this.tLPpro.RowCount = 2;
            this.tLPpro.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tLPpro.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tLPpro.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.tLPpro.Size = new Size(961, 614);
            this.tLPpro.TabIndex = 0;
            // 
            // dGProdukty
            // 
            this.dGProdukty.AllowUserToAddRows = false;
            this.dGProdukty.AllowUserToDeleteRows = false;
            this.dGProdukty.AllowUserToOrderColumns = true;
            this.dGProdukty.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dGProdukty.BorderStyle = BorderStyle.None;
            this.dGProdukty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGProdukty.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.Produkt,
            this.Wirtualne,
            this.Aukcja,
            this.Symbol,
            this.EAN,
            this.Nazwa,
            this.jm,
            this.Kategoria,
            this.KategoriaSklepuAllegro,
            this.Producent,
            this.PartNo});
            this.tLPpro.SetColumnSpan(this.dGProdukty, 2);
            this.dGProdukty.Dock = DockStyle.Fill;
            this.dGProdukty.Location = new Point(3, 63);
            this.dGProdukty.Name = "dGProdukty";
            this.dGProdukty.RowHeadersWidth = 51;
            this.dGProdukty.Size = new Size(955, 548);
            this.dGProdukty.TabIndex = 2;
            this.dGProdukty.CellClick += new DataGridViewCellEventHandler(this.dGProdukty_CellClick);
            this.dGProdukty.CellValueChanged += new DataGridViewCellEventHandler(this.dGProdukty_CellValueChanged);
            this.dGProdukty.DataError += new DataGridViewDataErrorEventHandler(this.dGProdukty_DataError);
            this.dGProdukty.KeyDown += new KeyEventHandler(this.dGProdukty_KeyDown);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.Id.DefaultCellStyle = dataGridViewCellStyle1;
            this.Id.HeaderText = "Id";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 41;
            // 
            // Produkt
            // 
            this.Produkt.HeaderText = "Produkt";
            this.Produkt.MinimumWidth = 6;
            this.Produkt.Name = "Produkt";
            this.Produkt.ReadOnly = true;
            this.Produkt.Width = 125;
            // 
            // Wirtualne
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.Wirtualne.DefaultCellStyle = dataGridViewCellStyle2;
            this.Wirtualne.HeaderText = "Wirtualne";
            this.Wirtualne.MinimumWidth = 6;
            this.Wirtualne.Name = "Wirtualne";
            this.Wirtualne.ReadOnly = true;
            this.Wirtualne.Width = 125;
            // 
            // Aukcja
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.Aukcja.DefaultCellStyle = dataGridViewCellStyle3;
            this.Aukcja.HeaderText = "Aukcja";
            this.Aukcja.MinimumWidth = 6;
            this.Aukcja.Name = "Aukcja";
            this.Aukcja.ReadOnly = true;
            this.Aukcja.Width = 125;
            // 
            // Symbol
            // 
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.MinimumWidth = 6;
            this.Symbol.Name = "Symbol";
            this.Symbol.Width = 125;
            // 
            // EAN
            // 
            this.EAN.HeaderText = "EAN";
            this.EAN.MinimumWidth = 6;
            this.EAN.Name = "EAN";
            this.EAN.ReadOnly = true;
            this.EAN.Width = 125;
            // 
            // Nazwa
            // 
            this.Nazwa.HeaderText = "Nazwa";
            this.Nazwa.MinimumWidth = 6;
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Width = 125;
            // 
            // jm
            // 
            this.jm.HeaderText = "jm";
            this.jm.MinimumWidth = 6;
            this.jm.Name = "jm";
            this.jm.ReadOnly = true;
            this.jm.Width = 125;
            // 
            // Kategoria
            // 
            this.Kategoria.HeaderText = "Kategoria";
            this.Kategoria.MinimumWidth = 6;
            this.Kategoria.Name = "Kategoria";
            this.Kategoria.ReadOnly = true;
            this.Kategoria.Width = 125;
            // 
            // KategoriaSklepuAllegro
            // 
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.KategoriaSklepuAllegro.DefaultCellStyle = dataGridViewCellStyle4;
            this.KategoriaSklepuAllegro.HeaderText = "KategoriaSklepuAllegro";
            this.KategoriaSklepuAllegro.MinimumWidth = 6;
            this.KategoriaSklepuAllegro.Name = "KategoriaSklepuAllegro";
            this.KategoriaSklepuAllegro.ReadOnly = true;
            this.KategoriaSklepuAllegro.Visible = false;
            this.KategoriaSklepuAllegro.Width = 125;
            // 
            // Producent
            // 
            this.Producent.HeaderText = "Producent";
            this.Producent.MinimumWidth = 6;
            this.Producent.Name = "Producent";
            this.Producent.ReadOnly = true;
            this.Producent.Width = 125;
            // 
            // PartNo
            // 
            this.PartNo.HeaderText = "PartNo";
            this.PartNo.MinimumWidth = 6;
            this.PartNo.Name = "PartNo";
            this.PartNo.ReadOnly = true;
            this.PartNo.Width = 125;
            // 
            // bwZaznacz
            // 
            this.bwZaznacz.WorkerReportsProgress = true;
            this.bwZaznacz.WorkerSupportsCancellation = true;
            this.bwZaznacz.DoWork += new DoWorkEventHandler(this.bwZaznacz_DoWork);
            this.bwZaznacz.ProgressChanged += new ProgressChangedEventHandler(this.bwZaznacz_ProgressChanged);
            this.bwZaznacz.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwZaznacz_RunWorkerCompleted);
            // 
            // a_aukcje_po_kat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(961, 638);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a_aukcje_po_kat";
            this.Text = "Produkty z kategorii";
            this.FormClosing += new FormClosingEventHandler(this.a_aukcje_FormClosing);
            this.Load += new EventHandler(this.a_produkty_Load);
            this.KeyDown += new KeyEventHandler(this.a_aukcje_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel.ResumeLayout(false);
            this.tLPpro.ResumeLayout(false);
            ((ISupportInitialize)(this.dGProdukty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer

        /// <summary>
        /// This holds the result of GetERPValue: whether the field is taken from ERP data, and the
        /// value to show if it is.
        /// </summary>
        public class CheckERPFID
        {
            private string _value;
            private bool _isERPField;
            /// <summary>
            /// Empty unless IsERPField is true. In that case it holds the product's Producent or
            /// PartNo text, whichever flag GetERPValue matched.
            /// </summary>
            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }

            public bool IsERPField
            {
                get { return _isERPField; }
                set { _isERPField = value; }
            }
        }
    }
}
