/*
 * Shows and edits the parameters of one product, split into tabs by the shop number ("sklep") of
 * each parameter row, with tab "0" holding the user's own editable list. The caller sets ConnStr,
 * Produkt, Nazwa and Sklep before showing the form. Load starts the background worker: DoWork
 * fills a new DataSet from two stored procedures, and the completion handler binds the grid,
 * builds one tab per shop found in the second list and hooks tab switching. One panel holding the
 * grid and an HTML preview is moved into whichever tab is selected, and the grid's view is
 * refiltered to that tab's shop number. Context-menu actions copy rows into the own list, delete
 * rows or open a dialog for a new parameter, and each then reruns the same load; in-grid edits are
 * saved per cell as they happen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using emoToolKit.objekty.AB;

namespace Welvavo.formatki.a2c
{
  public partial class a2c_parametry_produkt : Form
  {
    /// <summary>
    /// Connection string used by every load, copy, delete and edit; each opens its own connection
    /// with it.
    /// </summary>
    private String connStr;
    public String ConnStr
    {
      get { return connStr; }
      set { connStr = value; }
    }
    
    /// <summary>
    /// Product id passed to both list procedures, the copy procedure and the new-parameter dialog.
    /// </summary>
    private long produkt;

    public long Produkt
    {
      get { return produkt; }
      set { produkt = value; }
    }
    
    /// <summary>
    /// Used only to fill the window title in Load, so it must be set before the form loads.
    /// </summary>
    private String nazwa;
    public String Nazwa
    {
      get { return nazwa; }
      set { nazwa = value; }
    }
    
    /// <summary>
    /// Holds "f_par_prod_l" (the rows shown in the grid) and "a_par_prod_l" (read only to find
    /// which shop tabs exist); each load replaces it with a new DataSet.
    /// </summary>
    private DataSet ds;
    /// <summary>
    /// Empty means the last operation succeeded; DoWork reports failures only through this field,
    /// since it catches every exception itself.
    /// </summary>
    private String errMsg;

    /// <summary>
    /// Shop number that copied rows and new parameters are assigned to; the grid filter does not
    /// use it and always starts at shop 0.
    /// </summary>
    private int sklep;
    public int Sklep
    {
      get { return sklep; }
      set { sklep = value; }
    }

    public a2c_parametry_produkt()
    {
      this.errMsg = String.Empty;
      InitializeComponent();
    }

    private void a2c_parametry_produkt_Load(Object sender, EventArgs e)
    {
      HelpProvider hp = new HelpProvider();
			hp.SetShowHelp(dGpar, true);
      // F1 help for the grid: the help format resource receives a newline as {0} and the
      // description as {1}.
      String helpStr = String.Format(global::_formatki.a2ch_podpowiedzi.parametry_produktu_cala_tabela, System.Environment.NewLine, global::_formatki.a2ch_podpowiedzi.parametry_produktu_cala_tabela_opis);
      hp.SetHelpString(dGpar, helpStr);
      
      this.Text = String.Format(global::_formatki.a2c.Properties.Resources.formatka_tytul, this.nazwa);

      tabDystrybutorzy.Dock = DockStyle.Fill;
      // Marquee runs without a known total; RunWorkerCompleted sets it back to Continuous whether
      // the load worked or not.
      tSPBar.Style = ProgressBarStyle.Marquee;
      tSSLabel.Text = global::_formatki.a2c.Properties.Resources.status_wczytywanie;
      bWload.RunWorkerAsync();
    }

    /// <summary>
    /// Runs on a worker thread, so it touches only fields and no controls; binding happens later in
    /// RunWorkerCompleted on the UI thread.
    /// </summary>
    private void bWload_DoWork(object sender, DoWorkEventArgs e)
    {
      this.errMsg = String.Empty;
      try
      {
        this.ds = new DataSet();
        using (SqlConnection c = new SqlConnection(this.ConnStr))
        {
          c.Open();
          if (c.State == ConnectionState.Open)
          {
            using (SqlCommand cmd = new SqlCommand("a2_parametry_produkt_f_listuj", c))
            {
              cmd.CommandType = CommandType.StoredProcedure;
              cmd.Parameters.Add("@produkt", SqlDbType.BigInt).Value = this.produkt;
              using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
              {
                // Both lists load in order on one connection; if this fill throws, the second is
                // skipped, errMsg is set and ds holds only what was filled so far.
                adap.Fill(this.ds, "f_par_prod_l");
              }
            }
            using (SqlCommand cmd = new SqlCommand("a2_parametry_produkt_a_listuj", c))
            {
              cmd.CommandType = CommandType.StoredProcedure;
              cmd.Parameters.Add("@produkt", SqlDbType.BigInt).Value = this.produkt;
              using (SqlDataAdapter adap = new SqlDataAdapter(cmd))
              {
                adap.Fill(this.ds, "a_par_prod_l");
              }
            }

            c.Close();
          }
        }
      }
      catch (Exception exc)
      {
        this.errMsg = exc.Message;
      }
    }

    private void bWload_ProgressChanged(Object sender, ProgressChangedEventArgs e)
    {

    }

    private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // e.Error is not checked because DoWork never lets an exception escape; errMsg carries the
      // failure instead.
      if (this.errMsg == String.Empty)
      {
        dGpar.DataSource = ds.Tables["f_par_prod_l"].DefaultView;

        tSSLabel.Text = global::_formatki.a2c.Properties.Resources.status_gotowe;
        // varchar1 is the editable value column shown as "Wartość" and varchar4 is editable too;
        // parametr_produkt and sklep are hidden but still readable from code (CellClick reads
        // sklep); every other column is read-only.
        foreach (DataGridViewColumn col in dGpar.Columns)
        {
          if (col.Name == "varchar1")
          {
            col.ReadOnly = false;
            col.HeaderText = "Wartość";
          }
          else if (col.Name == "parametr_produkt" || col.Name == "sklep")
          {
            col.Visible = false;
          }
          else if (col.Name == "varchar4")
          {
            col.ReadOnly = false;
          }
          else
          {
            col.ReadOnly = true;
          }
        }

        if (dGpar.Rows.Count > 0)
        {
          // Previews the first row of the whole list, before the shop filter below applies,
          // because the DataSet and its view are new with each load. Column 4 is taken by position
          // here, in SelectionChanged and in the copy, so the procedure's column order matters.
          this.wBwartosc.DocumentText = dGpar.Rows[0].Cells[4].Value.ToString();
        }

        // Adding panel1 to a tab removes it from its previous parent, since a control has only one
        // parent; tabDystrybutorzy_Selected relies on the same move.
        this.tabDystrybutorzy.TabPages[0].Controls.Add(this.panel1);
        this.panel1.Visible = true;
        this.panel1.Dock = DockStyle.Fill;

        // This is the same DefaultView bound above, so setting RowFilter narrows the grid in place
        // to shop 0, matching tab "0".
        DataView dv = this.ds.Tables["f_par_prod_l"].DefaultView;
        dv.RowFilter = String.Format("sklep = {0}", 0);
        dGpar.DataSource = dv;
        dGpar.ReadOnly = false;
        
        // One tab per distinct shop number: rows with sklep 3, 3 and 7 add tabs "3" and "7" once
        // each. Tabs left from an earlier load are matched too, so a reload adds only new shops;
        // the tab Text is the shop number that the filter in tabDystrybutorzy_Selected uses.
        foreach (DataRow dr in this.ds.Tables["a_par_prod_l"].Rows)
        {
          Boolean nowaZakladka = true;
          foreach (TabPage tp in this.tabDystrybutorzy.TabPages)
          {
            if (tp.Text == dr["sklep"].ToString())
            {
              nowaZakladka = false;
              break;
            }
          }
          if (nowaZakladka == true)
          {
            TabPage tab = new TabPage();
            tab.Name = dr["nazwa"].ToString();
            tab.Text = dr["sklep"].ToString();
            this.tabDystrybutorzy.TabPages.Add(tab);
          }
        }

        this.tabDystrybutorzy.Selected += new TabControlEventHandler(tabDystrybutorzy_Selected);
      }
      else
      {
        MessageBox.Show(this, this.errMsg, global::_formatki.a2c.Properties.Resources.blad_tl, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      tSPBar.Style = ProgressBarStyle.Continuous;
    }

    /// <summary>
    /// Moves the shared panel into the newly selected tab and refilters: selecting tab "7" sets
    /// RowFilter "sklep = 7". Only tab "0" leaves the grid editable.
    /// </summary>
    private void tabDystrybutorzy_Selected(Object sender, TabControlEventArgs e)
    {
      TabControl tc = (TabControl)sender;
      int index = tc.SelectedIndex;

      TabPage tp = tc.TabPages[index];
      tp.Controls.Add(this.panel1);

      {
        DataView dv = this.ds.Tables["f_par_prod_l"].DefaultView;
        dv.RowFilter = String.Format("sklep = {0}", tp.Text);
        dGpar.DataSource = dv;
      }
      if (tp.Text == "0")
      {
        this.dGpar.ReadOnly = false;
      }
      else
      {
        dGpar.ReadOnly = true;
      }
    }

    /// <summary>
    /// SelectedRows fills only when whole rows are selected and MultiSelect is off, so this loop
    /// sees at most one row; selecting a single cell leaves the preview unchanged.
    /// </summary>
    private void dGpar_SelectionChanged(Object sender, EventArgs e)
    {
      foreach (DataGridViewRow row in dGpar.SelectedRows)
      {
        this.wBwartosc.DocumentText = row.Cells[4].Value.ToString();
      }
    }

    /// <summary>
    /// Copies the selected rows of a shop tab (index above 0) into the user's list under Sklep,
    /// then reloads.
    /// </summary>
    private void tSMIusunDodaj_Click(Object sender, EventArgs e)
    {
      if (dGpar.SelectedRows.Count > 0 && tabDystrybutorzy.SelectedIndex > 0)
      {
        using (SqlConnection c = new SqlConnection(this.ConnStr))
        {
          c.Open();
          if (c.State == ConnectionState.Open)
          {
            foreach (DataGridViewRow row in dGpar.SelectedRows)
            {
              // A failing row does not stop the loop; errMsg keeps only the message of the last
              // failure and is not shown here.
              this.errMsg = String.Empty;
              int rowId = 0;
              int.TryParse(row.Cells["f_par_prod_l_rowid"].Value.ToString(), out rowId);
              try
              {
                SqlCommand cmd = new SqlCommand("a2_parametr_produkt_dodaj", c);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = row.Cells["nazwa"].Value.ToString();
                // Copied rows get Sklep as their shop, are visible, have order 0, range 0, empty
                // unit and smart fields, and the product number as source; the value is column 4
                // of the source row, sent along with its hash from plik.HashString.
                cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = this.Sklep;
                cmd.Parameters.Add("@Widoczny", SqlDbType.Bit).Value = true;
                cmd.Parameters.Add("@Grupa", SqlDbType.Char, 32).Value = row.Cells["grupa"].Value.ToString();
                cmd.Parameters.Add("@Kolejnosc", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@Wartosc", SqlDbType.Text).Value = row.Cells[4].Value.ToString();
                cmd.Parameters.Add("@Wartosc_Hash", SqlDbType.NVarChar, 32).Value = plik.HashString(row.Cells[4].Value.ToString());
                cmd.Parameters.Add("@Jednostka", SqlDbType.NVarChar, 50).Value = String.Empty;
                cmd.Parameters.Add("@Smart", SqlDbType.NVarChar, 50).Value = String.Empty;
                cmd.Parameters.Add("@Produkt", SqlDbType.Int).Value = this.produkt;
                cmd.Parameters.Add("@Zakres", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@Zrodlo", SqlDbType.NVarChar, 50).Value = this.produkt;
                cmd.ExecuteNonQuery();
              }
              catch (Exception exc)
              {
                this.errMsg = exc.Message;
              }
            }
            c.Close();
          }
        }
        // Tab 0 is selected before the reload starts, so its handler reads the loaded lists and not
        // the ones the worker is replacing; the reload then shows the user's own list with the
        // copied rows.
        tabDystrybutorzy.SelectedIndex = 0;
        bWload.RunWorkerAsync();
      }
      else
      {
        // No row selected or no shop tab: on tab 0 copying has no target, so it gets a different
        // message than a shop tab with nothing selected.
        if (tabDystrybutorzy.SelectedIndex == 0)
        {
          MessageBox.Show("Największa możliwa wartość nie ma sensu. \nJeżeli chcesz zaznaczyć wiele parametrów, to trzymaj klawisz CTRL \nzaznaczając kolejne lub SHIFT zaznaczając serię.", "Do jakej listy chcesz przypisać?", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
          MessageBox.Show("Nie wybrano żadnego pola albo wybrano za dużo.\n\nAby usunąć wiele parametrów, to dla prawidłowości usuwania trzymaj klawisz SHIFT lub CTRL.", "Błąd usuwania", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
    }

    /// <summary>
    /// Asks Yes/No for each selected row, deletes the confirmed ones from f_parametr_produkt by
    /// rowid, then reloads; a No skips only that row.
    /// </summary>
    private void tSMIusunParametrProdukt_Click(Object sender, EventArgs e)
    {
      if (dGpar.SelectedRows.Count > 0)
      {
        using (SqlConnection c = new SqlConnection(this.ConnStr))
        {
          c.Open();
          if (c.State == ConnectionState.Open)
          {
            foreach (DataGridViewRow row in dGpar.SelectedRows)
            {
              DialogResult pyt = MessageBox.Show(this, "Czy zdecydowanie chcesz usunąć parametr produktu pod nazwą '" + row.Cells["nazwa"].Value.ToString() + "'?", "Usunąć zdecydowanie?" ,MessageBoxButtons.YesNo , MessageBoxIcon.Question);
              if (pyt == System.Windows.Forms.DialogResult.Yes)
              {
                this.errMsg = String.Empty;
                int rowId = 0;
                int.TryParse(row.Cells["f_par_prod_l_rowid"].Value.ToString(), out rowId);
                try
                {
                  SqlCommand cmd = new SqlCommand("DELETE FROM [f_parametr_produkt] WHERE rowid = @rowid", c);
                  cmd.CommandType = CommandType.Text;
                  cmd.Parameters.Add("@rowid", SqlDbType.BigInt).Value = rowId;
                  cmd.ExecuteNonQuery();
                }
                catch (Exception exc)
                {
                  this.errMsg = exc.Message;
                }
              }
            }
            c.Close();
          }
        }
        // The reload runs even if every deletion was declined or failed.
        bWload.RunWorkerAsync();
      }
      else
      {
        MessageBox.Show("Nie wybrano żadnego pola albo wybrano za dużo.\n\nAby usunąć wiele parametrów (tych oryginalnych to trzeba po jednym), to dla prawidłowości usuwania trzymaj klawisz SHIFT lub CTRL.", "Błąd usuwania", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// Opens the new-parameter dialog modally with the same connection, shop and product, then
    /// reloads whatever the dialog returned.
    /// </summary>
    private void tSMISkopiujDodajNowy_Click(Object sender, EventArgs e)
    {
      a_nowy_parametr anp = new a_nowy_parametr();
      anp.ConnStr = this.ConnStr;
      anp.Sklep = this.Sklep;
      anp.Produkt = this.produkt;
      anp.ShowDialog();
      bWload.RunWorkerAsync();
    }

    /// <summary>
    /// Saves an edit at once through a2_parametr_produkt_edytuj_wartosc, keyed by the row's
    /// f_par_prod_l_rowid; the value sent is always the row's varchar1 cell, whichever column
    /// changed.
    /// </summary>
    private void dGpar_CellValueChanged(Object sender, DataGridViewCellEventArgs e)
    {
      // Negative indexes mean header cells; only data cells are saved.
      if (e.RowIndex > -1 && e.ColumnIndex > -1)
      {
        this.errMsg = String.Empty;
        DataGridViewRow row;
        try
        {
          row = dGpar.Rows[e.RowIndex];
          int rowid = 0;
          int.TryParse(row.Cells["f_par_prod_l_rowid"].Value.ToString(), out rowid);
          using (SqlConnection c = new SqlConnection(this.ConnStr))
          {
            c.Open();
            if (c.State == ConnectionState.Open)
            {
              using (SqlCommand cmd = new SqlCommand("a2_parametr_produkt_edytuj_wartosc", c))
              {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@rowid", SqlDbType.BigInt).Value = rowid;
                cmd.Parameters.Add("@Wartosc", SqlDbType.NText).Value = row.Cells["varchar1"].Value.ToString();
                cmd.ExecuteNonQuery();
              }
              c.Close();
            }
          }
        }
        catch (Exception exc)
        {
          this.errMsg = exc.Message;
          // A failed save is shown immediately, and the bound row keeps the edited value.
          MessageBox.Show(this, this.errMsg, global::_formatki.a2c.Properties.Resources.blad_tl, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          row = null;
        }
      }
    }

    /// <summary>
    /// Unlocks one cell of the clicked row; failures such as a missing column are stored in errMsg
    /// and not shown.
    /// </summary>
    private void dGpar_CellClick(Object sender, DataGridViewCellEventArgs e)
    {
      if ( e.RowIndex > -1 && e.ColumnIndex > -1)
      {
        DataGridViewRow row;
        try
        {
          row = dGpar.Rows[e.RowIndex];
          // Rows of the own list (sklep 0) get varchar1 unlocked on click; other rows get varchar4
          // unlocked.
          if (row.Cells["sklep"].Value.ToString().ToLower() == "0")
          {
            row.Cells["varchar1"].ReadOnly = false;
          }
          else
          {
            row.Cells["varchar4"].ReadOnly = false;
          }
        }
        catch (Exception exc) { this.errMsg = exc.Message; }
        finally { row = null; }
      }
    }
  }
}
