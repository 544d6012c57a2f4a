/*
 * Contract for a parameterless Download() that returns a zamowienia collection, shaped only by the
 * settable filter properties.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using allegro_api.Models;
using emo.Core.web;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST;

namespace allegro_api.obiekty.Interfejs
{
    internal interface IAukcjeZamowieniaeBay
    {
        string AppName { get; set; }

        int IdUstawienia { get; set; }

        string ErrMsg { get; set; }

        string WybranaAukcja { get; set; }

        bool TylkoAktywneAukcje { get; set; }

        bool AukcjeBezMapy { get; set; }

        bool CzyDataZakonczenia { get; set; }

        bool CzyAktualnaData { get; set; }

        /// <summary>
        /// Each DateTime here is non-nullable and sits beside a bool property, CzyDataZakonczenia
        /// or CzyOdDaty.
        /// </summary>
        DateTime DataZakonczenia { get; set; }

        bool CzyOdDaty { get; set; }

        DateTime OdDaty { get; set; }

        string StatusZamowienia { get; set; }

        string Typ { get; set; }

        emo.Core.web.zamowienia Download();
    }
}
