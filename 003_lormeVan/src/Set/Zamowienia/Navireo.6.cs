using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using emo.Core.ERP;
using emo.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// The members of the Subiekt GT (Navireo) order writer that its pieces call and that were
    /// not shipped: the nested DTOs, the line writer DodajLinie and the small look-ups.
    /// </summary>
    public partial class Navireo
    {
        public class CheckTowar
        {
            public string Towar { get; set; }
            public decimal Qty { get; set; }
        }

        public class RememberItem
        {
            public int Id { get; set; }
            public string Symbol { get; set; }
        }

        /// <summary>A product queued for an internal issue (RW).</summary>
        public class TowarDoRW
        {
            public int TowarId { get; set; }
            public decimal Ilosc { get; set; }
        }

        /// <summary>The rotation is worked out by ObliczRotacjeWeryfikacja (Navireo.4).</summary>
        public bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            return ObliczRotacjeWeryfikacja(linie, ustawienia, ustawieniaDokument);
        }

        public int ZnajdzMagazyn(string nazwaMagazynu)
        {
            return subiekt_api.sys.znajdzMagazyn(nazwaMagazynu, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        public string ZnajdzMagazynId(int idMagazynu)
        {
            return subiekt_api.sys.znajdzMagazyn(idMagazynu, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>The document's full number.</summary>
        public string GetNumber(int dokId)
        {
            return subiekt_api.sys.zzNumerPelny(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>The full number of the invoice or receipt made from the order, empty when there is none.</summary>
        public string GetNumberFa(int dokId)
        {
            return subiekt_api.sys.znajdzNumerDokumentuDo(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>The order's original (shop) number.</summary>
        public string GetNumberZam(int dokId)
        {
            return subiekt_api.sys.zzNumerPelnyOryg(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>A product queued for an internal receipt (PW).</summary>
        public class TowarDoPW
        {
            public int TowarId { get; set; }
            public decimal Ilosc { get; set; }
        }
    }
}
