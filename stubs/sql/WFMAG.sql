-- Stand-in for a WF-MAG company database (the ERP's own; not rebuilt): the customer tables that the
-- program's erp_api.wapro library writes and reads (003 lormeVan.Set.Kontrahent.WFMAG), in their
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
    VAT_ZAKUPU varchar(3) NULL
);
GO
