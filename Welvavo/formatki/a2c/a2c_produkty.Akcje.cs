/*
 * Form code for a product grid: one handler copies the selected product's symbol to the clipboard,
 * and two BackgroundWorker jobs each fetch a list of product ids and then run a stored procedure
 * once per id, reporting progress after each row. All three share the form's state: the grid
 * dGProdukty, the connection string ConnStr, the store id sklep, the optional event log evLog and
 * the errMsg field. The jobs open their own connection, so they can run off the UI thread while
 * the grid stays usable.
 */
using Telerik.WinControls.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        private void SymbolDoSchowka_Click(object sender, EventArgs e)
        {
            try
            {
                // The check works on the count of selected rows: more than one row gets an
                // information box, and zero or one row falls through to the lookup below.
                if (dGProdukty.SelectedRows.Count > 1)
                {
                    MessageBox.Show(this, "Wybierz pojedynczy produkt do skopiowania skrótów", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // With nothing selected this yields null, which leads to the second
                    // information box rather than an exception.
                    GridViewRowInfo vs = dGProdukty.SelectedRows.Cast<GridViewRowInfo>().DefaultIfEmpty(null).FirstOrDefault();
                    if (vs != null)
                    {
                        // Only the tw_Symbol cell of the single selected row is copied, as plain
                        // text.
                        Clipboard.SetText(vs.Cells["tw_Symbol"].Value.ToString());
                    }
                    else
                    {
                        MessageBox.Show(this, "Nie zaznaczono żadnego produktu dla którego należało by skopiować skrócenie", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from the clipboard call, is stored in errMsg and no
                // message box is shown.
                errMsg = ex.Message;
            }
        }
        /// <summary>
        /// Runs on a worker thread. Selects the rows for store sklep whose full description is
        /// non-empty, whose description is still NULL and whose tw_Id is positive, then calls the
        /// description-update procedure for each one.
        /// </summary>
        private void akcjaPodkategoria(BackgroundWorker _bw)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {

                        // The whole result set is loaded into memory before any updates run, so
                        // the reader is closed before cmdProd uses the same connection.
                        using (DataTable _dtSql = new DataTable())
                        using (SqlCommand cmd = new SqlCommand("SELECT [tw_IdTowar],[tw_Symbol],[tw_Nazwa],[tw_CenaZakup],[tw_Cena] FROM [MageDB].[cache].[asortymentyCeny] WHERE [tw_CalyOpis] <> '' AND [tw_Opis] IS NULL AND [tw_Id] > 0 AND [ext_Id] = @sklep", conn))
                        {
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                            {
                                adapter.Fill(_dtSql);
                            }
                            int _tabelCount = _dtSql.Rows.Count;
                            int i = 0;
                            // One prepared command is reused for every row; only the parameter
                            // values change inside the loop.
                            using (SqlCommand cmdProd = new SqlCommand("[mageOptima].[dbo].[bfg_optimaArtykulAktualizujOpis]", conn))
                            {
                                cmdProd.CommandType = CommandType.StoredProcedure;
                                cmdProd.Parameters.Add("@tw_Id", SqlDbType.BigInt);
                                cmdProd.Parameters.Add("@ext_Id", SqlDbType.Int);
                                cmdProd.Prepare();
                                foreach (DataRow rw in _dtSql.Rows)
                                {
                                    long id_cena = 0;
                                    // If the id does not parse, TryParse leaves id_cena at 0 and
                                    // the procedure is still called with 0.
                                    long.TryParse(rw["tw_IdTowar"].ToString(), out id_cena);
                                    // This inner try logs a failure for one row and moves on, so
                                    // one bad product does not stop the rest.
                                    try
                                    {
                                        cmdProd.Parameters["@tw_Id"].Value = id_cena;
                                        cmdProd.Parameters["@ext_Id"].Value = sklep;
                                        cmdProd.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        if (evLog != null)
                                        {
                                            evLog.WriteEntry(string.Format("Produkty Optima błąd:{0}", ex.Message), EventLogEntryType.Error);
                                        }
                                    }

                                    i++;
                                    // The first argument is the running row count, not a
                                    // percentage. For example, with 40 rows the third call reports
                                    // 3 and the text "[3/40]".
                                    _bw.ReportProgress(i, string.Format("Postęp dodawania/aktualizacji [{0}/{1}]", i, _tabelCount));
                                }
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception e)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry(string.Format("Produkty Optima błąd:{0}", e.Message), EventLogEntryType.Error);
                }
            }
        }
        /// <summary>
        /// Runs on a worker thread. Asks one procedure for the products of store sklep matched by a
        /// cutoff time, then calls a second procedure to remove each returned tw_IdTowar.
        /// </summary>
        private void akcjaStareProdukty(BackgroundWorker _bw)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == System.Data.ConnectionState.Open)
                    {

                        using (DataTable _dtSql = new DataTable())
                        using (SqlCommand cmd = new SqlCommand("[mageOptima].[cache].[asortymenty_sreCenStaZakynietek]", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@ext_Id", SqlDbType.Int).Value = sklep;
                            // @dni gets a point in time exactly five days before the current local
                            // time. For example, a job started at noon passes noon five days
                            // earlier.
                            cmd.Parameters.Add("@dni", SqlDbType.DateTime).Value = DateTime.Now.AddDays(-5);
                            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                            {
                                adapter.Fill(_dtSql);
                            }
                            int _tabelCount = _dtSql.Rows.Count;
                            int i = 0;
                            using (SqlCommand cmdProd = new SqlCommand("[mageOptima].[cache].[asortymenry_sreCenaMax_usun]", conn))
                            {
                                cmdProd.CommandType = CommandType.StoredProcedure;
                                // Only the product id is sent to the removal procedure; the store
                                // id is not passed per row.
                                cmdProd.Parameters.Add("@IdTowar", SqlDbType.BigInt);
                                cmdProd.Prepare();
                                foreach (DataRow rw in _dtSql.Rows)
                                {
                                    long id_cena = 0;
                                    // As in akcjaPodkategoria, an id that fails to parse is sent
                                    // as 0.
                                    long.TryParse(rw["tw_IdTowar"].ToString(), out id_cena);
                                    try
                                    {
                                        cmdProd.Parameters["@IdTowar"].Value = id_cena;
                                        cmdProd.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        if (evLog != null)
                                        {
                                            evLog.WriteEntry(string.Format("Produkty Optima błąd:{0}", ex.Message), EventLogEntryType.Error);
                                        }
                                    }
                                    i++;
                                    // The progress text is the same as in akcjaPodkategoria, so
                                    // the receiver cannot tell the two jobs apart by this message.
                                    _bw.ReportProgress(i, string.Format("Postęp dodawania/aktualizacji [{0}/{1}]", i, _tabelCount));
                                }
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception e)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry(string.Format("Produkty Optima błąd:{0}", e.Message), EventLogEntryType.Error);
                }
            }
        }
    }
}
