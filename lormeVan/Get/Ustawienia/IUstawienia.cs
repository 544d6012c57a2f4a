using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Get.Ustawienia
{
    /// <summary>
    /// Loads the ERP's dictionaries for the settings screens; every loader returns a named
    /// DataTable, empty on failure with the reason in ErrMsg.
    /// </summary>
    public interface IUstawienia
    {
        int IdUstawienia { get; set; }
        int IdFirmy { get; set; }
        string ErrMsg { get; set; }
        SqlConnection Conn { get; set; }

        DataTable LadowanieCzasDostepnosc(bool sprawdz);
        DataTable LadowanieDodatkoweTypy();
        DataTable LadowanieEmoStan();
        DataTable LadowanieGrupyTw();
        DataTable LadowanieKontroliRezerwacji();
        DataTable LadowanieMapyWzorcowWydrukow();
        DataTable LadowaniePanstwa();
        DataTable LadowaniePoziomowCen(string dataTable, bool cena_zakupu = false, bool IsProductPrice = true);
        DataTable LadowanieRaportow(string dataTable);
        DataTable LadowanieStawkaVAT();
        DataTable LadowanieStawkaVAT2();
        DataTable LadowanieSymboluProduktu(bool extension = false);
        DataTable LadowanieTransakcji();
        DataTable LadowanieUrzadzenFiskalnych();
        DataTable LadowanieWalut();
        DataTable LadowanieWalut(string dataTable);
        DataTable LadowanieWzorcowWydrukow();
    }
}
