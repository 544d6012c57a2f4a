using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// A feature on a product (CechyPozycji: cp_Id, cp_IdCecha, cp_IdTowar); the features themselves
    /// are kept in the catalogue KatalogCech (see kat.Kategoria). The ...Prepare methods are the same
    /// operations for callers that set Conn and Transaction once and call Prepare first.
    /// </summary>
    public class Cecha
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; }
        public int Id { get; set; }
        public int IdCecha { get; set; }
        public int IdTowar { get; set; }

        private SqlCommand Polecenie(string sql)
        {
            var cmd = new SqlCommand(sql, Conn, Transaction);
            cmd.Parameters.Add("@id", SqlDbType.Int).Value = Id;
            cmd.Parameters.Add("@cecha", SqlDbType.Int).Value = IdCecha;
            cmd.Parameters.Add("@towar", SqlDbType.Int).Value = IdTowar;
            return cmd;
        }

        /// <summary>True when the product already has the feature.</summary>
        public bool Sprawdz()
        {
            using (var cmd = Polecenie("SELECT COUNT(*) FROM CechyPozycji WHERE cp_IdCecha = @cecha AND cp_IdTowar = @towar"))
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = Polecenie("INSERT INTO CechyPozycji (cp_Id, cp_IdCecha, cp_IdTowar) VALUES (@id, @cecha, @towar)"))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        public bool Usun()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = Polecenie("DELETE FROM CechyPozycji WHERE cp_IdCecha = @cecha AND cp_IdTowar = @towar"))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Takes the features of this name off every product.</summary>
        public bool UsunMasowo(string nazwa)
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = Polecenie("DELETE FROM CechyPozycji WHERE cp_IdCecha IN (SELECT cpc_Id FROM KatalogCech WHERE cpc_Nazwa = @nazwa)"))
                {
                    cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 255).Value = nazwa;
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

        public void Prepare()
        {
            ErrMsg = string.Empty;
        }

        public bool SprawdzPrepare()
        {
            return Sprawdz();
        }

        public bool DodajPrepare()
        {
            return Dodaj();
        }

        /// <summary>The catalogue feature that stands for the shop category (the feature of that id); 0 when none.</summary>
        public int ZnajdzPrepare(int kategoria)
        {
            return sys.Liczba("SELECT cpc_Id FROM KatalogCech WHERE cpc_Id = @p0", Conn, Transaction, kategoria);
        }

        /// <summary>The id of the catalogue feature with this name whose column kolumna holds grupa; 0 when none.</summary>
        public int ZnajdzPrepare2(string nazwa, string kolumna, string grupa)
        {
            if (kolumna != "cpc_Grupa" && kolumna != "cpc_Nazwa") throw new ArgumentException(kolumna);
            using (var cmd = Polecenie(string.Format("SELECT cpc_Id FROM KatalogCech WHERE cpc_Nazwa = @nazwa AND {0} = @grupa", kolumna)))
            {
                cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 255).Value = nazwa ?? string.Empty;
                cmd.Parameters.Add("@grupa", SqlDbType.NVarChar, 255).Value = grupa ?? string.Empty;
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }
    }
}
