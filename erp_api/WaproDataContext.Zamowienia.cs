using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace erp_api
{
    /// <summary>
    /// The order tables of a WF-MAG database and the WF-MAG procedures that add, number and confirm an order
    /// (the ERP's own procedures, one per database version; they are called, not rebuilt).
    /// </summary>
    public partial class WaproDataContext
    {
        public Table<ZAMOWIENIE> ZAMOWIENIEs
        {
            get { return GetTable<ZAMOWIENIE>(); }
        }

        public Table<ZAMOWIENIE8> ZAMOWIENIE8s
        {
            get { return GetTable<ZAMOWIENIE8>(); }
        }

        public Table<ZAMOWIENIE80> ZAMOWIENIE80s
        {
            get { return GetTable<ZAMOWIENIE80>(); }
        }

        public Table<FORMA_PLATNOSCI> FORMA_PLATNOSCIs
        {
            get { return GetTable<FORMA_PLATNOSCI>(); }
        }

        public Table<JEDNOSTKA> JEDNOSTKAs
        {
            get { return GetTable<JEDNOSTKA>(); }
        }

        public Table<MAG_OPERATOR_PRZESYLKI> MAG_OPERATOR_PRZESYLKIs
        {
            get { return GetTable<MAG_OPERATOR_PRZESYLKI>(); }
        }

        public Table<TYP_DOKUMENTU_MAGAZYNOWEGO> TYP_DOKUMENTU_MAGAZYNOWEGOs
        {
            get { return GetTable<TYP_DOKUMENTU_MAGAZYNOWEGO>(); }
        }

        /// <summary>
        /// No parameter carries a Parameter attribute, so each method parameter's name is sent as
        /// the procedure's parameter name, and renaming one breaks the call. This variant returns
        /// only the return code, with no order id.
        /// </summary>
        [Function(Name = "dbo.RM_DodajZamowienie")]
        public int RM_DodajZamowienie(decimal? ID_FIRMY, decimal? ID_KONTRAHENTA, decimal? ID_MAGAZYNU, byte? TYP, int? DATA, decimal? ID_UZYTKOWNIKA, byte? TRYBREJESTRACJI, string OBLICZANIE_WG_CEN)
        {
            // Arguments are passed by position and must follow the method's parameter list. The
            // GetParameterValue indexes below depend on that order.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), ID_FIRMY, ID_KONTRAHENTA, ID_MAGAZYNU, TYP, DATA, ID_UZYTKOWNIKA, TRYBREJESTRACJI, OBLICZANIE_WG_CEN);
            // ReturnValue is the procedure's RETURN code, not a row count.
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Returns the new order id through ID_ZAMOWIENIA.
        /// </summary>
        [Function(Name = "dbo.RM_DodajZamowienie_Server")]
        public int RM_DodajZamowienie_Server(decimal? ID_FIRMY, decimal? ID_KONTRAHENTA, decimal? ID_MAGAZYNU, byte? TYP, int? DATA, decimal? ID_UZYTKOWNIKA, byte? TRYBREJESTRACJI, string OBLICZANIE_WG_CEN, byte? RODZAJ, ref decimal? ID_ZAMOWIENIA, byte? AUTONUMER)
        {
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), ID_FIRMY, ID_KONTRAHENTA, ID_MAGAZYNU, TYP, DATA, ID_UZYTKOWNIKA, TRYBREJESTRACJI, OBLICZANIE_WG_CEN, RODZAJ, ID_ZAMOWIENIA, AUTONUMER);
            // Index 9 is zero-based: ID_FIRMY is 0, RODZAJ is 8 and ID_ZAMOWIENIA is 9. Inserting
            // a parameter before it shifts the index.
            ID_ZAMOWIENIA = (decimal?)result.GetParameterValue(9);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Takes int? ids, where the other procedures take decimal?.
        /// </summary>
        [Function(Name = "dbo.JL_PobierzFormatNumeracji_Server")]
        public int JL_PobierzFormatNumeracji_Server(int? ID_FIRMY, byte? TYP_DOK, int? ID_TYPU, int? ID_MAGAZYNU, ref string FORMAT_NUMERACJI, ref byte? OKRES_NUMERACJI, ref byte? NUMERACJA_AUTO, ref byte? NUMERACJA_NIEZALEZNA)
        {
            // The four ref values are also sent in, then overwritten with what the procedure
            // returns.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), ID_FIRMY, TYP_DOK, ID_TYPU, ID_MAGAZYNU, FORMAT_NUMERACJI, OKRES_NUMERACJI, NUMERACJA_AUTO, NUMERACJA_NIEZALEZNA);
            // Indexes 4 to 7 are the four ref parameters, after ID_FIRMY, TYP_DOK, ID_TYPU and
            // ID_MAGAZYNU at 0 to 3.
            FORMAT_NUMERACJI = (string)result.GetParameterValue(4);
            OKRES_NUMERACJI = (byte?)result.GetParameterValue(5);
            NUMERACJA_AUTO = (byte?)result.GetParameterValue(6);
            NUMERACJA_NIEZALEZNA = (byte?)result.GetParameterValue(7);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// The confirm procedures differ only in their parameter lists, so call the one the
        /// database has. This one ends with ID_ZAMOWIENIA_ZRODLOWEGO and NR_DOKUMENTU_ZRODLOWEGO.
        /// </summary>
        [Function(Name = "dbo.RM_ZatwierdzZamowienieOld7v")]
        public int RM_ZatwierdzZamowienieOld7v(decimal? ID_ZAMOWIENIA, decimal? ID_KONTRAHENTA, decimal? ID_TYPU, string NUMER, string FORMAT_NUMERACJI, byte? OKRES_NUMERACJI, byte? PARAMETR1, byte? PARAMETR2, int? AUTONUMER, decimal? ID_FIRMY, decimal? ID_MAGAZYNU, int? DATA, int? DATA_REALIZACJI, decimal? ZALICZKA, byte? PRIORYTET, byte? REZERWACJA, string NR_ZAMOWIENIA_KLIENTA, byte? TRYB, decimal? ID_PRACOWNIKA, decimal? KURS_WALUTY, int? DATA_KURS, string SYM_WALUTY, byte? WALUTOWE, byte? TYP, byte? SEMAFOR, decimal? RABAT, byte? CZY_RABAT, string UWAGI, decimal? ID_ZAMOWIENIA_ZRODLOWEGO, string NR_DOKUMENTU_ZRODLOWEGO)
        {
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), ID_ZAMOWIENIA, ID_KONTRAHENTA, ID_TYPU, NUMER, FORMAT_NUMERACJI, OKRES_NUMERACJI, PARAMETR1, PARAMETR2, AUTONUMER, ID_FIRMY, ID_MAGAZYNU, DATA, DATA_REALIZACJI, ZALICZKA, PRIORYTET, REZERWACJA, NR_ZAMOWIENIA_KLIENTA, TRYB, ID_PRACOWNIKA, KURS_WALUTY, DATA_KURS, SYM_WALUTY, WALUTOWE, TYP, SEMAFOR, RABAT, CZY_RABAT, UWAGI, ID_ZAMOWIENIA_ZRODLOWEGO, NR_DOKUMENTU_ZRODLOWEGO);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Adds POLE1, ID_OSOBY, FORMA_PLATNOSCI and DNI_PLATNOSCI to the Old7v list.
        /// </summary>
        [Function(Name = "dbo.RM_ZatwierdzZamowienieOld")]
        public int RM_ZatwierdzZamowienieOld(decimal? ID_ZAMOWIENIA, decimal? ID_KONTRAHENTA, decimal? ID_TYPU, string NUMER, string FORMAT_NUMERACJI, byte? OKRES_NUMERACJI, byte? PARAMETR1, byte? PARAMETR2, int? AUTONUMER, decimal? ID_FIRMY, decimal? ID_MAGAZYNU, int? DATA, int? DATA_REALIZACJI, decimal? ZALICZKA, byte? PRIORYTET, byte? REZERWACJA, string NR_ZAMOWIENIA_KLIENTA, byte? TRYB, decimal? ID_PRACOWNIKA, decimal? KURS_WALUTY, int? DATA_KURS, string SYM_WALUTY, byte? WALUTOWE, byte? TYP, byte? SEMAFOR, decimal? RABAT, byte? CZY_RABAT, string UWAGI, decimal? ID_ZAMOWIENIA_ZRODLOWEGO, string NR_DOKUMENTU_ZRODLOWEGO, string POLE1, decimal? ID_OSOBY, string FORMA_PLATNOSCI, int? DNI_PLATNOSCI)
        {
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), ID_ZAMOWIENIA, ID_KONTRAHENTA, ID_TYPU, NUMER, FORMAT_NUMERACJI, OKRES_NUMERACJI, PARAMETR1, PARAMETR2, AUTONUMER, ID_FIRMY, ID_MAGAZYNU, DATA, DATA_REALIZACJI, ZALICZKA, PRIORYTET, REZERWACJA, NR_ZAMOWIENIA_KLIENTA, TRYB, ID_PRACOWNIKA, KURS_WALUTY, DATA_KURS, SYM_WALUTY, WALUTOWE, TYP, SEMAFOR, RABAT, CZY_RABAT, UWAGI, ID_ZAMOWIENIA_ZRODLOWEGO, NR_DOKUMENTU_ZRODLOWEGO, POLE1, ID_OSOBY, FORMA_PLATNOSCI, DNI_PLATNOSCI);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Drops ID_ZAMOWIENIA_ZRODLOWEGO from the Old list, and adds DOKUMENT_SPRZEDAZY,
        /// NR_PRZESYLKI and ID_OPERATORA_PRZESYLKI.
        /// </summary>
        [Function(Name = "dbo.RM_ZatwierdzZamowienieOld2_Server")]
        public int RM_ZatwierdzZamowienieOld2_Server(decimal? ID_ZAMOWIENIA, decimal? ID_KONTRAHENTA, decimal? ID_TYPU, string NUMER, string FORMAT_NUMERACJI, byte? OKRES_NUMERACJI, byte? PARAMETR1, byte? PARAMETR2, int? AUTONUMER, decimal? ID_FIRMY, decimal? ID_MAGAZYNU, int? DATA, int? DATA_REALIZACJI, decimal? ZALICZKA, byte? PRIORYTET, byte? REZERWACJA, string NR_ZAMOWIENIA_KLIENTA, byte? TRYB, decimal? ID_PRACOWNIKA, decimal? KURS_WALUTY, int? DATA_KURS, string SYM_WALUTY, byte? WALUTOWE, byte? TYP, byte? SEMAFOR, decimal? RABAT, byte? CZY_RABAT, string UWAGI, string NR_DOKUMENTU_ZRODLOWEGO, string POLE1, decimal? ID_OSOBY, string FORMA_PLATNOSCI, int? DNI_PLATNOSCI, byte? DOKUMENT_SPRZEDAZY, string NR_PRZESYLKI, decimal? ID_OPERATORA_PRZESYLKI)
        {
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), ID_ZAMOWIENIA, ID_KONTRAHENTA, ID_TYPU, NUMER, FORMAT_NUMERACJI, OKRES_NUMERACJI, PARAMETR1, PARAMETR2, AUTONUMER, ID_FIRMY, ID_MAGAZYNU, DATA, DATA_REALIZACJI, ZALICZKA, PRIORYTET, REZERWACJA, NR_ZAMOWIENIA_KLIENTA, TRYB, ID_PRACOWNIKA, KURS_WALUTY, DATA_KURS, SYM_WALUTY, WALUTOWE, TYP, SEMAFOR, RABAT, CZY_RABAT, UWAGI, NR_DOKUMENTU_ZRODLOWEGO, POLE1, ID_OSOBY, FORMA_PLATNOSCI, DNI_PLATNOSCI, DOKUMENT_SPRZEDAZY, NR_PRZESYLKI, ID_OPERATORA_PRZESYLKI);
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Adds the KOMUNIKAT output and ID_OPERATORA_PRZESYLKI_WYBRANEGO to the Old2_Server list.
        /// </summary>
        [Function(Name = "dbo.RM_ZatwierdzZamowienie_Server")]
        public int RM_ZatwierdzZamowienie_Server(decimal? ID_ZAMOWIENIA, decimal? ID_KONTRAHENTA, decimal? ID_TYPU, string NUMER, string FORMAT_NUMERACJI, byte? OKRES_NUMERACJI, byte? PARAMETR1, byte? PARAMETR2, int? AUTONUMER, decimal? ID_FIRMY, decimal? ID_MAGAZYNU, int? DATA, int? DATA_REALIZACJI, decimal? ZALICZKA, byte? PRIORYTET, byte? REZERWACJA, string NR_ZAMOWIENIA_KLIENTA, byte? TRYB, decimal? ID_PRACOWNIKA, decimal? KURS_WALUTY, int? DATA_KURS, string SYM_WALUTY, byte? WALUTOWE, byte? TYP, byte? SEMAFOR, decimal? RABAT, byte? CZY_RABAT, string UWAGI, string NR_DOKUMENTU_ZRODLOWEGO, string POLE1, decimal? ID_OSOBY, string FORMA_PLATNOSCI, int? DNI_PLATNOSCI, byte? DOKUMENT_SPRZEDAZY, string NR_PRZESYLKI, decimal? ID_OPERATORA_PRZESYLKI, ref string KOMUNIKAT, decimal? ID_OPERATORA_PRZESYLKI_WYBRANEGO)
        {
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), ID_ZAMOWIENIA, ID_KONTRAHENTA, ID_TYPU, NUMER, FORMAT_NUMERACJI, OKRES_NUMERACJI, PARAMETR1, PARAMETR2, AUTONUMER, ID_FIRMY, ID_MAGAZYNU, DATA, DATA_REALIZACJI, ZALICZKA, PRIORYTET, REZERWACJA, NR_ZAMOWIENIA_KLIENTA, TRYB, ID_PRACOWNIKA, KURS_WALUTY, DATA_KURS, SYM_WALUTY, WALUTOWE, TYP, SEMAFOR, RABAT, CZY_RABAT, UWAGI, NR_DOKUMENTU_ZRODLOWEGO, POLE1, ID_OSOBY, FORMA_PLATNOSCI, DNI_PLATNOSCI, DOKUMENT_SPRZEDAZY, NR_PRZESYLKI, ID_OPERATORA_PRZESYLKI, KOMUNIKAT, ID_OPERATORA_PRZESYLKI_WYBRANEGO);
            // KOMUNIKAT is zero-based parameter 36 of 38. It comes right after
            // ID_OPERATORA_PRZESYLKI at 35, and ID_OPERATORA_PRZESYLKI_WYBRANEGO follows at 37.
            KOMUNIKAT = (string)result.GetParameterValue(36);
            return (int)result.ReturnValue;
        }
    }
}
