/*
 * Handles product lookups and flags for a WAPRO database through erp_api helpers, a LINQ data
 * context and a direct SqlCommand, casting the caller's Conn and Trans on each call. Failures
 * mostly become return values. SetSklepInternet and CzyUsluga store the message in ErrMsg and
 * return false, while SzukajEAN signals an error with Id -1. Several members throw
 * NotImplementedException, and GetGrupa returns an empty list.
 */
using erp_api;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Produkty
{
    class WFMAG : iProdukty
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }
        public Ustawienia Konfiguracja { get; set; }

        public List<int> GetGrupa(List<string> skus)
        {
            return new List<int>();
        }

        public bool Dodaj(Produkt Produkt)
        {
            throw new NotImplementedException();
        }
        public string GetTax(string symbol, decimal tax)
        {
            // A zero rate means the VAT code is looked up by its symbol; any other rate is looked
            // up by the rate value itself.
            if (tax == 0)
                return erp_api.wapro.sys.znajdzKodVAT(symbol, (SqlConnection)Conn, (SqlTransaction) Trans).ToString();
            else
                return erp_api.wapro.sys.znajdzKodVAT(tax, (SqlConnection)Conn, (SqlTransaction)Trans).ToString();
        }
        public bool DodajPW(emo.Core.web.Contener ds, System.ComponentModel.BackgroundWorker bw)
        {
            throw new NotImplementedException();
        }
        public bool DodajZdjecie(int TowarId, DaneZdjecia dane)
        {
            throw new NotImplementedException();
        }
        public bool SetSklepInternet(int TowarId, bool znacznik)
        {
            // The data context is built on Conn only, without Trans, and is disposed when the
            // method leaves this block.
            using (var wapro = new WaproDataContext((SqlConnection)this.Conn))
            {
                try
                {
                    // If no ARTYKUL8 row has this id, FirstOrDefault returns null and the
                    // assignment throws, as does any submit error. Either case falls through to
                    // the ARTYKUL table below.
                    wapro.ARTYKUL8s.FirstOrDefault(ww => ww.ID_ARTYKULU == TowarId).AKTYWNY_DLA_SYS_ZEW = znacznik ? (byte)1 : (byte)0;
                    wapro.SubmitChanges();
                    return true;
                }
                catch (Exception)
                {
                    try
                    {
                        wapro.ARTYKULs.FirstOrDefault(ww => ww.ID_ARTYKULU == TowarId).AKTYWNY_DLA_SYS_ZEW = znacznik ? (byte)1 : (byte)0;
                        wapro.SubmitChanges();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Only the fallback's error is kept; the first attempt's exception is
                        // discarded.
                        this.ErrMsg = ex.Message;
                    }
                }
            }

            return false;
        }
        public SearchSKU SzukajEAN(string EAN, int magazyn)
        {
            // Id 0 with an empty symbol is the result when SearchEAN finds nothing. Id -1 marks an
            // exception, whose message is not stored.
            var wynik = new SearchSKU() { Id = 0, Symbol = string.Empty };

            try
            {
                var wy = erp_api.wapro.sys.SearchEAN(EAN, magazyn, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                if (wy != null)
                {
                    wynik.Id = wy.Id;
                    wynik.Symbol = wy.Symbol;
                }
            }
            catch (Exception)
            {
                wynik.Id = -1;
                wynik.Symbol = string.Empty;
            }

            return wynik;
        }
        public int Szukaj(string symbol, string EAN, string poCzymSzkac, bool wyszukajproduktEAN)
        {
            throw new NotImplementedException();
        }
        public bool ZmienPoleDodatkowe(string pole, string wartosc, int produkt)
        {
            throw new NotImplementedException();
        }
        public bool CzyUsluga(string symbol, string poCzymSzukac, int magazyn) 
        {
            var wynik = false;

            // Matching is exact and case-sensitive, so "usluga" returns true without a query but
            // "Usluga" goes on to the database.
            switch (symbol)
            {
                case "prow": { wynik = true; break; }
                case "prod": { wynik = true; break; }
                case "ksiegowe": { wynik = true; break; }
                case "dostawa": { wynik = true; break; }
                case "wniesienie": { wynik = true; break; }
                case "zlozenie": { wynik = true; break; }
                case "montaz": { wynik = true; break; }
                case "instalacja": { wynik = true; break; }
                case "usluga": { wynik = true; break; }
            }

            if (wynik)
                return wynik;

            try
            {
                // poCzymSzukac is inserted into the SQL text as a column name, because a parameter
                // cannot name a column, so it must be a column of V_ARTYKUL.
                using (SqlCommand cmd = new SqlCommand(string.Format("select KOD_PP from V_ARTYKUL where {0} = @symbol and MAGAZYN = @magazyn", poCzymSzukac), (SqlConnection)this.Conn))
                {
                    cmd.Transaction = (SqlTransaction)this.Trans;
                    cmd.Parameters.AddWithValue("@symbol", (object)symbol ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@magazyn", magazyn);
                    // Only the exact text "TAK" counts as a service. When no row matches,
                    // ExecuteScalar returns null and ToString throws, and the catch below turns
                    // that into false with ErrMsg set.
                    wynik = cmd.ExecuteScalar().ToString() == "TAK";
                }
            }
            catch (Exception e)
            {
                this.ErrMsg = e.Message;
                wynik = false;
            }

            return wynik;
        }
    }
}
