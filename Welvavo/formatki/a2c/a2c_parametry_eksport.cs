/*
 * Windows form that loads product parameter rows for one settings id from SQL Server, lets the
 * user tick which rows to export, and sends the ticked rows, grouped by symbol, through a
 * parametry object. All slow work runs on BackgroundWorkers that share the Products list. bWload
 * fills it on Load, bWZaznacz, bWZaznaczWybrane and bWOdznaczWybrane change its Eksport flags, and
 * bWexport sends it. Errors pass from workers to the UI-thread completion handlers through errMsg,
 * where an empty string means success. With wTle set the form runs without a user: load completion
 * starts the export and export completion closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Diagnostics;

using System.Data.SqlClient;

using emo.Context;
using emo.Core;
using emo.Core.Helpers;

using emo.Core.Rejestry.Helpers;

using emoToolKit;
using emoToolKit.Eksport;
using emoToolKit.ERP;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// The form owns Products. The grid, the flag workers and the export all read and change that
    /// one list.
    /// </summary>
    public class a2c_parametry_eksport : Telerik.WinControls.UI.RadForm
    {
        #region Subclasses
        /// <summary>
        /// One parameter row: product Id and shop id, a Symbol that groups rows into export
        /// batches, a parameter Name and Value, a distributor, and the Eksport flag edited by the
        /// grid's check box.
        /// </summary>
        public class Product
        {
            private Int64 _Id;
            private Int32 _SklepId;
            private Boolean _Eksport;
            private String _Symbol;
            private String _Name;
            private String _Value;
            private String _Dystrybutor;

            /// <summary>
            /// Held as Int64, but the selected-row workers read it back from the grid with
            /// int.Parse, so an Id beyond Int32 range throws there.
            /// </summary>
            public Int64 Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    _Id = value;
                }
            }
            public Int32 SklepId
            {
                get
                {
                    return _SklepId;
                }
                set
                {
                    _SklepId = value;
                }
            }
            /// <summary>
            /// Bound to the grid's check box column. Only rows with this true are sent, and only
            /// they count toward export progress.
            /// </summary>
            public Boolean Eksport
            {
                get
                {
                    return _Eksport;
                }
                set
                {
                    _Eksport = value;
                }
            }
            /// <summary>
            /// Rows sharing a Symbol are sent together as one batch. The selected-row workers also
            /// match grid rows on Symbol together with Id.
            /// </summary>
            public String Symbol
            {
                get
                {
                    return _Symbol;
                }
                set
                {
                    _Symbol = value;
                }
            }
            public String Name
            {
                get
                {
                    return _Name;
                }
                set
                {
                    _Name = value;
                }
            }
            public String Value
            {
                get
                {
                    return _Value;
                }
                set
                {
                    _Value = value;
                }
            }
            public String Dystrybutor
            {
                get
                {
                    return _Dystrybutor;
                }
                set
                {
                    _Dystrybutor = value;
                }
            }

        }
        #endregion

        #region Variables

        /// <summary>
        /// Products starts as an empty list so handlers that count it work before loading finishes.
        /// An exception from InitializeComponent is caught and only logged, leaving the form partly
        /// built.
        /// </summary>
        public a2c_parametry_eksport()
        {
            MetodaAktualizacji = 1;
            errMsg = String.Empty;
            Products = new List<Product>();
            CzyZaznaczyc = true;

            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                if (evLog != null)
                    evLog.WriteEntry(String.Format("Błąd: {0}", e.Message), EventLogEntryType.Error);
            }

        }
        private emo.Core.Rejestry.Helpers.Produkty _uProdukty;
        public emo.Core.Rejestry.Helpers.Produkty uProdukty
        {
            get
            {
                return _uProdukty;
            }
            set
            {
                _uProdukty = value;
            }
        }
        private emo.Core.Helpers.EventLogHelper _evLog;
        public emo.Core.Helpers.EventLogHelper evLog
        {
            get
            {
                return _evLog;
            }
            set
            {
                _evLog = value;
            }
        }
        /// <summary>
        /// Connection string for the export connection only. Loading uses Main.GetConnStr(30)
        /// instead.
        /// </summary>
        private String _ConnStr;
        public String ConnStr
        {
            get
            {
                return _ConnStr;
            }
            set
            {
                _ConnStr = value;
            }
        }

        public int IdProgramu = 0;

        /// <summary>
        /// Unattended mode. When true, load completion starts the export without a click, errors go
        /// to evLog instead of message boxes, and export completion closes the form.
        /// </summary>
        public bool wTle = false;

        public int MetodaAktualizacji;
        /// <summary>
        /// Settings id used twice: formatted into the load SQL and passed to parametry for the
        /// export. It must therefore be set before the form loads.
        /// </summary>
        public int IdUstawienia;

        /// <summary>
        /// Error channel from the workers to the completion handlers; empty means the last load or
        /// export succeeded.
        /// </summary>
        private String errMsg;
        /// <summary>
        /// Set by the stop button and cleared when an export starts. The export loop reads it
        /// between batches.
        /// </summary>
        private Boolean przerwij = false;
        /// <summary>
        /// Replaced wholesale by each load. All workers and the grid share this same list.
        /// </summary>
        private List<Product> Products;
        /// <summary>
        /// Value that bWZaznacz writes into every row. The selected-row workers use it only to pick
        /// a word in their progress text.
        /// </summary>
        private Boolean CzyZaznaczyc;
        #endregion

        /// <summary>
        /// The spinner covers the whole panel while bWload runs, and bWload_RunWorkerCompleted
        /// stops it.
        /// </summary>
        private void a2c_parametry_eksport_Load(object sender, EventArgs e)
        {
            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            butExport.Enabled = true;
            bWload.RunWorkerAsync();
        }

        /// <summary>
        /// Stops the spinner and asks bWexport to cancel. The send loop stops after the batch
        /// being sent.
        /// </summary>
        private void butPrzerwij_Click(object sender, EventArgs e)
        {
            radWaitingBar1.StopWaiting();
            przerwij = true;
            bWexport.CancelAsync();
        }

        /// <summary>
        /// Resets the stop flag and error text so state left by an earlier run cannot stop or fail
        /// this one. While an export is running, the IsBusy check makes a second click start
        /// nothing; the spinner text "0" is then replaced by percentages from
        /// bWexport_ProgressChanged.
        /// </summary>
        private void butExport_Click(object sender, EventArgs e)
        {
            przerwij = false;
            errMsg = String.Empty;

            radWaitingBar1.AssociatedControl = dGProdukty;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "0";

            butExport.Enabled = false;
            butPrzerwij.Enabled = true;
            if (!bWexport.IsBusy)
                bWexport.RunWorkerAsync();
        }

        #region bWexport
        private void bWexport_DoWork(object sender, DoWorkEventArgs e)
        {
            Eksport((BackgroundWorker)sender);
        }
        /// <summary>
        /// Takes the worker so the export can report progress and see cancellation requests.
        /// </summary>
        public void Eksport(System.ComponentModel.BackgroundWorker sender)
        {
            ExportDokladny(sender);
        }

        /// <summary>
        /// Opens its own SqlConnection from ConnStr and sends the checked rows one symbol at a
        /// time. Progress is reported as a running row count, which bWexport_ProgressChanged turns
        /// into a percentage.
        /// </summary>
        private void ExportDokladny(object sender)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            #region Eksport

            #region Start
            using (SqlConnection _conn = new SqlConnection(ConnStr))
            {
                _conn.Open();
                if (_conn.State == System.Data.ConnectionState.Open)
                { 
                    // _IParametry works over the connection opened above, so it is used only
                    // inside this using block.
                    parametry _IParametry = new parametry("a2crem", this.IdUstawienia, _conn);
                    #region Export
                    try
                    {
                            // Both flags are fixed at true: the block below always runs, and every
                            // batch is sent with Insert true.
                            bool Bypass = true;
                            bool Insert = true;

                        if (Bypass)
                        {
                            // Total number of checked rows, used only in the progress text.
                            int iPosCount = Products.Where(x => x.Eksport == true).ToList().Count();
                            // rowNum starts at 1 and grows by each batch size. With checked
                            // batches of 3 and 2 rows it reports 4, then 6.
                            int rowNum = 1;
                            // One pass per distinct symbol of the checked rows. ToList takes the
                            // symbol list before the loop starts.
                            foreach (String symbol in Products.Where(x => x.Eksport == true).Select(x => x.Symbol).Distinct().ToList())
                            {
                                // Checked before each batch, so a stop request lets the batch
                                // being sent finish and skips the rest. The worker then completes
                                // normally, without Cancelled set.
                                if (przerwij || worker.CancellationPending)
                                    break;
                                // Builds the batch from every checked row of this symbol, mapping
                                // Name to Parametr and Value to Wartosc.
                                var ea = Products.Where(x => x.Symbol == symbol && x.Eksport == true).Select(a => new ParametrHelper
                                {
                                    Symbol   = a.Symbol,
                                    Parametr = a.Name,
                                    Wartosc  = a.Value
                                }).ToList();

                                _IParametry.Wyslij(ea, Insert);
                                rowNum += ea.Count;
                                worker.ReportProgress(rowNum, String.Format("Eksporowanie parametrów {0}/{1}", rowNum.ToString(), iPosCount.ToString()));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception ends the loop, and batches sent before it stay sent.
                        // Because it is caught here, RunWorkerCompleted sees no e.Error and relies
                        // on errMsg.
                        errMsg = e.Message;
                    }
                    finally
                    {
                        _IParametry = null;
                    }
                    #endregion

                }
            }
            #endregion

            #endregion
        }
        /// <summary>
        /// Turns the running row count into a percentage of checked rows, rounded to two places: a
        /// report of 4 with 5 checked rows shows 80. With no checked rows the text is left
        /// unchanged, which avoids dividing by zero.
        /// </summary>
        private void bWexport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            decimal ip;
            ip = new decimal();

            int aRes = Products.Where(a => a.Eksport == true).Count();
            if (aRes > 0)
            {
                ip = Math.Round(((Decimal)e.ProgressPercentage / (Decimal)aRes) * 100, 2);
                radWaitingBar1.Text = String.Format("{0}", ip);
            }
        }
        private void bWexport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // errMsg is cleared when loading and when an export starts; an exception thrown out of
            // the worker is copied into it here.
            if (e.Error != null)
                errMsg = e.Error.Message;
            // A non-empty errMsg is shown in a message box when interactive. In unattended mode it
            // is logged and the form is closed.
            if (errMsg != String.Empty)
            {
                if (!wTle)
                {
                    MessageBox.Show(this, errMsg, "Błąd!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (evLog != null)
                        evLog.WriteEntry("Błąd!!" + Environment.NewLine + errMsg, EventLogEntryType.Error);
                    this.Close();
                }
            }
            // Buttons are restored after success, failure and stop alike.
            butExport.Enabled = true;
            butPrzerwij.Enabled = false;

            if (wTle)
                this.Close();

            radWaitingBar1.StopWaiting();
        }
        #endregion

        #region Fucking Methods
        
        /// <summary>
        /// Replaces Products with the rows the stored procedure yields for IdUstawienia, with the
        /// settings id formatted into the SQL text as a number. ExecuteQuery maps each result row
        /// onto a Product. On failure Products keeps its previous list, and errMsg holds the
        /// message, which is also logged.
        /// </summary>
        private void ZaladujCechy()
        {
            errMsg = String.Empty;

            try
            {
                // Loading reads from the connection given by Main.GetConnStr(30), not from
                // ConnStr.
                using (dcDataContext dc = new dcDataContext(Main.GetConnStr(30)))
                {
                    String sql = String.Format(@"IF SCHEMA_ID('mellero') IS NULL EXEC sp_executesql N'CREATE SCHEMA mellero AUTHORIZATION [dbo];'
                    IF SCHEMA_ID('mellero') IS NULL EXEC sp_executesql N'CREATE SCHEMA mellero AUTHORIZATION [dbo];'         
                    DECLARE @StoreProcedurevar dm_a2c_parametry_export
                        DECLARE @return_value int
                        EXEC @return_value = [mellero].[dmsp_a2c_parametry_export]
                                @UstawId = {0}
                        SELECT *
                        FROM   @StoreProcedurevar", IdUstawienia);
                    Products = dc.ExecuteQuery<Product>(sql, new Object[] { 1 }).ToList();
                }
            }
            catch (Exception e)
            {
                errMsg = e.Message;
                if (evLog != null)
                    evLog.WriteEntry("Błąd!!" + Environment.NewLine + e.Message, EventLogEntryType.Error);
            }
        }
        /// <summary>
        /// Runs the load on the worker thread. The results are left in Products and errMsg for the
        /// completion handler.
        /// </summary>
        public void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            Zaladuj();
        }
        /// <summary>
        /// Runs on the UI thread after loading. On success it binds the grid directly to Products,
        /// puts the counts in the title and, in unattended mode, starts the export. On failure it
        /// shows the error and closes the form, or in unattended mode only logs it.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg == String.Empty)
            {
                if (errMsg == String.Empty)
                    dGProdukty.DataSource = Products;
                else if (!wTle)
                {
                    MessageBox.Show(this, errMsg, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                else
                {
                    if (evLog != null)
                        evLog.WriteEntry("Błąd!!" + Environment.NewLine + errMsg, EventLogEntryType.Error);
                    this.Close();
                }

                // Distinct symbols equal the number of batches an export of every row would send.
                // For example, 10 rows across 3 symbols give "Produkty: 10, Symbole: 3".
                List<String> symbole = Products.Select(x => x.Symbol).Distinct().ToList();

                this.Text = String.Format("Parametry [Produkty: {0}, Symbole: {1}]",
                    Products.Count(),
                    symbole.Count());

                // Unattended mode exports straight after loading, using the Eksport flags as the
                // query returned them. Disabling the form keeps the user from changing flags
                // meanwhile.
                if(wTle)
                {
                    przerwij = false;
                    this.Enabled = false;
                    bWexport.ReportProgress(1, "aaa");
                    bWexport.RunWorkerAsync();
                }
            }
            else
            {
                // In unattended mode a load error is only logged, and the form is not closed here.
                if (!wTle)
                {
                    MessageBox.Show(this, "Błąd: " + errMsg, "Menadżer aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                else
                {
                    if (evLog != null)
                        evLog.WriteEntry("Błąd!: " + errMsg, EventLogEntryType.Error);
                }
            }
 
            radWaitingBar1.StopWaiting();

        }
        /// <summary>
        /// Clears errMsg first so that ZaladujCechy's result alone decides success. Being public,
        /// it can also be called outside bWload.
        /// </summary>
        public void Zaladuj()
        {
            errMsg = String.Empty;

            ZaladujCechy();
        }
        /// <summary>
        /// Starts bWZaznacz with CzyZaznaczyc true. If the worker is already busy, the click still
        /// changes the flag and the spinner but starts nothing.
        /// </summary>
        private void zaznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CzyZaznaczyc = true;

            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "0";

            if (!bWZaznacz.IsBusy)
                bWZaznacz.RunWorkerAsync();

        }
        /// <summary>
        /// Same as selecting all, but sets CzyZaznaczyc false so every row is cleared.
        /// </summary>
        private void odznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CzyZaznaczyc = false;

            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "0";

            if (!bWZaznacz.IsBusy)
                bWZaznacz.RunWorkerAsync();

        }

        /// <summary>
        /// Writes CzyZaznaczyc into every row's Eksport. It reports the zero-based index before
        /// incrementing, so 4 rows give reports 0, 1, 2, 3.
        /// </summary>
        private void bWZaznacz_DoWork(object sender, DoWorkEventArgs e)
        {
            int iCounter = 0;
            int iMax = Products.Count;

            foreach (Product f in Products)
            {
                f.Eksport = CzyZaznaczyc;
                bWZaznacz.ReportProgress(iCounter,
                    String.Format("{0} aktualizowany jest produkt {1}/{2}",
                    CzyZaznaczyc ? "Zaznacz" : "Odznaczanie",
                    iCounter,
                    iMax));

                iCounter++;
            }
        }
        /// <summary>
        /// Percent of all rows, not only checked ones. With 4 rows the last report shows 75, and
        /// the spinner stops at completion.
        /// </summary>
        private void bWZaznacz_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker;
            worker = (System.ComponentModel.BackgroundWorker)sender;
            decimal ip;
            ip = new decimal();

            int aRes = Products.Count();
            if (aRes > 0)
            {
                ip = Math.Round(((Decimal)e.ProgressPercentage / (Decimal)aRes) * 100, 2);
                radWaitingBar1.Text = String.Format("{0}", ip);
            }
        }
        /// <summary>
        /// Product raises no change events, so the grid is given a new BindingSource over Products
        /// to show flags that changed on the worker thread.
        /// </summary>
        private void bWZaznacz_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BindingSource ds = new BindingSource();
            ds.DataSource = Products;
            dGProdukty.DataSource = ds;

            radWaitingBar1.StopWaiting();
        }

        /// <summary>
        /// The true argument passed to the worker, not CzyZaznaczyc, decides the value written.
        /// </summary>
        private void zaznaczWybraneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CzyZaznaczyc = true;

            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "0";

            if (!bWZaznaczWybrane.IsBusy)
                bWZaznaczWybrane.RunWorkerAsync(true);
        }

        /// <summary>
        /// Sets Eksport to the worker argument on each Products row that matches a selected grid
        /// row by both Id and Symbol.
        /// </summary>
        private void bWZaznaczWybrane_DoWork(object sender, DoWorkEventArgs e)
        {
            int iCounter = 0;

            bool? aZaznacz = new Nullable<bool>();
            // Reads the grid's selected rows. The cell names Id and Symbol used below must match
            // the column Names set in the designer.
            Telerik.WinControls.UI.GridViewSelectedRowsCollection w = dGProdukty.SelectedRows;
            int iMax = w.Count();

            // A bool argument always gives aZaznacz a value, so the HasValue branch always runs.
            if ((bool)e.Argument)
                aZaznacz = true;
            else if (!(bool)e.Argument)
                aZaznacz = false;

            if (aZaznacz.HasValue)
            {
                foreach (Telerik.WinControls.UI.GridViewRowInfo drv in w)
                {
                    // An Id cell whose text exceeds Int32 range makes int.Parse throw, which ends
                    // the worker.
                    int id = int.Parse(drv.Cells["Id"].Value.ToString());

                    // If no Products row matches, FirstOrDefault returns null and the assignment
                    // throws NullReferenceException. The remaining selected rows then stay
                    // unchanged.
                    Products.FirstOrDefault(a =>
                        a.Id == id
                        && a.Symbol == drv.Cells["Symbol"].Value.ToString()).Eksport = (bool)aZaznacz;

                    bWZaznaczWybrane.ReportProgress(iCounter,
                        String.Format("{0} aktualizowany jest produkt {1}/{2}",
                        CzyZaznaczyc ? "Zaznacz" : "Odznaczanie",
                        iCounter,
                        iMax));
                }
            }
        }

        /// <summary>
        /// Rebinds the grid the same way as bWZaznacz_RunWorkerCompleted. This also happens after
        /// an exception, showing whatever flags were changed before it.
        /// </summary>
        private void bWZaznaczWybrane_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BindingSource ds = new BindingSource();
            ds.DataSource = Products;
            dGProdukty.DataSource = ds;

            radWaitingBar1.StopWaiting();
        }

        /// <summary>
        /// Nothing is shown per row for this worker; the spinner runs until completion.
        /// </summary>
        private void bWZaznaczWybrane_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Passes false to bWOdznaczWybrane, clearing Eksport on the selected rows.
        /// </summary>
        private void odznaczWybraneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CzyZaznaczyc = false;

            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "0";

            if (!bWOdznaczWybrane.IsBusy)
                bWOdznaczWybrane.RunWorkerAsync(false);
        }

        /// <summary>
        /// Uses the same Id and Symbol matching as bWZaznaczWybrane_DoWork, and the argument
        /// decides the value written.
        /// </summary>
        private void bWOdznaczWybrane_DoWork(object sender, DoWorkEventArgs e)
        {
            int iCounter = 0;

            bool? aZaznacz = new Nullable<bool>();
            Telerik.WinControls.UI.GridViewSelectedRowsCollection w = dGProdukty.SelectedRows;
            int iMax = w.Count();

            if ((bool)e.Argument)
                aZaznacz = true;
            else if (!(bool)e.Argument)
                aZaznacz = false;

            if (aZaznacz.HasValue)
            {
                foreach (Telerik.WinControls.UI.GridViewRowInfo drv in w)
                {
                    int id = int.Parse(drv.Cells["Id"].Value.ToString());

                    Products.FirstOrDefault(a =>
                        a.Id == id
                        && a.Symbol == drv.Cells["Symbol"].Value.ToString()).Eksport = (bool)aZaznacz;

                    bWZaznaczWybrane.ReportProgress(iCounter,
                        String.Format("{0} aktualizowany jest produkt {1}/{2}",
                        CzyZaznaczyc ? "Zaznacz" : "Odznaczanie",
                        iCounter,
                        iMax));
                }
            }
        }

        /// <summary>
        /// Rebinds the grid so the cleared flags show.
        /// </summary>
        private void bWOdznaczWybrane_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BindingSource ds = new BindingSource();
            ds.DataSource = Products;
            dGProdukty.DataSource = ds;

            radWaitingBar1.StopWaiting();
        }

        private void bWOdznaczWybrane_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid whose columns bind to Product properties through their FieldName values.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dGProdukty;
        private System.Windows.Forms.TableLayoutPanel tLPpro;
        public System.ComponentModel.BackgroundWorker bWload;
        private System.Windows.Forms.Panel panel;
        public System.ComponentModel.BackgroundWorker bWexport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem zaznaczWszystkoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczWszystkoToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bWZaznacz;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
        private System.ComponentModel.BackgroundWorker bWZaznaczWybrane;
        private System.Windows.Forms.ToolStripMenuItem zaznaczWybraneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczWybraneToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bWOdznaczWybrane;
        /// <summary>
        /// Disabled in the designer and enabled in the Load handler.
        /// </summary>
        public System.Windows.Forms.Button butExport;
        public System.Windows.Forms.Button butPrzerwij;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;

        /// <summary>
        /// Disposes the designer-created components, which include the context menu, along with the
        /// form.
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
        /// Designer layout. The Id and Symbol column Names are looked up by the selected-row
        /// workers, and each FieldName must match a Product property for binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_parametry_eksport));
            this.dGProdukty = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zaznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczWybraneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWybraneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.tLPpro = new System.Windows.Forms.TableLayoutPanel();
            this.butExport = new System.Windows.Forms.Button();
            this.butPrzerwij = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.bWexport = new System.ComponentModel.BackgroundWorker();
            this.bWZaznacz = new System.ComponentModel.BackgroundWorker();
            this.bWZaznaczWybrane = new System.ComponentModel.BackgroundWorker();
            this.bWOdznaczWybrane = new System.ComponentModel.BackgroundWorker();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tLPpro.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dGProdukty
            // 
            this.dGProdukty.AutoScroll = true;
            this.tLPpro.SetColumnSpan(this.dGProdukty, 2);
            this.dGProdukty.ContextMenuStrip = this.contextMenuStrip1;
            this.dGProdukty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGProdukty.EnableGestures = false;
            this.dGProdukty.EnableHotTracking = false;
            this.dGProdukty.Location = new System.Drawing.Point(4, 4);
            this.dGProdukty.Margin = new System.Windows.Forms.Padding(4);
            // 
            // 
            // 
            this.dGProdukty.MasterTemplate.AllowAddNewRow = false;
            this.dGProdukty.MasterTemplate.AllowCellContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowColumnChooser = false;
            this.dGProdukty.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowDeleteRow = false;
            this.dGProdukty.MasterTemplate.AllowDragToGroup = false;
            gridViewCheckBoxColumn1.FieldName = "Eksport";
            gridViewCheckBoxColumn1.HeaderText = "Eksport";
            gridViewCheckBoxColumn1.Name = "Eksport";
            gridViewCheckBoxColumn1.Width = 70;
            gridViewTextBoxColumn1.FieldName = "Id";
            gridViewTextBoxColumn1.HeaderText = "Id";
            gridViewTextBoxColumn1.Name = "Id";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 70;
            gridViewTextBoxColumn2.FieldName = "SklepId";
            gridViewTextBoxColumn2.HeaderText = "SklepId";
            gridViewTextBoxColumn2.Name = "SklepId";
            gridViewTextBoxColumn2.Width = 80;
            gridViewTextBoxColumn3.FieldName = "Symbol";
            gridViewTextBoxColumn3.HeaderText = "Symbol";
            gridViewTextBoxColumn3.Name = "Symbol";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.FieldName = "Name";
            gridViewTextBoxColumn4.HeaderText = "Parametr";
            gridViewTextBoxColumn4.Name = "Name";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.FieldName = "Value";
            gridViewTextBoxColumn5.HeaderText = "Wartość";
            gridViewTextBoxColumn5.Name = "Value";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.FieldName = "Dystrybutor";
            gridViewTextBoxColumn6.HeaderText = "Dystrybutor";
            gridViewTextBoxColumn6.Name = "colDystrybutor";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 90;
            this.dGProdukty.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.dGProdukty.MasterTemplate.EnableFiltering = true;
            this.dGProdukty.MasterTemplate.EnableGrouping = false;
            this.dGProdukty.MasterTemplate.MultiSelect = true;
            this.dGProdukty.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.dGProdukty.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dGProdukty.Name = "dGProdukty";
            this.dGProdukty.Size = new System.Drawing.Size(775, 381);
            this.dGProdukty.TabIndex = 2;
            this.dGProdukty.ThemeName = "Windows8";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zaznaczWszystkoToolStripMenuItem,
            this.odznaczWszystkoToolStripMenuItem,
            this.zaznaczWybraneToolStripMenuItem,
            this.odznaczWybraneToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(170, 92);
            // 
            // zaznaczWszystkoToolStripMenuItem
            // 
            this.zaznaczWszystkoToolStripMenuItem.Name = "zaznaczWszystkoToolStripMenuItem";
            this.zaznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.zaznaczWszystkoToolStripMenuItem.Text = "Zaznacz wszystko";
            this.zaznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWszystkoToolStripMenuItem_Click);
            // 
            // odznaczWszystkoToolStripMenuItem
            // 
            this.odznaczWszystkoToolStripMenuItem.Name = "odznaczWszystkoToolStripMenuItem";
            this.odznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.odznaczWszystkoToolStripMenuItem.Text = "Odznacz wszystko";
            this.odznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.odznaczWszystkoToolStripMenuItem_Click);
            // 
            // zaznaczWybraneToolStripMenuItem
            // 
            this.zaznaczWybraneToolStripMenuItem.Name = "zaznaczWybraneToolStripMenuItem";
            this.zaznaczWybraneToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.zaznaczWybraneToolStripMenuItem.Text = "Zaznacz wybrane";
            this.zaznaczWybraneToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWybraneToolStripMenuItem_Click);
            // 
            // odznaczWybraneToolStripMenuItem
            // 
            this.odznaczWybraneToolStripMenuItem.Name = "odznaczWybraneToolStripMenuItem";
            this.odznaczWybraneToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.odznaczWybraneToolStripMenuItem.Text = "Odznacz wybrane";
            this.odznaczWybraneToolStripMenuItem.Click += new System.EventHandler(this.odznaczWybraneToolStripMenuItem_Click);
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // tLPpro
            // 
            this.tLPpro.ColumnCount = 2;
            this.tLPpro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPpro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPpro.Controls.Add(this.butExport, 0, 1);
            this.tLPpro.Controls.Add(this.dGProdukty, 0, 0);
            this.tLPpro.Controls.Add(this.butPrzerwij, 1, 1);
            this.tLPpro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPpro.Location = new System.Drawing.Point(0, 0);
            this.tLPpro.Margin = new System.Windows.Forms.Padding(4);
            this.tLPpro.Name = "tLPpro";
            this.tLPpro.RowCount = 2;
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tLPpro.Size = new System.Drawing.Size(783, 446);
            this.tLPpro.TabIndex = 0;
            // 
            // butExport
            // 
            this.butExport.Enabled = false;
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExport.Location = new System.Drawing.Point(4, 393);
            this.butExport.Margin = new System.Windows.Forms.Padding(4);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(180, 48);
            this.butExport.TabIndex = 3;
            this.butExport.Text = "Eksportuj";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // butPrzerwij
            // 
            this.butPrzerwij.Enabled = false;
            this.butPrzerwij.Image = ((System.Drawing.Image)(resources.GetObject("butPrzerwij.Image")));
            this.butPrzerwij.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrzerwij.Location = new System.Drawing.Point(395, 393);
            this.butPrzerwij.Margin = new System.Windows.Forms.Padding(4);
            this.butPrzerwij.Name = "butPrzerwij";
            this.butPrzerwij.Size = new System.Drawing.Size(180, 48);
            this.butPrzerwij.TabIndex = 4;
            this.butPrzerwij.Text = "Przerwij";
            this.butPrzerwij.UseVisualStyleBackColor = true;
            this.butPrzerwij.Click += new System.EventHandler(this.butPrzerwij_Click);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.radWaitingBar1);
            this.panel.Controls.Add(this.tLPpro);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(783, 446);
            this.panel.TabIndex = 3;
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(361, 0);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(88, 88);
            this.radWaitingBar1.TabIndex = 4;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            // 
            // dotsSpinnerWaitingBarIndicatorElement1
            // 
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
            // 
            // bWexport
            // 
            this.bWexport.WorkerReportsProgress = true;
            this.bWexport.WorkerSupportsCancellation = true;
            this.bWexport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWexport_DoWork);
            this.bWexport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWexport_ProgressChanged);
            this.bWexport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWexport_RunWorkerCompleted);
            // 
            // bWZaznacz
            // 
            this.bWZaznacz.WorkerReportsProgress = true;
            this.bWZaznacz.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWZaznacz_DoWork);
            this.bWZaznacz.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWZaznacz_ProgressChanged);
            this.bWZaznacz.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWZaznacz_RunWorkerCompleted);
            // 
            // bWZaznaczWybrane
            // 
            this.bWZaznaczWybrane.WorkerReportsProgress = true;
            this.bWZaznaczWybrane.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWZaznaczWybrane_DoWork);
            this.bWZaznaczWybrane.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWZaznaczWybrane_ProgressChanged);
            this.bWZaznaczWybrane.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWZaznaczWybrane_RunWorkerCompleted);
            // 
            // bWOdznaczWybrane
            // 
            this.bWOdznaczWybrane.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWOdznaczWybrane_DoWork);
            this.bWOdznaczWybrane.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWOdznaczWybrane_ProgressChanged);
            this.bWOdznaczWybrane.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWOdznaczWybrane_RunWorkerCompleted);
            // 
            // a2c_parametry_eksport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 446);
            this.Controls.Add(this.panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "a2c_parametry_eksport";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Parametry";
            this.ThemeName = "Windows8";
            this.Load += new System.EventHandler(this.a2c_parametry_eksport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tLPpro.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
