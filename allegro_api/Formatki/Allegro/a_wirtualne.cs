/*
 * Maintains the records of the allegro_wirtualnes table and their component rows in
 * allegro_wirtualne_zestawies through a LINQ to SQL context that runs on a connection the
 * constructor opens. bwLoad creates the context, builds a filtered query of records and fills two
 * DataTables (the symbol lookup and the price levels) over separate ConnStr connections; its
 * completion handler binds the main grid, and Szukaj re-filters the grid as the search text
 * changes. Records are added from the add panel or the a_symbol picker, or copied from a selected
 * row, and edits in either grid are written back cell by cell, optionally to every record in the
 * current filter. Inserts and edits run between USE statements that switch the shared connection
 * to a fixed database and then back to the one named by AppSettings["base"]. The component grid is
 * filled by a worker that a row click starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using emo.Core.Helpers;
using emo.Context;

using System.Data;
using sqlComp = allegro_api.emoS2SDataContext;

namespace allegro_api.Formatki.Allegro
{
    public partial class a_wirtualne : Form
    {
        /// <summary>
        /// Holds one string, NazwyCen, behind a backing field; the parameterless constructor does
        /// nothing.
        /// </summary>
        public class Query
        {
            private string _NazwyCen;
            public string NazwyCen { get => _NazwyCen; set => _NazwyCen = value; }
            public Query()
            {

            }
        }
        #region Pola prywatne
        /// <summary>
        /// Deferred query over allegro_wirtualnes, limited to rows whose aw_SklepId is null or
        /// equals IdUstawienia. DoWork and Szukaj reassign it and the main grid is bound to it. The
        /// bulk edits enumerate it, which runs it against the database again each time.
        /// </summary>
        IQueryable iqWirtualneData;
        /// <summary>
        /// Component rows of the clicked record. They are filled on the row-click worker thread and
        /// bound to dgvWirtualneZestawy in that worker's completion handler.
        /// </summary>
        List<allegro_wirtualne_zestawy> listWirtZestawy;

        private EventLogHelper _eventLog;
        /// <summary>
        /// Rows from the Allegro.Symbole query, filled by bwLoad. They are handed to the a_symbol
        /// picker and searched by aw_Produkt when a name is edited, so the result needs the columns
        /// aw_Produkt and Symbol.
        /// </summary>
        private DataTable dtSymbole;
        /// <summary>
        /// Price levels from the Allegro.Poziomy query. The completion handler needs the columns
        /// cena_nazwa and NazwaCeny and at least one row; otherwise it stops before binding the
        /// main grid.
        /// </summary>
        private DataTable dtPoziomy;
        /// <summary>
        /// Created in bwLoad_DoWork over ConnEmo and replaced on each reload. It is null until the
        /// first load has run, so every handler that uses it depends on that load having finished.
        /// </summary>
        private sqlComp dataContext;

        /// <summary>
        /// Store setting id. It filters records by aw_SklepId, is the third format argument of the
        /// symbol query, and is written as aw_SklepId when chkObecne is checked.
        /// </summary>
        private int _IdUstawienia;
        private int _IdProgramu;
        /// <summary>
        /// KolumnaNazwa and KolumnaSymbol are the first two format arguments of the symbol query.
        /// If either is blank, DoWork sets ErrMsg and the grid is not bound.
        /// </summary>
        private string _KolumnaNazwa = "";
        private string _KolumnaSymbol = "";

        /// <summary>
        /// symbolTwSymbol, symbolTwId and symbolTwRodzaj hold the single pick made through
        /// btnPokazSymbole, and btnAdd_Click reads them. A TwRodzaj of 8 makes btnAdd_Click also
        /// create component rows.
        /// </summary>
        private string symbolTwSymbol;
        private int symbolTwId;
        private int symbolTwRodzaj;
        /// <summary>
        /// Fourth format argument of the symbol query.
        /// </summary>
        private string _MagazynId = "";
        private int _FirmaId;
        /// <summary>
        /// Opened in the constructor and closed in FormClosed. The data context runs on this
        /// connection, so a USE statement sent through the context changes the database for every
        /// later command on it.
        /// </summary>
        private SqlConnection ConnEmo;
        /// <summary>
        /// Connection string for the separate connections that each lookup query opens and closes.
        /// </summary>
        private readonly string ConnStr;
        /// <summary>
        /// Passed to a_symbol and compared in dgvWirtualne_CellClick to decide whether component
        /// rows are synced.
        /// </summary>
        private readonly string AppName;
        private HelpProvider helpProvider;
        #endregion Pola prywatne

        #region Właściwosci
        /// <summary>
        /// One pick that a_symbol returns in wieleZaznaczen. Each pick becomes an inserted record,
        /// and a TwRodzaj of 8 also starts the component query. TwId keeps the int default of 0,
        /// the strings start empty and TwRodzaj starts at 1.
        /// </summary>
        public class rezultat
        {
            public string TwSymbol;
            public int TwId;
            public int TwRodzaj;
            public string TwNazwa;
            public rezultat()
            {
                TwSymbol = string.Empty;
                TwRodzaj = 1;
                TwNazwa = string.Empty;
            }
        }
        /// <summary>
        /// Log zdarzeń EventLog
        /// </summary>
        public EventLogHelper eventLog { get => _eventLog; set => _eventLog = value; }
        /// <summary>
        /// Ustawienie aplikacji
        /// </summary>
        public int IdUstawienia { get => _IdUstawienia; set => _IdUstawienia = value; }
        /// <summary>
        /// Id Programu
        /// </summary>
        public int IdProgramu { get => _IdProgramu; set => _IdProgramu = value; }
        /// <summary>
        /// Nazwa kolumny z nazwami
        /// </summary>
        public string KolumnaNazwa { get => _KolumnaNazwa; set => _KolumnaNazwa = value; }
        /// <summary>
        /// Nazwa kolumny z symbolami
        /// </summary>
        public string KolumnaSymbol { get => _KolumnaSymbol; set => _KolumnaSymbol = value; }
        /// <summary>
        /// Id magazynu
        /// </summary>
        public string MagazynId { get => _MagazynId; set => _MagazynId = value; }
        /// <summary>
        /// Id firmy
        /// </summary>
        public int FirmaId { get => _FirmaId; set => _FirmaId = value; }

        /// <summary>
        /// Set on the worker thread in DoWork, then read and cleared in bwLoad_RunWorkerCompleted,
        /// where a non-blank value stops the grid from being bound.
        /// </summary>
        private string _ErrMsg;
        private string ErrMsg { get => _ErrMsg; set => _ErrMsg = value; }
        #endregion Właściwosci

        #region Konstruktory

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist. The connection is then
        /// opened at once, so a failing SqlConnection.Open throws out of the constructor and no
        /// form is created.
        /// </summary>
        public a_wirtualne(string connStrEmo, string connStr, string appName)
        {
            InitializeComponent();
            ConnEmo = new SqlConnection(connStrEmo);
            ConnEmo.Open();
            ConnStr = connStr;
            AppName = appName;
        }

        #endregion Konstruktory

        #region Zdarzenia

        /// <summary>
        /// Starts the background load unless it is already running. It then attaches help so that
        /// F1 on the form opens the given topic inside pomoc.html.
        /// </summary>
        private void a_wirtualne_Load(object sender, EventArgs e)
        {
            if (!bwLoad.IsBusy)
            {
                bwLoad.RunWorkerAsync();
            }
            helpProvider = new HelpProvider();
            helpProvider.HelpNamespace = "pomoc.html";
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, "Allegro/Allegro_wirtualne.htm");
        }

        /// <summary>
        /// Runs on a worker thread. It creates a fresh data context over ConnEmo and defines the
        /// filtered query without running it, then opens a new ConnStr connection and fills
        /// dtSymbole and dtPoziomy. An exception is only written to eventLog, and only when one is
        /// set; the completion handler then works with whatever was filled.
        /// </summary>
        private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // These percentages only raise ProgressChanged, which sets a fixed status text.
                bwLoad.ReportProgress(0);
                dataContext = new sqlComp(ConnEmo);
                bwLoad.ReportProgress(30);
                // Only defines the query; it runs when the completion handler binds it to the
                // grid.
                iqWirtualneData = dataContext.allegro_wirtualnes
                    .Where(o => o.aw_SklepId == null || o.aw_SklepId == IdUstawienia);

                bwLoad.ReportProgress(80);
                // Both tables are recreated on each load, so a reload after an insert replaces the
                // earlier lookup data.
                dtSymbole = new DataTable();
                dtPoziomy = new DataTable();
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn;
                            // GetWartosc supplies the SQL text for the key. Any placeholders {0}
                            // to {3} in it are filled by KolumnaNazwa, KolumnaSymbol, IdUstawienia
                            // and MagazynId, formatted into the text rather than passed as
                            // parameters.
                            cmd.CommandText = string.Format(lormeVan.Get.Query.ConfigurationManager
                                .GetWartosc(IdProgramu, "Allegro.Symbole"), KolumnaNazwa, KolumnaSymbol, IdUstawienia, MagazynId);

                            // Only records the message. The query below still runs, and the
                            // completion handler later shows ErrMsg and skips binding.
                            if (string.IsNullOrWhiteSpace(KolumnaNazwa) || string.IsNullOrWhiteSpace(KolumnaSymbol))
                            {
                                ErrMsg = "Należy ustawić opcje programu Allegro w module Konfiguracja - Pole na Symbol oraz Nazwe";
                            }
                            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            {
                                da.Fill(dtSymbole);
                            }
                        }

                        // Reuses the open connection once the first adapter has finished. The
                        // price-level text gets 0 as its only format argument.
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.CommandText = string.Format(lormeVan.Get.Query.ConfigurationManager
                                .GetWartosc(IdProgramu, "Allegro.Poziomy"), 0);
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn;
                            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            {
                                da.Fill(dtPoziomy);
                            }
                        }
                        conn.Close();
                    }
                }

                bwLoad.ReportProgress(100);
            }
            catch (Exception ex)
            {
                // The error is logged but not shown. No ErrMsg is set, so the completion handler
                // carries on with the partly loaded data.
                string msg = string.Format("a_wirtualne_Load\r\n{0}", ex.Message);
                if (eventLog != null)
                {
                    eventLog.WriteEntry(msg, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call and only replaces the status label
        /// text; e.ProgressPercentage is not read.
        /// </summary>
        private void bwLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tslbStatus.Text = "Ładuję dane...";
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. It returns early and leaves the grid as it was when
        /// ErrMsg is set or no price levels were loaded. Otherwise it binds the level lists once,
        /// binds the main grid, reapplies the search filter and removes extra columns.
        /// </summary>
        private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ErrMsg))
            {
                MessageBox.Show(ErrMsg, "INFORMACJA");
                // Cleared after being shown, so the message appears once and not on every reload.
                ErrMsg = string.Empty;
                tslbStatus.Text = "Nie wszystkie dane poprawnie załadowane";
                return;
            }


            if (dgvWirtualne.Columns.Contains("aw_Poziom"))
            {
                if (dtPoziomy.Rows.Count > 0)
                {
                    // Binding happens only on the first successful load, and later reloads keep
                    // the existing lists. The lists stay on the view of the first table, so levels
                    // added to the database later only appear when the form is opened again.
                    if (cbPoziom.DataSource == null)
                    {
                        DataGridViewComboBoxColumn cbColumn = (DataGridViewComboBoxColumn)dgvWirtualne.Columns["aw_Poziom"];
                        // The column and cbPoziom each get their own BindingSource over the same
                        // view, so choosing a level in one does not move the current position of
                        // the other.
                        cbColumn.DataSource = new BindingSource(dtPoziomy.DefaultView, null);
                        cbColumn.DisplayMember = "cena_nazwa";
                        // Grid cells store the NazwaCeny value, which is what aw_Poziom holds and
                        // what CellEndEdit saves; cena_nazwa is only displayed.
                        cbColumn.ValueMember = "NazwaCeny";

                        cbPoziom.DataSource = new BindingSource(dtPoziomy.DefaultView, null);
                        cbPoziom.DisplayMember = "cena_nazwa";
                        cbPoziom.ValueMember = "NazwaCeny";
                    }
                }
                else
                {
                    MessageBox.Show("Nie można załadować poziomów cen itemizacji", "INFORMACJA");
                    tslbStatus.Text = "Nie można załadować poziomów cen itemizacji";
                    return;
                }
            }

            // Szukaj rebinds right after this, so search text typed before loading finished still
            // applies.
            dgvWirtualne.DataSource = iqWirtualneData;
            Szukaj();
            // Must come after the binding, because the extra columns only exist once a data source
            // is set.
            ukryjKolumny();
            tspbProgress.Value = 0;
            tslbStatus.Text = "Zakończono ładowaie danych";
        }

        /// <summary>
        /// Acts on the column whose header is Opis, which is aw_Opis. It opens a_opis with the
        /// row's aw_Id as Produkt, the current text and the shared data context, so anything the
        /// dialog saves goes through the same context.
        /// </summary>
        private void dgvWirtualne_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvWirtualne.Columns[e.ColumnIndex].HeaderText == "Opis")
                    {
                        int id = 0;
                        // Value.ToString() throws if aw_Id is null, and a non-numeric id leaves id
                        // at 0.
                        int.TryParse(dgvWirtualne.Rows[e.RowIndex].Cells["aw_Id"].Value.ToString(), out id);

                        a_opis form = new a_opis() { Produkt = id };
                        var aw_Opiss = dgvWirtualne.Rows[e.RowIndex].Cells["aw_Opis"].Value;
                        form.opis = aw_Opiss == null ? "" : dgvWirtualne.Rows[e.RowIndex].Cells["aw_Opis"].Value.ToString();
                        form.DataContext = dataContext;
                        form.eventLog = eventLog;
                        form.ShowDialog();
                        // Only repaints the grid; it does not run the query again.
                        dgvWirtualne.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("a_Wirtualne\r\n{0}", ex.Message);
                eventLog.WriteEntry(msg, EventLogEntryType.Error);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Deletes the record in the database before the grid removes the row, and this handler
        /// deletes only the allegro_wirtualnes record. If the lookup or the submit throws, e.Cancel
        /// keeps the row visible. If aw_Id does not parse, nothing is deleted but the row still
        /// leaves the grid.
        /// </summary>
        private void dgvWirtualne_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                int index = 0;
                if (int.TryParse(e.Row.Cells["aw_Id"].Value.ToString(), out index))
                {
                    // Single throws when no record has that id; the catch then cancels the row
                    // removal.
                    dataContext.allegro_wirtualnes.DeleteOnSubmit(dataContext
                        .allegro_wirtualnes
                        .Where(o => o.aw_Id == index)
                        .Single());
                    dataContext.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                string msg = string.Format("a_writuale\r\n{0}", ex.Message);
                eventLog.WriteEntry(msg, EventLogEntryType.Error);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Inserts one record from the add panel. Cena and Ilosc must be non-empty, Nazwa must be
        /// non-empty unless chkNazwazProgramu is checked, and txtSymbol must be non-empty. The user
        /// cannot type in txtSymbol; only a single pick in btnPokazSymbole_Click fills it, and that
        /// pick also sets the symbolTw fields used here. All three empty-field checks show the same
        /// message.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Every component row created here starts with a multiplier of 1.
            int mnoznik = 1;
            try
            {
                if (txtCena.Text != string.Empty && txtIlosc.Text != string.Empty)
                {
                    if (txtNazwa.Text != string.Empty || chkNazwazProgramu.Checked)
                    {
                        if (txtSymbol.Text != string.Empty)
                        {
                            decimal ilosc = 0;
                            // Commas are turned into dots before Ilosc is parsed, while Cena and
                            // CenaSprzedazy are parsed as typed. All three go through
                            // decimal.TryParse with the current culture.
                            bool dec_ilosc = decimal.TryParse(txtIlosc.Text.Trim().Replace(',', '.'), out ilosc);
                            if (!dec_ilosc)
                            {
                                MessageBox.Show("Wpisz ilość w poprawnym formacie.");
                            }
                            decimal cena = 0;
                            bool dec_cena = decimal.TryParse(txtCena.Text, out cena);
                            if (!dec_cena)
                            {
                                MessageBox.Show("Wpisz cenę w poprawnym formacie.");
                            }
                            decimal cenaS = 0;
                            bool dec_cenaS = decimal.TryParse(txtCenaSprzedazy.Text, out cenaS);
                            if (!dec_cenaS)
                            {
                                // Only a warning. When Cena and Ilosc parse, the record is still
                                // inserted with aw_CenaSprzedazy 0; for example, an empty
                                // txtCenaSprzedazy shows this message and then saves 0.
                                MessageBox.Show("Wpisz cenęs prześedaży w poprawnym formacie.");
                            }

                            // A failed Cena or Ilosc parse has already shown its message, and
                            // nothing is inserted.
                            if (dec_cena && dec_ilosc)
                            {
                                allegro_wirtualne wirtualne;
                                // When checked, the record is tied to IdUstawienia through
                                // aw_SklepId. When unchecked, aw_SklepId stays unset, and the load
                                // filter then shows the record for every setting.
                                if (chkObecne.Checked)
                                {
                                    // cbPoziom must have a selection. Otherwise SelectedValue is
                                    // null, ToString throws, and the outer catch reports it before
                                    // anything is inserted.
                                    wirtualne = new allegro_wirtualne()
                                    {
                                        aw_Nazwa = txtNazwa.Text,
                                        aw_Symbol = symbolTwSymbol,
                                        aw_NowyOpisAllegro = string.Empty,
                                        aw_Ilosc = ilosc,
                                        aw_Cena = cena,
                                        aw_EAN = txtEAN.Text,
                                        aw_CenaSprzedazy = cenaS,
                                        aw_BezKonca = chkBezKonca.Checked,
                                        aw_Produkt = symbolTwId,
                                        aw_SklepInternetowy = chkNowySklepI.Checked,
                                        aw_SklepId = IdUstawienia,
                                        aw_BezOpisu = chkBezOpisu.Checked,
                                        aw_Poziom = cbPoziom.SelectedValue.ToString(),
                                        aw_BezNazwy = chkNazwazProgramu.Checked
                                    };
                                }
                                else
                                {
                                    wirtualne = new allegro_wirtualne()
                                    {
                                        aw_Nazwa = txtNazwa.Text,
                                        aw_Symbol = symbolTwSymbol,
                                        aw_Ilosc = ilosc,
                                        aw_Cena = cena,
                                        aw_EAN = txtEAN.Text,
                                        aw_NowyOpisAllegro = string.Empty,
                                        aw_CenaSprzedazy = cenaS,
                                        aw_BezKonca = chkBezKonca.Checked,
                                        aw_Produkt = symbolTwId,
                                        aw_SklepInternetowy = chkNowySklepI.Checked,
                                        aw_BezOpisu = chkBezOpisu.Checked,
                                        aw_Poziom = cbPoziom.SelectedValue.ToString(),
                                        aw_BezNazwy = chkNazwazProgramu.Checked
                                    };
                                }

                                // Switches the shared connection to the fixed database before the
                                // insert. The switch back to AppSettings["base"] comes after the
                                // component rows, so both sets of inserts run against the same
                                // database.
                                dataContext.ExecuteCommand("USE [emcAllegroApi]", new object[] { });
                                dataContext.allegro_wirtualnes.InsertOnSubmit(wirtualne);
                                // The component rows below read wirtualne.aw_Id as their
                                // awz_Wirtualne, so they depend on this submit having set it.
                                dataContext.SubmitChanges();

                                // Reloads the grid; the worker replaces dataContext when it runs.
                                // The reload is skipped if a load is already running.
                                if (!bwLoad.IsBusy)
                                {
                                    bwLoad.RunWorkerAsync();
                                }

                                txtCena.Text = string.Empty;
                                txtIlosc.Text = string.Empty;
                                txtNazwa.Text = string.Empty;
                                // Clearing txtSymbol forces a new pick before the next add,
                                // because the Symbol check reads this box. The symbolTw fields and
                                // txtCenaSprzedazy keep their values.
                                txtSymbol.Text = string.Empty;
                                txtEAN.Text = string.Empty;

                                try
                                {
                                    // Components are read with Allegro.ZestawySymbole only when
                                    // the pick's TwRodzaj is 8, with @TwID set to the picked id
                                    // and @Magazyn sent as NULL.
                                    if (symbolTwRodzaj == 8)
                                    {
                                        using (SqlConnection conn = new SqlConnection(ConnStr))
                                        {
                                            conn.Open();
                                            if (conn.State == ConnectionState.Open)
                                            {
                                                string query_str = lormeVan.Get.Query.ConfigurationManager
                                                    .GetWartosc(IdProgramu, "Allegro.ZestawySymbole");
                                                using (SqlCommand cmd = new SqlCommand(query_str, conn))
                                                {
                                                    cmd.Parameters.Add("@TwID", SqlDbType.Int).Value = symbolTwId;
                                                    cmd.Parameters.Add("@Magazyn", SqlDbType.Int).Value = DBNull.Value;
                                                    using (SqlDataReader dr = cmd.ExecuteReader())
                                                    {
                                                        while (dr.Read())
                                                        {
                                                            // Column 0 is read as the component symbol and
                                                            // column 1 as its product id. GetString and GetInt32
                                                            // throw on a NULL in either column, which stops the
                                                            // remaining rows and goes to the inner catch.
                                                            string Symbol = dr.GetString(0);
                                                            int? produkt = dr.GetInt32(1);

                                                            allegro_wirtualne_zestawy nowy =
                                                                new allegro_wirtualne_zestawy()
                                                                {
                                                                    awz_Mnoznik = mnoznik,
                                                                    awz_Symbol = Symbol,
                                                                    awz_Wirtualne = wirtualne.aw_Id,
                                                                    awz_Stan = false,
                                                                    awz_Produkt = produkt
                                                                };
                                                            dataContext.allegro_wirtualne_zestawies.InsertOnSubmit(nowy);
                                                            // Submitting inside the loop saves each component as
                                                            // soon as it is read, so rows before a failing one
                                                            // stay saved.
                                                            dataContext.SubmitChanges();
                                                        }
                                                    }
                                                }
                                                conn.Close();
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The failure is reported, but the new record stays, and the
                                    // method still reaches the switch back to the base database.
                                    string msg = string.Format("btnAdd_Click\r\n{0}", ex.Message);
                                    if (eventLog != null)
                                    {
                                        eventLog.WriteEntry(msg, EventLogEntryType.Error);
                                    }

                                    MessageBox.Show(msg);
                                }

                                // Restores the database named by the base app setting on the
                                // shared connection.
                                dataContext.ExecuteCommand("USE [" + ConfigurationManager.AppSettings["base"] + "]", new object[] { });

                            }
                        }
                        else
                        {
                            MessageBox.Show("Nazwa lub Symbol nie mogą być puste.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Nazwa lub Symbol nie mogą być puste.");
                    }
                }
                else
                {
                    MessageBox.Show("Nazwa lub Symbol nie mogą być puste.");
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("btnAdd_Click\r\n{0}", ex.Message);
                eventLog.WriteEntry(msg, EventLogEntryType.Error);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Shared KeyPress filter of txtCena and txtIlosc; txtCenaSprzedazy has none. It lets
        /// through control keys, digits and the two separators, turns a typed dot into a comma, and
        /// blocks a comma when the box already holds one. For example, with "12,5" in the box, a
        /// typed dot becomes a comma and is then blocked. Pasted text does not pass through
        /// KeyPress.
        /// </summary>
        private void txtLiczbowy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.')
                e.KeyChar = ',';

            if (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the a_symbol picker over dtSymbole. If it returns picks in wieleZaznaczen, each
        /// pick is inserted at once as a record with the current Ilosc, Cena and CenaSprzedazy (0
        /// when blank or unparsable) and the form's checkboxes, plus its components when TwRodzaj
        /// is 8. With no picks, the single result is copied into the add panel for btnAdd_Click.
        /// </summary>
        private void btnPokazSymbole_Click(object sender, EventArgs e)
        {
            int mnoznik = 1;
            a_symbol symbol = new a_symbol();
            symbol.dtSymbole = dtSymbole;
            symbol.App = AppName;
            symbol.ShowDialog();
            if (symbol.wieleZaznaczen.Count > 0)
            {
                decimal ilosc = 0;
                decimal cena = 0;
                decimal cenaS = 0;

                if (txtCena.Text != string.Empty)
                {
                    decimal.TryParse(txtCena.Text.ToString(), out cena);
                }
                if (txtCenaSprzedazy.Text != string.Empty)
                {
                    decimal.TryParse(txtCenaSprzedazy.Text.ToString(), out cenaS);
                }

                if (txtIlosc.Text != string.Empty)
                {
                    decimal.TryParse(txtIlosc.Text, out ilosc);
                }
                // Picks are handled one at a time, each with its own USE pair and submits, so a
                // failure skips only that pick.
                foreach (rezultat wierszTabeli in symbol.wieleZaznaczen)
                {
                    allegro_wirtualne wirtualne;
                    if (chkObecne.Checked)
                    {
                        // Unlike btnAdd_Click, this bulk path sets no EAN, Poziom, BezOpisu or
                        // BezNazwy and writes an empty aw_Opis.
                        wirtualne = new allegro_wirtualne()
                        {
                            aw_Nazwa = wierszTabeli.TwNazwa,
                            aw_Symbol = wierszTabeli.TwSymbol,
                            aw_Ilosc = ilosc,
                            aw_Cena = cena,
                            aw_CenaSprzedazy = cenaS,
                            aw_BezKonca = chkBezKonca.Checked,
                            aw_Produkt = wierszTabeli.TwId,
                            aw_SklepInternetowy = chkNowySklepI.Checked,
                            aw_SklepId = IdUstawienia,
                            aw_NowyOpisAllegro = string.Empty,
                            aw_Opis = string.Empty
                        };
                    }
                    else
                    {
                        wirtualne = new allegro_wirtualne()
                        {
                            aw_Nazwa = wierszTabeli.TwNazwa,
                            aw_Symbol = wierszTabeli.TwSymbol,
                            aw_Ilosc = ilosc,
                            aw_Cena = cena,
                            aw_CenaSprzedazy = cenaS,
                            aw_BezKonca = chkBezKonca.Checked,
                            aw_Produkt = wierszTabeli.TwId,
                            aw_SklepInternetowy = chkNowySklepI.Checked,
                            aw_NowyOpisAllegro = string.Empty,
                            aw_Opis = string.Empty
                        };
                    }

                    dataContext.ExecuteCommand("USE [emcAllegroApi]", new object[] { });
                    try
                    {
                        dataContext.allegro_wirtualnes.InsertOnSubmit(wirtualne);
                        dataContext.SubmitChanges();
                    }
                    catch (Exception ex)
                    {
                        // Restores the base database first. Then, if the failed entity is still
                        // pending insert, it calls DeleteOnSubmit on it so the SubmitChanges calls
                        // for the following picks do not carry it along.
                        dataContext.ExecuteCommand("USE [" + ConfigurationManager.AppSettings["base"] + "]", new object[] { });
                        if (dataContext.GetChangeSet().Inserts.Contains(wirtualne))
                        {
                            dataContext.allegro_wirtualnes.DeleteOnSubmit(wirtualne);
                        }
                        string msg = string.Format("btnPokazSymbole_Click\r\n{0}", ex.Message);
                        if (eventLog != null)
                        {
                            eventLog.WriteEntry(msg, EventLogEntryType.Error);
                        }
                        MessageBox.Show(msg);
                        // Skips the component step for this pick, since its record has no id.
                        continue;
                    }
                    try
                    {
                        if (wierszTabeli.TwRodzaj == 8)
                        {
                            string query_str = lormeVan.Get.Query.ConfigurationManager
                                .GetWartosc(IdProgramu, "Allegro.ZestawySymbole");
                            using (SqlConnection conn = new SqlConnection(ConnStr))
                            {
                                conn.Open();
                                if (conn.State == ConnectionState.Open)
                                {
                                    using (SqlCommand cmd = new SqlCommand(query_str, conn))
                                    {
                                        cmd.Parameters.Add("@TwID", SqlDbType.Int).Value = wierszTabeli.TwId;
                                        cmd.Parameters.Add("@Magazyn", SqlDbType.Int).Value = DBNull.Value;
                                        using (SqlDataReader dr = cmd.ExecuteReader())
                                        {
                                            while (dr.Read())
                                            {
                                                string Symbol = dr.GetString(0);
                                                int? produkt = dr.GetInt32(1);

                                                allegro_wirtualne_zestawy nowy = new allegro_wirtualne_zestawy()
                                                {
                                                    awz_Mnoznik = mnoznik,
                                                    awz_Symbol = Symbol,
                                                    awz_Wirtualne = wirtualne.aw_Id,
                                                    awz_Stan = false,
                                                    awz_Produkt = produkt
                                                };
                                                dataContext.allegro_wirtualne_zestawies.InsertOnSubmit(nowy);
                                            }
                                            // All components of one pick are submitted together
                                            // after the reader finishes, unlike btnAdd_Click,
                                            // which submits each row.
                                            dataContext.SubmitChanges();
                                        }
                                    }
                                    conn.Close();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        string msg = string.Format("btnPokazSymbole_Click\r\n{0}", ex.Message);
                        if (eventLog != null)
                        {
                            eventLog.WriteEntry(msg, EventLogEntryType.Error);
                        }
                        MessageBox.Show(msg);
                    }

                    dataContext.ExecuteCommand("USE [" + ConfigurationManager.AppSettings["base"] + "]", new object[] { });

                }
                // One reload after all picks. The return only ends the method, which has nothing
                // left to do.
                if (!bwLoad.IsBusy)
                {
                    bwLoad.RunWorkerAsync();

                    return;
                }
            }
            else
            {
                // Taken when the picker returned no multi-selection. The Result values are copied
                // as they come back, Ilosc is set to "1", and both price boxes get "0.00" written
                // with a dot.
                symbolTwId = symbol.ResultTwId;
                symbolTwRodzaj = symbol.ResultTwRodzaj;
                symbolTwSymbol = symbol.ResultTwSymbol;
                txtSymbol.Text = symbolTwSymbol;
                txtNazwa.Text = symbol.ResultTwNazwa;
                txtIlosc.Text = "1";
                txtCena.Text = "0.00";
                txtCenaSprzedazy.Text = "0.00";
            }
        }

        /// <summary>
        /// Loads the clicked record's components into dgvWirtualneZestawy. Before that, it syncs
        /// them with the product's current set through two stored queries. The database work runs
        /// on a new BackgroundWorker for each click.
        /// </summary>
        private void dgvWirtualne_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Component sync runs only when the application name equals "SYBERIOSeller".
                // Otherwise the component grid is cleared.
                if (e.RowIndex > -1 && AppName == "SYBERIOSeller")
                {
                    // The worker delegate captures this variable and reads it only when the worker
                    // runs, so the TryParse below must assign it before RunWorkerAsync.
                    int idWirtualne = 0;
                    BackgroundWorker bw = new BackgroundWorker();
                    bw.DoWork += new DoWorkEventHandler(
                    delegate (object o, DoWorkEventArgs args)
                    {
                        int mnoznik = 1;
                        // Single throws if no record has that id. The record's aw_Produkt is
                        // passed as @TwID to both queries.
                        int? idProdukt = dataContext.allegro_wirtualnes.Where(a => a.aw_Id == idWirtualne).Single().aw_Produkt;

                        // Allegro.ZestawyWirtualne receives the product id and the record id. Each
                        // result row is read as symbol, product id and an existing awz_Id.
                        string query_str = lormeVan.Get.Query.ConfigurationManager
                                .GetWartosc(IdProgramu, "Allegro.ZestawyWirtualne");
                        using (SqlConnection conn = new SqlConnection(ConnStr))
                        {
                            conn.Open();
                            if (conn.State == ConnectionState.Open)
                            {
                                using (SqlCommand cmd = new SqlCommand(query_str, conn))
                                {
                                    cmd.Parameters.Add("@TwID", SqlDbType.Int).Value = idProdukt;
                                    cmd.Parameters.Add("@wirtualne", SqlDbType.Int).Value = idWirtualne;
                                    using (SqlDataReader dr = cmd.ExecuteReader())
                                    {
                                        while (dr.Read())
                                        {
                                            int awz_Id = 0;
                                            int Produkt = 0;
                                            int.TryParse(dr[2].ToString(), out awz_Id);
                                            int.TryParse(dr[1].ToString(), out Produkt);
                                            // A missing awz_Id (NULL or non-numeric, which parses
                                            // to 0) means the component is new; it is inserted
                                            // with multiplier 1 and awz_Stan false. Otherwise only
                                            // its symbol is refreshed.
                                            if (awz_Id == 0)
                                            {
                                                allegro_wirtualne_zestawy nowy = new allegro_wirtualne_zestawy()
                                                {
                                                    awz_Mnoznik = mnoznik,
                                                    awz_Symbol = dr[0].ToString(),
                                                    awz_Wirtualne = idWirtualne,
                                                    awz_Stan = false,
                                                    awz_Produkt = Produkt
                                                };
                                                dataContext.allegro_wirtualne_zestawies.InsertOnSubmit(nowy);
                                            }
                                            else
                                            {
                                                dataContext.allegro_wirtualne_zestawies.Where(a => a.awz_Id == awz_Id).Single().awz_Symbol = dr[0].ToString();
                                            }

                                            // Each row is submitted at once.
                                            dataContext.SubmitChanges();
                                        }
                                    }
                                }

                                //Usunięcie składników nie znajdujących się już w zestawie
                                foreach (var skladniki in dataContext.allegro_wirtualne_zestawies
                                    .Where(a => a.awz_Wirtualne == idWirtualne))
                                {
                                    // For each stored component, Allegro.ZestawyWirtualneSame runs
                                    // with the product id and the component's awz_Produkt. same
                                    // stays true only when that query returns no rows, and the
                                    // component is then deleted; for example, a component whose
                                    // product yields no row is removed.
                                    bool same = true;
                                    string query_str2 = lormeVan.Get.Query.ConfigurationManager
                                                .GetWartosc(IdProgramu, "Allegro.ZestawyWirtualneSame");
                                    // Reuses conn, which is free again because the first reader
                                    // has been disposed; a SqlConnection allows one open reader at
                                    // a time unless MARS is enabled.
                                    using (SqlCommand cmd = new SqlCommand(query_str2, conn))
                                    {
                                        cmd.Parameters.Add("@TwID", SqlDbType.Int).Value = idProdukt;
                                        cmd.Parameters.Add("@ProduktID", SqlDbType.Int).Value
                                                            = skladniki.awz_Produkt;
                                        using (SqlDataReader dr = cmd.ExecuteReader())
                                        {
                                            while (dr.Read())
                                            {
                                                same = false;
                                            }
                                        }
                                    }

                                    if (same)
                                    {
                                        dataContext.allegro_wirtualne_zestawies.DeleteOnSubmit(dataContext
                                           .allegro_wirtualne_zestawies
                                           .Where(z => z.awz_Id == skladniki.awz_Id)
                                           .Single());
                                    }
                                    dataContext.SubmitChanges();
                                }

                                // Read after the deletions, so the list matches what remains; the
                                // completion handler binds it.
                                listWirtZestawy = dataContext.allegro_wirtualne_zestawies
                                .Where(a => a.awz_Wirtualne == idWirtualne).ToList();
                                conn.Close();
                            }
                        }
                    });
                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
                    delegate (object o, RunWorkerCompletedEventArgs args)
                    {
                        // Runs on the UI thread. AutoGenerateColumns is off, so only the six
                        // designer columns appear, matched by DataPropertyName.
                        dgvWirtualneZestawy.AutoGenerateColumns = false;
                        dgvWirtualneZestawy.DataSource = listWirtZestawy;
                    });

                    // A non-numeric aw_Id clears the component grid instead of starting the
                    // worker.
                    if (int.TryParse(dgvWirtualne.Rows[e.RowIndex].Cells["aw_Id"].Value.ToString(), out idWirtualne))
                    {
                        bw.RunWorkerAsync();
                    }
                    else
                    {
                        dgvWirtualneZestawy.DataSource = null;
                    }

                }
                else
                {
                    dgvWirtualneZestawy.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("a_wirtualne\r\n{0}", ex.Message);
                eventLog.WriteEntry(msg, EventLogEntryType.Error);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Saves an edited component cell. awz_Stan is saved for this component only. awz_Mnoznik
        /// is saved either for this component or, when chkMnoznikZestaw is checked, for every
        /// component with the same awz_Symbol in every record of the current filter. The other
        /// columns are read-only.
        /// </summary>
        private void dgvWirtualneZestawy_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dgv = sender as DataGridView;

                if (e.RowIndex > -1)
                {
                    int index = 0;
                    // An unparsable awz_Id throws a message that the catch logs and shows.
                    if (!int.TryParse(dgv.Rows[e.RowIndex].Cells["awz_Id"].Value.ToString(), out index))
                    {
                        throw new Exception("Błąd konwersji");
                    }
                    if (e.ColumnIndex == dgv.Columns["awz_Stan"].Index)
                    {
                        // Direct cast: a cell value that is not a bool throws, and the catch
                        // reports it.
                        bool stan = (bool)dgv.Rows[e.RowIndex].Cells["awz_Stan"].Value;

                        dataContext.allegro_wirtualne_zestawies
                            .Where(o => o.awz_Id == index)
                            .Single().awz_Stan = stan;
                        dataContext.SubmitChanges();
                    }
                    else if (e.ColumnIndex == dgv.Columns["awz_Mnoznik"].Index)
                    {
                        decimal mnoznik;
                        if (decimal.TryParse(dgv.Rows[e.RowIndex].Cells["awz_Mnoznik"].Value.ToString(), out mnoznik))
                        {
                            if (chkMnoznikZestaw.Checked)
                            {
                                string symbol = dgv.Rows[e.RowIndex].Cells["awz_Symbol"].Value.ToString();
                                // Runs the filtered record query again, then a component query for
                                // each record. For example, with symbol "X" in three filtered
                                // records, all three components get the new multiplier in one
                                // submit.
                                foreach (allegro_wirtualne wi in iqWirtualneData)
                                {
                                    foreach (var id in dataContext.allegro_wirtualne_zestawies
                                        .Where(o => o.allegro_wirtualne.aw_Id == wi.aw_Id && o.awz_Symbol == symbol))
                                    {
                                        id.awz_Mnoznik = mnoznik;
                                    }
                                }
                                dataContext.SubmitChanges();
                            }
                            else
                            {
                                dataContext.allegro_wirtualne_zestawies
                                .Where(o => o.awz_Id == index)
                                .Single().awz_Mnoznik = mnoznik;
                                dataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd konwersji");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("a_wirtualne\r\n{0}", ex.Message);
                eventLog.WriteEntry(msg, EventLogEntryType.Error);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Writes the edited main-grid cell back to its record. The checks are separate if blocks,
        /// but at most one column matches. Every column except aw_Nazwa and aw_EAN honours
        /// chkUpdate, which applies the value to every record of the current filter instead of only
        /// the edited one. The base database is restored after whichever block ran.
        /// </summary>
        private void dgvWirtualne_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dgv = sender as DataGridView;

                if (e.RowIndex > -1)
                {
                    int index = 0;
                    if (!int.TryParse(dgv.Rows[e.RowIndex].Cells["aw_Id"].Value.ToString(), out index))
                    {
                        throw new Exception("Błąd konwersji");
                    }
                    // The typed name is not copied here. The grid is bound to entities from
                    // dataContext, and Single returns the same tracked entity, so SubmitChanges
                    // saves the name the binding already wrote. aw_Symbol is refreshed from
                    // dtSymbole by aw_Produkt at the same time.
                    if (e.ColumnIndex == dgv.Columns["aw_Nazwa"].Index)
                    {
                        string nazwa = dgv.Rows[e.RowIndex].Cells["aw_Nazwa"].Value.ToString();

                        var wirtualne = dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single();
                        // The filter is built from aw_Produkt. With several matching rows the last
                        // row's Symbol wins, and with none aw_Symbol is left as it is. A null
                        // aw_Produkt leaves an incomplete expression, which Select rejects by
                        // throwing.
                        var symb = dtSymbole.Select("aw_Produkt=" + wirtualne.aw_Produkt);
                        foreach (DataRow row in symb)
                        {
                            wirtualne.aw_Symbol = row["Symbol"].ToString();
                        }

                        dataContext.ExecuteCommand("USE [emcAllegroApi]", new object[] { });
                        dataContext.SubmitChanges();
                    }
                    if (e.ColumnIndex == dgv.Columns["aw_EAN"].Index)
                    {
                        // A cleared cell is saved as an empty string, not null.
                        string symbol = dgv.Rows[e.RowIndex].Cells["aw_EAN"].Value == null ?
                            string.Empty : dgv.Rows[e.RowIndex].Cells["aw_EAN"].Value.ToString();

                        dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single().aw_EAN = symbol;
                        dataContext.ExecuteCommand("USE [emcAllegroApi]", new object[] { });
                        dataContext.SubmitChanges();
                    }
                    // Bool columns are parsed from the cell text "True" or "False"; anything else
                    // throws the conversion message.
                    if (e.ColumnIndex == dgv.Columns["aw_BezNazwy"].Index)
                    {
                        bool stan;
                        if (bool.TryParse(dgv.Rows[e.RowIndex].Cells["aw_BezNazwy"].Value.ToString(), out stan))
                        {
                            if (chkUpdate.Checked)
                            {
                                // Runs the filter query again, fetches each record found by its id
                                // and changes it; one SubmitChanges saves them all. For example,
                                // with five rows matching the search, all five get the new value.
                                foreach (allegro_wirtualne wi in iqWirtualneData)
                                {
                                    dataContext.allegro_wirtualnes
                                    .Where(o => o.aw_Id == wi.aw_Id)
                                    .Single().aw_BezNazwy = stan;
                                }
                                dataContext.SubmitChanges();
                            }
                            else
                            {
                                dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single().aw_BezNazwy = stan;
                                dataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd konwersji");
                        }
                    }
                    if (e.ColumnIndex == dgv.Columns["aw_BezKonca"].Index)
                    {
                        bool koniec;
                        if (bool.TryParse(dgv.Rows[e.RowIndex].Cells["aw_BezKonca"].Value.ToString(), out koniec))
                        {
                            if (chkUpdate.Checked)
                            {
                                foreach (allegro_wirtualne wi in iqWirtualneData)
                                {
                                    dataContext.allegro_wirtualnes
                                    .Where(o => o.aw_Id == wi.aw_Id)
                                    .Single().aw_BezKonca = koniec;
                                }
                                dataContext.SubmitChanges();
                            }
                            else
                            {
                                dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single().aw_BezKonca = koniec;
                                dataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd konwersji");
                        }
                    }
                    if (e.ColumnIndex == dgv.Columns["aw_bezOpisu"].Index)
                    {
                        bool bezopisu;
                        if (bool.TryParse(dgv.Rows[e.RowIndex].Cells["aw_bezOpisu"].Value.ToString(), out bezopisu))
                        {
                            if (chkUpdate.Checked)
                            {
                                foreach (allegro_wirtualne wi in iqWirtualneData)
                                {
                                    dataContext.allegro_wirtualnes
                                    .Where(o => o.aw_Id == wi.aw_Id)
                                    .Single().aw_BezOpisu = bezopisu;
                                }
                                dataContext.SubmitChanges();
                            }
                            else
                            {
                                dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single().aw_BezOpisu = bezopisu;
                                dataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd konwersji");
                        }
                    }
                    // The cell holds the chosen NazwaCeny value. A null cell makes ToString throw,
                    // and the catch reports it.
                    if (e.ColumnIndex == dgv.Columns["aw_Poziom"].Index)
                    {
                        string poziom = dgv.Rows[e.RowIndex].Cells["aw_Poziom"].Value.ToString();
                        if (chkUpdate.Checked)
                        {
                            foreach (allegro_wirtualne wi in iqWirtualneData)
                            {
                                dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == wi.aw_Id)
                                .Single().aw_Poziom = poziom;
                            }
                            dataContext.SubmitChanges();
                        }
                        else
                        {
                            dataContext.allegro_wirtualnes
                            .Where(o => o.aw_Id == index)
                            .Single().aw_Poziom = poziom;
                            dataContext.SubmitChanges();
                        }
                    }
                    if (e.ColumnIndex == dgv.Columns["aw_SklepInternetowy"].Index)
                    {
                        bool npOn;
                        if (bool.TryParse(dgv.Rows[e.RowIndex].Cells["aw_SklepInternetowy"].Value.ToString(), out npOn))
                        {
                            if (chkUpdate.Checked)
                            {
                                foreach (allegro_wirtualne wi in iqWirtualneData)
                                {
                                    dataContext.allegro_wirtualnes
                                    .Where(o => o.aw_Id == wi.aw_Id)
                                    .Single().aw_SklepInternetowy = npOn;
                                }
                                dataContext.SubmitChanges();
                            }
                            else
                            {
                                dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single().aw_SklepInternetowy = npOn;
                                dataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd konwersji");
                        }
                    }
                    // Ilosc and Cena are parsed with the current culture, without the comma-to-dot
                    // step that btnAdd_Click uses.
                    if (e.ColumnIndex == dgv.Columns["aw_Ilosc"].Index)
                    {
                        decimal ilosc;
                        if (decimal.TryParse(dgv.Rows[e.RowIndex].Cells["aw_Ilosc"].Value.ToString(), out ilosc))
                        {
                            if (chkUpdate.Checked)
                            {
                                foreach (allegro_wirtualne wi in iqWirtualneData)
                                {
                                    dataContext.allegro_wirtualnes
                                    .Where(o => o.aw_Id == wi.aw_Id)
                                    .Single().aw_Ilosc = ilosc;
                                }
                                dataContext.SubmitChanges();
                            }
                            else
                            {
                                dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single().aw_Ilosc = ilosc;
                                dataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd konwersji");
                        }
                    }
                    if (e.ColumnIndex == dgv.Columns["aw_Cena"].Index)
                    {
                        decimal cena;
                        if (decimal.TryParse(dgv.Rows[e.RowIndex].Cells["aw_Cena"].Value.ToString(), out cena))
                        {
                            if (chkUpdate.Checked)
                            {
                                foreach (allegro_wirtualne wi in iqWirtualneData)
                                {
                                    dataContext.allegro_wirtualnes
                                    .Where(o => o.aw_Id == wi.aw_Id)
                                    .Single().aw_Cena = cena;
                                }
                                dataContext.SubmitChanges();
                            }
                            else
                            {
                                dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single().aw_Cena = cena;
                                dataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd konwersji");
                        }
                    }
                    // Unlike the other columns, the all-rows case walks the grid rows instead of
                    // iqWirtualneData and submits after each row. The grid is reloaded afterwards,
                    // whether one row or all rows changed.
                    if (e.ColumnIndex == dgv.Columns["aw_CenaSprzedazy"].Index)
                    {
                        decimal cenas;
                        if (decimal.TryParse(dgv.Rows[e.RowIndex].Cells["aw_CenaSprzedazy"].Value.ToString(), out cenas))
                        {
                            if (chkUpdate.Checked)
                            {
                                foreach (DataGridViewRow rows in dgvWirtualne.Rows)
                                {
                                    int id = 0;
                                    int.TryParse(rows.Cells["aw_Id"].Value.ToString(), out id);
                                    dataContext.allegro_wirtualnes
                                   .Where(o => o.aw_Id == id)
                                   .Single().aw_CenaSprzedazy = cenas;
                                    dataContext.SubmitChanges();
                                }
                            }
                            else
                            {
                                dataContext.allegro_wirtualnes
                                .Where(o => o.aw_Id == index)
                                .Single().aw_CenaSprzedazy = cenas;
                                dataContext.SubmitChanges();

                            }
                            if (!bwLoad.IsBusy)
                            {
                                bwLoad.RunWorkerAsync();
                            }
                        }
                        else
                        {
                            throw new Exception("Błąd konwersji");
                        }
                    }
                }
                // Restores the base database after the USE statements sent by the aw_Nazwa and
                // aw_EAN branches.
                dataContext.ExecuteCommand("USE [" + ConfigurationManager.AppSettings["base"] + "]", new object[] { });
            }
            catch (Exception ex)
            {
                string msg = string.Format("a_wirtualne\r\n{0}", ex.Message);
                eventLog.WriteEntry(msg, EventLogEntryType.Error);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Both grids share one DataError handler.
        /// </summary>
        private void dgvWirtualneZestawy_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dataGridViewDataError(sender, e);
        }

        private void dgvWirtualne_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dataGridViewDataError(sender, e);
        }

        /// <summary>
        /// Logs and shows the error together with the column header. Because the event is handled,
        /// the grid does not show its own error dialog. When an aw_Poziom cell fails, its value is
        /// set to "...".
        /// </summary>
        private void dataGridViewDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                DataGridView dgvw = sender as DataGridView;
                string msg = string.Format("a_wirtualne\r\n{0}\r\nKolumna: {1}",
                    e.Exception.Message, dgvw.Columns[e.ColumnIndex].HeaderText);
                eventLog.WriteEntry(msg, EventLogEntryType.Error);
                // dgvWirtualneZestawy has no aw_Poziom column, so for that grid this lookup
                // throws. The catch then logs the message a second time and shows it without the
                // column name.
                if (e.ColumnIndex == dgvw.Columns["aw_Poziom"].Index)
                {
                    dgvw.Rows[e.RowIndex].Cells["aw_Poziom"].Value = "...";
                }
                MessageBox.Show(msg);
            }
            catch (Exception)
            {
                string msg = string.Format("a_wirtualne\r\n{0}", e.Exception.Message);
                eventLog.WriteEntry(msg, EventLogEntryType.Error);
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Queries again on every keystroke. The radio buttons have no handler, so switching
        /// between Symbol and Nazwa takes effect at the next text change.
        /// </summary>
        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// Removes every column whose Name lacks "aw_". All designer columns contain it, so only
        /// columns added when the data source was bound are removed. The columns are collected
        /// first so Columns is not changed while it is being enumerated.
        /// </summary>
        private void ukryjKolumny()
        {
            //Ukrywanie kolumn
            List<DataGridViewColumn> listUkryj = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn kolumna in dgvWirtualne.Columns)
            {
                if (!kolumna.Name.Contains("aw_"))
                {
                    listUkryj.Add(kolumna);
                }
            }
            foreach (DataGridViewColumn ukrytaKolumna in listUkryj)
            {
                dgvWirtualne.Columns.Remove(ukrytaKolumna);
            }
        }

        /// <summary>
        /// Rebuilds the filtered query from txtSzukaj and binds it. Blank or whitespace-only text
        /// gives the plain setting filter. Otherwise rBsymbol selects a substring match on
        /// aw_Symbol and rBnazwa one on aw_Nazwa, which LINQ to SQL translates to SQL. The search
        /// text is read when the query runs, which happens at the binding in the last line.
        /// </summary>
        private void Szukaj()
        {
            TextBox txt = txtSzukaj;
            if (txtSzukaj.Text.Trim() == string.Empty)
            {
                iqWirtualneData = dataContext.allegro_wirtualnes
                    .Where(o => o.aw_SklepId == null || o.aw_SklepId == IdUstawienia);
            }
            else
            {
                if (rBsymbol.Checked)
                {
                    iqWirtualneData = dataContext.allegro_wirtualnes
                    .Where(o => (o.aw_SklepId == null || o.aw_SklepId == IdUstawienia)
                        && o.aw_Symbol.Contains(txt.Text));
                }
                else
                {
                    iqWirtualneData = dataContext.allegro_wirtualnes
                    .Where(o => (o.aw_SklepId == null || o.aw_SklepId == IdUstawienia)
                        && o.aw_Nazwa.Contains(txt.Text));
                }
            }
            dgvWirtualne.DataSource = iqWirtualneData;
        }

        /// <summary>
        /// Copies the selected row as a new record, then copies its component rows to the new id.
        /// SelectedRows is filled only when whole rows are selected, and with MultiSelect off it
        /// holds at most one row, so selecting just a cell leads to the message below.
        /// </summary>
        private void duplikujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvWirtualne.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvWirtualne.SelectedRows)
                {
                    try
                    {
                        int id = 0;
                        decimal ilosc = 0;
                        decimal cena = 0;
                        decimal cenaS = 0;

                        // Missing or unparsable numeric cells become 0 in the copy.
                        if (row.Cells["aw_Ilosc"].Value != null)
                        {
                            decimal.TryParse(row.Cells["aw_Ilosc"].Value.ToString(), out ilosc);
                        }
                        if (row.Cells["aw_Cena"].Value != null)
                        {
                            decimal.TryParse(row.Cells["aw_Cena"].Value.ToString(), out cena);
                        }
                        if (row.Cells["aw_CenaSprzedazy"].Value != null)
                        {
                            decimal.TryParse(row.Cells["aw_CenaSprzedazy"].Value.ToString(), out cenaS);
                        }
                        int produkt = 0;
                        // aw_Produkt and aw_Id are read without a null check. A null cell throws,
                        // and the catch shows the error for this row.
                        int.TryParse(row.Cells["aw_Produkt"].Value.ToString(), out produkt);
                        int.TryParse(row.Cells["aw_Id"].Value.ToString(), out id);

                        int aw_sklepId = 0;
                        if (row.Cells["aw_SklepId"].Value != null)
                        {
                            int.TryParse(row.Cells["aw_SklepId"].Value.ToString(), out aw_sklepId);
                        }

                        bool bezKonca = false;
                        bool npOn = false;
                        bool bezNazwy = false;
                        bool bezOpisu = false;

                        if (row.Cells["aw_BezKonca"].Value != null)
                        {
                            bool.TryParse(row.Cells["aw_BezKonca"].Value.ToString(), out bezKonca);
                        }
                        if (row.Cells["aw_SklepInternetowy"].Value != null)
                        {
                            bool.TryParse(row.Cells["aw_SklepInternetowy"].Value.ToString(), out npOn);
                        }
                        if (row.Cells["aw_BezNazwy"].Value != null)
                        {
                            bool.TryParse(row.Cells["aw_BezNazwy"].Value.ToString(), out bezNazwy);
                        }
                        if (row.Cells["aw_BezOpisu"].Value != null)
                        {
                            bool.TryParse(row.Cells["aw_BezOpisu"].Value.ToString(), out bezOpisu);
                        }
                        allegro_wirtualne _v;
                        // The hidden aw_NowyOpisAllegro is taken from the stored record, not from
                        // the grid, and becomes empty when the record or the value is missing.
                        allegro_wirtualne _vn = dataContext.allegro_wirtualnes.FirstOrDefault(a => a.aw_Id == id);
                        // A positive aw_SklepId is copied. Otherwise the copy leaves it unset, so,
                        // like its source, it shows under every setting.
                        if (aw_sklepId > 0)
                        {
                            _v = new allegro_wirtualne()
                            {
                                aw_NowyOpisAllegro = _vn != null && !string.IsNullOrEmpty(_vn.aw_NowyOpisAllegro) ? _vn.aw_NowyOpisAllegro : string.Empty,
                                aw_Nazwa = row.Cells["aw_Nazwa"].Value == null ? string.Empty : row.Cells["aw_Nazwa"].Value.ToString(),
                                aw_Symbol = row.Cells["aw_Symbol"].Value == null ? string.Empty : row.Cells["aw_Symbol"].Value.ToString(),
                                aw_Ilosc = ilosc,
                                aw_Cena = cena,
                                aw_CenaSprzedazy = cenaS,
                                aw_BezKonca = bezKonca,
                                aw_Opis = row.Cells["aw_Opis"].Value == null ? string.Empty : row.Cells["aw_Opis"].Value.ToString(),
                                aw_Produkt = produkt,
                                aw_SklepInternetowy = npOn,
                                aw_SklepId = aw_sklepId,
                                aw_BezNazwy = bezNazwy,
                                aw_BezOpisu = bezOpisu,
                                aw_Poziom = row.Cells["aw_Poziom"].Value == null ? string.Empty : row.Cells["aw_Poziom"].Value.ToString()
                            };
                        }
                        else
                        {
                            _v = new allegro_wirtualne()
                            {
                                aw_NowyOpisAllegro = _vn != null && !string.IsNullOrEmpty(_vn.aw_NowyOpisAllegro) ? _vn.aw_NowyOpisAllegro : string.Empty,
                                aw_Nazwa = row.Cells["aw_Nazwa"].Value == null ? string.Empty : row.Cells["aw_Nazwa"].Value.ToString(),
                                aw_Symbol = row.Cells["aw_Symbol"].Value == null ? string.Empty : row.Cells["aw_Symbol"].Value.ToString(),
                                aw_Ilosc = ilosc,
                                aw_Cena = cena,
                                aw_CenaSprzedazy = cenaS,
                                aw_BezKonca = bezKonca,
                                aw_Opis = row.Cells["aw_Opis"].Value == null ? string.Empty : row.Cells["aw_Opis"].Value.ToString(),
                                aw_Produkt = produkt,
                                aw_SklepInternetowy = npOn,
                                aw_BezNazwy = bezNazwy,
                                aw_BezOpisu = bezOpisu,
                                aw_Poziom = row.Cells["aw_Poziom"].Value == null ? string.Empty : row.Cells["aw_Poziom"].Value.ToString()
                            };
                        }

                        dataContext.allegro_wirtualnes.InsertOnSubmit(_v);
                        // Submitted first so that _v.aw_Id exists before the component copies
                        // refer to it.
                        dataContext.SubmitChanges();

                        //Wirtualki o zestawy
                        foreach (var item in dataContext
                            .allegro_wirtualne_zestawies.Where(a => a.awz_Wirtualne == id))
                        {
                            // Each component of the source keeps its multiplier, symbol, state and
                            // product and is pointed at the new record. The submit after the loop
                            // saves them all.
                            allegro_wirtualne_zestawy zestaw =
                                     new allegro_wirtualne_zestawy()
                                     {
                                         awz_Mnoznik = item.awz_Mnoznik,
                                         awz_Symbol = item.awz_Symbol,
                                         awz_Wirtualne = _v.aw_Id,
                                         awz_Stan = item.awz_Stan,
                                         awz_Produkt = item.awz_Produkt
                                     };
                            dataContext.allegro_wirtualne_zestawies.InsertOnSubmit(zestaw);
                        }
                        dataContext.SubmitChanges();
                    }
                    catch (Exception ex)
                    {
                        // The failure is shown for this row only, and no eventLog entry is written
                        // here.
                        MessageBox.Show(this, "Wystąpił błąd: \r\n" + ex.Message, "Błąd",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // One reload after all selected rows.
                if (!bwLoad.IsBusy)
                {
                    bwLoad.RunWorkerAsync();
                }
            }
            else
            {
                MessageBox.Show(this, "Wybierz wiersz do skopiowania", "Informacja",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion Zdarzenia

        /// <summary>
        /// Closes the EventLogHelper the form was given and the connection opened in the
        /// constructor, so the caller must not reuse that logger after the form closes. GC.Collect
        /// then forces a collection.
        /// </summary>
        private void a_wirtualne_FormClosed(object sender, FormClosedEventArgs e)
        {
            eventLog.Close();
            eventLog = null;
            if (ConnEmo != null)
            {
                ConnEmo.Close();
                ConnEmo = null;
            }
            GC.Collect();
        }
    }
}
