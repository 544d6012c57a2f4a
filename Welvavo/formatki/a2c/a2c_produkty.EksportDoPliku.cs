/*
 * Runs the product form's background actions, saves and restores the grid's column layout, and
 * exports products to one CSV file per distributor. A shared worker, bwUniwersalny, runs one of
 * three actions picked by the typAkcji string, which must be set before RunWorkerAsync. Its
 * completion handler then shows errMsg or refreshes the product grid. Three load menu items set
 * uProdukty.Aktualizacja to 1, 3 or 2, read the settings and start bWload. Column order and
 * visibility go to and from a JSON file around the f_Order dialog, and the export groups
 * xEksportFile by distributor id before writing each group to a path read from the database.
 */
#region using

using DocumentFormat.OpenXml.Office2010.Excel;
using emo.Core;
using emo.Core.Rejestry.Helpers;
using emoToolKit;
using emoToolKit.Data.A2C;
using emoToolKit.ExtensionMethods;
using emoToolKit.objekty.ListToCSV;
using Z.EntityFramework.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

#endregion

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        #region akcje

        /// <summary>
        /// Runs on the worker thread and picks the action from typAkcji, which the UI handler sets
        /// before starting the worker. An unknown typAkcji runs nothing, and the run completes with
        /// an empty errMsg, so the completion handler takes its success branch.
        /// </summary>
        private void bwUniwersalny_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared at the start of each run so the completion handler never shows a message
            // left over from an earlier run.
            errMsg = String.Empty;
            if ("jsapk" == typAkcji)
            {
                // The sender is passed on as a BackgroundWorker so the action can report progress
                // through the same worker that raised DoWork.
                akcjaPodkategoria(sender as BackgroundWorker);
            }
            else if ("jspro" == typAkcji)
            {
                akcjaStareProdukty(sender as BackgroundWorker);
            }
            else if ("nowaN" == typAkcji)
            {
                NowaNazwa(sender as BackgroundWorker);
            };

        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. A non-empty errMsg is shown in a message box
        /// instead of the status text and grid refresh. In both branches the progress bar goes back
        /// to Blocks and the task menu is enabled again.
        /// </summary>
        private void bwUniwersalny_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null errMsg also takes the message branch, because null is not equal to
            // String.Empty.
            if (errMsg != String.Empty)
            {
                MessageBox.Show(this, errMsg, "evlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                tSSLabel.Text = "stopclass";
                // Repaints the grid so that data changed by the background action becomes visible.
                dGProdukty.Refresh();
            }
            // Undoes the Marquee style set by the handler that started the worker.
            tSPBar.Style = ProgressBarStyle.Blocks;
            cMSzadania.Enabled = true;
        }
           
        #endregion akcje
        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. The worker must pass a non-null user
        /// state, because ToString is called on it. The percentage value is not used.
        /// </summary>
        private void bwUniwersalny_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSSLabel.Text = string.Format("intdata", e.UserState.ToString());
        }
        #region ParametryContextMenu

        private void pokażParametryToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void usuńParametrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens a2c_opic modally and hands it this form's connection string. ShowDialog blocks
        /// this form until the dialog closes.
        /// </summary>
        private void zmodyfikujOpisProduktuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            a2c_opic frm = new a2c_opic { ConnStr = ConnStr };
            frm.ShowDialog();
        }


       

        /// <summary>
        /// Starts the "jspro" action, akcjaStareProdukty, only when bwUniwersalny is idle and the
        /// user answers Yes. While the worker is busy, the click does nothing and shows no message.
        /// </summary>
        private void tSMIUsunStare_Click(object sender, EventArgs e)
        {
            if (!bwUniwersalny.IsBusy && MessageBox.Show(this, "tmpstrin", "seterror", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Must be assigned before RunWorkerAsync, because bwUniwersalny_DoWork reads
                // typAkcji to choose the action.
                typAkcji = "jspro";
                // Marquee shows progress of unknown length until bwUniwersalny_RunWorkerCompleted
                // sets Blocks again.
                tSPBar.Style = ProgressBarStyle.Marquee;
                // IsBusy is checked above, because RunWorkerAsync throws InvalidOperationException
                // if bwUniwersalny is still running.
                bwUniwersalny.RunWorkerAsync();
            }
        }
        #endregion ParametryConstextMenu

        #region Usunięcie powiazanych z produktami - sklep

        /// <summary>
        /// Bulk-deletes every produkty_sklep row whose psk_Sklep equals this form's Sklep, using
        /// the Z.EntityFramework.Extensions bulk methods. Any exception is written to evLog when it
        /// exists and is not rethrown, so a caller cannot tell a failed delete from a successful
        /// one.
        /// </summary>
        public void KasujSklep()
        {
            try
            {
                using (A2CModel x = new A2CModel(ConnStr))
                {
                    // Only rows of the current shop are selected, so rows belonging to other shops
                    // are left untouched.
                    IQueryable<produkty_sklep> xprpds = from pds in x.produkty_sklep where pds.psk_Sklep == this.Sklep select pds;
                    x.BulkDelete(xprpds);
                    // The context is disposed when the using block ends, so the save has to happen
                    // inside the block.
                    x.BulkSaveChanges();
                }
                
            }
            catch (Exception ex)
            {
                // evLog may be null. The check keeps a NullReferenceException from being thrown
                // inside the catch block, where it would escape the method.
                if (evLog != null)
                    evLog.WriteEntry("dodclsk" + ex.Message, EventLogEntryType.Error);
            }
        }

        private void bWusunProduktySklep_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bWusunProduktySklep_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void bWusunProduktySklep_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Starts bWload with uProdukty.Aktualizacja set to 1, or tells the user it is busy. The
        /// three load handlers differ only in their status text and mode value, which is 1, 3 or 2.
        /// </summary>
        private void dokładnaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bWload.IsBusy)
            {
                tSSLabel.Text = "initspanconf";
                tSPBar.Style = ProgressBarStyle.Marquee;
                // The mode is set before RunWorkerAsync, so the worker reads the value chosen for
                // this run.
                uProdukty.Aktualizacja = 1;
                // GetUstawienia runs on the UI thread and finishes before the worker starts.
                GetUstawienia();
                bWload.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this,  "tmpdoserr", "quit4rundevice", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same flow as the handler above, but with mode 3.
        /// </summary>
        private void przyrostowaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bWload.IsBusy)
            {
                tSSLabel.Text = "rolunddec";
                tSPBar.Style = ProgressBarStyle.Marquee;
                // Set before the worker starts, so the load reads mode 3.
                uProdukty.Aktualizacja = 3;
                GetUstawienia();
                bWload.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this,  "errrdevcall", "procslowhalt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same flow as the handlers above, but with mode 2.
        /// </summary>
        private void szybkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bWload.IsBusy)
            {
                tSSLabel.Text = "hasthread";
                tSPBar.Style = ProgressBarStyle.Marquee;
                // Set before the worker starts, so the load reads mode 2.
                uProdukty.Aktualizacja = 2;
                GetUstawienia();
                bWload.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "tmpstrin", "maxuse", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Gives every column of the grid the same AutoFilterDelay. A null grid, a null column
        /// collection or a grid with no columns leaves everything unchanged.
        /// </summary>
        public static void TimeAutoFilterDelay(RadGridView grid, int delay)
        {
            if (grid != null && grid.Columns != null && grid.Columns.Count > 0)
            {
                foreach (GridViewDataColumn col in grid.Columns)
                {
                    col.AutoFilterDelay = delay;
                }
            }
        }
        #region SortColumnToFile
        
        /// <summary>
        /// Returns the saved column layout merged with the grid's current columns. With no file
        /// yet, it builds the list from the grid and writes it, so the next call reads it back.
        /// With a file, columns missing from the file are added as visible, header texts are
        /// refreshed, and entries for columns no longer in the grid are dropped. On any exception
        /// it logs and returns the list as it stands, which may be partly merged. A file holding no
        /// JSON value deserialises to null, so the merge throws and null can be returned.
        /// </summary>
        private List<SortAndVisible> LoadTableOrder(string fileName, GridViewColumnCollection col)
        {
            List<SortAndVisible> sort = new List<SortAndVisible>();
            try
            {
                // The folder path comes from string.Format. The folder is created when missing so
                // the first write below does not fail; SaveTableOrder relies on this step having
                // run.
                string pathEmo = string.Format("fpath", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "acpath", "emoa2c");
                if (!Directory.Exists(pathEmo))
                {
                    Directory.CreateDirectory(pathEmo);
                }
                // The file name is supplied by the caller; the column dialog uses the same name
                // for both loading and saving.
                string path = Path.Combine(pathEmo, fileName);
                if (!File.Exists(path))
                {
                    foreach (GridViewDataColumn dc in col)
                    {
                        // FieldName holds the header text and DisplayIndex the column's current
                        // index, so a new file reflects the grid exactly as it is now.
                        sort.Add(new SortAndVisible() { Name = dc.Name, FieldName = dc.HeaderText, DisplayIndex = dc.Index, Visible = dc.IsVisible });
                    }
                    string json = JsonConvert.SerializeObject(sort);

                    using (TextWriter tw = new StreamWriter(path, false, Encoding.UTF8))
                    {
                        tw.Write(json);
                        tw.Close();
                    }
                }
                else
                {
                    using (TextReader tr = new StreamReader(path, Encoding.UTF8))
                    {
                        // Replaces the list built so far with the saved entries, which are then
                        // merged with the grid below.
                        sort = JsonConvert.DeserializeObject<List<SortAndVisible>>(tr.ReadToEnd());
                        foreach (GridViewDataColumn dc in col)
                        {
                            // Entries are matched by Name, not by header text, so a column whose
                            // header changed still finds its saved entry.
                            var s = sort.Where(x => x.Name == dc.Name).FirstOrDefault();
                            if (s == null)
                            {
                                // A column that is new since the file was written is appended as
                                // visible, with its current index. For example, a file with 10
                                // entries and a new column at grid index 10 gets an eleventh entry
                                // with DisplayIndex 10.
                                sort.Add(new SortAndVisible() { Name = dc.Name, FieldName = dc.HeaderText, DisplayIndex = dc.Index, Visible = true });
                            }
                            else
                            {
                                // The header text is always taken from the grid, so the dialog
                                // shows the current captions.
                                s.FieldName = dc.HeaderText;
                            }
                        }
                        // Loops over a ToList copy because removing items from sort while
                        // enumerating sort itself would throw InvalidOperationException.
                        foreach (var rem in sort.ToList())
                        {
                            // Drops saved entries whose column no longer exists in the grid, so
                            // they are not written back on the next save.
                            if (col.Where(x => x.Name == rem.Name).FirstOrDefault() == null)
                            {
                                sort.Remove(rem);
                            }
                        }

                        tr.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("readerr" + ex.Message, EventLogEntryType.Error);
                }
            }
            return sort;
        }

        /// <summary>
        /// Renumbers the entries by their sorted DisplayIndex to 0, 1, 2 and so on, applies
        /// visibility and position to the matching grid columns, and rewrites the file. The old
        /// file is deleted before the new one is written, so an exception in between is logged and
        /// leaves no file. That case is handled by LoadTableOrder's no-file branch on the next
        /// load.
        /// </summary>
        private void SaveTableOrder(string fileName, List<SortAndVisible> sort, GridViewColumnCollection col)
        {
            string pathEmo = string.Format("fpath", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "acpath", "emoa2c");
            try
            {
                string path = Path.Combine(pathEmo, fileName);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // Example: DisplayIndex values 0, 5 and 2 are visited in the order 0, 2, 5 and
                // renumbered 0, 1, 2, so the entry saved as 5 ends up in position 2.
                int i = 0;
                foreach (var s in sort.OrderBy(x => x.DisplayIndex))
                {
                    s.DisplayIndex = i;
                    // An entry without a matching column still uses up a position number, because
                    // i is incremented outside the if.
                    var dc = col.Where(x => x.Name == s.Name).FirstOrDefault();
                    if (dc != null)
                    {
                        dc.IsVisible = s.Visible;
                        // Moves are made on dGProdukty.Columns; the only caller shown passes that
                        // same collection as col. Because positions are filled in rising order,
                        // each move shifts only columns that have not been placed yet.
                        this.dGProdukty.Columns.Move(dc.Index, i);
                    }
                    i++;
                }
                // Serialised after the renumbering, so the file stores DisplayIndex values that
                // run from 0 with no gaps.
                string json = JsonConvert.SerializeObject(sort);

                using (TextWriter tw = new StreamWriter(path, false, Encoding.UTF8))
                {
                    tw.Write(json);
                    tw.Close();
                }

            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("Save Error: " + ex.Message, EventLogEntryType.Error);
                }
            }
        }
        
        /// <summary>
        /// Loads the merged layout into f_Order, shows it modally and then saves whatever
        /// dataSource holds afterwards. The ShowDialog result is ignored, so the layout is saved
        /// and applied however the dialog was closed.
        /// </summary>
        private void listaKolumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Order order = new f_Order();

            order.dataSource = LoadTableOrder("SortVisible.ini", dGProdukty.Columns);
            order.ShowDialog();

            SaveTableOrder("SortVisible.ini", order.dataSource, dGProdukty.Columns);
            
        }
        #endregion SortColumnToFile

        /// <summary>
        /// Goes through each distinct dystrybutorId in xEksportFile, turns that distributor's rows
        /// into EksportProductList items with prices formatted as text, and passes them to
        /// EksportujDoPliku. The boolean result is ignored, so a distributor without a path is only
        /// logged. An exception stops the remaining distributors and is written to evLog.
        /// </summary>
        private void EksportProductListToFiles()
        {
            List<int> leDystId = new List<int>();
            try
            {
                // A null or empty source means no files are written and nothing is logged.
                if (xEksportFile != null && xEksportFile.Count() > 0)
                {
                    // Two separate format objects are used so that setting the decimal digits on
                    // one does not change the other. The en-GB culture gives "." as the decimal
                    // separator, and the group separator is cleared. For example, 1234.5 with "N2"
                    // gives "1234.50", and 1 with "N0" gives "1".
                    NumberFormatInfo nfi = new CultureInfo("en-GB", false).NumberFormat;
                    NumberFormatInfo nfi0 = new CultureInfo("en-GB", false).NumberFormat;
                    nfi0.NumberDecimalDigits = 0;
                    nfi.NumberDecimalDigits = 2;
                    nfi.NumberGroupSeparator = "";
                    nfi0.NumberGroupSeparator = "";
                    // Each distributor id appears once here, so exactly one export call is made
                    // per distributor.
                    leDystId.AddRange(xEksportFile.Select(x => x.dystrybutorId).Distinct().ToList());

                    foreach (int t in leDystId)
                    {
                        List<EksportProductList> leProdukty = new List<EksportProductList>();
                        // ToList loads this distributor's rows before the projection, so the
                        // ToString calls with format objects and the casts run as ordinary .NET
                        // code. Price fields become strings with two decimals and prt_CzyLicytacja
                        // becomes a string with no decimals; the other fields are copied as they
                        // are. sys_bazowa_jednostkowa comes out true only when both
                        // sys_bazowa_jednostkowa and prt_Set are true.
                        List<EksportProductList> lxProdukty = xEksportFile.Where(x => x.dystrybutorId == t).ToList().Select(u => new EksportProductList
                        {
                            prt_IdRandom = u.prt_IdRandom, // -1-
                            KategoriaDrzewo_Id = u.KategoriaDrzewo_Id, // -2-
                            Kategoria_Id = u.Kategoria_Id, // -3-
                            Podkategoria_Id = u.Podkategoria_Id, // -4-
                            prt_OpcjaD0 = u.prt_OpcjaD0, // -5-
                            prt_KodProducenta = u.prt_KodProducenta, // -6-
                            prt_Ean = u.prt_Ean, // -7-
                            prt_KodKreskowySwiat = u.prt_KodKreskowySwiat, // -8-
                            prt_CenaNettoHurt = u.prt_CenaNettoHurt.ToString("N2", nfi), // -9-
                            towary_stawka_VAT = u.towary_stawka_VAT, // -10-
                            prt_IdProdukt = u.prt_IdProdukt, // -11-
                            prt_Producent = u.prt_Producent, // -12-
                            towary_grupa = u.towary_grupa, // -13-
                            prt_IdAllegroProduct = u.prt_IdAllegroProduct, // -14-
                            prt_IdAllegroKategoria = u.prt_IdAllegroKategoria, // -15-
                            prt_CenaItorg = u.prt_CenaItorg.ToString("N2", nfi), // 16-
                            prt_FormatLicytacji = u.prt_FormatLicytacji, // 17-
                            prt_CzasTrwaniaAukcji = u.prt_CzasTrwaniaAukcji, // 18-
                            prt_CzyLicytacja = u.prt_CzyLicytacja.ToString("N0", nfi0), // 19-
                            prt_WlasnyOpis = u.prt_WlasnyOpis, // 20-
                            prt_OpcjaD0Producent = u.prt_OpcjaD0Producent, // 21-
                            prt_A2S_ParentID = u.prt_A2S_ParentID, // 22-
                            prt_A2S_ShopID = u.prt_A2S_ShopID, // 23-
                            prt_A2S_ShopClient = u.prt_A2S_ShopClient, // 24-
                            prt_OpcjaD1 = u.prt_OpcjaD1, // 25-
                            prt_OpcjaD2 = u.prt_OpcjaD2, // 26-
                            prt_OpcjaD3 = u.prt_OpcjaD3, // 27-
                            prt_OpcjaD4 = u.prt_OpcjaD4, // 28-
                            prt_OpcjaD5 = u.prt_OpcjaD5, // 29-
                            prt_OpcjaD6 = u.prt_OpcjaD6, // 30-
                            prt_OpcjaD7 = u.prt_OpcjaD7, // 31-
                            prt_OpcjaD8 = u.prt_OpcjaD8, // 32-
                            prt_OpcjaD9 = u.prt_OpcjaD9, // 33-
                            prt_OpcjaD10 = u.prt_OpcjaD10, // 34-
                            prt_OpcjaD11 = u.prt_OpcjaD11, // 35-
                            prt_OpcjaD12 = u.prt_OpcjaD12, // 36-
                            prt_OpcjaD13 = u.prt_OpcjaD13, // 37-
                            prt_OpcjaD14 = u.prt_OpcjaD14, // 38-
                            prt_OpcjaD15 = u.prt_OpcjaD15, // 39-
                            prt_OpcjaD16 = u.prt_OpcjaD16, // 40-
                            prt_OpcjaD17 = u.prt_OpcjaD17, // 41-
                            prt_OpcjaD18 = u.prt_OpcjaD18, // 42-
                            prt_OpcjaD19 = u.prt_OpcjaD19, // 43-
                            prt_OpcjaD20 = u.prt_OpcjaD20, // 44-
                            prt_OpcjaD21 = u.prt_OpcjaD21, // 45-
                            prt_OpcjaD22 = u.prt_OpcjaD22, // 46-
                            prt_OpcjaD23 = u.prt_OpcjaD23, // 47-
                            prt_OpcjaD24 = u.prt_OpcjaD24, // 48-
                            prt_OpcjaD25 = u.prt_OpcjaD25, // 49-
                            prt_OpcjaD26 = u.prt_OpcjaD26, // 50-
                            prt_OpcjaD27 = u.prt_OpcjaD27, // 51-
                            prt_OpcjaD28 = u.prt_OpcjaD28, // 52-
                            prt_OpcjaD29 = u.prt_OpcjaD29, // 53-
                            prt_OpcjaD30 = u.prt_OpcjaD30, // 54-
                            prt_CenaHurtowa = u.prt_CenaHurtowa.ToString("N2", nfi), // 55
                            prt_GastroA2CKatalog = u.prt_GastroA2CKatalog, // 56
                            prt_OpcjaD100 = u.prt_OpcjaD100, // 57
                            prt_OpcjaD101 = u.prt_OpcjaD101, // 58
                            prt_OpcjaD102 = u.prt_OpcjaD102, // 59
                            prt_OpcjaD103 = u.prt_OpcjaD103, // 60
                            prt_OpcjaD104 = u.prt_OpcjaD104, // 61
                            prt_OpcjaD105 = u.prt_OpcjaD105, // 62
                            prt_OpcjaD106 = u.prt_OpcjaD106, // 63
                            prt_OpcjaD107 = u.prt_OpcjaD107, // 64
                            prt_OpcjaD108 = u.prt_OpcjaD108, // 65
                            prt_OpcjaD109 = u.prt_OpcjaD109, // 66
                            prt_OpcjaD110 = u.prt_OpcjaD110, // 67
                            prt_OpcjaD111 = u.prt_OpcjaD111, // 68
                            prt_OpcjaD112 = u.prt_OpcjaD112, // 69
                            prt_OpcjaD113 = u.prt_OpcjaD113, // 70
                            prt_OpcjaD114 = u.prt_OpcjaD114, // 71
                            prt_OpcjaD115 = u.prt_OpcjaD115, // 72
                            prt_OpcjaD116 = u.prt_OpcjaD116, // 73
                            prt_OpcjaD117 = u.prt_OpcjaD117, // 74
                            prt_OpcjaD118 = u.prt_OpcjaD118, // 75
                            prt_OpcjaD119 = u.prt_OpcjaD119, // 76
                            prt_OpcjaD120 = u.prt_OpcjaD120, // 77
                            prt_OpcjaD121 = u.prt_OpcjaD121, // 78
                            prt_OpcjaD122 = u.prt_OpcjaD122, // 79
                            prt_OpcjaD123 = u.prt_OpcjaD123, // 80
                            prt_OpcjaD124 = u.prt_OpcjaD124, // 81
                            prt_OpcjaD125 = u.prt_OpcjaD125, // 82
                            prt_OpcjaD126 = u.prt_OpcjaD126, // 83
                            prt_OpcjaD127 = u.prt_OpcjaD127, // 84
                            prt_OpcjaD128 = u.prt_OpcjaD128, // 85
                            prt_OpcjaD129 = u.prt_OpcjaD129, // 86
                            prt_OpcjaD130 = u.prt_OpcjaD130, // 87
                            prt_OpcjaD131 = u.prt_OpcjaD131, // 88
                            prt_OpcjaD132 = u.prt_OpcjaD132, // 89
                            prt_OpcjaD133 = u.prt_OpcjaD133, // 90
                            prt_OpcjaD134 = u.prt_OpcjaD134, // 91
                            prt_OpcjaD135 = u.prt_OpcjaD135, // 92
                            prt_OpcjaD136 = u.prt_OpcjaD136, // 93
                            prt_OpcjaD137 = u.prt_OpcjaD137, // 94
                            prt_OpcjaD138 = u.prt_OpcjaD138, // 95
                            prt_OpcjaD139 = u.prt_OpcjaD139, // 96
                            prt_OpcjaD140 = u.prt_OpcjaD140, // 97
                            prt_OpcjaD141 = u.prt_OpcjaD141, // 98
                            prt_OpcjaD142 = u.prt_OpcjaD142, // 99
                            prt_OpcjaD143 = u.prt_OpcjaD143, // 100
                            prt_OpcjaD144 = u.prt_OpcjaD144, // 101
                            prt_OpcjaD145 = u.prt_OpcjaD145, // 102
                            prt_OpcjaD146 = u.prt_OpcjaD146, // 103
                            prt_OpcjaD147 = u.prt_OpcjaD147, // 104
                            prt_OpcjaD148 = u.prt_OpcjaD148, // 105
                            prt_OpcjaD149 = u.prt_OpcjaD149, // 106
                            prt_OpcjaD150 = u.prt_OpcjaD150, // 107
                            prt_OpcjaD151 = u.prt_OpcjaD151, // 108
                            prt_OpcjaD152 = u.prt_OpcjaD152, // 109
                            prt_OpcjaD153 = u.prt_OpcjaD153, // 110
                            prt_OpcjaD154 = u.prt_OpcjaD154, // 111
                            prt_OpcjaD155 = u.prt_OpcjaD155, // 112
                            prt_OpcjaD156 = u.prt_OpcjaD156, // 113
                            prt_OpcjaD157 = u.prt_OpcjaD157, // 114
                            prt_OpcjaD158 = u.prt_OpcjaD158, // 115
                            prt_OpcjaD159 = u.prt_OpcjaD159, // 116
                            prt_OpcjaD160 = u.prt_OpcjaD160, // 117
                            prt_OpcjaD161 = u.prt_OpcjaD161, // 118
                            prt_OpcjaD162 = u.prt_OpcjaD162, // 119
                            prt_OpcjaD163 = u.prt_OpcjaD163, // 120
                            prt_OpcjaD164 = u.prt_OpcjaD164, // 121
                            prt_OpcjaD165 = u.prt_OpcjaD165, // 122
                            prt_OpcjaD166 = u.prt_OpcjaD166, // 123
                            prt_OpcjaD167 = u.prt_OpcjaD167, // 124
                            prt_OpcjaD168 = u.prt_OpcjaD168, // 125
                            prt_OpcjaD169 = u.prt_OpcjaD169, // 126
                            prt_OpcjaD170 = u.prt_OpcjaD170, // 127
                            prt_OpcjaD171 = u.prt_OpcjaD171, // 128
                            prt_OpcjaD172 = u.prt_OpcjaD172, // 129
                            prt_OpcjaD173 = u.prt_OpcjaD173, // 130
                            prt_OpcjaD174 = u.prt_OpcjaD174, // 131
                            prt_OpcjaD175 = u.prt_OpcjaD175, // 132
                            prt_OpcjaD176 = u.prt_OpcjaD176, // 133
                            prt_OpcjaD177 = u.prt_OpcjaD177, // 134
                            prt_OpcjaD178 = u.prt_OpcjaD178, // 135
                            prt_OpcjaD179 = u.prt_OpcjaD179, // 136
                            prt_OpcjaD180 = u.prt_OpcjaD180, // 137
                            prt_OpcjaD181 = u.prt_OpcjaD181, // 138
                            prt_OpcjaD182 = u.prt_OpcjaD182, // 139
                            prt_OpcjaD183 = u.prt_OpcjaD183, // 140
                            prt_OpcjaD184 = u.prt_OpcjaD184, // 141
                            prt_OpcjaD185 = u.prt_OpcjaD185, // 142
                            prt_OpcjaD186 = u.prt_OpcjaD186, // 143
                            prt_OpcjaD187 = u.prt_OpcjaD187, // 144
                            prt_OpcjaD188 = u.prt_OpcjaD188, // 145
                            prt_OpcjaD189 = u.prt_OpcjaD189, // 146
                            prt_OpcjaD190 = u.prt_OpcjaD190, // 147
                            prt_OpcjaD191 = u.prt_OpcjaD191, // 148
                            prt_OpcjaD192 = u.prt_OpcjaD192, // 149
                            prt_OpcjaD193 = u.prt_OpcjaD193, // 150
                            prt_OpcjaD194 = u.prt_OpcjaD194, // 151
                            prt_OpcjaD195 = u.prt_OpcjaD195, // 152
                            prt_OpcjaD196 = u.prt_OpcjaD196, // 153
                            prt_OpcjaD197 = u.prt_OpcjaD197, // 154
                            prt_OpcjaD198 = u.prt_OpcjaD198, // 155
                            prt_OpcjaD199 = u.prt_OpcjaD199, // 156
                            prt_OpcjaD200 = u.prt_OpcjaD200, // 157
                            prt_WyDk = u.prt_WyDk, // 158
                            NazwaProduktuAllegro = u.NazwaProduktuAllegro, // 159
                            NazwaProduktu = u.NazwaProduktu, // 160
                            czy_nazwa_towarzyszaca = u.czy_nazwa_towarzyszaca, // 161
                            prt_NazwaTowarzyszaca = u.prt_NazwaTowarzyszaca, // 162
                            TylkoOpisPowyzej = u.TylkoOpisPowyzej, // 163
                            ReplaceZdjecie = u.ReplaceZdjecie, // 164
                            ReplaceZdjecieNaglowek = u.ReplaceZdjecieNaglowek, // 165
                            RabatyDlaCechyTowaru = u.RabatyDlaCechyTowaru, // 166
                            towar_Nettos = u.towar_Nettos.ToString("N2", nfi), // 167
                            jm_Prefix = u.jm_Prefix,// 168
                            jm_Suffix = u.jm_Suffix, // 169
                            prt_Set = u.prt_Set, //sugerowana sprzedaż w ilości 170
                            sys_bazowa_jednostkowa = (bool)u.sys_bazowa_jednostkowa && (bool)u.prt_Set ? true : false, // 171
                            sys_bazowa_wielkosc_Przelicznik = u.sys_bazowa_wielkosc_Przelicznik, // 172
                            wielkosc_Przelicznik = u.wielkosc_Przelicznik, // 173
                            LKskr_KodKategoracjiAllegro = u.LKskr_KodKategoracjiAllegro, //matryca logistyczna skrót 174
                            ID_allegro_Country_sklepu = u.ID_allegro_Country_sklepu, // 175
                            RabatyDlaCechyTowaru_A2D = u.RabatyDlaCechyTowaru_A2D, // 176
                            wszystkie_segmenty = u.wszystkie_segmenty, // 177
                            tylko_kupione_segmenty = u.tylko_kupione_segmenty, // 178
                            Producent_A2D = u.Producent_A2D, // 179
                            TylkoNazwaJakProducent = u.TylkoNazwaJakProducent, //180
                            Dostawca_A2D = u.Dostawca_A2D,
                            DokSprzBaz_SWW_A2D = u.DokSprzBaz_SWW_A2D, //182
                            DokSprzBaz_PLiR_A2D = u.DokSprzBaz_PLiR_A2D, //183
                            DokSprzBaz_PDIM_A2D = u.DokSprzBaz_PDIM_A2D, //184
                            DokSprzBaz_GTOV_A2D = u.DokSprzBaz_GTOV_A2D, //185
                            RabatyDlaCechyTowaru_A2D_ceny = u.RabatyDlaCechyTowaru_A2D_ceny, //186
                            Dimensions_Length_cm = u.Dimensions_Length_cm, //187
                            Dimensions_Width_cm = u.Dimensions_Width_cm, //188
                            Dimensions_Height_cm = u.Dimensions_Height_cm, //189
                            WeightPackages_Kg = u.WeightPackages_Kg, //190
                            WaluaNazwa = u.WaluaNazwa, //191
                            WaluaKurs = u.WaluaKurs, //192
                            ZdjecieBezCzapki = u.ZdjecieBezCzapki, //193
                            ParametryPowyzej = u.ParametryPowyzej, //194
                            ColumnExel_Id = u.ColumnExel_Id, //195
                            TowaryKatalogDofault = u.TowaryKatalogDofault, //196
                            towar_RodzajDodatkowejLinkNazwa = u.towar_RodzajDodatkowejLinkNazwa, //197
                            ParametryTowaru_Ukryj = u.ParametryTowaru_Ukryj, //198
                            A2CJM = u.A2CJM, //199
                            lpp_towary_hurt = u.lpp_towary_hurt, // 200
                            ProductApparatusInfo = u.ProductApparatusInfo, //201
                            ExclusiveLpp = u.ExclusiveLpp, // 202
                            prt_OpisMalymi = u.prt_OpisMalymi, //203
                            Supplier = u.Supplier, //204
                            DocumentCopier= u.DocumentCopier //205
                        }).ToList();
                        // A new list is made for each distributor, so each file holds only that
                        // distributor's rows.
                        leProdukty.AddRange(lxProdukty);
                        // The returned bool is not checked, so a missing path for one distributor
                        // does not stop the export for the next.
                        EksportujDoPliku(leProdukty, t);
                    }
                }
            }
            catch (Exception ex)
            {
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry(string.Format("bdimpleks", ex.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Looks up the export folder for this shop and distributor in dystrybutor_sklep and the
        /// distributor's name in sl_dystrybutor. It then builds the target path and writes the list
        /// with CreateCSVFromList.ListToCSV. It returns false, after logging, when no folder is
        /// stored, and true once the write call returns. Database and write exceptions are not
        /// caught here and go to the caller's catch.
        /// </summary>
        private bool EksportujDoPliku(List<EksportProductList> xProductList, int dystrybutorId)
        {
            int dyst = dystrybutorId;
            string pikEks = string.Empty;
            string NazwaDystrybiutora = string.Empty;
            using (A2CModel x = new A2CModel(ConnStr))
            {
                // The distributor's dystrybutor_sklep row for this shop gives the path.
                var pik = x.dystrybutor_sklep.Where(z => z.dysts_Sklep == this.Sklep && z.dysts_Dystrybutor == dyst).Select(y => y.dyst_Sciezka).ToList().FirstOrDefault();
                // A null, empty or whitespace-only folder counts as missing and leads to the false
                // branch below.
                if (!string.IsNullOrWhiteSpace(pik))
                {
                    pikEks = pik.ToString();
                }
                // A distributor with no name row falls back to an empty name, so the concatenation
                // below still works.
                var dysNaz = x.sl_dystrybutor.Where(z => z.dyst_Id == dyst).Select(y => y.dyst_Nazwa).ToList().FirstOrDefault();
                NazwaDystrybiutora = dysNaz ?? string.Empty;
            }
            if (!string.IsNullOrWhiteSpace(pikEks))
            {
                // The stored folder text is joined directly with fixed text pieces and the
                // distributor name by string.Concat; Path.Combine is not used and no separator is
                // added.
                pikEks = string.Concat(pikEks, "exdat", NazwaDystrybiutora.Replace("xtcl", string.Empty), "deldev");
            }
            else
            {
                if (evLog != null)
                    evLog.WriteEntry(string.Concat("indlist", NazwaDystrybiutora, "doserr"), EventLogEntryType.Error);
                // Returns before anything is written, so no file is created for this distributor.
                return false;
            }
            // The product list is written to the built path as a CSV file.
            CreateCSVFromList.ListToCSV(xProductList, pikEks, "ekspros");
            return true;
        }        

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
    }
    
}
