/*
 * Shows one shop's distributor status rows in a grid and writes inline edits straight back to
 * sl_DystrybutorStatus. When the form loads, a BackgroundWorker runs Zaladuj. Zaladuj first syncs
 * the shop's lead-time and availability dictionary tables with lists fetched through
 * emoToolKit.Eksport.statusy. It then fills the shared DSA DataSet with three tables, using
 * queries chosen by the shop's webserwis value. The completion handler builds the grid rows from
 * DSA on the UI thread. Every context-menu action ends with the same reload sequence: detach
 * CellValidated, clear the rows, restart the worker, reattach. Conn, SklepId, Dystrybutor and
 * NazwaDyst must be set before the form is shown, because Load uses them at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using emo.Core.Helpers;
using emoToolKit.Data.A2C;

namespace Welvavo.formatki.a2c
{
    public class a2c_status_sklep : Form
    {
        /// <summary>
        /// Połączenie MS SQL Server - musi być wcześniej otwarte
        /// </summary>
        private SqlConnection _conn;
        /// <summary>
        /// Połączenie MS SQL Server - musi być wcześniej otwarte
        /// </summary>
        public SqlConnection Conn { get { return _conn; } set { _conn = value; } }
        /// <summary>
        /// Obiekt EventLog do zapisu logów błędów (opcjonalny)
        /// </summary>
        private EventLogHelper _ev_log;
        /// <summary>
        /// Obiekt EventLog do zapisu logów błędów (opcjonalny)
        /// </summary>
        public EventLogHelper evLog { get { return _ev_log; } set { _ev_log = value; } }
        /// <summary>
        /// Id dystrybutora
        /// </summary>
        private int _dystrybutor;
        /// <summary>
        /// Id dystrybutora
        /// </summary>
        public int Dystrybutor { get { return _dystrybutor; } set { _dystrybutor = value; } }
        /// <summary>
        /// Id sklepu, którego dotyczy zlecenie
        /// </summary>
        private int _sklepId;
        /// <summary>
        /// Id sklepu, którego dotyczy zlecenie
        /// </summary>
        public int SklepId { get { return _sklepId; } set { _sklepId = value; } }
        /// <summary>
        /// Nazwa dystrybutora, którego dotyczy zlecenie
        /// </summary>
        private string _nazwaDyst;
        /// <summary>
        /// Nazwa dystrybutora, którego dotyczy zlecenie
        /// </summary>
        public string NazwaDyst { get { return _nazwaDyst; } set { _nazwaDyst = value; } }
        /// <summary>
        /// Written by the worker thread and read by the UI thread after completion. Each Zaladuj
        /// run replaces it with a new DataSet holding the tables "vymiataczDANE", "Czas_realizacji"
        /// and "DystrybutorStatus". The combo cells and the a_nowy_status dialog bind to these
        /// tables by name.
        /// </summary>
        private System.Data.DataSet DSA = new DataSet();

        /// <summary>
        /// Webserwis aukcji
        /// </summary>
        private string webserwis = string.Empty;

        /// <summary>
        /// Zaladuj sets this to an empty string at the start of each run and to the exception
        /// message on failure. The completion handler treats any non-empty value as a failed load.
        /// </summary>
        private string _errMsg;
        /// <summary>
        /// Komunikat błędu
        /// </summary>
        public string ErrMsg { get { return _errMsg; } private set { _errMsg = value; } }

        /// <summary>
        /// Holds the components created with it, such as the context menu, so that Dispose can
        /// release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvRozmiary2;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.ComponentModel.BackgroundWorker bWload;
        private System.Windows.Forms.ContextMenuStrip cMS;
        private System.Windows.Forms.ToolStripMenuItem nowyTSMI;
        private System.Windows.Forms.ToolStripMenuItem usuwanieDystrybutoraToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_Status;
        /// <summary>
        /// Combo column whose items come from the "vymiataczDANE" table. Its selected dane_KodA
        /// code is written back as dyss_SklepStatus.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dyss_SklepStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_SklepCzasRealizacji;
        /// <summary>
        /// Hidden by the designer. The completion handler shows it only for the listed webserwis
        /// values, and there it replaces the plain-text dyss_SklepCzasRealizacji column.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn Realizacja2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_Od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dyss_Do;
        private System.Windows.Forms.ToolStripMenuItem usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem;

        public a2c_status_sklep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends NazwaDyst to the designer title "Statusy sklepu - ", then starts the worker. The
        /// grid stays empty until bWload_RunWorkerCompleted runs.
        /// </summary>
        private void a2c_status_sklep_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + NazwaDyst;

            tSSLabel.Text = "Pobieram dane...";
            bWload.RunWorkerAsync();
        }


        /// <summary>
        /// Runs on the worker thread and touches no controls; results reach the UI only through
        /// DSA, webserwis and _errMsg. Any exception outside the two dictionary-sync blocks stops
        /// the load and is reported through _errMsg.
        /// </summary>
        private void Zaladuj(int _sklepId)
        {
            // Reset first, so that a success after an earlier failure is not still reported as an
            // error.
            _errMsg = string.Empty;
            try
            {
                // The statusy object receives both the connection string and the open Conn, plus a
                // null IGetDane. It supplies both dictionary lists and the Webserwis name used
                // further down.
                var dostepnoscProduktow_Obce = new emoToolKit.Eksport.statusy(this.Conn.ConnectionString, SklepId, Conn, (emoToolKit.Eksport.Interface.GetDane.IGetDane)null);
                // A null DataSet skips the lead-time sync and the load goes on with the
                // availability statuses.
                DataSet t = dostepnoscProduktow_Obce.GETczasRealizacji();
                if (t != null)
                {
                    // ToList runs int.Parse on every czas_Id right away, so a non-numeric id
                    // throws here and ends up in the outer catch. GroupBy then keeps the first row
                    // per Id: rows (3,"A"), (3,"B"), (5,"C") become (3,"A"), (5,"C").
                    var dostepnoscSklep = (from DataRow status in t.Tables[0].Select()
                                           select new { Id = int.Parse(status["czas_Id"].ToString()), Nazwa = status["czas_Nazwa"].ToString() }).ToList()
                                            .GroupBy(x => x.Id)
                                            .Select(a => a.FirstOrDefault());
                    // Each dictionary sync uses its own A2CModel context and its own SaveChanges.
                    using (var A2C = new emoToolKit.Data.A2C.A2CModel(Conn.ConnectionString))
                    {

                        try
                        {
                            // First step of the sync for this shop. AsEnumerable pulls the shop's
                            // rows into memory so they can be joined against the in-memory list;
                            // rows whose scr_SklepId has no fetched Id are marked for removal.
                            // Example: fetched ids {3, 5} and stored ids {3, 7} mark 7 for
                            // removal.
                            A2C.sl_czas_realizacji.RemoveRange(
                                A2C.sl_czas_realizacji.Where(s => s.scr_Sklep == this.SklepId)
                                .AsEnumerable()
                                .GroupJoin(dostepnoscSklep, s => s.scr_SklepId, x => (int?)x.Id, (s, x) => new { A2C = s, Sklep = x.FirstOrDefault() })
                                .Where(p => p.Sklep == null)
                                .Select(p => p.A2C));

                            // Second step: stored rows whose id is still present take the fetched
                            // name. In the same example, row 3 takes the name "A".
                            A2C.sl_czas_realizacji
                                .Where(s => s.scr_Sklep == this.SklepId)
                                .AsEnumerable()
                                .Where(a => dostepnoscSklep.Select(x => x.Id).Contains(a.scr_SklepId.Value))
                                .ToList()
                                .ForEach(a =>
                                {
                                    a.scr_Nazwa = dostepnoscSklep.Where(x => x.Id == a.scr_SklepId)
                                                    .Select(x => x.Nazwa).FirstOrDefault();
                                });

                            // Third step: fetched ids with no stored row for this shop are added
                            // as new sl_czas_realizacji entries. In the example, id 5 is added
                            // with name "C".
                            A2C.sl_czas_realizacji.AddRange(dostepnoscSklep
                                    .GroupJoin(A2C.sl_czas_realizacji.Where(a => a.scr_Sklep == this.SklepId),
                                                s => (int?)s.Id, r => r.scr_SklepId, (s, r) => new { A2C = r, Sklep = s })
                                    .Where(p => p.A2C.FirstOrDefault() == null)
                                    .Select(p =>
                                    new sl_czas_realizacji()
                                    {
                                        scr_Sklep = this.SklepId,
                                        scr_SklepId = p.Sklep.Id,
                                        scr_Nazwa = p.Sklep.Nazwa
                                    }));

                            // Removals, renames and additions are saved together. Any exception
                            // inside this try is discarded and loading continues with the
                            // availability statuses.
                            A2C.SaveChanges();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                t = null;
                // Same three-step sync for availability statuses in sl_sklep_status. Here ids stay
                // strings, because stat_id is matched against stat_ObceId as text.
                t = dostepnoscProduktow_Obce.GETDostepnoscProduktow();
                if (t != null)
                {
                    var statusySklep = (from DataRow status in t.Tables[0].Select()
                                        select new { Id = status["stat_id"].ToString(), Nazwa = status["stat_nazwa"].ToString() }).ToList()
                                        .GroupBy(x => x.Id)
                                        .Select(a => a.FirstOrDefault());
                    using (var A2C = new emoToolKit.Data.A2C.A2CModel(Conn.ConnectionString))
                    {

                        try
                        {
                            A2C.sl_sklep_status.RemoveRange(
                                A2C.sl_sklep_status.Where(s => s.stat_Sklep == this.SklepId)
                                .AsEnumerable()
                                .GroupJoin(statusySklep, s => s.stat_ObceId, x => x.Id, (s, x) => new { A2C = s, Sklep = x.FirstOrDefault() })
                                .Where(p => p.Sklep == null)
                                .Select(p => p.A2C));

                            A2C.sl_sklep_status
                                .Where(s => s.stat_Sklep == this.SklepId)
                                .AsEnumerable()
                                .Where(a => statusySklep.Select(x => x.Id).Contains(a.stat_ObceId))
                                .ToList()
                                .ForEach(a =>
                                        {
                                            a.stat_Nazwa = statusySklep.Where(x => x.Id == a.stat_ObceId).Select(x => x.Nazwa).FirstOrDefault();
                                        });

                            A2C.sl_sklep_status.AddRange(statusySklep
                                    .GroupJoin(A2C.sl_sklep_status.Where(a => a.stat_Sklep == this.SklepId),
                                                s => s.Id, r => r.stat_ObceId, (s, r) => new { A2C = r, Sklep = s })
                                    .Where(p => p.A2C.FirstOrDefault() == null)
                                    .Select(p =>
                                    new sl_sklep_status()
                                    {
                                        stat_Sklep = this.SklepId,
                                        stat_ObceId = p.Sklep.Id,
                                        stat_Nazwa = p.Sklep.Nazwa
                                    }));

                            A2C.SaveChanges();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                t = null;

                String q1 = String.Empty;
                // Default query for the "Czas_realizacji" table: the status rows of this
                // distributor and shop. Its subqueries resolve the stored lead-time and status
                // codes to names from the two dictionary tables synced above, scoped to @sklepid.
                String q2 = "SELECT sl_Dystrybutor.Id, sl_Dystrybutor.Nazwa, sl_DystrybutorStatus.Id, sl_DystrybutorStatus.Status,";
                q2 += "(SELECT scr_Nazwa FROM dbo.sl_SklepCzasRealizacji WHERE dbo.sl_SklepCzasRealizacji.scr_Sklep = @sklepid AND dbo.sl_SklepCzasRealizacji.scr_SklepId = sl_DystrybutorStatus.SklepCzasRealizacji) as sklep_czas_re,";
                q2 += "sl_DystrybutorStatus.SklepCzasRealizacji, (SELECT stat_Nazwa FROM dbo.sl_SklepStatus WHERE dbo.sl_SklepStatus.stat_Sklep = @sklepid AND sl_SklepStatus.stat_ObceId = sl_DystrybutorStatus.SklepStatus) AS StatusNazwa,";
                q2 += "sl_DystrybutorStatus.SklepStatus, sl_DystrybutorStatus.DataOd, sl_DystrybutorStatus.DataDo ";
                q2 += "FROM sl_Dystrybutor INNER JOIN sl_DystrybutorStatus ON sl_Dystrybutor.Id = sl_DystrybutorStatus.Dyss_Id ";
                q2 += "WHERE (sl_Dystrybutor.Id = @dystrybutor) AND (sl_DystrybutorStatus.Sklep = @sklepid)";

                // Stored for the completion handler, which picks column visibility from it, and
                // for the a_nowy_status dialog.
                webserwis = dostepnoscProduktow_Obce.Webserwis;

                // "Spartakus" changes only q1. The listed group replaces both q1 and q2. Any other
                // value, including null, takes the default branch and changes only q1, so q2 keeps
                // the query built above.
                switch (dostepnoscProduktow_Obce.Webserwis)
                {
                    case "Spartakus":
                        q1 = "SELECT Realizacja, * FROM vymiataczWEBSERWIS1";
                        break;
                    case "CDESZKA":
                    case "PPSERWIS":
                    case "WEBSERWIS1234":
                    case "WEBSERWIS12345":
                    case "WEBSERWIS123456":
                    case "WEBSERWISPLACART":
                    case "WEBSERWIS":
                    case "BARAKUDA":
                    case "BARAKUDAV2":
                        q2 = "SELECT Realizacja, * FROM vymiataczWEBSERWIS1";
                        q1 = "SELECT stSID, * FROM vymiataczBARAKUDA";
                        break;
                    default:
                        q1 = "SELECT stSID, * FROM vymiataczBARAKUDA";
                        break;
                }

                // A new DataSet per run, so tables from an earlier load are not carried over into
                // this one.
                DSA = new DataSet();

                // The q1 result becomes "vymiataczDANE", which supplies the dane_NazwaA /
                // dane_KodA pairs for the status combos.
                using (SqlCommand sqlSelect3 = new SqlCommand(q1, Conn))
                {
                    sqlSelect3.CommandType = CommandType.Text;
                    using (SqlDataAdapter oda1 = new SqlDataAdapter(sqlSelect3))
                    {
                        sqlSelect3.Parameters.Add("?", System.Data.SqlDbType.Int).Value = SklepId;
                        oda1.Fill(DSA, "vymiataczDANE");
                    }
                }

                // The q2 result becomes "Czas_realizacji", which supplies the items for the
                // Realizacja2 combos.
                using (SqlCommand sqlSelect2 = new SqlCommand(q2, Conn))
                {
                    sqlSelect2.CommandType = CommandType.Text;
                    using (SqlDataAdapter oda1 = new SqlDataAdapter(sqlSelect2))
                    {
                        sqlSelect2.Parameters.Add("@sklepid", System.Data.SqlDbType.Int).Value = SklepId;
                        sqlSelect2.Parameters.Add("@dystrybutor", System.Data.SqlDbType.Int).Value = Dystrybutor;
                        oda1.Fill(DSA, "Czas_realizacji");
                    }
                }

                // The rows shown in the grid come from vymiataczDANE into the "DystrybutorStatus"
                // table. The completion handler reads its dyss_* columns by name.
                using (SqlCommand sqlSelect = new SqlCommand("SELECT * FROM vymiataczDANE", Conn))
                {
                    sqlSelect.CommandType = CommandType.Text;
                    using (SqlDataAdapter oda = new SqlDataAdapter(sqlSelect))
                    {
                        sqlSelect.Parameters.Add("?", System.Data.SqlDbType.Int).Value = Dystrybutor;
                        sqlSelect.Parameters.Add("?", System.Data.SqlDbType.Int).Value = SklepId;
                        oda.Fill(DSA, "DystrybutorStatus");
                    }
                }
            }
            catch (Exception x)
            {
                // The message is shown later by the completion handler. The event log entry is
                // written only when evLog was set.
                _errMsg = x.Message;
                if (evLog != null) evLog.WriteEntry("Błąd pobierania danych do skelpu.\r\n" + x.Message, EventLogEntryType.Error);
            }
        }

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            Zaladuj(SklepId);
        }

        /// <summary>
        /// Runs on the UI thread once the worker ends. On error it shows the message and returns,
        /// which leaves the status label at "Pobieram dane..." and the grid empty.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (ErrMsg != string.Empty)
            {
                MessageBox.Show(this, "Nie można pobrać danych.\r\n" + ErrMsg, "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                if (DSA.Tables.Contains("DystrybutorStatus"))
                {
                    // The column-level binding is set as well as the per-cell bindings below. Both
                    // use the same view and member names.
                    DataGridViewComboBoxColumn c = (DataGridViewComboBoxColumn)dgvStatus.Columns["dyss_SklepStatus"];
                    c.DataSource = DSA.Tables["vymiataczDANE"].DefaultView;
                    c.DisplayMember = "dane_NazwaA";
                    c.ValueMember = "dane_KodA";

                    // These are the same webserwis names as the switch's second group. For them
                    // the Realizacja2 combo is shown and the text lead-time column is hidden. For
                    // any other name except "Spartakus" the text column is hidden with no combo.
                    // For "Spartakus" the text column stays visible and editable.
                    if (webserwis == "WEBSERWISPLACART" ||
                        webserwis == "CDESZKA" ||
                        webserwis == "WEBSERWIS" ||
                        webserwis == "BARAKUDA" ||
                        webserwis == "WEBSERWIS1234" ||
                        webserwis == "PPSERWIS" ||
                        webserwis == "WEBSERWIS12345" ||
                        webserwis == "WEBSERWIS123456" ||
                        webserwis == "BARAKUDAV2"
                        )
                    {
                        this.dgvStatus.Columns["Realizacja2"].Visible = true;
                        // A read-only column is also skipped by dgvStatus_CellValidated, so a
                        // hidden column never writes to the database.
                        this.dgvStatus.Columns["dyss_SklepCzasRealizacji"].ReadOnly = true;
                        this.dgvStatus.Columns["dyss_SklepCzasRealizacji"].Visible = false;
                    }
                    else if (webserwis != "Spartakus")
                    {
                        this.dgvStatus.Columns["dyss_SklepCzasRealizacji"].ReadOnly = true;
                        this.dgvStatus.Columns["dyss_SklepCzasRealizacji"].Visible = false;
                    }
                    // Cells are added in the designer's column order: Id, Status, status combo,
                    // text lead time, Realizacja2 combo, Od, Do. Seven cells must line up with the
                    // seven columns.
                    foreach (DataRow status in DSA.Tables["DystrybutorStatus"].Rows)
                    {
                        DataGridViewRow dr = new DataGridViewRow();
                        DataGridViewTextBoxCell cts = new DataGridViewTextBoxCell();

                        cts.Value = status["dyss_Id"].ToString();
                        dr.Cells.Add(cts);

                        cts = new DataGridViewTextBoxCell();
                        cts.Value = status["dyss_Status"].ToString();
                        dr.Cells.Add(cts);

                        DataGridViewComboBoxCell cts2 = new DataGridViewComboBoxCell();
                        cts2.DataSource = DSA.Tables["vymiataczDANE"].DefaultView;
                        cts2.DisplayMember = "dane_NazwaA";
                        cts2.ValueMember = "dane_KodA";


                        // TryParse leaves czasId at 0 for non-numeric text. The variable is reused
                        // for the lead-time combo below.
                        int czasId = 0;
                        if (status["dyss_SklepStatus"] != null && status["dyss_SklepStatus"].ToString() != String.Empty)
                        {
                            Int32.TryParse(status["dyss_SklepStatus"].ToString(), out czasId);

                            // A value is given to the combo only when vymiataczDANE contains that
                            // dane_KodA. Otherwise the cell is left empty, since a value outside
                            // the list raises DataError.
                            if (DSA.Tables["DystrybutorStatus"].Select("dyss_SklepStatus = '" + czasId.ToString() + "'", "").Length > 0)
                            {
                                if ((from DataRow ar in DSA.Tables["vymiataczDANE"].AsEnumerable()
                                     where ar.Field<Int32>("dane_KodA") == czasId
                                     select ar).Any())
                                    cts2.Value = czasId;
                            }
                        }
                        dr.Cells.Add(cts2);

                        cts = new DataGridViewTextBoxCell();
                        cts.Value = status["dyss_SklepCzasRealizacji"].ToString();
                        dr.Cells.Add(cts);

                        cts2 = new DataGridViewComboBoxCell();
                        cts2.DataSource = DSA.Tables["Czas_realizacji"].DefaultView;
                        cts2.DisplayMember = "dane_NazwaA";
                        cts2.ValueMember = "dane_KodA";

                        // Same guard for the lead-time combo against the "Czas_realizacji" codes.
                        // An empty source value leaves the cell unselected.
                        if (status["dyss_SklepCzasRealizacji"] != null && status["dyss_SklepCzasRealizacji"].ToString() != String.Empty)
                        {
                            Int32.TryParse(status["dyss_SklepCzasRealizacji"].ToString(), out czasId);
                            if (DSA.Tables["DystrybutorStatus"].Select("dyss_SklepCzasRealizacji = '" + czasId.ToString() + "'", "").Length > 0)
                            {
                                if ((from DataRow ar in DSA.Tables["Czas_realizacji"].AsEnumerable()
                                     where ar.Field<Int32>("dane_KodA") == czasId
                                     select ar).Any())
                                    cts2.Value = czasId;
                            }
                        }
                        dr.Cells.Add(cts2);

                        cts = new DataGridViewTextBoxCell();
                        cts.Value = status["dyss_Od"].ToString();
                        dr.Cells.Add(cts);

                        cts = new DataGridViewTextBoxCell();
                        cts.Value = status["dyss_Do"].ToString();
                        dr.Cells.Add(cts);

                        dgvStatus.Rows.Add(dr);
                    }

                    // Set only on the success path where the DystrybutorStatus table exists.
                    tSSLabel.Text = emo.Core.Strings.ready;
                }
            }
        }

        /// <summary>
        /// Shows the grid's own exception text, for example a combo value that is not in its item
        /// list.
        /// </summary>
        private void dgvStatus_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        /// <summary>
        /// Fires when focus leaves a cell and writes that single cell to sl_DystrybutorStatus right
        /// away on the UI thread. Negative indices come from header cells and are ignored.
        /// </summary>
        private void dgvStatus_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                DataGridView grid = null;
                DataGridViewCell dgvc = null;
                DataGridViewColumn DGCC = null;

                try
                {
                    int id = 0;
                    string co = String.Empty;
                    string value = string.Empty;

                    grid = (DataGridView)sender;
                    dgvc = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    DGCC = grid.Columns[e.ColumnIndex];

                    // Read-only columns are skipped: Id, Status, and the text lead-time column
                    // whenever the completion handler locked it.
                    if (!DGCC.ReadOnly)
                    {
                        // The row's database key is read from the dyss_Id cell. A non-numeric
                        // value leaves id at 0, so the UPDATE targets Id 0.
                        System.Int32.TryParse(grid.Rows[e.RowIndex].Cells["dyss_Id"].Value.ToString(), out id);


                        #region proper handling DataGridViewComboBoxColumn

                        // The cell type name decides how the edited value is turned into the
                        // string that gets stored.
                        String cellTypeName = DGCC.CellType.FullName;

                        switch (cellTypeName)
                        {
                            case "System.Windows.Forms.DataGridViewTextBoxCell":
                                value = dgvc.Value.ToString();
                                break;

                            case "System.Windows.Forms.DataGridViewCheckBoxCell":
                                // A check box stores "0" when its text is "False" and "255"
                                // otherwise.
                                value = dgvc.Value.ToString() == "False" ? "0" : "255";
                                break;

                            case "System.Windows.Forms.DataGridViewComboBoxCell":
                                // A combo cell is mapped back from its displayed text to
                                // dane_KodA, using the lead-time table for Realizacja2 and
                                // vymiataczDANE for the status combo. If several rows share the
                                // name, the last one wins: the name "X" on codes 2 and 4 stores
                                // "4". No match stores an empty string.
                                if (DGCC.Name.Trim() == "Realizacja2")
                                    foreach (DataRow r in DSA.Tables["Czas_realizacji"].Select(string.Format("dane_NazwaA = '{0}'", dgvc.EditedFormattedValue.ToString())))
                                        value = r["dane_KodA"].ToString();
                                else
                                    foreach (DataRow r in DSA.Tables["vymiataczDANE"].Select(string.Format("dane_NazwaA = '{0}'", dgvc.EditedFormattedValue.ToString())))
                                        value = r["dane_KodA"].ToString();
                                break;

                            default:
                                break;
                        }

                        #endregion proper handling DataGridViewComboBoxColumn


                        //prarametr 

                        co = DGCC.Name.Trim();
                        // The trimmed grid column Name is used directly as the SQL column name, so
                        // column names must match sl_DystrybutorStatus columns. The single
                        // exception is RozKarta, which maps to RozEAN.
                        if (co == "RozKarta")
                            co = "RozEAN";

                        // The value is sent as a string via AddWithValue. The row id is sent as an
                        // int.
                        using (SqlCommand sqlUpdate = new SqlCommand(String.Format("UPDATE sl_DystrybutorStatus SET {0} = @wartosc WHERE sl_DystrybutorStatus.Id = ?", co), Conn))
                        {
                            sqlUpdate.Parameters.AddWithValue("@wartosc", value);
                            sqlUpdate.Parameters.Add("?", System.Data.SqlDbType.Int).Value = id;
                            sqlUpdate.CommandType = System.Data.CommandType.Text;
                            sqlUpdate.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception err)
                {
                    // On failure only a message is shown. The grid keeps the edited value even
                    // though the database did not change.
                    MessageBox.Show("Błąd. Odpowiedź z SQL Server. Co zrobić?\r\n" + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    grid = null;
                    dgvc = null;
                    DGCC = null;
                }
            }
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, so the reload starts only afterwards. The
        /// dialog gets the DSA tables, webserwis and both ids. If the worker is still busy, nothing
        /// is reloaded.
        /// </summary>
        private void nowyTSMI_Click(object sender, EventArgs e)
        {
            new a_nowy_status()
            {
                Sklepstatus = DSA.Tables["vymiataczDANE"],
                Dystrybutor = DSA.Tables["DystrybutorStatus"],
                _webserwis = webserwis,
                Conn = Conn,
                DystrybutorID = Dystrybutor,
                SklepId = SklepId
            }.ShowDialog();
            if (!bWload.IsBusy)
            {
                // The handler is detached so that clearing the rows does not trigger CellValidated
                // writes. It is reattached right after RunWorkerAsync returns, before the new rows
                // arrive.
                dgvStatus.CellValidated -= dgvStatus_CellValidated;
                dgvStatus.Rows.Clear();

                tSSLabel.Text = "Pobieram dane...";
                bWload.RunWorkerAsync();
                dgvStatus.CellValidated += dgvStatus_CellValidated;
            }
        }

        /// <summary>
        /// Asks for confirmation once per selected row. A row is deleted by the Id in its first
        /// cell together with SklepId, and the grid is reloaded when the worker is idle.
        /// </summary>
        private void usuwanieDystrybutoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvStatus.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow r in dgvStatus.SelectedRows)
                {
                    if (MessageBox.Show("Czy na pewno wykasować dystrybutora?\r\n" + r.Cells[0].Value.ToString(), "Usunąć powiązanie ze sklepem?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            using (System.Data.SqlClient.SqlCommand sqlDelete = new System.Data.SqlClient.SqlCommand("DELETE FROM sl_DystrybutorStatus WHERE Id = ? AND Sklep = ? ", Conn))
                            {
                                // Convert.ToInt32 throws on a non-numeric Id. The catch below
                                // turns that into a message box.
                                sqlDelete.Parameters.Add("?", System.Data.SqlDbType.Int).Value = Convert.ToInt32(r.Cells[0].Value.ToString());
                                sqlDelete.Parameters.Add("?", System.Data.SqlDbType.Int).Value = SklepId;
                                sqlDelete.ExecuteNonQuery();
                            }
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("Błąd.\r\n" + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally { }

                        if (!bWload.IsBusy)
                        {
                            dgvStatus.CellValidated -= dgvStatus_CellValidated;
                            dgvStatus.Rows.Clear();

                            tSSLabel.Text = "Pobieram dane...";
                            bWload.RunWorkerAsync();
                            dgvStatus.CellValidated += dgvStatus_CellValidated;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie zaznaczono żadnego wiersza!", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks once for confirmation, then resets the A2C flags and the last-send time on every
        /// sl_Dystrybutor row of this shop.
        /// </summary>
        private void usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy na pewno usunąć informacje o czasie realizacji i dostępności przedmiotów?", "Usunąć?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    using (System.Data.SqlClient.SqlCommand sqlDelete = new System.Data.SqlClient.SqlCommand("UPDATE sl_Dystrybutor  SET CzyA2C = 0,A2CWyslano = 0,A2CPobrano=0,A2CStan=0,A2COstatnieWyslanie=NULL  WHERE Sklep = ?", Conn))
                    {
                        sqlDelete.Parameters.Add("?", System.Data.SqlDbType.Int).Value = SklepId;
                        // The shop's sl_SklepStatus rows are deleted only when the UPDATE changed
                        // at least one row.
                        if (sqlDelete.ExecuteNonQuery() > 0)
                        {
                            using (System.Data.SqlClient.SqlCommand sqlDeleteO = new System.Data.SqlClient.SqlCommand("DELETE FROM sl_SklepStatus WHERE stat_Sklep = ? ", Conn))
                            {
                                sqlDeleteO.Parameters.Add("?", System.Data.SqlDbType.Int).Value = SklepId;
                                sqlDeleteO.ExecuteNonQuery();
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("Błąd.\r\n" + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { }

                // The reload runs after a confirmed request whether the update and delete
                // succeeded or not.
                if (!bWload.IsBusy)
                {
                    dgvStatus.CellValidated -= dgvStatus_CellValidated;
                    dgvStatus.Rows.Clear();

                    tSSLabel.Text = "Pobieram dane...";
                    bWload.RunWorkerAsync();
                    dgvStatus.CellValidated += dgvStatus_CellValidated;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which includes the context menu, before the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The column order set here is the cell order that
        /// bWload_RunWorkerCompleted depends on. CellValidated and DataError are wired here, so
        /// edits are saved from the moment the grid first has rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_status_sklep));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvStatus = new System.Windows.Forms.DataGridView();
            this.dyss_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dyss_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dyss_SklepStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dyss_SklepCzasRealizacji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Realizacja2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dyss_Od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dyss_Do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nowyTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieDystrybutoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvRozmiary2 = new System.Windows.Forms.DataGridView();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            this.cMS.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(822, 280);
            this.panel1.TabIndex = 3;
            // 
            // dgvStatus
            // 
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.AllowUserToOrderColumns = true;
            this.dgvStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dyss_Id,
            this.dyss_Status,
            this.dyss_SklepStatus,
            this.dyss_SklepCzasRealizacji,
            this.Realizacja2,
            this.dyss_Od,
            this.dyss_Do});
            this.dgvStatus.ContextMenuStrip = this.cMS;
            this.dgvStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatus.Location = new System.Drawing.Point(0, 0);
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.Size = new System.Drawing.Size(822, 280);
            this.dgvStatus.TabIndex = 0;
            this.dgvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellValidated);
            this.dgvStatus.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvStatus_DataError);
            // 
            // dyss_Id
            // 
            this.dyss_Id.HeaderText = "Id";
            this.dyss_Id.Name = "dyss_Id";
            this.dyss_Id.ReadOnly = true;
            // 
            // dyss_Status
            // 
            this.dyss_Status.HeaderText = "Status";
            this.dyss_Status.Name = "dyss_Status";
            this.dyss_Status.ReadOnly = true;
            // 
            // dyss_SklepStatus
            // 
            this.dyss_SklepStatus.HeaderText = "Status w sklepie";
            this.dyss_SklepStatus.Name = "dyss_SklepStatus";
            // 
            // dyss_SklepCzasRealizacji
            // 
            this.dyss_SklepCzasRealizacji.HeaderText = "Czas realizacji w sklepie";
            this.dyss_SklepCzasRealizacji.Name = "dyss_SklepCzasRealizacji";
            // 
            // Realizacja2
            // 
            this.Realizacja2.HeaderText = "Czas realizacji";
            this.Realizacja2.Name = "Realizacja2";
            this.Realizacja2.Visible = false;
            // 
            // dyss_Od
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = "";
            this.dyss_Od.DefaultCellStyle = dataGridViewCellStyle1;
            this.dyss_Od.HeaderText = "Od";
            this.dyss_Od.Name = "dyss_Od";
            // 
            // dyss_Do
            // 
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dyss_Do.DefaultCellStyle = dataGridViewCellStyle2;
            this.dyss_Do.HeaderText = "Do";
            this.dyss_Do.Name = "dyss_Do";
            // 
            // cMS
            // 
            this.cMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSMI,
            this.usuwanieDystrybutoraToolStripMenuItem,
            this.usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem});
            this.cMS.Name = "cMS";
            this.cMS.Size = new System.Drawing.Size(530, 92);
            // 
            // nowyTSMI
            // 
            this.nowyTSMI.Image = ((System.Drawing.Image)(resources.GetObject("nowyTSMI.Image")));
            this.nowyTSMI.Name = "nowyTSMI";
            this.nowyTSMI.Size = new System.Drawing.Size(529, 22);
            this.nowyTSMI.Text = "Nowy status";
            this.nowyTSMI.Click += new System.EventHandler(this.nowyTSMI_Click);
            // 
            // usuwanieDystrybutoraToolStripMenuItem
            // 
            this.usuwanieDystrybutoraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieDystrybutoraToolStripMenuItem.Image")));
            this.usuwanieDystrybutoraToolStripMenuItem.Name = "usuwanieDystrybutoraToolStripMenuItem";
            this.usuwanieDystrybutoraToolStripMenuItem.Size = new System.Drawing.Size(529, 22);
            this.usuwanieDystrybutoraToolStripMenuItem.Text = "Usuń status";
            this.usuwanieDystrybutoraToolStripMenuItem.Click += new System.EventHandler(this.usuwanieDystrybutoraToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvRozmiary2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(822, 280);
            this.panel2.TabIndex = 4;
            // 
            // dgvRozmiary2
            // 
            this.dgvRozmiary2.AllowUserToAddRows = false;
            this.dgvRozmiary2.AllowUserToDeleteRows = false;
            this.dgvRozmiary2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRozmiary2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRozmiary2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRozmiary2.Location = new System.Drawing.Point(0, 0);
            this.dgvRozmiary2.Name = "dgvRozmiary2";
            this.dgvRozmiary2.ReadOnly = true;
            this.dgvRozmiary2.Size = new System.Drawing.Size(822, 280);
            this.dgvRozmiary2.TabIndex = 0;
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(23, 17);
            this.tSSLabel.Text = "...";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 280);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(822, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem
            // 
            this.usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem.Image = global::Welvavo.Properties.Resources.usuwanie;
            this.usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem.Name = "usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem";
            this.usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem.Size = new System.Drawing.Size(529, 22);
            this.usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem.Text = "Usuń czas realizacji i status dostępności z bazy A2C (ze sklepu internetowego)";
            this.usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem.Click += new System.EventHandler(this.usuńCzasRealiazcjiStatusDostępnościZBazyA2CZeSklepuInternetowegoToolStripMenuItem_Click);
            // 
            // a2c_status_sklep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 302);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_status_sklep";
            this.Text = "Statusy sklepu - ";
            this.Load += new System.EventHandler(this.a2c_status_sklep_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            this.cMS.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRozmiary2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
