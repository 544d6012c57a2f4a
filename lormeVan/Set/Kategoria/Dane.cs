/*
 * Holds a set of ids, a name, a flag and a connection string as plain get/set properties over
 * private fields, with a constructor that fills in defaults and no checks on any value.
 */
namespace lormeVan.Set.Kategoria
{
    public class Dane
    {
        private int _id;
        private bool _nowy_Algorytm;
        private string _nazwa;
        private int _idUstawienia;
        private int _idProgramu;

        private int _towar;
        private int _kategoriaSklepowa;
        /// <summary>
        /// The constructor leaves this unset, so it stays null until assigned, unlike Nazwa, which
        /// starts as an empty string.
        /// </summary>
        private string _connString;

        public int Id { get=>_id; set => _id=value; }
        public bool NowyAlgorytm { get=>_nowy_Algorytm; set => _nowy_Algorytm=value; }
        public string Nazwa { get=>_nazwa; set => _nazwa=value; }
        public int IdUstawienia { get=>_idUstawienia; set => _idUstawienia=value; }
        public int IdProgramu { get=>_idProgramu; set => _idProgramu=value; }
        public int Towar { get=>_towar; set => _towar=value; }
        public int KategoriaSklepowa { get=>_kategoriaSklepowa; set => _kategoriaSklepowa=value; }
        public string ConnString { get=>_connString; set => _connString=value; }

        public Dane()
        {
            Id = 0;
            NowyAlgorytm = false;
            Nazwa = string.Empty;
            IdUstawienia = 0;
            // This is the only id that defaults to 1 rather than 0.
            IdProgramu = 1;
            Towar = 0;
            KategoriaSklepowa=0;
        }
    }

}
