/*
 * Contract whose GetParametry returns a string for the configured produkt and symbol, with
 * FirmaId, MagazynId, BazaERP, Conn and uProdukty set as properties beforehand.
 */
using emo.Core.Rejestry.Helpers;
using System.Data.SqlClient;

namespace allegro_api.obiekty.Interfejs
{
    internal interface IParametry
    {
        int IdUstawienia { get; set; }

        string FirmaId { get; set; }

        string MagazynId { get; set; }

        int produkt { get; set; }

        string symbol { get; set; }

        string errMsg { get; set; }

        string BazaERP { get; set; }

        SqlConnection Conn { get; set; }

        Produkty uProdukty { get; set; }

        string GetParametry();
    }
}
