/*
 * Holds helpers for the new-auction form. They map a duration label to an auction-duration value,
 * look up a template id through a stored procedure, and remove regex matches from a description.
 * The form's export runs on a background worker: the DoWork handler passes the worker to
 * Wyeksportuj, which hands it to Export.
 */
using static allegro_api.obiekty.Allegro.szablon;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using allegro_api.obiekty.Allegro;
namespace allegro_api.Formatki
{
    public partial class a_aukcje_nowe : Form
    {
        #region CoreRegion

        /// <summary>
        /// Checks the length first, then the first character, so each input is compared against at
        /// most two built strings. For example, a five-character name starting with '3' is tested
        /// against one string only. Null input, a non-matching name, or any other length falls
        /// through to the dni_7 default.
        /// </summary>
        private string GetCzasTrwania(string _nazwa)
        {
            string _str = string.Empty;

            if (_nazwa != null)
            {
                switch (_nazwa.Length)
                {
                    case 5:
                        switch (_nazwa[0])
                        {
                            case '3':
                                if (_nazwa == emoTools.MakeNomimalName(new[] { (char)36, (char)50, (char)51, (char)62 })) return CzasTrwaniaAukcji.dni_3;// wartość 3
                                break;
                            case '5':
                                if (_nazwa == emoTools.MakeNomimalName(new[] { (char)36, (char)52, (char)60, (char)60 })) return CzasTrwaniaAukcji.dni_5;// wartość 5
                                break;
                            case '7':
                                if (_nazwa == emoTools.MakeNomimalName(new[] { (char)37, (char)36, (char)36, (char)36 })) return CzasTrwaniaAukcji.dni_7;// wartość 7
                                break;
                        }
                        break;
                    case 6:
                        switch (_nazwa[0])
                        {
                            // Two valid labels share the leading '1', so both are tried in turn
                            // before falling back to the default.
                            case '1':
                                if (_nazwa == emoTools.MakeNomimalName(new[] { (char)48, (char)61, (char)64, (char)60 })) return CzasTrwaniaAukcji.dni_10;//wartości 10 oraz 14
                                if (_nazwa == emoTools.MakeNomimalName(new[] { (char)55, (char)55, (char)52, (char)49 })) return CzasTrwaniaAukcji.dni_14;
                                break;
                            case '2':
                                if (_nazwa == emoTools.MakeNomimalName(new[] { (char)55, (char)54, (char)64, (char)51 })) return CzasTrwaniaAukcji.dni_20;//wartość 20
                                break;
                            case '3':
                                if (_nazwa == emoTools.MakeNomimalName(new[] { (char)61, (char)52, (char)64, (char)61 })) return CzasTrwaniaAukcji.dni_30;//wartość 30
                                break;
                        }
                        break;
                    // The fourteen-character label has no first-character switch, because it is
                    // the only candidate of that length.
                    case 14:
                        if (_nazwa == emoTools.MakeNomimalName(new[] { (char)60, (char)52, (char)54, (char)64, (char)51, (char)46, (char)35, (char)56, (char)37, (char)61, (char)36, (char)51, (char)62 })) return CzasTrwaniaAukcji.dni_99; //99
                        break;
                }
            }

            //default
            _str = CzasTrwaniaAukcji.dni_7;
            return _str;
        }

        /// <summary>
        /// Calls a stored procedure with one parameter set to _nazwa and returns the first column
        /// of the first result row as a string. No rows, a closed connection or any exception all
        /// yield an empty string. AppName is not read.
        /// </summary>
        private static string ZaladujSzablon(string _nazwa, SqlConnection Conn, string AppName)
        {
            string _id = string.Empty;
            try
            {
                using (DataTable table = new DataTable())
                using (SqlCommand command = new SqlCommand(emoTools.MakeNomimalName(new[] { (char)65, (char)52, (char)48, (char)58, (char)55, (char)36 }), Conn))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    // The parameter is NVarChar with size 50, so longer values are cut to 50
                    // characters when sent.
                    command.Parameters.Add(emoTools.MakeNomimalName(new[] { (char)44, (char)46, (char)50, (char)56, (char)36 }), SqlDbType.NVarChar, 50).Value = _nazwa;
                    command.ExecuteNonQuery();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        adapter.Fill(table);
                        // Only the first row is wanted, so the loop breaks right after reading it.
                        foreach (DataRow r in table.Rows)
                        {
                            _id = r[0].ToString();
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                _id = string.Empty;
            }

            return _id;
        }

        /// <summary>
        /// Deletes every match of the built pattern from _opis. Null input makes Regex.Replace
        /// throw; the catch then returns the input unchanged, so the result is null.
        /// </summary>
        private static string opis_html(string _opis)
        {
            string _str = string.Empty;

            try
            {
                _str = (Regex.Replace(_opis, emoTools.MakeNomimalName(new[] { (char)63, (char)66, (char)38, (char)51, (char)62, (char)55, (char)39, (char)49, (char)48, (char)51, (char)48, (char)45, (char)50, (char)41, (char)41, (char)48, (char)54, (char)58, (char)52, (char)56, (char)50, (char)48 }), ""));
            }
            catch
            {
                _str = _opis;
            }

            return _str;
        }
        #endregion

        #region Core
        /// <summary>
        /// Public entry point that hands the running worker to Export, so the export code can use
        /// that worker.
        /// </summary>
        public void Wyeksportuj(BackgroundWorker sender)
        {
            Export(sender);
        }

        /// <summary>
        /// The sender of DoWork is the BackgroundWorker that raised it, so the cast holds.
        /// Everything reached from here runs off the UI thread.
        /// </summary>
        private void bWexport_DoWork(object sender, DoWorkEventArgs e)
        {
            Wyeksportuj((BackgroundWorker)sender);
        }
        #endregion
    }
}
