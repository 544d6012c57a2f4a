using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.kat
{
    /// <summary>
    /// An entry of a catalogue of the Subiekt GT database: the feature catalogue KatalogCech
    /// (cpc_Id, cpc_Nazwa, cpc_Grupa), where an entry without a group is a shop category.
    /// </summary>
    public class Kategoria
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }
        public int Id { get; set; }
        public string Nazwa { get; set; }

        private static string Tabela(string tabela)
        {
            if (tabela != "KatalogCech") throw new ArgumentException(tabela);
            return tabela;
        }

        /// <summary>Adds this entry (Nazwa) to the catalogue, in the group.</summary>
        public bool Dodaj(string tabela, string grupa)
        {
            ErrMsg = string.Empty;
            try
            {
                Id = sys.Identity(Tabela(tabela), Conn, Trans);
                using (var cmd = new SqlCommand(string.Format("INSERT INTO {0} (cpc_Id, cpc_Nazwa, cpc_Grupa) VALUES (@id, @nazwa, @grupa)", Tabela(tabela)), Conn, Trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Id;
                    cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 255).Value = Nazwa ?? string.Empty;
                    cmd.Parameters.Add("@grupa", SqlDbType.NVarChar, 255).Value = (object)grupa ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Adds this entry as a shop category (no group).</summary>
        public bool DodajNazwa()
        {
            return Dodaj("KatalogCech", null);
        }

        /// <summary>The id of the shop category with this name; 0 when there is none.</summary>
        public int SprawdzNazwa(string nazwa)
        {
            using (var cmd = new SqlCommand("SELECT cpc_Id FROM KatalogCech WHERE cpc_Nazwa = @nazwa AND cpc_Grupa IS NULL", Conn, Trans))
            {
                cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 255).Value = nazwa ?? string.Empty;
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }

        /// <summary>Removes the catalogue entries that no product carries.</summary>
        public bool UsunMasowo(string tabela)
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(string.Format("DELETE FROM {0} WHERE cpc_Id NOT IN (SELECT cp_IdCecha FROM CechyPozycji)", Tabela(tabela)), Conn, Trans))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
