/*
 * Picks a family of program-specific implementations from a numeric program code. GetProgram reads
 * that code with a scalar query over the given connection string and falls back to 1 on error. The
 * code is then passed to GetQuery, GetProdukt and GetUstawienia, and each of them builds a new
 * object of the matching class. Any code a factory does not list gets its SubiektGT class.
 */
using lormeVan.Get.Ustawienia;
using lormeVan.Get.Produkty;
using System;
using lormeVan.Get.Query;

namespace lormeVan.Get
{
    public class Fabryka
    {
        public static int GetProgram(string ConnStr)
        {
            // Starts at 1, so a null scalar result keeps this value. Int32.TryParse sets it to 0
            // when the value is not a number, and 0 also maps to SubiektGT in the factories below.
            int wynik = 1;
            string query = "";
            System.Data.SqlClient.SqlCommand command = null;
            try
            {
                using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(ConnStr))
                {
                    c.Open(); // otwarcie połączenia
                    using (command = new System.Data.SqlClient.SqlCommand(query, c))
                    {
                        command.CommandType = System.Data.CommandType.Text;
                        if (command.ExecuteScalar() != null)
                            Int32.TryParse(command.ExecuteScalar().ToString(), out wynik);
                    }
                }
            }
            catch
            {
                // Any exception, including a failed Open, yields 1.
                wynik = 1;
            }
            finally { command = null; }
            return wynik;
        }

        public static IQuery GetQuery(int Program)
        {
            IQuery wynik = null;
            // Only this factory has a case for 4 (A2C). For code 4, GetProdukt and GetUstawienia
            // return their SubiektGT classes.
            switch (Program)
            {
                case 2:
                    wynik = new Query.Nexo();
                    break;
                case 3:
                    wynik = new Query.WFMAG();
                    break;
                case 4:
                    wynik = new Query.A2C();
                    break;
                default:
                    wynik = new Query.SubiektGT();
                    break;
            }
            return wynik;
        }
        public static IProdukty GetProdukt(int Program)
        {
            IProdukty wynik = null;
            switch (Program)
            {
                case 2:
                    wynik = new Produkty.Nexo();
                    break;
                case 3:
                    wynik = new Produkty.WFMAG();
                    break;
                default:
                    wynik = new Produkty.SubiektGT();
                    break;
            }
            return wynik;
        }
        public static IUstawienia GetUstawienia(int Program)
        {
            IUstawienia wynik = null;
            switch (Program)
            {
                case 2:
                    wynik = new Ustawienia.Nexo();
                    break;
                case 3:
                    wynik = new Ustawienia.WFMAG();
                    break;
                default:
                    wynik = new Ustawienia.SubiektGT();
                    break;
            }
            return wynik;
        }
    }
}
