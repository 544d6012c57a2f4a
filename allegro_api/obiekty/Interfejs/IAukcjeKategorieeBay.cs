/*
 * Contract returning categories as an untyped DataTable, configured by the token, site_code,
 * sandbox and sklep properties.
 */
using System.Data;

namespace allegro_api.obiekty.Interfejs
{
    internal interface IAukcjeKategorieeBay
    {
        string AppName { get; set; }

        string token { get; set; }

        string site_code { get; set; }

        bool sandbox { get; set; }

        int sklep { get; set; }

        string ErrMsg { get; set; }

        DataTable PobierzKategorie();
    }
}
