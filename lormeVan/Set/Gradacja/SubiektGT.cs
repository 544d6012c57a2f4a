/*
 * Wraps the subiekt_api helpers to delete entries in bulk, handing them the connection and
 * transaction held in Conn and Trans. Each method clears ErrMsg and runs one bulk delete. On
 * failure it copies the helper's message into ErrMsg and returns false.
 */
namespace lormeVan.Set.Gradacja
{
    public class SubiektGT : iGradacja
    {
        string _err;
        object _conn;
        object _Tran;

        public string ErrMsg { get => _err; set => _err = value; }
        public object Conn { get => _conn; set => _conn = value; }
        public object Trans { get => _Tran; set => _Tran = value; }

        public bool UsunMasowoProdukty(string Nazwa)
        {
            ErrMsg = string.Empty;
            bool Result = true;

            subiekt_api.pro.Cecha cecha = new subiekt_api.pro.Cecha();
            // The as casts give null instead of throwing when Conn or Trans hold another type, and
            // the helper then receives that null.
            cecha.Conn = Conn as System.Data.SqlClient.SqlConnection;
            cecha.Transaction = Trans as System.Data.SqlClient.SqlTransaction;
            if (!cecha.UsunMasowo(Nazwa))
            {
                ErrMsg = cecha.ErrMsg;
                Result = false;
            }

            cecha = null;
            return Result;
        }

        public bool UsunMasowoCechy(string Nazwa)
        {
            ErrMsg = string.Empty;
            bool Result = true;

            subiekt_api.kat.Kategoria kat = new subiekt_api.kat.Kategoria();
            kat.Conn = Conn as System.Data.SqlClient.SqlConnection;
            kat.Trans = Trans as System.Data.SqlClient.SqlTransaction;
            if(!kat.UsunMasowo("KatalogCech"))
            {
                ErrMsg = kat.ErrMsg;
                Result = false;
            }

            kat = null;
            return Result;
        }
    }
}
