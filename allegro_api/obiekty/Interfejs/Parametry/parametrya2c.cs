/*
 * Implements IParametry as a plain holder of offer-template settings. Its two string methods do no
 * work: GetParametry and MakePanel both return an empty string whatever the properties hold.
 */
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Forms;
using Z.EntityFramework.Extensions;
using lormeVan.Get;
using emo.Core;
using emoToolKit.ExtensionMethods.DataTable;
using System.Web;
using allegro_api.obiekty.Interfejs;
using emo.Core.Rejestry.Helpers;

namespace allegro_api.obiekty.Interfejs.Parametry
{
    /// <summary>
    /// Szablon Oferty bez Wyboru Allegro
    /// </summary>
    public class parametrya2c : IParametry
    {
        /// <summary>
        /// Backing fields start at neutral defaults. Only MagazynId starts non-empty, at "1", so a
        /// caller that never sets it still reads that value back.
        /// </summary>
        private int _IdUstawienia = 0;
        private string _FirmaId = "";
        private int _produkt = 0;
        private string _symbol = "";
        private string _MagazynId = "1";
        private string _errMsg = "";
        private string _BazaERP = "";
        /// <summary>
        /// The connection and product objects are only stored and returned here; nothing in this
        /// class opens, closes or reads them.
        /// </summary>
        private SqlConnection _Conn = null;
        private Produkty _uProdukty = null;

        public int IdUstawienia
        {
            get { return _IdUstawienia; }
            set { _IdUstawienia = value; }
        }
        public string FirmaId
        {
            get { return _FirmaId; }
            set { _FirmaId = value; }
        }
        public int produkt
        {
            get { return _produkt; }
            set { _produkt = value; }
        }
        public string symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        public string MagazynId
        {
            get { return _MagazynId; }
            set { _MagazynId = value; }
        }
        public string errMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }
        public string BazaERP
        {
            get { return _BazaERP; }
            set { _BazaERP = value; }
        }

        public SqlConnection Conn
        {
            get { return _Conn; }
            set { _Conn = value; }
        }
        public Produkty uProdukty
        {
            get { return _uProdukty; }
            set { _uProdukty = value; }
        }

        /// <summary>
        /// Returns an empty string without touching errMsg, the connection or any other property,
        /// so a caller gets no parameter panel from this template.
        /// </summary>
        public string GetParametry()
        {
            return string.Empty;
        }

        /// <summary>
        /// SzablonId is ignored and the result is always empty.
        /// </summary>
        public string MakePanel(int SzablonId)
        {
            return string.Empty;
        }
    }
}
