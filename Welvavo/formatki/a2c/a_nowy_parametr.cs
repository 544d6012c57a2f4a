/*
 * Dialog that adds one parameter for a product through the stored procedure dodaj_parametr. The
 * caller sets ConnStr, Produkt and Sklep before the user presses Dodaj. The click handler opens a
 * new connection, sends the name and value text boxes with a hash of each plus fixed values for
 * the other arguments, and closes the form only when no exception was thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a_nowy_parametr : Form
    {
        #region Variables
        /// <summary>
        /// Passed to SqlConnection on each click, so it must be set before Dodaj is pressed.
        /// </summary>
        string conStr;
        long indeks;
        int sklep;

        #endregion
        #region Gettery Settery
        public string ConnStr
        {
            get { return conStr; }
            set { conStr = value; }
        }
        public long Produkt
        {
            get { return indeks; }
            set { indeks = value; }
        }
        public int Sklep
        {
            get { return sklep; }
            set{ sklep = value; }
        }
        #endregion
        public a_nowy_parametr()
        {
            InitializeComponent();
        }

        private void a_nowy_parametr_Load(object sender, EventArgs e)
        {

        }

        private void butDodaj_Click(object sender, EventArgs e)
        {
            // Stays empty unless the catch block runs; the check after the try uses it to decide
            // whether to close.
            string error = string.Empty;
            try
            {
                using (SqlConnection sql = new SqlConnection(ConnStr))
                {
                    sql.Open();
                    if (sql.State == ConnectionState.Open)
                    {
                        using (SqlCommand sqd = new SqlCommand("dodaj_parametr", sql))
                        {
                            sqd.CommandType = CommandType.StoredProcedure;
                            sqd.Parameters.Add("@par_name", SqlDbType.NVarChar, 50).Value = txtParametr.Text;
                            sqd.Parameters.Add("@id_sklepu", SqlDbType.Int).Value = Sklep;
                            // Every parameter added here is sent as hidden, with category 0, empty
                            // allegro fields and ean13 0.
                            sqd.Parameters.Add("@par_hidden", SqlDbType.Bit).Value = true;
                            // The name is lowercased before hashing, so names that differ only in
                            // letter case give HashString the same input; the value hash below
                            // uses the text exactly as typed.
                            sqd.Parameters.Add("@par_name_hash", SqlDbType.Char, 32).Value = emoToolKit.objekty.AB.plik.HashString(txtParametr.Text.ToLower());
                            sqd.Parameters.Add("@id_kategorii", SqlDbType.Int).Value = 0;
                            sqd.Parameters.Add("@par_value", SqlDbType.Text).Value = txtWartosc.Text;
                            sqd.Parameters.Add("@par_value_hash", SqlDbType.NVarChar, 32).Value = emoToolKit.objekty.AB.plik.HashString(txtWartosc.Text);
                            sqd.Parameters.Add("@allegro_key", SqlDbType.NVarChar, 50).Value = string.Empty;
                            sqd.Parameters.Add("@allegro_id", SqlDbType.NVarChar, 50).Value = string.Empty;
                            sqd.Parameters.Add("@id_towaru", SqlDbType.Int).Value = Produkt;
                            sqd.Parameters.Add("@ean13", SqlDbType.Int).Value = 0;
                            sqd.ExecuteNonQuery();
                        }
                        sql.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                MessageBox.Show(this, "Wystąpił błąd wykonania polecenia. "+ex.Message, "B€ÐÐ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // After a failure the form stays open with the typed text kept, so the user can
            // correct it and press Dodaj again.
            if (error == string.Empty)
            {
                this.Close();
            }
        }
    }
}
