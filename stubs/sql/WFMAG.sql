-- Stand-in for a WF-MAG company database (the ERP's own; not rebuilt): the customer, article and order tables that the
-- program's erp_api.wapro library writes and reads (003 lormeVan.Set.Kontrahent/Produkty/Zamowienia.WFMAG), in their
-- plainest form. Loaded into database WFMAG.
CREATE TABLE KONTRAHENT (
    ID_KONTRAHENTA int NOT NULL PRIMARY KEY,
    ID_FIRMY decimal(18,0) NOT NULL,
    KOD_KONTRAHENTA nvarchar(40) NULL,
    NAZWA_PELNA nvarchar(200) NULL,
    NIP nvarchar(20) NULL,
    PLATNIK_VAT bit NOT NULL DEFAULT 0,
    ADRES_EMAIL nvarchar(100) NULL,
    TELEFON_FIRMOWY nvarchar(35) NULL,
    OSOBA bit NOT NULL DEFAULT 0,
    IMIE nvarchar(40) NULL,
    NAZWISKO nvarchar(60) NULL,
    OSOBA_KONTAKTOWA nvarchar(60) NULL,
    ODBIORCA_DETALICZNY bit NOT NULL DEFAULT 0,
    ADRES_DOSTAWY bit NOT NULL DEFAULT 0,
    POZIOM_CEN int NULL,
    ID_FORMY_PLATNOSCI int NULL,
    ID_RABATU int NULL,
    ID_GRUPY int NULL,
    RODZAJ int NULL,
    SYM_WALUTY nvarchar(3) NULL,
    LOGIN_ALLEGRO nvarchar(60) NULL,
    ULICA_LOKAL nvarchar(100) NULL,
    KOD_POCZTOWY nvarchar(10) NULL,
    MIEJSCOWOSC nvarchar(60) NULL,
    SYM_KRAJU nvarchar(2) NULL,
    POLE1 nvarchar(100) NULL,
    POLE2 nvarchar(100) NULL,
    POLE3 nvarchar(100) NULL,
    POLE4 nvarchar(100) NULL,
    POLE5 nvarchar(100) NULL,
    POLE6 nvarchar(100) NULL,
    POLE7 nvarchar(100) NULL,
    POLE8 nvarchar(100) NULL,
    POLE9 nvarchar(100) NULL,
    POLE10 nvarchar(100) NULL
);
GO
CREATE TABLE ADRESY_KONTRAHENTA (
    ID_ADRESU int NOT NULL PRIMARY KEY,
    ID_KONTRAHENTA int NOT NULL,
    TYP_ADRESU int NOT NULL,
    NAZWA nvarchar(200) NULL,
    ULICA_LOKAL nvarchar(100) NOT NULL,
    KOD_POCZTOWY nvarchar(10) NOT NULL,
    MIEJSCOWOSC nvarchar(60) NULL,
    SYM_KRAJU nvarchar(2) NULL,
    TELEFON nvarchar(35) NULL,
    OSOBA nvarchar(100) NULL,
    PUNKT_ODBIORU nvarchar(60) NULL
);
GO
CREATE TABLE PRACOWNIK_KONTRAHENTA (
    ID_PRACOWNIKA int NOT NULL PRIMARY KEY,
    ID_KONTRAHENTA int NOT NULL,
    ID_FIRMY decimal(18,0) NULL,
    IMIE nvarchar(40) NULL,
    NAZWISKO nvarchar(60) NULL,
    TELEFON nvarchar(35) NULL,
    TELEFON_KOMORKOWY nvarchar(35) NULL,
    ADRES_EMAIL nvarchar(100) NULL
);
GO
CREATE TABLE DEFINICJE_POL_WLASNYCH (
    TABELA nvarchar(40) NOT NULL,
    KOD nvarchar(40) NOT NULL,
    NUMER_POLA int NOT NULL
);
GO
CREATE TABLE WERSJA_BAZY (
    WERSJA nvarchar(20) NOT NULL
);
GO
CREATE TABLE KRAJ (
    SYM_KRAJU nvarchar(2) NOT NULL PRIMARY KEY,
    NAZWA nvarchar(60) NOT NULL
);
GO
-- Articles (one row an article in a warehouse) as the product look-ups of erp_api.wapro.sys read them.
CREATE TABLE ARTYKUL (
    ID_ARTYKULU numeric(18,0) NOT NULL PRIMARY KEY,
    ID_MAGAZYNU numeric(18,0) NOT NULL,
    INDEKS_KATALOGOWY varchar(20) NULL,
    NAZWA varchar(100) NULL,
    KOD_KRESKOWY varchar(20) NULL,
    VAT_SPRZEDAZY varchar(3) NULL,
    VAT_ZAKUPU varchar(3) NULL,
    ID_ARTYKULU_PROD numeric(18,0) NULL,
    RODZAJ varchar(20) NULL,
    STAN decimal(18,4) NOT NULL DEFAULT 0,
    CENA_ZAKUPU_NETTO decimal(18,4) NULL,
    CENA_ZAKUPU_BRUTTO decimal(18,4) NULL,
    PKWIU varchar(20) NULL,
    KOD_CN varchar(20) NULL,
    KOD_GTU varchar(20) NULL
);
GO
-- The order tables that the WF-MAG order writer (003 Zamowienia.WFMAG) and erp_api.wapro name.
CREATE TABLE MAGAZYN (
    ID_MAGAZYNU numeric(18,0) NOT NULL PRIMARY KEY,
    ID_FIRMY numeric(18,0) NOT NULL,
    NAZWA varchar(60) NULL
);
GO
CREATE TABLE ZAMOWIENIE (
    ID_ZAMOWIENIA numeric(18,0) NOT NULL PRIMARY KEY,
    ID_FIRMY numeric(18,0) NOT NULL,
    ID_MAGAZYNU numeric(18,0) NOT NULL,
    ID_KONTRAHENTA numeric(18,0) NULL,
    ID_UZYTKOWNIKA numeric(18,0) NULL,
    DATA int NULL,
    NUMER varchar(30) NULL,
    NR_ZAMOWIENIA_KLIENTA varchar(50) NULL,
    OBLICZANIE_WG_CEN varchar(1) NULL,
    STAN_REALIZ varchar(20) NULL,
    STATUS_ZAM varchar(40) NULL,
    FORMA_PLATNOSCI varchar(50) NULL,
    DNI_PLATNOSCI int NULL,
    SEMAFOR int NULL,
    FLAGA_STANU tinyint NOT NULL DEFAULT 0,
    TYP tinyint NOT NULL DEFAULT 0,
    AUTONUMER int NOT NULL DEFAULT 0
);
GO
CREATE TABLE POZYCJA_ZAMOWIENIA (
    ID_POZYCJI_ZAMOWIENIA numeric(18,0) NOT NULL PRIMARY KEY,
    ID_ZAMOWIENIA numeric(18,0) NOT NULL,
    LP int NOT NULL,
    ID_ARTYKULU numeric(18,0) NOT NULL,
    RODZAJ_ARTYKULU int NOT NULL,
    ID_MAGAZYNU numeric(18,0) NOT NULL,
    OPIS varchar(500) NULL,
    TRANSAKCJA varchar(20) NULL,
    ZAMOWIONO decimal(18,4) NOT NULL,
    ZAMOWIONO_MAG decimal(18,4) NOT NULL,
    JEDNOSTKA varchar(10) NULL,
    PRZELICZNIK decimal(18,4) NOT NULL,
    REZERWACJA bit NOT NULL,
    RABAT decimal(18,4) NOT NULL,
    CENA_NETTO decimal(18,4) NOT NULL,
    CENA_BRUTTO decimal(18,4) NOT NULL,
    CENA_WALUTA decimal(18,4) NOT NULL,
    SYM_WALUTY varchar(3) NULL,
    WARTOSC_NETTO decimal(18,2) NOT NULL,
    WARTOSC_BRUTTO decimal(18,2) NOT NULL,
    WARTOSC_VAT decimal(18,2) NOT NULL,
    KOD_VAT int NOT NULL,
    STAWKA_VAT decimal(18,2) NOT NULL,
    DATA_DODANIA datetime NULL
);
GO
CREATE TABLE FORMA_PLATNOSCI (
    ID_FORMY numeric(18,0) NOT NULL PRIMARY KEY,
    NAZWA varchar(50) NULL,
    DNI_NALEZNOSCI int NULL
);
GO
CREATE TABLE FORMA_DOSTAWY (
    ID_FORMY_DOSTAWY numeric(18,0) NOT NULL PRIMARY KEY,
    ID_FIRMY numeric(18,0) NOT NULL,
    NAZWA varchar(50) NULL
);
GO
CREATE TABLE DOSTAWA (
    ID_DOSTAWY numeric(18,0) NOT NULL PRIMARY KEY,
    ID_ZAMOWIENIA numeric(18,0) NOT NULL,
    ID_DOK_MAGAZYNOWEGO numeric(18,0) NOT NULL,
    ID_FORMY_DOSTAWY numeric(18,0) NOT NULL,
    ID_MIEJSCA_DOSTAWY numeric(18,0) NOT NULL
);
GO
CREATE TABLE JEDNOSTKA (
    ID_JEDNOSTKI numeric(18,0) NOT NULL PRIMARY KEY,
    ID_FIRMY numeric(18,0) NOT NULL,
    ID_ARTYKULU numeric(18,0) NULL,
    SKROT varchar(10) NULL,
    PRZELICZNIK decimal(18,4) NULL,
    DOMYSLNA_SPRZEDAZY bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE MAG_OPERATOR_PRZESYLKI (
    ID_OPERATORA_PRZESYLKI int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_OPERATORA_AUKCJE int NOT NULL,
    NAZWA varchar(50) NULL,
    URL_SLEDZENIE varchar(200) NULL
);
GO
CREATE TABLE TYP_DOKUMENTU_MAGAZYNOWEGO (
    ID_TYPU numeric(18,0) NOT NULL PRIMARY KEY,
    ID_FIRMY numeric(18,0) NULL,
    SYGNATURA varchar(10) NULL
);
GO
CREATE TABLE CENA_ARTYKULU (
    ID_CENY numeric(18,0) NOT NULL PRIMARY KEY,
    ID_ARTYKULU numeric(18,0) NOT NULL,
    CENA_NETTO decimal(18,4) NOT NULL,
    CENA_BRUTTO decimal(18,4) NOT NULL,
    SYM_WALUTY varchar(3) NULL,
    KURS_WALUTY decimal(18,4) NOT NULL,
    ID_KATEGORII_TREE numeric(18,0) NOT NULL
);
GO
CREATE TABLE KATEGORIA_ARTYKULU_TREE (
    ID_KATEGORII_TREE numeric(18,0) NOT NULL PRIMARY KEY,
    ID_FIRMY numeric(18,0) NOT NULL,
    ID_MAGAZYNU numeric(18,0) NOT NULL
);
GO
