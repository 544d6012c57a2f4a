/*
 * Helpers for a partial document-import class covering custom fields, VAT, warehouse lookup, order
 * numbers and rotation settings. ReplaceFields turns custom-field display values into ids by
 * running each field's configured select. GetVAT, GetMagazyn and GetNumery get a program-specific
 * object from Fabryka, give it the caller's connection and transaction, and delegate to it. The
 * two rotation-condition checks switch the shared SqlConnection to another database, query
 * rotacja_mapas inside the caller's transaction, and switch back. ZwrocNajgorszaRotacje picks the
 * entry with the highest BuforowyWspolczynnikKrytyczny and breaks ties by the earliest Data.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using emo.Connection;
using emo.Core;
using emo.Core.ERP.Dokumenty;
using emo.Core.web;
using emo.Context;
using emo.Core.ERP;
using lormeVan.Set.Magazyny;
using lormeVan.Set.Produkty;
using lormeVan.Set.Connection;
using lormeVan.Set.Zamowienia;
using Newtonsoft.Json;
using DataTable = System.Data.DataTable;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu : IDisposable
    {        

        /// <summary>
        /// Warehouse priority entry; GetMagazyn copies Magazyn, Nazwa, Order and Wykluczenia into
        /// Set.Magazyny.Warehouse objects.
        /// </summary>
        public class WarehouseOrder
        {
            public string Nazwa { get; set; }
            public string Wykluczenia { get; set; }
            public int Magazyn { get; set; }
            public int Order { get; set; }
            public bool AlwaysMM { get; set; }
        }

        /// <summary>
        /// Row read from polawlasnepush; pwp_Select holds the SQL that lists the values a custom
        /// field can take.
        /// </summary>
        public class PoleDodatkowe
        {
            public string pwp_Nazwa { get; set; }
            public string pwp_Select { get; set; }
        }

        /// <summary>
        /// Row produced by the rewritten pwp_Select query; the column names must be Name and Id for
        /// ExecuteQuery to fill it.
        /// </summary>
        public class PoleDodatkoweWynik
        {
            public string Name { get; set; }
            public string Id { get; set; }
        }

        /// <summary>
        /// Changes Wartosc on the given objects in place and returns the same list. If any step
        /// throws, processing stops, fields already changed keep their new values, and the list is
        /// still returned.
        /// </summary>
        public static List<UwagiPolaWlasne> ReplaceFields(string ConnStr, List<UwagiPolaWlasne> fields, int typeField)
        {
            try
            {
                using (var dc = new dcDataContext(ConnStr))
                {
                    foreach (var field in fields)
                    {
                        var sql = @"
select rtrim(pwp_tekst) as pwp_Nazwa, pwp_Select
from polawlasnepush 
where pwp_tpp_id={0} and rtrim(pwp_tekst)={1}
";

                        // The {0} and {1} placeholders make ExecuteQuery send typeField and
                        // field.Pole as parameters. Only the first matching definition is used.
                        var nData = dc.ExecuteQuery<PoleDodatkowe>(sql, typeField, field.Pole).ToList();

                        if (nData != null && nData.Count > 0 )
                        {
                            var data = nData.FirstOrDefault();

                            if (!string.IsNullOrEmpty(data.pwp_Select))
                            {
                                sql = data.pwp_Select;

                                // Splits the configured query into the expression before " as "
                                // and the text after it, so both can be cast to text.
                                Regex regex = new Regex("select\\s(.*)\\sas\\s(.*)\\sfrom\\s(.*)");

                                Match match = regex.Match(sql);

                                if (match.Success)
                                {
                                    // Both captured expressions become nvarchar(36) text, and the
                                    // second is trimmed and aliased Name, so a numeric or padded
                                    // value can be compared with the string Wartosc.
                                    sql = sql.Replace(match.Groups[1].Value.Trim(), $"cast(convert(nvarchar, {match.Groups[1].Value.Trim()}) as nvarchar(36))").Replace(match.Groups[2].Value.Trim(), $"rtrim(cast(convert(nvarchar, {match.Groups[2].Value.Trim()}) as nvarchar(36))) as Name");

                                    var fieldsData = dc.ExecuteQuery<PoleDodatkoweWynik>(sql).ToList();

                                    if (fieldsData != null)
                                    {
                                        // Exact, case-sensitive comparison; a value with no
                                        // matching Name is left unchanged.
                                        var fieldData = fieldsData.Where(x => x.Name == field.Wartosc).FirstOrDefault();

                                        if (fieldData != null)
                                        {
                                            field.Wartosc = fieldData.Id;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { }

            return fields;
        }

        /// <summary>
        /// tax is taken as a fraction and passed as a percentage, e.g. 0.08 becomes 8. A zero rate
        /// with any symbol other than "23" is sent as "NP" with 0.
        /// </summary>
        string GetVAT(string symbol,decimal tax, int program, Object Conn, Object Trans)
        {
            var prod = Fabryka.GetProdukt(program);
            prod.Conn = Conn;
            prod.Trans = Trans;

            if (symbol != "23" && tax == 0)
            {
                //musi zostać ustawione dla zwolnionych z VAT
                symbol = "NP";
            }

            return prod.GetTax(symbol, tax * 100);
        }

        /// <summary>
        /// Maps the caller's warehouse order list into the provider's Warehouse type, then asks the
        /// program-specific provider to resolve a warehouse from SKU or EAN for the given warehouse
        /// and company.
        /// </summary>
        CheckMagazyn GetMagazyn(string sku, string EAN, string poCzymSzkac,int magazyn, int firma, string jakieMagazyny, List<WarehouseOrder> warehouses, int program, Object Conn, Object Trans)
        {
            var prod = Fabryka.GetMagazyn(program);
            prod.Conn = Conn;
            prod.Trans = Trans;
            prod.JakieMagazyny = jakieMagazyny;
            prod.PoCzymSzukac = poCzymSzkac;
            prod.Warehouses = warehouses.Select(w => new Set.Magazyny.Warehouse() { Magazyn = w.Magazyn, Nazwa = w.Nazwa, Order = w.Order, Wykluczenia = w.Wykluczenia }).ToList();

            return prod.GetMagazyn(new Set.Magazyny.MagazynInput() { SKU = sku, EAN = EAN, Magazyn=magazyn, Firma = firma });
        }

        /// <summary>
        /// Only suppresses finalization; the class releases no resources here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Uses one order object for the full, invoice and order numbers, within the caller's
        /// connection and transaction, and disposes it afterwards.
        /// </summary>
        public static Numery GetNumery(int idProgramu, int idZam, iConnection iConn)
        {
            Numery Numery = new Numery();
            
            using (var zam = Fabryka.GetZamowienia(idProgramu))
            {
                zam.Conn = iConn.Dane.Conn;
                zam.Trans = iConn.Dane.Trans;

                Numery.NrPelny = zam.GetNumber(idZam);
                Numery.NrPelnyFa = zam.GetNumberFa(idZam);
                Numery.NrZamowienia = zam.GetNumberZam(idZam);
            }
            
            return Numery;
        }

        /// <summary>
        /// Returns rotm_SubiektMagazynId of the first active type-2 mapping for the setting, or 0
        /// when there is none or the query fails.
        /// </summary>
        private int CzySpelniaWarunekMagazynuOdbioru(dok zDok, SqlConnection lConn, SqlTransaction trans, int idUstawienia, string bazaEMO)
        {
            string bazaLEGA = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            int wynik = 0;

            try
            {

                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = trans;
                    // ToList loads all matching rows before FirstOrDefault picks one.
                    var rekord = dc.rotacja_mapas.Where(x => x.rotm_Aktywny != null && x.rotm_Aktywny.Value && x.rotm_Ustawienie == idUstawienia && x.rotm_Typ == 2).ToList().FirstOrDefault();

                    if (rekord != null)
                    {
                        wynik = rekord.rotm_SubiektMagazynId;
                    }
                }
            }
            catch (Exception ex)
            {

            }

            // Runs after the try block, so the connection goes back to its original database even
            // when the query fails.
            lConn.ChangeDatabase(bazaLEGA);

            return wynik;
        }

        /// <summary>
        /// True only when an active type-1 mapping for the setting has rotm_NazwaDostawa equal to
        /// the document's delivery text. It returns false on error.
        /// </summary>
        private bool CzySpelniaWarunekRotacji(dok zDok, SqlConnection lConn, SqlTransaction trans, int idUstawienia, string bazaEMO)
        {
            string bazaLEGA = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            bool wynik = false;

            try
            {

                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = trans;
                    var rekord = dc.rotacja_mapas.Where(x => x.rotm_NazwaDostawa == zDok.Dok_DostawaTekst && x.rotm_Aktywny != null && x.rotm_Aktywny.Value && x.rotm_Ustawienie == idUstawienia && x.rotm_Typ == 1).ToList().FirstOrDefault();

                    if (rekord != null)
                    {
                        wynik = true;
                    }
                }
            }
            catch (Exception ex)
            {

            }

            lConn.ChangeDatabase(bazaLEGA);

            return wynik;
        }

        /// <summary>
        /// The list must not be empty, because a null result from the first line is dereferenced.
        /// For example, factors 5, 7 and 7 give the 7 entry with the earlier Data.
        /// </summary>
        private WspolczynnikRotacji ZwrocNajgorszaRotacje(List<WspolczynnikRotacji> rotacja)
        {
            WspolczynnikRotacji _najgorszaRotacja = rotacja.OrderByDescending(x => x.BuforowyWspolczynnikKrytyczny).FirstOrDefault();

            if (rotacja.Where(x => x.BuforowyWspolczynnikKrytyczny == _najgorszaRotacja.BuforowyWspolczynnikKrytyczny).Count() > 1)
            {
                return rotacja.Where(x => x.BuforowyWspolczynnikKrytyczny == _najgorszaRotacja.BuforowyWspolczynnikKrytyczny).OrderBy(x => x.Data).FirstOrDefault(); ;
            }

            return _najgorszaRotacja;
        }

    }
}
