/*
 * Runs a fixed batch of T-SQL maintenance statements on a Subiekt GT database, using the caller's
 * connection and transaction, and can also drop a set of triggers. Wykonaj executes the statements
 * strictly in list order and stops at the first one that throws. Statements that already ran are
 * not undone here, because committing or rolling back Trans is left to its owner. Failures come
 * back as a false result with ErrMsg set, not as an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace lormeVan.Set.Narzedzia
{
    /// <summary>
    /// Argument type for Wykonaj, carrying a single settings identifier.
    /// </summary>
    public class Dane
    {
        public int IdUstawienia { get; set; }
    }

    class SubiektGT : iNarzedzia
    {
        public string ErrMsg { get; set; }
        /// <summary>
        /// Conn and Trans are typed as object and cast to SqlConnection and SqlTransaction inside
        /// Wykonaj. A caller passing other types gets a false result with the cast error in ErrMsg.
        /// </summary>
        public object Conn { get; set; }
        public object Trans { get; set; }
        /// <summary>
        /// When true, the drop statements in the trigger list are skipped; when false, they run.
        /// </summary>
        public bool CzyTrigery { get; set; }

        public bool Wykonaj(Dane d)
        {
            var wynik = true;

            ErrMsg = string.Empty;

            try
            {
                var db = (SqlConnection)this.Conn;

                // sprzedaż
                List<string> wykonanie = new List<string>();
                wykonanie.Add("update t set t.tw_AKT = s.tw_AKT from dbo.tw__Towar t inner join dbo.sl__Towar s on s.tw_Id = t.tw_Id where t.tw_AKT <> s.tw_AKT");
                wykonanie.Add("delete from dbo.k2_gr_cen where tw_Id is null and gr_Wartosc = 0");
                // Strips 'E', spaces and hyphens from grt_Opis and casts the rest to int, so 'E
                // 1-2' becomes 12. A positive result replaces vat_ostatniej_zmiany; otherwise the
                // old value stays. Any other leftover character makes the cast fail, which aborts
                // the batch.
                wykonanie.Add("update dbo.tw_Towar set vat_ostatniej_zmiany = case when cast(replace(replace(replace(gt.grt_Opis, 'E', ''), ' ', ''), '-', '') as int) > 0 then cast(replace(replace(replace(gt.grt_Opis, 'E', ''), ' ', ''), '-', '') as int) else vat_ostatniej_zmiany end from dbo.tw_Towar join k2_Uwagi u on u.xxx_Id = tw_Id left join dbo.k2_grt gt on gt.grt_Id = u.xxx_Id where xxx_GIDType = 16");
                wykonanie.Add("update dbo.k2_Uwagi set grt_Id = gt.grt_Id from k2_Uwagi u left join dbo.k2_grt gt on gt.grt_Opis = u.grt_Opis where xxx_GIDType = 16 and u.grt_Id <> gt.grt_Id");
                // Removes every digit from grgr_opis and keeps at most 25 characters, so 'Grupa
                // 12' becomes 'Grupa '.
                wykonanie.Add("update dbo.k2_gr_cen set gc_Nazwa = left(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(grgr_opis, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', ''), 25)");
                wykonanie.Add("update dbo.k2_gr_cen set gc_PriceCurrencyWartosc = 0, gc_PriceCurrencyGrupa = 0, gc_PriceCurrencySymbol = null, gc_PriceCurrencyInclusion = 0");
                wykonanie.Add("update dbo.tw_Towar set jedn_przel = '' where jedn_przel is null");
                wykonanie.Add("delete from dbo.k2_Zalaczniki where xxx_GIDType = 16 and xxx_Id in (select tw_Id from tw__Towar)");
                wykonanie.Add("update dbo.kh__Kontrahent set kh_OdbiorcaDomyslny = 0 where kh_OdbiorcaDomyslny = -1");
                wykonanie.Add("delete from bs__PodmiotPowiazany where ppm_PodmiotZewId in (select kh_Id from kh__Kontrahent)");

                // magazyn
                wykonanie.Add("update dbo.tw__Towar set tw_AKT = 1 where tw_AKT <> 1");
                wykonanie.Add("update k2 set k2.grt_Id = kh.kh_OdbiorcaDomyslny from dbo.k2_Uwagi k2 inner join dbo._ArtMagazyn am on am.idtw_Id = k2.xxx_Id inner join kh__Kontrahent kh on kh.kh_KntNumer = am.kontrahent where k2.xxx_GIDType = 16");

                // zakup
                wykonanie.Add("update dbo.k2_Zalaczniki set xxx_AddOn = ''");

                // sprawdzenie, czy można usunąć triggery
                List<string> triggery = new List<string>();
                triggery.Add("if exists(select * from sys.sysobjects where name = 'tw_Towar_INSx' and type = 'TR') drop trigger [dbo].[tw_Towar_INSx]");
                triggery.Add("if exists(select * from sys.sysobjects where name = 'tw_Towar_UPDx' and type = 'TR') drop trigger [dbo].[tw_Towar_UPDx]");
                triggery.Add("if exists(select * from sys.sysobjects where name = 'k2_gr_cen_INS' and type = 'TR') drop trigger [dbo].[k2_gr_cen_INS]");
                triggery.Add("if exists(select * from sys.sysobjects where name = 'k2_gr_cen_UPD' and type = 'TR') drop trigger [dbo].[k2_gr_cen_UPD]");
                triggery.Add("if exists(select * from sys.sysobjects where name = 'k2_Uwagi_INS' and type = 'TR') drop trigger [dbo].[k2_Uwagi_INS]");
                triggery.Add("if exists(select * from sys.sysobjects where name = 'k2_Uwagi_UPD' and type = 'TR') drop trigger [dbo].[k2_Uwagi_UPD]");

                // If the connection is not open, no statement runs and the method still returns
                // true.
                if (db.State == System.Data.ConnectionState.Open)
                {
                    foreach (var item in wykonanie)
                    {
                        using (SqlCommand cmd = new SqlCommand(item, db))
                        {
                            // SqlClient rejects a command that has no transaction while its
                            // connection has a pending local transaction, so each command is
                            // enlisted in Trans.
                            cmd.Transaction = (SqlTransaction)this.Trans;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    foreach (var item in triggery)
                    {
                        // Every trigger statement contains "drop", so the list runs only when
                        // CzyTrigery is false. Each statement checks sys.sysobjects first, so a
                        // trigger that does not exist is skipped instead of failing.
                        if (!this.CzyTrigery || !item.Contains("drop"))
                        {
                            using (SqlCommand cmd = new SqlCommand(item, db))
                            {
                                cmd.Transaction = (SqlTransaction)this.Trans;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = "Błąd podczas pobierania danych na temat ceny/rabatu: " + ex.Message;
                wynik = false;
            }

            return wynik;
        }
    }
}
