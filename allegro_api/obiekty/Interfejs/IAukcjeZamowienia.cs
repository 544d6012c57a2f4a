/*
 * Contract for downloading data from Allegro. Callers set the connection string, account, setting
 * id and behaviour flags. They then call Download() for a whole zamowienia set, or Download(Guid)
 * for a single Checkoutform.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using allegro_api.Models;
using emo.Core.web;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.CheckoutForms;

namespace allegro_api.obiekty.Interfejs
{
    internal interface IAukcjeZamowienia
    {
        bool GUIDNumber { get; set; }

        string ConnStr { get; set; }

        string AppName { get; set; }

        string AllegroLogin { get; set; }

        string ErrMsg { get; set; }

        int Program { get; set; }

        int IdUstawienia { get; set; }

        bool AukcjeBezMapy { get; set; }

        bool PobierzTelefonZDostawy { get; set; }

        bool IsUpdate { get; set; }

        DateTime DataZakonczenia { get; set; }

        emo.Core.Rejestry.Helpers.Allegro uAllegro { get; set; }

        bool PobierzEAN { get; set; }

        bool GetExternalId { get; set; }

        emo.Core.web.zamowienia Download();

        /// <summary>
        /// This overload takes a Guid and returns one Checkoutform instead of the aggregate
        /// collection.
        /// </summary>
        Checkoutform Download(Guid id);
    }
}
