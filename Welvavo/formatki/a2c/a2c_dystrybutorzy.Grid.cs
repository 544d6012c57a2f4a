/*
 * Saves edits from the distributor grid to the database, in two grid event handlers. The
 * cell-change handler reads the row's id and picks a branch by the name of the current cell's
 * column. It then runs a stored procedure over the shared Conn or updates the shop link row
 * through an A2CModel opened on ConnStr, and most branches scope the change to the form's sklep.
 * The rows-changed handler writes the prefix and shop link settings of the first new row back with
 * single-entity updates, wrapped in a waiting bar. Errors go to a message box in the first handler
 * and to evLog in the second.
 */
using emo.Core.Helpers;
using emoToolKit.Data.A2C;
using Z.EntityFramework.Extensions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy : Form
    {
        private void dgvDystrybutorzy_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a row index of -1, so only edits in data rows reach the
            // database.
            if (e.RowIndex > -1)
            {
                SqlCommand cmd = null;
                DataGridView dgv = null;
                string val = string.Empty;
                try
                {
                    dgv = (DataGridView)sender;
                    int id = 0;
                    // The id is read from the column named KOL_ID plus the INT suffix, and text
                    // that is not an integer leaves id at 0. A null cell value makes ToString
                    // throw, which ends in the catch block's message box.
                    Int32.TryParse(dgv.Rows[e.RowIndex].Cells[Kontrolka.KOL_ID + "_" + Kontrolka.INT].Value.ToString(), out id);
                    // The branch is chosen by the column of CurrentCell, not by e.ColumnIndex, so
                    // it assumes the change came from the cell being edited. Each branch reads its
                    // value from the column name plus a type suffix.
                    if (dgv.CurrentCell.OwningColumn.Name == Dystrybutorzy.KOL_DYST_AKTYWNY_SKLEP)
                    {
                        bool b = false;
                        // Only text that bool.TryParse accepts, such as "True" or "False", sets b.
                        // Anything else leaves it false, so the flag is then stored as inactive.
                        bool.TryParse(dgv.Rows[e.RowIndex].Cells[Dystrybutorzy.KOL_DYST_AKTYWNY_SKLEP + "_" + Kontrolka.BOOL].Value.ToString(), out b);
                        cmd = new SqlCommand("sp_dystrybutor_sklep_ustaw_aktywny", Conn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Passing sklep stores the active flag for this shop and supplier pair,
                        // not for the supplier as a whole.
                        cmd.Parameters.Add("@p_sklep", SqlDbType.Int).Value = sklep;
                        cmd.Parameters.Add("@p_dystrybutor", SqlDbType.Int).Value = id;
                        cmd.Parameters.Add("@p_akywny", SqlDbType.Bit).Value = b;

                        cmd.ExecuteNonQuery();
                    }
                    else if (dgv.CurrentCell.OwningColumn.Name == Dystrybutorzy.KOL_DYST_PARAMETR)
                    {
                        val = dgv.Rows[e.RowIndex].Cells[Dystrybutorzy.KOL_DYST_PARAMETR + "_" + Kontrolka.STRING].Value.ToString();
                        // CommandType is set to StoredProcedure here, so the added parameters are
                        // bound as procedure arguments.
                        cmd = new SqlCommand("sp_dystrybutor_ustaw_parametr", Conn);
                        cmd.CommandType = CommandType.StoredProcedure;

                        // Unlike the other branches, this call passes no shop, so the parameter is
                        // set by supplier id alone.
                        cmd.Parameters.Add("@p_id", SqlDbType.Int).Value = id;
                        cmd.Parameters.Add("@p_dyst_Parametr", SqlDbType.NVarChar, 255).Value = val;
                        cmd.ExecuteNonQuery();
                    }
                    else if (dgv.CurrentCell.OwningColumn.Name == Dystrybutorzy.KOL_DYST_PRZEDROSTEK)
                    {
                        val = dgv.Rows[e.RowIndex].Cells[Dystrybutorzy.KOL_DYST_PRZEDROSTEK + "_" + Kontrolka.STRING].Value.ToString();
                        // Duplicate check: a prefix may not be used by another row in the grid.
                        // Rows with an empty prefix are skipped, so any number of suppliers may
                        // have a blank one. For example, if row id 3 holds "AB" and row id 5 is
                        // set to "AB", the check fails; if row 5 is set back to its own value, the
                        // id comparison makes it match only itself and the check passes.
                        bool b_spr = true;
                        foreach (DataGridViewRow row_spr in dgv.Rows)
                        {
                            if (!string.IsNullOrEmpty(row_spr.Cells[Dystrybutorzy.KOL_DYST_PRZEDROSTEK + "_" + Kontrolka.STRING].Value.ToString()))
                            {
                                if ((row_spr.Cells[Dystrybutorzy.KOL_DYST_PRZEDROSTEK + "_" + Kontrolka.STRING].Value.ToString() == val) &&
                                    (row_spr.Cells[Kontrolka.KOL_ID + "_" + Kontrolka.INT].Value.ToString() != id.ToString()))
                                {
                                    b_spr = false; break;
                                }
                            }
                        }
                        if (b_spr == true)
                        {
                            // The prefix is saved first. The second procedure then gets only the
                            // shop and supplier ids, so anything it needs about the new prefix has
                            // to come from the database.
                            cmd = new SqlCommand("sp_dystrybutor_ustaw_przedrostek", Conn);
                            cmd.CommandType = CommandType.StoredProcedure;

                            cmd.Parameters.Add("@p_id", SqlDbType.Int).Value = id;
                            cmd.Parameters.Add("@p_dyst_Prefiks", SqlDbType.NVarChar, 5).Value = val;
                            cmd.ExecuteNonQuery();

                            cmd = new SqlCommand("sp_dystrybutor_aktualizuj_produkty", Conn);
                            cmd.CommandType = CommandType.StoredProcedure;

                            cmd.Parameters.Add("@p_sklep", SqlDbType.Int).Value = sklep;
                            cmd.Parameters.Add("@p_dyst_id", SqlDbType.Int).Value = id;
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // On a duplicate, nothing is written to the database. The KOL_EDIT
                            // cell of the row is cleared and the error message is shown.
                            dgv.Rows[e.RowIndex].Cells[Kontrolka.KOL_EDIT].Value = string.Empty;
                            MessageBox.Show(this, Komunikat.KOM_DYST_PREFIKS_SPR_WARTOSC, Dystrybutorzy.KOL_DYST_PRZEDROSTEK, 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (dgv.CurrentCell.OwningColumn.Name == Dystrybutorzy.KOL_DYST_WEBSERVICE)
                    {
                        bool b = false;
                        bool.TryParse(
                            dgv.Rows[e.RowIndex].Cells[Dystrybutorzy.KOL_DYST_WEBSERVICE + "_" + Kontrolka.BOOL].Value.ToString(), out b);
                        // Same pattern as the active flag: a per-shop bit for this supplier, with
                        // unparsable text stored as false.
                        cmd = new SqlCommand("[sp_dystrybutor_sklep_ustaw_webserwis]", Conn) { CommandType = CommandType.StoredProcedure };
                        cmd.Parameters.Add("@p_sklep", SqlDbType.Int).Value = sklep;
                        cmd.Parameters.Add("@p_dystrybutor", SqlDbType.Int).Value = id;
                        cmd.Parameters.Add("@p_webserwis", SqlDbType.Bit).Value = b;
                        cmd.ExecuteNonQuery();
                    }
                    else if (dgv.CurrentCell.OwningColumn.Name == Dystrybutorzy.KOL_DYST_SCIEZKA)
                    {
                        string val_SCIEZKA = string.Empty;
                        val_SCIEZKA = dgv.Rows[e.RowIndex].Cells[Dystrybutorzy.KOL_DYST_SCIEZKA + "_" + Kontrolka.STRING].Value.ToString();
                        // A new context is opened for this edit and disposed when the using block
                        // ends.
                        using (A2CModel db = new A2CModel(ConnStr))
                        {
                            // This lookup filters by supplier and shop, so the link row for the
                            // current shop is updated. When none exists,
                            // SaveChanges still runs and saves nothing.
                            dystrybutor_sklep entity = db.dystrybutor_sklep.Where(p => p.dysts_Sklep == sklep && p.dysts_Dystrybutor == id).FirstOrDefault();
                            if (entity != null)
                            {
                                // The path is stored on the shop link row, so each shop can hold
                                // its own path for the same supplier.
                                entity.dyst_Sciezka = val_SCIEZKA;
                            }
                            db.SaveChanges();
                        }
                    }
                    else if (dgv.CurrentCell.OwningColumn.Name == Dystrybutorzy.KOL_DYST_NAZWA_ALLEGRO)
                    {
                        bool b = false;
                        bool.TryParse(
                            dgv.Rows[e.RowIndex].Cells[Dystrybutorzy.KOL_DYST_NAZWA_ALLEGRO + "_" + Kontrolka.BOOL].Value.ToString(), out b);
                        using (A2CModel db = new A2CModel(ConnStr))
                        {
                            // Matches by supplier and shop, the same way as the path update above.
                            dystrybutor_sklep entity = db.dystrybutor_sklep.Where(p => p.dysts_Sklep == sklep && p.dysts_Dystrybutor == id).FirstOrDefault();
                            if (entity!=null)
                            {
                                // Only this flag on the matching shop link row changes; when no
                                // row exists, nothing is written.
                                entity.dysts_NazwaDuzaLitera = b;
                            }
                            db.SaveChanges();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, whether from a null cell, a cast or SQL, is shown under the
                    // form's title. The grid keeps the value the user typed.
                    MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    dgv = null;
                    // Only the command held by cmd at this point is disposed; the entity branches
                    // leave cmd null.
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
        }

        private void dgvDystrybutorzy_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // The waiting bar is shown over radPanel while the row is saved and is stopped at the
            // end of the handler.
            this.radWaitingBar1.AssociatedControl = this.radPanel;
            this.radWaitingBar1.StartWaiting();
            if (e.NewItems != null)
            {
                if (e.NewItems.Count > 0)
                {
                    try
                    {
                        // Only the first new item is handled, and only if it is a data row.
                        GridViewDataRowInfo row = e.NewItems[0] as GridViewDataRowInfo;
                        if (row != null)
                        {
                            using (A2CModel db = new A2CModel(ConnStr))
                            {
                                // The null test looks at the KOL_DYST_ID cell, but the id is read
                                // from its INT-suffixed twin. A null id becomes 0, and a value
                                // that is not a boxed int makes the cast throw into the catch
                                // block.
                                int sId = row.Cells[Dystrybutorzy.KOL_DYST_ID].Value == null ? 0 : (int)row.Cells[Dystrybutorzy.KOL_DYST_ID + "_" + Kontrolka.INT].Value;
                                // The supplier and its link to the current shop are loaded
                                // separately. Each one is updated only if it was found.
                                sl_dystrybutor _dystrybutor = db.sl_dystrybutor.Where(p => p.dyst_Id == sId).FirstOrDefault();
                                dystrybutor_sklep _dystrybutor_sklep = db.dystrybutor_sklep
                                    .Where(p => p.dysts_Sklep == sklep && p.dysts_Dystrybutor == sId).FirstOrDefault();
                                if (_dystrybutor != null)
                                {
                                    _dystrybutor.dyst_Prefiks = row.Cells[Dystrybutorzy.KOL_DYST_PRZEDROSTEK].Value == null ? string.Empty : row.Cells[Dystrybutorzy.KOL_DYST_PRZEDROSTEK].Value.ToString();
                                    // SingleUpdate writes this one entity straight away, without
                                    // SaveChanges.
                                    db.SingleUpdate(_dystrybutor);
                                }
                                if (_dystrybutor_sklep != null)
                                {
                                    // Null cells fall back to false, an empty string or 0, so a
                                    // cleared cell overwrites the stored value with that default.
                                    _dystrybutor_sklep.dysts_Widok = row.Cells[Dystrybutorzy.KOL_DYST_WIDOK].Value != null && (bool)row.Cells[Dystrybutorzy.KOL_DYST_WIDOK].Value;
                                    _dystrybutor_sklep.dysts_NazwaDuzaLitera = row.Cells[Dystrybutorzy.KOL_DYST_NAZWA_ALLEGRO].Value != null && (bool)row.Cells[Dystrybutorzy.KOL_DYST_NAZWA_ALLEGRO].Value;
                                    _dystrybutor_sklep.dyst_Sciezka = row.Cells[Dystrybutorzy.KOL_DYST_SCIEZKA].Value == null ? string.Empty : row.Cells[Dystrybutorzy.KOL_DYST_SCIEZKA].Value.ToString();
                                    _dystrybutor_sklep.dysts_PNJakoSymbol = row.Cells[Dystrybutorzy.KOL_DYST_PN_JAKO_SYMBOL].Value == null ? 0 : (int)row.Cells[Dystrybutorzy.KOL_DYST_PN_JAKO_SYMBOL].Value;
                                    db.SingleUpdate(_dystrybutor_sklep);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged only when evLog is set; otherwise they are dropped,
                        // and the user sees nothing.
                        if (evLog != null)
                        {
                            evLog.WriteEntry("Add/Update dystrybutor - " + ex.Message, EventLogEntryType.Error);
                        }
                    }
                }
            }
            // The catch block swallows every exception, so this line runs and the waiting bar
            // always stops.
            this.radWaitingBar1.StopWaiting();
        }
    }
}
