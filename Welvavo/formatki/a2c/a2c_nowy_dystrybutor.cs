/*
 * Adds a distributor link record for a shop. On load, a BackgroundWorker fills a DataSet with two
 * lookup lists: industries from a stored procedure, and file types from a direct query. When the
 * worker finishes, the lists are bound to the two combo boxes. On click, the form checks whether
 * the name already exists, then calls the insert procedure with the trimmed text, the selected
 * combo values and the caller-set shop. It closes only on success. Every query goes through the
 * connection the caller assigns to Conn, and the handlers report failures to each other through
 * the shared errMsg string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_nowy_dystrybutor : Form
    {
        private System.Data.SqlClient.SqlConnection asr;

        /// <summary>
        /// Shared error slot: an empty string means the last step succeeded, and any other text is
        /// shown in a message box.
        /// </summary>
        private string errMsg;

        /// <summary>
        /// Filled on the worker thread and read only in RunWorkerCompleted, under the table names
        /// "Debit_Branza" and "TypPliku".
        /// </summary>
        private DataSet ds;

        // The shop of the distributors screen, to which the new distributor is linked.
        public int sklep;

        public System.Data.SqlClient.SqlConnection Conn
        {
          get
          {
            return this.asr;
          }

          set
          {
            this.asr = value;
          }
        }


        /// <summary>
        /// errMsg starts empty so the completion handler's check treats a clean load as success.
        /// </summary>
        public a2c_nowy_dystrybutor()
        {
          this.errMsg = string.Empty;
          this.ds = new DataSet();
          this.InitializeComponent();
        }

        /// <summary>
        /// Links F1 to a topic in the help file, switches the progress bar to a marquee while
        /// loading, and starts the worker that fills the combos.
        /// </summary>
        private void a2c_nowy_dystrybutor_Load(object sender, EventArgs e)
        {
          HelpProvider helpProvider1 = new HelpProvider();
          helpProvider1.HelpNamespace = "Pomoc\\Znajdź pomoc.chm";
          helpProvider1.SetHelpNavigator((Control) this, HelpNavigator.Topic);
          helpProvider1.SetHelpKeyword((Control) this, "a2c/a2c_nowy_dystrybutor.htm");

          this.tSPBar.Style = ProgressBarStyle.Marquee;
          this.tSSLabel.Text = "Wczytywanie listy DL...";
          this.bwLoad.RunWorkerAsync();
        }

        /// <summary>
        /// Returns true when the name may be added. A count of exactly 1 gives false, while a count
        /// of 0 (for example, a new name) gives true. If the query throws, the method stores the
        /// message and still returns true.
        /// </summary>
        private bool CheckDystrybutor(string _nazwa)
        {
          bool flag = true;
          try
          {
            int result = 0;
            using (SqlCommand sqlCommand = new SqlCommand("SELECT COUNT(*) AS _cnt FROM action_2_sklep.linki WHERE nazwa_dystrybutora = @nazwa", this.Conn)
            {
              CommandType = CommandType.Text
            })
            {
              sqlCommand.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = (object) _nazwa;
              // The scalar goes through ToString and TryParse, so any result that does not parse
              // leaves result at 0.
              int.TryParse(((object) sqlCommand.ExecuteScalar()).ToString(), out result);
              flag = result != 1;
            }
          }
          catch (Exception ex)
          {
            this.errMsg = ex.Message;
          }
          return flag;
        }

        /// <summary>
        /// The uniqueness check runs before the empty-field checks. If validation fails, a
        /// duplicate name is reported first, then a missing link, then any other missing data.
        /// </summary>
        private void butDodajDystrybutora_Click(object sender, EventArgs e)
        {
          bool flag = this.CheckDystrybutor(this.txtNazwaDystrybutora.Text.ToString().Trim());
          if ((this.txtLink.Text.ToString().Trim() != string.Empty && this.txtNazwaDystrybutora.Text.ToString().Trim() != string.Empty) & flag)
          {
            // Cleared here so that only an insert failure decides the outcome below.
            this.errMsg = string.Empty;
            try
            {
              using (SqlCommand sqlCommand = new SqlCommand("action_2_sklep.p_linki_insert", this.Conn)
              {
                CommandType = CommandType.StoredProcedure
              })
              {
                // SelectedValue comes from the bound list's Id column, set in
                // bwLoad_RunWorkerCompleted.
                sqlCommand.Parameters.Add("typ_pliku", SqlDbType.Int).Value = this.cbTypPliku.SelectedValue;
                sqlCommand.Parameters.Add("link", SqlDbType.NVarChar, (int) byte.MaxValue).Value = (object) this.txtLink.Text.ToString().Trim();
                sqlCommand.Parameters.Add("nazwa_dystrybutora", SqlDbType.NVarChar, 50).Value = (object) this.txtNazwaDystrybutora.Text.ToString().Trim();
                // This branch runs only with a non-empty link, so this flag is always 1 here.
                sqlCommand.Parameters.Add("link_stan_magazynowy", SqlDbType.Bit).Value = (object) (string.IsNullOrEmpty(this.txtLink.Text.ToString().Trim()) ? 0 : 1);
                sqlCommand.Parameters.Add("debit_branza_id", SqlDbType.Int).Value = this.cbBranza.SelectedValue;
                // sklep must be set by the caller before the click; otherwise it is sent as 0.
                sqlCommand.Parameters.Add("sklep", SqlDbType.Int).Value = this.sklep;
                sqlCommand.ExecuteNonQuery();
              }
            }
            catch (Exception ex)
            {
              this.errMsg = ex.Message;
            }
            // The form closes only when the insert raised no exception.
            if (this.errMsg != string.Empty)
            {
              MessageBox.Show(this, this.errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
              this.tSSLabel.Text = "Wczytywanie listy DL...";
            }
            else
            {
              MessageBox.Show(this,string.Format("Dystrybutor {0} został dodany. ",  this.txtNazwaDystrybutora.Text.ToString()), "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              this.tSSLabel.Text = "Gotowy";
              this.Close();
            }
          }
          else if (!flag)
          {
            MessageBox.Show(this, string.Format("Wprowadzono błędne dane! Dystrybutor {0} istnieje już w bazie danych.  ",  this.txtNazwaDystrybutora.Text.ToString().Trim()), "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          else if (this.txtLink.Text.ToString().Trim() == string.Empty)
          {
            MessageBox.Show(this, "Wprowadź link do pliku z cenami i stanami magazynowymi! ", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          else
          {
            MessageBox.Show(this, "Uzupełnij wymagane dane!", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
        }

        /// <summary>
        /// Runs off the UI thread and touches no controls. Exceptions go into errMsg instead of
        /// e.Error, so the completion handler checks errMsg.
        /// </summary>
        private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
          try
          {
            this.ds = new DataSet();
            using (SqlCommand selectCommand = new SqlCommand("action_2_sklep.p_linki_select", this.Conn)
            {
              CommandType = CommandType.StoredProcedure
            })
            {
              using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand))
                sqlDataAdapter.Fill(this.ds, "Debit_Branza");
            }
            // The combos bind ValueMember "Id" to this "id" column; DataTable column lookup
            // tolerates the case difference.
            using (SqlCommand selectCommand = new SqlCommand("Select id, Nazwa from Action_2_Sklep.Typ_Pliku", this.Conn)
            {
              CommandType = CommandType.Text
            })
            {
              using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand))
                sqlDataAdapter.Fill(this.ds, "TypPliku");
            }
          }
          catch (Exception ex)
          {
            this.errMsg = ex.Message;
          }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. On success it binds both lookup tables; the progress
        /// bar stops its marquee in either case.
        /// </summary>
        private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
          if (this.errMsg != string.Empty)
          {
            MessageBox.Show(this, this.errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            this.tSSLabel.Text = "Wczytywanie listy DL...";
          }
          else
          {
            this.cbTypPliku.DataSource = (object) this.ds.Tables["TypPliku"].DefaultView;
            this.cbTypPliku.DisplayMember = "Nazwa";
            this.cbTypPliku.ValueMember = "Id";

            this.cbBranza.DataSource = (object)this.ds.Tables["Debit_Branza"].DefaultView;
            this.cbBranza.DisplayMember = "Nazwa";
            this.cbBranza.ValueMember = "Id";

            this.tSSLabel.Text = "Gotowy";
          }
          this.tSPBar.Style = ProgressBarStyle.Blocks;
        }
    }
}
