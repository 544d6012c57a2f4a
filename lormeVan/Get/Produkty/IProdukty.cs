using emo.Core.Helpers;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// Reads the ERP's products for the shop (Produkty) and builds the product query for Allegro
    /// offers (Allegro) from the export settings in Wlasciwosci.
    /// </summary>
    public interface IProdukty
    {
        string ErrMsg { get; set; }
        Properties Wlasciwosci { get; set; }
        SqlConnection Conn { get; set; }
        SqlTransaction Trans { get; set; }
        EventLogHelper evLog { get; set; }

        List<ProductViewModel> Produkty(string Query);
        string Allegro(DaneAllegro dane);
        string getZnacznik(string typ);
    }
}
