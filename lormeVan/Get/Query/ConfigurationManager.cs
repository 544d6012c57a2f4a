using System;
using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Get.Query
{
    /// <summary>
    /// Values (mostly SQL templates) that the program keeps per ERP program in the konfiguracja
    /// table of its own database: one row per program id and key.
    /// </summary>
    public static class ConfigurationManager
    {
        public const string ROZNICA_ZAOKRAGLENIA_DOKUMENTU = "ROZNICA_ZAOKRAGLENIA_DOKUMENTU";

        private static string connStr;

        /// <summary>
        /// Connection string of the program's database; unless set, the one the program is
        /// configured with.
        /// </summary>
        public static string ConnStr
        {
            get { return connStr ?? Welvavo.Main.GetConnStr(30); }
            set { connStr = value; }
        }

        public enum KonfigSektorID
        {
            TowaryProdukty_PW = 1
        }

        public enum KonfigGrupaID
        {
            TowaryProdukty_Sklep_Polacz_z_W2S_parametr_query = 1
        }

        /// <summary>
        /// The value of the key for the program; empty when the key has no value for it.
        /// </summary>
        public static string GetWartosc(int idProgramu, string klucz)
        {
            using (SqlConnection conn = new SqlConnection(ConnStr))
            using (SqlCommand cmd = new SqlCommand("SELECT kon_Wartosc FROM konfiguracja WHERE kon_IdProgramu = @program AND kon_Klucz = @klucz", conn))
            {
                cmd.Parameters.Add("@program", SqlDbType.Int).Value = idProgramu;
                cmd.Parameters.Add("@klucz", SqlDbType.NVarChar, 255).Value = klucz;
                conn.Open();
                object wynik = cmd.ExecuteScalar();
                return wynik == null || wynik == DBNull.Value ? string.Empty : wynik.ToString();
            }
        }

        /// <summary>
        /// A value kept by sector and group: the sector's number stands for the program id and the
        /// group's name for the key.
        /// </summary>
        public static string GetWartosc(KonfigSektorID sektor, KonfigGrupaID grupa)
        {
            return GetWartosc((int)sektor, grupa.ToString());
        }
    }
}
