-- Stand-in for a Subiekt GT company database (the ERP's own; not rebuilt): the dictionary tables that
-- the Subiekt GT settings loaders (003 lormeVan.Get.Ustawienia.SubiektGT with Get.Query.SubiektGT) read,
-- with the columns their SQL names, in their plainest form. Loaded into database SubiektGT.
CREATE TABLE sl_StawkaVAT (
    vat_Id int IDENTITY(1,1) PRIMARY KEY,
    vat_Nazwa nvarchar(50) NOT NULL,
    vat_Symbol nvarchar(10) NOT NULL,
    vat_Stawka decimal(5,2) NOT NULL
);
GO
CREATE TABLE sl_Panstwo (
    pa_Id int IDENTITY(1,1) PRIMARY KEY,
    pa_Nazwa nvarchar(100) NOT NULL,
    pa_KodPanstwaUE nvarchar(2) NULL
);
GO
CREATE TABLE fl__Flagi (
    flg_Id int IDENTITY(1,1) PRIMARY KEY,
    flg_Text nvarchar(50) NOT NULL,
    flg_IdGrupy int NOT NULL
);
GO
CREATE TABLE tw_Stan (
    st_TowId int NOT NULL,
    st_MagId int NOT NULL,
    st_Stan decimal(18,4) NOT NULL DEFAULT 0,
    st_StanRez decimal(18,4) NOT NULL DEFAULT 0,
    st_StanMin decimal(18,4) NOT NULL DEFAULT 0,
    st_StanMax decimal(18,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (st_TowId, st_MagId)
);
GO
CREATE TABLE tw_dodatkowytyp (
    id int IDENTITY(1,1) PRIMARY KEY,
    mprmi_Nazwa nvarchar(100) NOT NULL
);
GO
CREATE TABLE tw_Grupa (
    grt_Id int IDENTITY(1,1) PRIMARY KEY,
    grt_Kod nvarchar(50) NOT NULL,
    grt_PodmiotStrony int NOT NULL DEFAULT 0
);
GO
CREATE TABLE tw_ofertatransakcji (
    tra_Id int IDENTITY(1,1) PRIMARY KEY,
    tra_Nazwa nvarchar(100) NOT NULL,
    tra_KodSPED nvarchar(20) NULL,
    tra_MarketplaceSubtype int NULL
);
GO
CREATE TABLE kw_KasaFiskalna (
    kof_Id int IDENTITY(1,1) PRIMARY KEY,
    kof_Wlasciwosci nvarchar(max) NULL,
    kof_Ilosc int NULL,
    kof_Opis nvarchar(255) NULL
);
GO
CREATE TABLE sl_StanObliczenie (
    sto_Id int PRIMARY KEY
);
GO
CREATE TABLE sl_Wydruk (
    wym_Id int IDENTITY(1,1) PRIMARY KEY,
    wym_Opis nvarchar(255) NOT NULL,
    wym_PrzeznaczenieSys int NOT NULL
);
GO
CREATE TABLE waluty (
    wal_Id int IDENTITY(1,1) PRIMARY KEY,
    wal_Symbol nvarchar(3) NOT NULL
);
GO
-- The tables that the program's subiekt_api library writes (003 lormeVan.Set: product features).
CREATE TABLE ins_ident (
    ido_nazwa nvarchar(50) NOT NULL PRIMARY KEY,
    ido_wartosc int NOT NULL
);
GO
CREATE TABLE KatalogCech (
    cpc_Id int NOT NULL PRIMARY KEY,
    cpc_Nazwa nvarchar(255) NOT NULL,
    cpc_Grupa nvarchar(255) NULL
);
GO
CREATE TABLE CechyPozycji (
    cp_Id int NOT NULL PRIMARY KEY,
    cp_IdCecha int NOT NULL,
    cp_IdTowar int NOT NULL
);
GO
-- Customers, their addresses, phones and contact persons (subiekt_api.kontr, 003 Kontrahent.SubiektGT).
CREATE TABLE kh__Kontrahent (
    kh_Id int NOT NULL PRIMARY KEY,
    kh_Symbol nvarchar(20) NULL,
    kh_Rodzaj int NOT NULL DEFAULT 0,
    kh_Osoba bit NOT NULL DEFAULT 0,
    kh_Imie nvarchar(20) NULL,
    kh_Nazwisko nvarchar(51) NULL,
    kh_EMail nvarchar(255) NULL,
    kh_PESEL nvarchar(11) NULL,
    kh_REGON nvarchar(20) NULL,
    kh_Kontakt nvarchar(50) NULL,
    kh_OdbDet bit NOT NULL DEFAULT 0,
    kh_Jednorazowy bit NOT NULL DEFAULT 0,
    kh_AdresDostawy bit NOT NULL DEFAULT 0,
    kh_PodVATZarejestrowanyWUE bit NOT NULL DEFAULT 0,
    kh_Cena int NULL,
    kh_IdFormaP int NULL,
    kh_IdGrupa int NULL,
    kh_IdRabat int NULL,
    kh_IdOdbiorca int NULL,
    kh_Pole1 nvarchar(50) NULL,
    kh_Pole2 nvarchar(50) NULL,
    kh_Pole3 nvarchar(50) NULL,
    kh_Pole4 nvarchar(50) NULL,
    kh_Pole5 nvarchar(50) NULL,
    kh_Pole6 nvarchar(50) NULL,
    kh_Pole7 nvarchar(50) NULL,
    kh_Pole8 nvarchar(50) NULL
);
GO
CREATE TABLE adr__Ewid (
    adr_Id int NOT NULL PRIMARY KEY,
    adr_IdObiektu int NOT NULL,
    adr_TypAdresu int NOT NULL,
    adr_Symbol nvarchar(20) NULL,
    adr_Nazwa nvarchar(50) NULL,
    adr_NazwaPelna nvarchar(255) NULL,
    adr_NIP nvarchar(20) NULL,
    adr_Adres nvarchar(60) NULL,
    adr_Ulica nvarchar(60) NULL,
    adr_NrDomu nvarchar(10) NULL,
    adr_NrLokalu nvarchar(10) NULL,
    adr_Kod nvarchar(8) NULL,
    adr_Miejscowosc nvarchar(40) NULL,
    adr_Telefon nvarchar(35) NULL,
    adr_IdPanstwo int NULL,
    adr_IdWojewodztwo int NULL
);
GO
CREATE TABLE tel__Ewid (
    tel_Id int NOT NULL PRIMARY KEY,
    tel_IdAdresu int NOT NULL,
    tel_Nazwa nvarchar(50) NULL,
    tel_Numer nvarchar(35) NULL,
    tel_Podstawowy bit NOT NULL DEFAULT 0,
    tel_Faks bit NOT NULL DEFAULT 0,
    tel_Rodzaj int NULL
);
GO
CREATE TABLE kh_Pracownik (
    pk_Id int NOT NULL PRIMARY KEY,
    pk_khId int NOT NULL,
    pk_Imie nvarchar(20) NULL,
    pk_Nazwisko nvarchar(51) NULL,
    pk_Telefon nvarchar(35) NULL,
    pk_TelKomorka nvarchar(35) NULL,
    pk_EMail nvarchar(255) NULL
);
GO
CREATE TABLE sl_Wojewodztwo (
    woj_Id int IDENTITY(1,1) PRIMARY KEY,
    woj_Nazwa nvarchar(50) NOT NULL
);
GO
CREATE TABLE sl_GrupaKh (
    grk_Id int IDENTITY(1,1) PRIMARY KEY,
    grk_Nazwa nvarchar(50) NOT NULL
);
GO
