/*
 * Lists the allegro_aukcjes rows of one shop (SklepId) in a grid, filters them by symbol substring
 * or exact auction number, and deletes the rows the user selects. The constructor opens a
 * SqlConnection that stays open until the form closes and is shared by every data context here. On
 * load, the background worker builds the data context and the base query. Its completion handler
 * binds that query, reapplies the search filter and strips extra columns. Search edits and radio
 * toggles rebuild the query on that shared context. Deletion uses its own context and then reloads
 * through the worker. SklepId should be set before the form loads, because every query filters on
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using emo.Core.Helpers;

namespace allegro_api.Formatki.Allegro
{
    public partial class a_zmapowane : Form
    {
        private EventLogHelper _evLog;
        public EventLogHelper evLog
        {
            get { return _evLog; }
            set { _evLog = value; }
        }

        IQueryable iqAukcjeData;
        emoS2SDataContext dataContext;
        int _sklepId;
        public int SklepId
        {
            get { return _sklepId; }
            set { _sklepId = value; }
        }

        private string _kolumnaNazwa;
        public string KolumnaNazwa
        {
            get { return _kolumnaNazwa; }
            set { _kolumnaNazwa = value; }
        }

        private string _kolumnaSymbol;
        public string KolumnaSymbol
        {
            get { return _kolumnaSymbol; }
            set { _kolumnaSymbol = value; }
        }

        private string _magazynId;
        public string MagazynId
        {
            get { return _magazynId; }
            set { _magazynId = value; }
        }

        private string _errMsg;
        private string ErrMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        System.Data.SqlClient.SqlConnection Conn;
        /// <summary>
        /// The connection opens right away, so a bad connection string makes the constructor throw.
        /// It is closed only in a_zmapowane_FormClosing.
        /// </summary>
        public a_zmapowane(string connStr)
        {
            InitializeComponent();

            Conn = new System.Data.SqlClient.SqlConnection(connStr);
            Conn.Open();
        }

        HelpProvider helpProvider;

        /// <summary>
        /// The IsBusy check keeps RunWorkerAsync from being called while the worker is running,
        /// which would throw. The form stays disabled until bWLoad_RunWorkerCompleted re-enables
        /// it, on success or failure.
        /// </summary>
        private void a_zmapowane_Load(object sender, EventArgs e)
        {
            if (!bWLoad.IsBusy)
            {
                this.Enabled = false;
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = "Ładuję dane...";
                bWLoad.RunWorkerAsync();

                helpProvider = new HelpProvider();
                helpProvider.HelpNamespace = @"file://wnwioskigoscinne_zmapowane.htm";
                helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
                helpProvider.SetHelpKeyword(this, "Wyszukiwanie");
            }
        }

        /// <summary>
        /// Runs off the UI thread and only builds a deferred LINQ query; rows are read when the
        /// grid binds the query. Exceptions are caught into ErrMsg rather than rethrown, so the
        /// completion handler can report them on the UI thread.
        /// </summary>
        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            ErrMsg = string.Empty;
            try
            {
                bWLoad.ReportProgress(0);

                dataContext = new emoS2SDataContext(Conn);
                bWLoad.ReportProgress(30);
                iqAukcjeData = from au in dataContext.allegro_aukcjes
                               where au.au_Sklep == this.SklepId
                               select au;

                bWLoad.ReportProgress(100);
            }
            catch (Exception err)
            {
                ErrMsg = string.Format("Ładowanie danych nie powiodło się.\r\n{0}", err.Message);
                if (evLog != null)
                {
                    this.evLog.WriteEntry(ErrMsg, EventLogEntryType.Error);
                }
            }
        }

        private void bWLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSPBar.Value = e.ProgressPercentage;
            tSSLabel.Text = "Ładuję listę aukcji...";
        }

        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // ErrMsg is reset to empty at the start of each DoWork, so a non-empty value here
            // comes only from the run that just finished.
            if (ErrMsg != string.Empty)
            {
                MessageBox.Show(ErrMsg);
                tSPBar.Value = 0;
                tSSLabel.Text = "Ładowanie przerwane";
            }
            else
            {
                dGVAukcje.DataSource = iqAukcjeData;
                Szukaj();
                ukryjKolumny();
                tSPBar.Value = 0;
                tSSLabel.Text = "Załadowano";
            }
            this.Enabled = true;
            tSPBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Keeps only columns whose name contains "au_", such as the designer columns. Columns the
        /// grid may add from other properties of the bound entity are removed. The columns are
        /// collected first and removed afterwards, because removing them inside the first foreach
        /// would change the collection being enumerated.
        /// </summary>
        private void ukryjKolumny()
        {
            List<DataGridViewColumn> KolumnyGrid = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dGVAukcje.Columns)
            {
                if (!col.Name.Contains("au_"))
                {
                    KolumnyGrid.Add(col);
                }
            }

            foreach (DataGridViewColumn col in KolumnyGrid)
            {
                dGVAukcje.Columns.Remove(col);
            }
        }

        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// With empty or whitespace text, every row of the shop is shown. In Symbol mode, the text
        /// "123" matches symbol "AB1234". In Aukcja mode, au_Aukcja converted to a string must
        /// equal the untrimmed text exactly, so " 123" matches nothing. The query uses the
        /// dataContext created by the worker.
        /// </summary>
        private void Szukaj()
        {
            if (txtSzukaj.Text.Trim() == string.Empty)
            {
                iqAukcjeData = from au in dataContext.allegro_aukcjes
                               where au.au_Sklep == this.SklepId
                               select au;
                dGVAukcje.DataSource = iqAukcjeData;
            }
            else
            {
                if (rBsymbol.Checked)
                {
                    iqAukcjeData = from au in dataContext.allegro_aukcjes
                                   where au.au_Sklep == this.SklepId
                                   && au.au_Symbol.Contains(txtSzukaj.Text)
                                   select au;
                }
                else
                {
                    iqAukcjeData = from au in dataContext.allegro_aukcjes
                                   where au.au_Sklep == this.SklepId
                                   && au.au_Aukcja.ToString() == txtSzukaj.Text
                                   select au;
                }
                dGVAukcje.DataSource = iqAukcjeData;
            }
            ukryjKolumny();
        }

        /// <summary>
        /// Both radio buttons use this handler, so switching modes fires it once for the unchecked
        /// button and once for the checked one.
        /// </summary>
        private void rBsymbol_CheckedChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        private void usuńToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dGVAukcje.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dGVAukcje.SelectedRows)
                {
                    long id = 0;
                    // If parsing fails, id stays 0.
                    long.TryParse(row.Cells["au_Id"].Value.ToString(), out id);

                    try
                    {
                        using (emoS2SDataContext dataContext = new emoS2SDataContext(this.Conn))
                        {
                            // Checking for exactly one match first means Single below never throws
                            // on zero rows or on more than one.
                            if (dataContext.allegro_aukcjes.Where(r => r.au_Id == id).Count() == 1)
                            {
                                allegro_aukcje d = dataContext.allegro_aukcjes.Single(r => r.au_Id == id);
                                dataContext.allegro_aukcjes.DeleteOnSubmit(d);

                                dataContext.SubmitChanges();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, "Błąd usuwania informacji o aukcji: \r\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                    // Reloads the grid through the worker so deleted rows disappear; the IsBusy
                    // check skips the start while a reload is already running.
                    if (!bWLoad.IsBusy)
                    {
                        this.Enabled = false;
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        tSSLabel.Text = "Ładuję dane...";
                        bWLoad.RunWorkerAsync();
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano aukcji do usunięcia", "Brak oznaczenia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Closes the shared connection and the event log helper so neither outlives the form; both
        /// references are then cleared.
        /// </summary>
        private void a_zmapowane_FormClosing(object sender, FormClosingEventArgs e)
        {
            Conn.Close();
            Conn = null;

            if (evLog != null)
            {
                evLog.Close();
            }
            evLog = null;
        }
    }
}
