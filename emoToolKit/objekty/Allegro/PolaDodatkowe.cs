using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using emoToolKit.DataNew;

namespace emoToolKit.objekty.Allegro
{
    /// <summary>
    /// The extra fields of products as marketplace parameters: reads a product's field values for the
    /// parameters of its category, and (static) gathers the parameter ids found for field values during
    /// a load (Begin, AddToUpdate) to write them in one go (Commit).
    /// </summary>
    public class PolaDodatkowe
    {
        /// <summary>A parameter of the category to look for: its name, marketplace id and use.</summary>
        public class CheckFID
        {
            public string Nazwa { get; set; }
            public string Allegro { get; set; }
            public bool PN { get; set; }
            public bool Producer { get; set; }
        }

        /// <summary>A product's value for one parameter (Typ as allegro_kategorie_dodatkowepole keeps it: 3 dictionary, 4 boolean/range).</summary>
        public class PolaDodatkoweFidy
        {
            public string Fid { get; set; }
            public string Nazwa { get; set; }
            public string Wartosc { get; set; }
            public int Typ { get; set; }
        }

        static List<allegro_produkty_pola_wartosci> doZapisu = new List<allegro_produkty_pola_wartosci>();

        readonly string connStr;

        public PolaDodatkowe(string connStr)
        {
            this.connStr = connStr;
        }

        /// <summary>The product's values of the given parameters, matched by the parameter's id or its field's name.</summary>
        public List<PolaDodatkoweFidy> PobierzDlaProduktu(int produkt, int idUstawienia, List<CheckFID> pola)
        {
            List<PolaDodatkoweFidy> lista = new List<PolaDodatkoweFidy>();
            using (SqlConnection conn = new SqlConnection(connStr))
            using (SqlCommand cmd = new SqlCommand(
                "SELECT w.apw_Fid, w.apw_Pole, w.apw_Wartosc, (SELECT MAX(p.katpola_Type) FROM allegro_kategorie_dodatkowepole p WHERE p.katpola_Allegro = w.apw_Fid AND p.katpola_Shop = @sklep) AS Typ " +
                "FROM allegro_produkty_pola_wartosci w WHERE w.apw_Produkt = @produkt", conn))
            {
                cmd.Parameters.Add("@produkt", SqlDbType.Int).Value = produkt;
                cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = idUstawienia;
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                foreach (DataRow r in dt.Rows)
                {
                    string fid = r["apw_Fid"].ToString();
                    string pole = r["apw_Pole"].ToString();
                    CheckFID check = pola.FirstOrDefault(p => (!string.IsNullOrEmpty(fid) && p.Allegro == fid) || p.Nazwa == pole);
                    if (check == null)
                        continue;
                    int typ = 0;
                    int.TryParse(r["Typ"].ToString(), out typ);
                    lista.Add(new PolaDodatkoweFidy { Fid = check.Allegro, Nazwa = check.Nazwa, Wartosc = r["apw_Wartosc"].ToString(), Typ = typ });
                }
            }
            return lista;
        }

        /// <summary>Starts a new batch of values to write.</summary>
        public static void Begin()
        {
            lock (doZapisu)
                doZapisu.Clear();
        }

        public static void AddToUpdate(allegro_produkty_pola_wartosci wartosc)
        {
            lock (doZapisu)
                doZapisu.Add(wartosc);
        }

        /// <summary>Writes the batch: each value's parameter id on its row (apw_Id), or a new row when there is none; errors go to errMsg.</summary>
        public static bool Commit(string connStr, ref string errMsg)
        {
            List<allegro_produkty_pola_wartosci> lista;
            lock (doZapisu)
            {
                lista = doZapisu.ToList();
                doZapisu.Clear();
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    foreach (var w in lista)
                    {
                        using (SqlCommand cmd = new SqlCommand("UPDATE allegro_produkty_pola_wartosci SET apw_Fid = @fid, apw_Wartosc = @wartosc WHERE apw_Id = @id", conn))
                        {
                            cmd.Parameters.Add("@fid", SqlDbType.NVarChar, 255).Value = (object)w.apw_Fid ?? DBNull.Value;
                            cmd.Parameters.Add("@wartosc", SqlDbType.NVarChar, -1).Value = (object)w.apw_Wartosc ?? DBNull.Value;
                            cmd.Parameters.Add("@id", SqlDbType.Int).Value = w.apw_Id;
                            if (cmd.ExecuteNonQuery() > 0)
                                continue;
                        }
                        using (SqlCommand cmd = new SqlCommand("INSERT INTO allegro_produkty_pola_wartosci (apw_Produkt, apw_Pole, apw_Wartosc, apw_Fid) VALUES (@produkt, @pole, @wartosc, @fid)", conn))
                        {
                            cmd.Parameters.Add("@produkt", SqlDbType.Int).Value = w.apw_Produkt;
                            cmd.Parameters.Add("@pole", SqlDbType.NVarChar, 255).Value = (object)w.apw_Pole ?? DBNull.Value;
                            cmd.Parameters.Add("@wartosc", SqlDbType.NVarChar, -1).Value = (object)w.apw_Wartosc ?? DBNull.Value;
                            cmd.Parameters.Add("@fid", SqlDbType.NVarChar, 255).Value = (object)w.apw_Fid ?? DBNull.Value;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg += ex.Message;
                return false;
            }
        }
    }
}
