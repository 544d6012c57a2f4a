/*
 * A Windows Forms window that lists distributors in a Telerik grid and runs maintenance actions on
 * the selected rows. It opens one SQL connection in its constructor and hands that connection to
 * the child windows it opens. On load, the bWload worker fills the grid. Each delete-style menu
 * handler asks for confirmation, then writes a numeric action code to typUsuwania and the row's
 * sp_id to dystrybutor before starting the bwUsuwanie worker. It also shows a waiting bar over
 * radPanel. Because these two fields are shared, a new run must not start while bwUsuwanie is
 * busy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using emo.Core.Helpers;
using Z.EntityFramework.Extensions;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using emoToolKit.Data.A2C;
using System.Data.Linq;
using Newtonsoft.Json;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opened once in the constructor and kept open for the form's life. It is passed by
        /// reference to the add and status windows, so those windows share this connection.
        /// </summary>
        private SqlConnection Conn;
        EventLogHelper ajk;
        /// <summary>
        /// Wraps the ajk field. The caller sets it, and the status window receives the same logger.
        /// </summary>
        public EventLogHelper evLog { get { return ajk; } set { ajk = value; } }
        /// <summary>
        /// Shop id set by the caller. It is passed unchanged to the add-distributor dialog and the
        /// status window.
        /// </summary>
        public int sklep;
        /// <summary>
        /// Set from the selected row's sp_id just before bwUsuwanie starts. If the sp_id text does
        /// not parse, it becomes 0.
        /// </summary>
        int dystrybutor;
        /// <summary>
        /// Action code for bwUsuwanie. Beyond the two values noted here, the handlers below also
        /// set 3 (whole distributor), 4 and 6 (photos), 5 (parameters), 7 (attributes) and 8 (photo
        /// cleanup).
        /// </summary>
        int typUsuwania; //1 - usuwanie kategorii 2 - usuwanie produktow
        String errMsg;
        string filePathLocation;
        private DataSet ds;
        public string ConnStr;
        List<DystrybutorViewModel> lDistributors;

        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem usuwanieKategoriiToolStripMenuItem;
        private ToolStripMenuItem usuwanieProduktówToolStripMenuItem;
        private BackgroundWorker bWload;
        private BackgroundWorker bwUsuwanie;
        private ToolStripMenuItem dodajNowegoDystrybutoraToolStripMenuItem;
        private ToolStripMenuItem usuwanieDystrybutoraToolStripMenuItem;
        private ToolStripMenuItem porzadkowanieZdjecMenuItem1;
        private ToolStripMenuItem usuwanieZdjęćToolStripMenuItem;
        private ToolStripMenuItem usuwaniaAtrybutowToolStripMenuItem;
        private ToolStripMenuItem zmieńMarżęDlaDystrybutoraToolStripMenuItem;
        private ToolStripMenuItem statusyDlaDystrybutoraToolStripMenuItem;
        private ToolStripMenuItem czyszczenieProduktówToolStripMenuItem;
        private ToolStripMenuItem usuwanieKompletneToolStripMenuItem;
        private ToolStripMenuItem usuwanieParametrówToolStripMenuItem;
        private ToolStripMenuItem raportProduktowNieaktualizowanychToolStripMenuItem;
        private BackgroundWorker bWimport;
        private ToolStripMenuItem usuwaniePowKatProStripMenuItem;
        private RadGridView dgvDystrybutorzy;
        private RadWaitingBar radWaitingBar1;
        private DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private RadPanel radPanel;

        /// <summary>
        /// The fields are initialised before InitializeComponent so they are never null while the
        /// designer code runs. ConnStr is then overwritten with the real connection string.
        /// </summary>
        public a2c_dystrybutorzy(string connStr)
        {
            errMsg = String.Empty;
            ds = new DataSet();
            ConnStr = String.Empty;
            lDistributors = new List<DystrybutorViewModel>();

            InitializeComponent();
            ConnStr = connStr;
            Conn = new SqlConnection(connStr);
            // If the open fails, the exception escapes the constructor and no form is created.
            Conn.Open();
        }

        /// <summary>
        /// Adds F1 help tied to a topic in a compiled help file. It then shows the waiting bar over
        /// the panel and loads the distributors on a background thread so the window stays
        /// responsive.
        /// </summary>
        private void a2c_dystrybutorzy_Load(object sender, EventArgs e)
        {
            HelpProvider help = new HelpProvider();
            help.HelpNamespace = "instrukcja_dthd.chm";
            help.SetHelpNavigator(this, HelpNavigator.Topic);
            help.SetHelpKeyword(this, "howto/az24671860/dystrybutorzy");

            radWaitingBar1.AssociatedControl = radPanel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.Text = "Ładowanie dystrybutorów...";

            // Called only here and after the add dialog. Here there is no IsBusy check, because at
            // load time no earlier run can be in progress.
            bWload.RunWorkerAsync();
        }

        /// <summary>
        /// Deletes parameters for the selected shop rows under action code 5, after a Yes/No
        /// confirmation.
        /// </summary>
        private void TMSIKopiujParametry_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                if(MessageBox.Show(this, "Czy napewno chcesz usunąć parametry na wybranym sklepie?", "Potwiedzenie usunięcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    typUsuwania = 5;

                    // The IsBusy guard stops a second RunWorkerAsync, which would throw
                    // InvalidOperationException. After the first row starts the worker, later rows
                    // in the same loop find it busy and start nothing.
                    foreach (GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            // TryParse sets dystrybutor to 0 when the text is not an integer. For
                            // example, "12" gives 12 and "abc" gives 0.
                            int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dystrybutor);

                            // RunWorkerAsync is called with no argument, so dystrybutor and
                            // typUsuwania must already hold this row's values.
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie parametrów...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Deletes photos for the selected shop rows under action code 4. The flow matches the
        /// parameter handler above.
        /// </summary>
        private void TMSIKopiujZdjecia_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(this, "Czy napewno chcesz usunąć zdjęcia na wybranym sklepie?", "Potwiedzenie usunięcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    typUsuwania = 4;

                    foreach (GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            // The worker is started with no argument, so it receives this row's id
                            // through the shared field.
                            int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dystrybutor);

                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie zdjęć...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Removes the products and categories of the selected shops under action code 1. The
        /// prompt warns that photos, parameters and related data go too.
        /// </summary>
        private void usuwanieKategoriiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(this, "Czy napewno chcesz usunąć produkty i kategorie sklepu?" + Environment.NewLine + "To spowoduje usunięcie również zdjęć, parametrów oraz innych informacji z tym związanych.", "Potwiedzenie usunięcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    typUsuwania = 1;
                    // Each row that finds the worker idle sets dystrybutor and starts it. While a
                    // run is active, the remaining rows are passed over.
                    foreach(GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dystrybutor);

                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie kat. i prod...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes product entries for the selected shops under action code 2.
        /// </summary>
        private void usuwanieProduktówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                // The code is set before the prompt. If the user answers No, nothing is started,
                // so the changed value is never acted on.
                typUsuwania = 2;
                if (MessageBox.Show(this, "Czy napewno chcesz usunąć pozycje produktów sklepu?", "Potwiedzenie usunięcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach(GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dystrybutor);

                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie produktów...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes whole distributors under action code 3. It asks one confirmation per selected
        /// row, which names that row.
        /// </summary>
        private void usuwanieDystrybutoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count>0)
            {
                typUsuwania = 3;
                foreach(GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                {
                    bool booJestUzytkownik = false;
                    // If the text does not parse as a bool, booJestUzytkownik stays false and the
                    // row counts as not in use. For example, "True" blocks deletion, while an
                    // empty or other value allows it.
                    bool.TryParse(dr.Cells["jest_użytkownikiem"].Value.ToString(), out booJestUzytkownik);
                    // A distributor still marked as in use cannot be deleted from here. The user
                    // instead gets an explanation of what must be reassigned first.
                    if(!booJestUzytkownik)
                    {
                        if (MessageBox.Show(this, "Czy na pewno chcesz usunąć " + dr.Cells["Nazwa"].Value.ToString() + "? lady" + "\r" + " UWAGA!!! zostaną usunięte wszystkie produkty,kategorie i zdjęcia" + "\r" + " dla tego urządzenia ?", "Potwiedz Usunięcie...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // This check sits inside the per-row prompt. A user can confirm a row
                            // and still see nothing start if an earlier row's run is still going.
                            if (!bwUsuwanie.IsBusy)
                            {
                                int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dystrybutor);

                                bwUsuwanie.RunWorkerAsync();
                                radWaitingBar1.AssociatedControl = radPanel;
                                radWaitingBar1.StartWaiting();
                                radWaitingBar1.Text = "Usuwanie sklepu...";
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Nie można usunąć tego dystrybutora bo jest używany." + "\r" + "Jeżeli chcesz usunąc należy najpierw przejść" + "lady" + "\r" + "do ustawień systemu Lanvavoerp i podłączyć" + "\r" + "daną kategorię pod inny magazyn.", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes shop photos under action code 6. It uses the same per-row guard pattern as the
        /// other delete handlers.
        /// </summary>
        private void usuwanieZdjęćToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                typUsuwania = 6;
                if (MessageBox.Show(this, "Czy napewno chcesz usunąć zdjęcia sklepu?", "Potwiedzenie usunięcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach(GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dystrybutor);

                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie zdjęć...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs a cleanup of the shop's photo data under action code 8. The waiting-bar text is the
        /// same as for photo deletion.
        /// </summary>
        private void porzadkowanieZdjecMenuItem1_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                typUsuwania = 8;
                if (MessageBox.Show(this, "Czy napewno chcesz posprzątać baze ze zdjęciami sklepu?", "Potwiedzenie usunięcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach(GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dystrybutor);

                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie zdjęć...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes attributes for the selected shops under action code 7.
        /// </summary>
        private void usuwaniaAtrybutowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                typUsuwania = 7;
                if (MessageBox.Show(this, "Czy napewno chcesz usunąć atrybuty wybranych sklepów?", "Potwiedzenie usunięcia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach(GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dystrybutor);

                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Usuwanie atrybutów...";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Nie wybrano żadnego rekordu", "Brak zaznaczonego rekordu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the add-distributor dialog modally with the shared connection and shop id. When it
        /// closes, the grid is reloaded.
        /// </summary>
        private void dodajNowegoDystrybutoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            a2c_nowy_dystrybutor ND = new a2c_nowy_dystrybutor();
            ND.Conn = Conn;
            ND.sklep = sklep;
            // ShowDialog blocks until the dialog closes, so the reload below runs only afterwards.
            ND.ShowDialog();
            // The reload is skipped if a load is already running, which avoids a second
            // RunWorkerAsync on the same worker.
            if (!bWload.IsBusy)
                bWload.RunWorkerAsync();
        }

        /// <summary>
        /// Opens one non-modal status window per selected row, each under the same MDI parent as
        /// this form. With no rows selected, nothing happens and no message is shown.
        /// </summary>
        private void statusyDlaDystrybutoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {

                foreach(GridViewRowInfo dr in dgvDystrybutorzy.SelectedRows)
                {
                    int dId = 0;
                    // A local id is used here instead of the shared dystrybutor field, because
                    // each window keeps its own copy and no worker is involved.
                    int.TryParse(dr.Cells["sp_id"].Value.ToString(), out dId);

                    try
                    {
                        a2c_status_sklep SS = new a2c_status_sklep();
                        SS.Conn = Conn;
                        SS.evLog = evLog;
                        SS.Dystrybutor = dId;
                        SS.NazwaDyst = dr.Cells["Nazwa"].Value.ToString();
                        SS.SklepId = sklep;
                        SS.MdiParent = this.MdiParent;
                        // Show returns at once, so several status windows can be open side by
                        // side. Each one uses the shared connection.
                        SS.Show();
                    }
                    catch (Exception ex)
                    {
                        // An error while building or showing one window is reported, and the loop
                        // moves on to the next selected row.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
