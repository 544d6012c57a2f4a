/*
 * Records new stock and price values for offers in the allegro_aukcjes table, builds offer
 * description HTML from a template, and runs the form's background workers for export, ticking
 * rows and downloading category fields. It also switches publishing modes and lets the user edit a
 * product's stored shop description in a WPF editor. Some methods open their own context or
 * connection, while others use a connection passed in by the caller. Each worker splits its job
 * between DoWork, which runs off the UI thread, and its ProgressChanged and RunWorkerCompleted
 * handlers, which update the status bar; grid writes from DoWork go through Invoke.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using allegro_api.Models;
using allegro_api.obiekty.Allegro;
using allegro_api.obiekty.Interfejs;
using emoToolKit;
using AllegroDescriptionEditor.Views;
using AllegroDescriptionEditor.Definitions;
using System.Windows;
using System.Windows.Forms.Integration;

#endregion

namespace allegro_api.Formatki
{
    public partial class a_aukcje_nowe : Form
    {
        /// <summary>
        /// Finds the offer row by both the offer id and the current store (IdUstawienia), so the
        /// same offer id under another store is never touched. It stores the new quantity and
        /// stamps au_AktData. If no row matches, nothing is saved.
        /// </summary>
        public void AktualizacjaStan(long idoferty, int ilosc)
        {
            try
            {
                using (var CtxAllegro = new AllegroContext(ConnStrEmo))
                {
                    var aukcja = CtxAllegro.allegro_aukcjes.Where(w => w.au_Aukcja == idoferty && w.au_Sklep == IdUstawienia).FirstOrDefault();
                    if (aukcja != null)
                    {
                        aukcja.au_AktIlosc = ilosc;
                        aukcja.au_AktData = DateTime.Now;
                        CtxAllegro.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // zapisz do log eventu windowsa tylko w usłudze taka spcyfikacja
                if (evLog != null) evLog.WriteEntry($"Błąd w aktualizacja ilości dla oferty {idoferty} -> {ex.Message}", EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Follows the same lookup, stamp and save steps as AktualizacjaStan, but writes au_AktCena
        /// instead of the quantity.
        /// </summary>
        public void AktualizacjaCeny(long idoferty, decimal cena)
        {
            try
            {
                using (var CtxAllegro = new AllegroContext(ConnStrEmo))
                {
                    var aukcja = CtxAllegro.allegro_aukcjes.Where(w => w.au_Aukcja == idoferty && w.au_Sklep == IdUstawienia).FirstOrDefault();
                    if (aukcja != null)
                    {
                        aukcja.au_AktCena = cena;
                        aukcja.au_AktData = DateTime.Now;
                        CtxAllegro.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // zapisz do log eventu windowsa tylko w usłudze taka spcyfikacja
                if (evLog != null) evLog.WriteEntry($"Błąd w aktualizacja ceny dla oferty {idoferty} -> {ex.Message}", EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Builds the description for one grid row. When the row's Szablon names a template, each
        /// placeholder is replaced with row data, gallery strings and the product parameter text.
        /// When the loaded template is empty, the row's plain Opis is returned unchanged.
        /// </summary>
        public static string MakeOpis(DataGridViewRow drv, string galeria, string galeria_zdjecie_glowne, int UstawieniaId,
            string FirmaId, string MagazynId, string appName, string galeria_aukcji, emo.Core.Rejestry.Helpers.Allegro uAllegro, emo.Core.Rejestry.Helpers.Produkty uProdukty, SqlConnection Conn, string bazaERP)
        {
            var opis = string.Empty;

            var idpr = 0;
            // TryParse leaves the value at 0 when a cell does not parse, so a bad Produkt or Cena
            // cell gives product 0 or price 0 rather than an exception.
            int.TryParse(drv.Cells["Produkt"].Value.ToString(), out idpr);
            var Parametry = string.Empty;
            decimal cena;
            decimal.TryParse(drv.Cells["Cena"].Value.ToString(), out cena);
            int currKat;
            int.TryParse(drv.Cells["IdKat"].Value.ToString(), out currKat);

            // The parameter builder is chosen by appName. It must be given all of its fields
            // before GetParametry runs, because that call uses them to build the [#CENNIK#] text.
            var parametryProduktu = Fabryka.WybierzParametry(appName);
            parametryProduktu.FirmaId = FirmaId;
            parametryProduktu.IdUstawienia = UstawieniaId;
            parametryProduktu.MagazynId = MagazynId;
            parametryProduktu.produkt = idpr;
            parametryProduktu.symbol = drv.Cells["Symbol"].Value.ToString();
            parametryProduktu.uProdukty = uProdukty;
            parametryProduktu.BazaERP = bazaERP;
            parametryProduktu.Conn = Conn;
            Parametry = parametryProduktu.GetParametry();

            var szablon = ZaladujSzablon(drv.Cells["Szablon"].Value.ToString(), Conn, appName);
            // The Replace calls run in order on the growing string. If an inserted value itself
            // contains a placeholder that a later Replace handles, that placeholder is replaced
            // too. The price uses the "c" format, so its symbol and separators follow the current
            // culture.
            if (szablon != string.Empty)
                opis = szablon
                    .Replace("[#ss_PRODUCT_ID#]", opis_html(drv.Cells["Opis"].Value.ToString()))
                    .Replace("[#ts_ZDJECIE_GLOWNE#]", galeria)
                    .Replace("[#ss_SYMBOL#]", drv.Cells["Symbol"].Value.ToString())
                    .Replace("[#ds_ZDJECIE_ZASTĘPCZE#]", galeria_zdjecie_glowne)
                    .Replace("[#rs_CENA#]", cena.ToString("c"))
                    .Replace("[#CENNIK#]", Parametry)
                    .Replace("[#NAZWA#]", drv.Cells["nameStart"].Value.ToString())
                    .Replace("[#ss_GALERIA_PRODUCENTA_KONCOWEGO#]", galeria_aukcji)
                    .Replace("[#ss_KATEGORIA#]", drv.Cells["CatName"].Value.ToString())
                    .Replace("[#ss_TRUE_NAME#]", drv.Cells["trueName"].Value.ToString());
            else
                opis = drv.Cells["Opis"].Value.ToString();
            return opis;
        }

        // funkcja pomocnicza do pobierania standartów krajowych
        private DataTable PobierzWartoscPola(int sklep,
            int kategoria,
            string nazwaWartosc,
            string nazwaPole,
            int fid,
            SqlConnection lConn)
        {
            // Returns this table even after an error, so callers get an empty or partly filled
            // table instead of an exception.
            var dt = new DataTable();

            try
            {
                // ExecuteNonQuery needs lConn to be open already, so the caller must open it and
                // choose its database first.
                using (var command = new SqlCommand("sp_pobierzwartoscpola", lConn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.Add("@nazwaWartosc", SqlDbType.NVarChar, 50).Value = nazwaWartosc;
                    command.Parameters.Add("@nazwaPole", SqlDbType.NVarChar, 255).Value = nazwaPole;
                    command.Parameters.Add("@kategoria", SqlDbType.Int).Value = kategoria;
                    command.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                    command.Parameters.Add("@fid", SqlDbType.Int).Value = fid;
                    command.ExecuteNonQuery();
                    using (var sda = new SqlDataAdapter(command))
                    {
                        // Fill runs the stored procedure and loads every result row into dt.
                        sda.Fill(dt);
                    }
                }
            }
            catch (Exception e)
            {
                if (evLog != null) evLog.WriteEntry(string.Format("Błąd w analizie standardów ->: {0}", e.Message), EventLogEntryType.Error);
            }

            return dt;
        }

        /// <summary>
        /// Runs on the UI thread. It shows the worker's percentage and its text state in the status
        /// strip.
        /// </summary>
        private void bWexport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSPBar.Value = e.ProgressPercentage;
            tSSLabel.Text = string.Format("{0}", e.UserState.ToString());
        }

        /// <summary>
        /// Runs on the UI thread when the export worker ends. In background mode (wTle) the form
        /// closes at once, so the report dialog and the reload are skipped.
        /// </summary>
        private void bWexport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            butExport.Enabled = true;
            butPrzerwij.Enabled = false;
            tSSLabel.Text = "Zaladowano produkty ";
            if (wTle)
            {
                Close();
                return;
            }
            panel.Enabled = false;
            tSSLabel.Text = "Raport zmian";
            // The change report opens modally only when export collected entries. The product
            // reload below starts after that dialog is closed.
            if (showRaport.Count > 0)
            {
                var raport = new a_raport()
                {
                    xProducts = showRaport
                };
                raport.ShowDialog();
            }

            // The IsBusy check avoids starting bWload a second time, which would throw while it is
            // running.
            if (!bWload.IsBusy)
                bWload.RunWorkerAsync();
        }

        #region zaznaczanie i odznaczanie

        /// <summary>
        /// Runs off the UI thread, and TypeAction picks the job. The job can be ticking or clearing
        /// selected rows, ticking or clearing every row, or fetching category fields for every
        /// distinct category in the grid.
        /// </summary>
        private void bwZaznacz_DoWork(object sender, DoWorkEventArgs e)
        {
            if (TypeAction == Action.ZaznaczWybrane || TypeAction == Action.OdznaczWybrane)
            {
                // Several selected cells in one row count once. For example, cells in rows 2, 2
                // and 5 give ids 5, 2 and count 2, so the rows are processed from last to first.
                var ids = (from DataGridViewCell cell in dGProdukty.SelectedCells
                           select cell.RowIndex).Distinct().Reverse();
                var i = 0;
                var count = ids.Count();
                foreach (var id in ids)
                {
                    // Column 0 is the tick box; these grid writes are marshalled to the UI thread.
                    dGProdukty.Invoke((MethodInvoker)(() => dGProdukty[0, id].Value = TypeAction == Action.ZaznaczWybrane));
                    // update progress
                    bwZaznacz.ReportProgress(i, string.Format("{0} z {1}", i, count));
                    i++;
                }
            }
            else if (TypeAction == Action.Odznacz || TypeAction == Action.Zaznacz)
            {
                var i = 0;
                var count = dGProdukty.Rows.Count;
                foreach (DataGridViewRow value in dGProdukty.Rows)
                {
                    // Odznacz writes false and Zaznacz writes true into column 0 of each row.
                    dGProdukty.Invoke((MethodInvoker)(() => value.Cells[0].Value = TypeAction == Action.Odznacz ? false : true));
                    // update progress
                    bwZaznacz.ReportProgress(i, string.Format("{0} z {1}", i, count));
                    i++;
                }
            }
            else if (TypeAction == Action.DownloadField)
            {
                // Rows are grouped by the text of IdKat, so each category is fetched once. For
                // example, rows with categories "12", "12" and "7" give two groups.
                var GrupyKat = (from DataGridViewRow drw in dGProdukty.Rows
                                group drw by drw.Cells["IdKat"].Value.ToString()
                    into G
                                select G.Key).ToList();

                using (var lConn = new SqlConnection(ConnStr))
                {
                    lConn.Open();
                    if (lConn.State == ConnectionState.Open)
                    {
                        lConn.ChangeDatabase(EmoBaza);
                        var kat = new Kategorie(lConn, AppName, IdUstawienia);
                        kat.uAllegro = uAllegro;
                        var iGrup = new List<int>();
                        foreach (var gr in GrupyKat)
                        {
                            var _iGrp = 0;
                            // A category key that does not parse is added as 0.
                            int.TryParse(gr, out _iGrp);
                            iGrup.Add(_iGrp);
                        }

                        // The worker is passed in so that PobierzPolaKat can report progress
                        // through bwZaznacz_ProgressChanged.
                        kat.PobierzPolaKat(iGrup, bwZaznacz);
                    }
                }
            }
        }

        private void bwZaznacz_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Resets the bar and label after any of the three jobs, whether it finished or failed.
            tSPBar.Value = 0;
            tSSLabel.Text = "Ładowanie";
        }

        private void bwZaznacz_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress here is a row count, not a percentage, so it is capped at the bar's
            // Maximum. With Maximum 100 and 250 rows, a report of 150 shows 100.
            if (e.ProgressPercentage > tSPBar.Maximum)
                tSPBar.Value = tSPBar.Maximum;
            else
                tSPBar.Value = e.ProgressPercentage;
            tSSLabel.Text = e.UserState.ToString();
        }

        #endregion

        #region Tryby publikowania

        /// <summary>
        /// Each menu item sets the window title and the TrybPracy code for the chosen mode. The
        /// codes are 1 for price, 2 for stock, 3 for the whole offer and 5 for incremental change.
        /// </summary>
        private void cenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Text = "Mass Price Change";
            TrybPracy = 1;
        }

        private void ilośćPrzedmiotówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Text = "Mass Stock Change";
            TrybPracy = 2;
        }

        private void calaOfertaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Text = "Mass Item Change";
            TrybPracy = 3;
        }

        private void przyrostowaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Text = "Incremental Change";
            TrybPracy = 5;
        }

        #endregion Tryby publikowania

        #region Helpers

        /// <summary>
        /// F5 reloads the products unless bWload is still running. The same check is done in the
        /// grid's handler as well.
        /// </summary>
        private void a_aukcje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !bWload.IsBusy)
                a_produkty_Load(this, e);
        }

        private void dGProdukty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !bWload.IsBusy)
                a_produkty_Load(this, e);
        }

        private string CurrentDescription(int _id, int _wirtualne, SqlConnection lConn)
        {
            var resp = string.Empty;
            try
            {
                var Pid = string.Empty; // id potrzebne w sqlu
                var Pfield = string.Empty; //powiazanie
                var Ptable = string.Empty;
                var Pfilter = string.Empty;
                if (_wirtualne > 0)
                {
                    /* nowa specyfikacja pobieranie opisów dla produktu wirutalnego nie będzie już pobierane o relacji wirtualnego
                 * produktu, ale o relacji nadrzędnego relacyjnego produktu */
                    Ptable = "sp_cd_products";
                    Pfield = "Id";
                    Pid = "Id";
                    Pfilter = "";
                }
                else
                {
                    Ptable = "sp_cd_products";
                    Pfield = "FID";
                    Pid = "Id";
                    Pfilter = " AND ST=@IdUstawienia";
                }

                // Only the fixed table and column names above are put into the SQL text. The ids
                // themselves are sent as parameters.
                var standSql = $@"SELECT [{Ptable}].Description FROM [{Ptable}] WHERE [{Ptable}].[{Pfield}] = @{Pid} {Pfilter}";

                using (var command = new SqlCommand(standSql, lConn))
                {
                    command.CommandType = CommandType.Text;
                    command.Parameters.Add($"@{Pid}", SqlDbType.Int).Value = (_wirtualne > 0 ? _wirtualne : _id);
                    // @IdUstawienia is added only when the filter text refers to it. Adding it in
                    // the virtual case would send an unused parameter.
                    if (_wirtualne == 0) command.Parameters.Add("@IdUstawienia", SqlDbType.Int).Value = IdUstawienia;
                    // A missing row gives null, which Convert turns into an empty string; any
                    // exception is passed on to the caller.
                    resp = Convert.ToString(command.ExecuteScalar());
                }
            }
            catch
            {
                // resp is cleared and the exception is rethrown, so the caller's handler decides
                // how to report it.
                resp = string.Empty;
                throw;
            }

            return resp;
        }

        /// <summary>
        /// Opens the description of the first selected row in a modal WPF editor, then writes the
        /// editor's text back to the row that was read. When no cell is selected, ids is -1 and
        /// nothing happens.
        /// </summary>
        private void edytujOpisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var ids =
                (from DataGridViewCell cell in dGProdukty.SelectedCells select cell.RowIndex).DefaultIfEmpty(-1)
                .FirstOrDefault();

            if (ids > -1)
            {
                var id = 0;
                var WersjaWirtualna = 0;
                // If Produkt or Wirtualne does not parse, the value stays 0. A 0 in Wirtualne
                // sends the lookup down the store-filtered FID path.
                int.TryParse(dGProdukty.Rows[ids].Cells["Produkt"].Value.ToString(), out id);
                int.TryParse(dGProdukty.Rows[ids].Cells["Wirtualne"].Value.ToString(), out WersjaWirtualna);
                try
                {
                    using (var lConn = new SqlConnection(ConnStr))
                    {
                        lConn.Open();
                        lConn.ChangeDatabase(EmoBaza);

                        var descEdtor = new MainWindowView();
                        // This call lets the WPF window get keyboard input while it is opened from
                        // a WinForms application.
                        ElementHost.EnableModelessKeyboardInterop(descEdtor);

                        var profOpis = CurrentDescription(id, WersjaWirtualna, lConn);
                        // The editor gets exactly one entry with Id 1, which is the entry looked
                        // up again after the dialog closes.
                        descEdtor.Descriptions = new List<DescriptionDefinition>();
                        descEdtor.Descriptions.Add(new DescriptionDefinition
                        {
                            Description = profOpis,
                            Id = 1,
                            Name = $"Profil Sklepu Opis {dGProdukty.Rows[ids].Cells["Symbol"].Value.ToString()}"
                        });
                        descEdtor.LockAddLoadResources = true;
                        // ShowDialog blocks, so lConn stays open for the whole editing session.
                        descEdtor.ShowDialog();

                        var Pid = string.Empty; // id potrzebne w sqlu
                        var Pfield = string.Empty; //powiazanie
                        var Ptable = string.Empty;
                        var Pfilter = string.Empty;
                        // These branches repeat the row selection from CurrentDescription, so the
                        // UPDATE hits the same row the text was read from.
                        if (WersjaWirtualna > 0)
                        {
                            Ptable = "sp_cd_products";
                            Pfield = "Id";
                            Pid = "Id";
                            Pfilter = "";

                        }
                        else
                        {
                            Ptable = "sp_cd_products";
                            Pfield = "FID";
                            Pid = "Id";
                            Pfilter = " AND ST=@IdUstawienia";

                        }

                        var updSql = $@"UPDATE [{Ptable}] SET Description=@Description WHERE [{Pfield}] = @{Pid} {Pfilter}";

                        var profDescr = descEdtor.Descriptions.Where(w => w.Id == 1).FirstOrDefault();

                        // The write runs whenever entry 1 is still in the list, whether or not its
                        // text changed.
                        if (profDescr != null)
                        {
                            using (var command = new SqlCommand(updSql, lConn))
                            {
                                command.CommandType = CommandType.Text;
                                command.Parameters.Add($"@{Pid}", SqlDbType.Int).Value = (WersjaWirtualna > 0 ? WersjaWirtualna : id);
                                command.Parameters.Add("@Description", SqlDbType.NText).Value = profDescr.Description;
                                if (WersjaWirtualna == 0)
                                    command.Parameters.Add("@IdUstawienia", SqlDbType.Int).Value = IdUstawienia;
                                command.ExecuteNonQuery();
                            }
                        }

                        // The connection is switched to ErpBaza before it is disposed.
                        lConn.ChangeDatabase(ErpBaza);
                    }
                }
                catch (Exception ex)
                {
                    // Any error from the connection, the read or the update is shown to the user
                    // in a message box, and nothing is logged.
                    System.Windows.Forms.MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }
}
