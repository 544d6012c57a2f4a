/*
 * Attaches a feature to a product through the subiekt_api helpers, using the SqlConnection and
 * SqlTransaction held in Conn and Trans. Dodaj looks up the feature by its value within the
 * parameter group. When the feature is missing, it adds it to the KatalogCech catalog and looks it
 * up again. It then links the feature to the product through Cecha's prepared commands. Result
 * starts true, and only a failed add turns it false with a message in ErrMsg.
 */
using subiekt_api;
using subiekt_api.kat;
using subiekt_api.pro;

namespace lormeVan.Set.Parametry
{
    public class SubiektGT : iParametry
    {
        string _ErrMsg;
        object _conn;
        object _tran;

        public string ErrMsg
        {
            get
            {
                return _ErrMsg;
            }
            set
            {
                _ErrMsg = value;
            }
        }

        public object Conn
        {
            get
            {
                return _conn;
            }
            set
            {
                _conn = value;
            }
        }

        public object Trans
        {
            get
            {
                return _tran;
            }
            set
            {
                _tran = value;
            }
        }

        public bool Dodaj(int Towar, string Symbol, string Parametr, string Wartosc)
        {
            ErrMsg = string.Empty;
            bool Result = true;

            Cecha ccp = new Cecha();
            ccp.Conn = Conn as System.Data.SqlClient.SqlConnection;
            ccp.Transaction = Trans as System.Data.SqlClient.SqlTransaction;
            // Prepare is called once, before the ZnajdzPrepare2, SprawdzPrepare and DodajPrepare
            // calls that reuse this Cecha.
            ccp.Prepare();

            // Searches for the value within the group named by Parametr in cpc_Grupa; a result of
            // 0 takes the branch that creates the feature first.
            int IdCechy = ccp.ZnajdzPrepare2(Wartosc, "cpc_Grupa", Parametr);

            if (IdCechy == 0)
            {
                subiekt_api.kat.Kategoria kat = new subiekt_api.kat.Kategoria();
                kat.Conn = Conn as System.Data.SqlClient.SqlConnection;
                kat.Trans = Trans as System.Data.SqlClient.SqlTransaction;
                kat.Nazwa = Wartosc;

                if(!kat.Dodaj("KatalogCech", Parametr))
                {
                    Result = false;
                    ErrMsg = string.Format("Nie udało się dodać cechy o wartości: {0} . Grupa: {1} Msg: {2}",
                        Symbol, Parametr, ccp.ErrMsg);
                }
                else
                {
                    // If this lookup still returns 0, nothing is linked and Dodaj returns true
                    // with ErrMsg empty.
                    IdCechy = ccp.ZnajdzPrepare2(Wartosc, "cpc_Grupa", Parametr);
                }

                if (IdCechy > 0)
                {
                    // A new CechyPozycji identity is requested before SprawdzPrepare runs, so it
                    // is requested even when no row is then added.
                    ccp.Id = sys.Identity("CechyPozycji", Conn as System.Data.SqlClient.SqlConnection, Trans as System.Data.SqlClient.SqlTransaction);
                    ccp.IdCecha = IdCechy;
                    ccp.IdTowar = Towar;

                    if (ccp.IdCecha > 0)
                    {
                        // DodajPrepare runs only when SprawdzPrepare returns false. When it
                        // returns true nothing is added and Result stays true, whereas Nexo.Dodaj
                        // reports that case as a failure.
                        if (!ccp.SprawdzPrepare())
                        {
                            if (!ccp.DodajPrepare())
                            {
                                Result = false;
                                ErrMsg = string.Format("Nie udało się dodać cechy do produktu o wartości: {0} . Grupa: {1} Msg: {2}", Symbol, Parametr, ccp.ErrMsg);
                            }
                        }
                    }
                }
            }
            else
            {
                // Same linking steps as in the creation branch, for a feature that already
                // existed.
                ccp.Id = sys.Identity("CechyPozycji", Conn as System.Data.SqlClient.SqlConnection, Trans as System.Data.SqlClient.SqlTransaction);
                ccp.IdCecha = IdCechy;
                ccp.IdTowar = Towar;

                if (ccp.IdCecha > 0)
                {
                    if (!ccp.SprawdzPrepare())
                    {
                        if (!ccp.DodajPrepare())
                        {
                            Result = false;
                            ErrMsg = string.Format("Nie udało się dodać cechy do produktu o wartości: {0} . Grupa: {1} Msg: {2}", Symbol, Parametr, ccp.ErrMsg);
                        }
                    }
                }
            }

            return Result;
        }

    }
}
