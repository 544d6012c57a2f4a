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
    kh_ProcGotowka decimal(5,2) NULL,
    kh_ProcKarta decimal(5,2) NULL,
    kh_ProcKredyt decimal(5,2) NULL,
    kh_ProcPrzelew decimal(5,2) NULL,
    kh_ProcPozostalo decimal(5,2) NULL,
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
-- Products, prices, warehouses, documents and their lines, custom fields (subiekt_api.pro, .dok,
-- .Pola, sys; 003 Zamowienia.Navireo, the Subiekt GT order writer).
CREATE TABLE sl_Magazyn (
    mag_Id int NOT NULL PRIMARY KEY,
    mag_Symbol nvarchar(3) NOT NULL,
    mag_Nazwa nvarchar(50) NOT NULL
);
GO
CREATE TABLE sl_PoziomCen (
    pc_Poziom int NOT NULL PRIMARY KEY,
    pc_Nazwa nvarchar(50) NOT NULL
);
GO
CREATE TABLE sl_Rabat (
    rt_Id int NOT NULL PRIMARY KEY,
    rt_Procent decimal(5,2) NOT NULL DEFAULT 0
);
GO
CREATE TABLE tw__Towar (
    tw_Id int NOT NULL PRIMARY KEY,
    tw_Symbol nvarchar(20) NOT NULL,
    tw_Nazwa nvarchar(50) NULL,
    tw_Opis nvarchar(255) NULL,
    tw_Rodzaj int NOT NULL DEFAULT 1,
    tw_PodstKodKresk nvarchar(20) NULL,
    tw_JednMiary nvarchar(10) NULL,
    tw_JednMiarySprz nvarchar(10) NULL,
    tw_JednMiaryZak nvarchar(10) NULL,
    tw_IdVatSp int NULL,
    tw_IdVatZak int NULL,
    tw_SWW nvarchar(20) NULL,
    tw_DostSymbol nvarchar(20) NULL,
    tw_KodTowaru nvarchar(50) NULL,
    tw_PKWiU nvarchar(20) NULL,
    tw_Masa decimal(18,4) NULL,
    tw_Charakter nvarchar(max) NULL,
    tw_UrzNazwa nvarchar(50) NULL,
    tw_SklepInternet bit NOT NULL DEFAULT 0,
    tw_CenaOtwarta bit NOT NULL DEFAULT 0,
    tw_IdProducenta int NULL,
    tw_IdPodstDostawca int NULL,
    tw_Pole1 nvarchar(50) NULL,
    tw_Pole2 nvarchar(50) NULL,
    tw_Pole3 nvarchar(50) NULL,
    tw_Pole4 nvarchar(50) NULL,
    tw_Pole5 nvarchar(50) NULL,
    tw_Pole6 nvarchar(50) NULL,
    tw_Pole7 nvarchar(50) NULL,
    tw_Pole8 nvarchar(50) NULL
);
GO
CREATE TABLE tw_Cena (
    tc_Id int NOT NULL PRIMARY KEY,
    tc_IdTowar int NOT NULL,
    tc_CenaNetto0 decimal(18,4) NULL, tc_CenaBrutto0 decimal(18,4) NULL, tc_IdWaluta0 nvarchar(3) NULL,
    tc_CenaNetto1 decimal(18,4) NULL, tc_CenaBrutto1 decimal(18,4) NULL, tc_IdWaluta1 nvarchar(3) NULL,
    tc_CenaNetto2 decimal(18,4) NULL, tc_CenaBrutto2 decimal(18,4) NULL, tc_IdWaluta2 nvarchar(3) NULL,
    tc_CenaNetto3 decimal(18,4) NULL, tc_CenaBrutto3 decimal(18,4) NULL, tc_IdWaluta3 nvarchar(3) NULL,
    tc_CenaNetto4 decimal(18,4) NULL, tc_CenaBrutto4 decimal(18,4) NULL, tc_IdWaluta4 nvarchar(3) NULL,
    tc_CenaNetto5 decimal(18,4) NULL, tc_CenaBrutto5 decimal(18,4) NULL, tc_IdWaluta5 nvarchar(3) NULL,
    tc_CenaNetto6 decimal(18,4) NULL, tc_CenaBrutto6 decimal(18,4) NULL, tc_IdWaluta6 nvarchar(3) NULL,
    tc_CenaNetto7 decimal(18,4) NULL, tc_CenaBrutto7 decimal(18,4) NULL, tc_IdWaluta7 nvarchar(3) NULL,
    tc_CenaNetto8 decimal(18,4) NULL, tc_CenaBrutto8 decimal(18,4) NULL, tc_IdWaluta8 nvarchar(3) NULL,
    tc_CenaNetto9 decimal(18,4) NULL, tc_CenaBrutto9 decimal(18,4) NULL, tc_IdWaluta9 nvarchar(3) NULL,
    tc_CenaNetto10 decimal(18,4) NULL, tc_CenaBrutto10 decimal(18,4) NULL, tc_IdWaluta10 nvarchar(3) NULL,
    tc_KursWaluty1 decimal(18,4) NULL,
    tc_Marza1 decimal(18,4) NULL
);
GO
CREATE TABLE dok__Dokument (
    dok_Id int NOT NULL PRIMARY KEY,
    dok_Typ int NOT NULL,
    dok_Podtyp int NOT NULL DEFAULT 0,
    dok_NrRoz nvarchar(10) NULL,
    dok_NrPelny nvarchar(30) NULL,
    dok_NrPelnyOryg nvarchar(30) NULL,
    dok_MscWyst nvarchar(40) NULL,
    dok_DataWyst datetime NULL,
    dok_DataMag datetime NULL,
    dok_DataOtrzym datetime NULL,
    dok_Wystawil nvarchar(40) NULL,
    dok_Odebral nvarchar(40) NULL,
    dok_PersonelId int NULL,
    dok_CenyTyp int NULL,
    dok_Uwagi nvarchar(500) NULL,
    dok_MagId int NULL,
    dok_KatId int NULL,
    dok_Tytul nvarchar(50) NULL,
    dok_Podtytul nvarchar(50) NULL,
    dok_PlatnikId int NULL,
    dok_PlatnikAdreshId int NULL,
    dok_OdbiorcaId int NULL,
    dok_OdbiorcaAdreshId int NULL,
    dok_AdresDostawyId int NULL,
    dok_AdresDostawyAdreshId int NULL,
    dok_RodzajOperacjiVat int NULL,
    dok_IdPanstwaKonsumenta int NULL,
    dok_IdPanstwaRozpoczeciaWysylki int NULL,
    dok_CenyPoziom int NULL,
    dok_CenyRodzajKursu int NULL,
    dok_CenyKurs decimal(18,4) NULL,
    dok_CenyNarzut decimal(18,4) NULL,
    dok_RabatProc decimal(18,4) NULL,
    dok_Waluta nvarchar(3) NULL,
    dok_WalutaKurs decimal(18,4) NULL,
    dok_WalutaRodzajKursu int NULL,
    dok_WalutaIdBanku int NULL,
    dok_WalutaDataKursu datetime NULL,
    dok_WalutaLiczbaJednostek int NULL,
    dok_WartUsNetto decimal(18,4) NULL,
    dok_WartUsBrutto decimal(18,4) NULL,
    dok_WartTwNetto decimal(18,4) NULL,
    dok_WartTwBrutto decimal(18,4) NULL,
    dok_WartNetto decimal(18,4) NULL,
    dok_WartVat decimal(18,4) NULL,
    dok_WartBrutto decimal(18,4) NULL,
    dok_WartMag decimal(18,4) NULL,
    dok_WartMagP decimal(18,4) NULL,
    dok_JestVatAuto bit NULL,
    dok_Status int NULL,
    dok_JestRuchMag bit NULL,
    dok_TerminRealizacji datetime NULL,
    dok_PlatId int NULL,
    dok_KartaId int NULL,
    dok_KredytId int NULL,
    dok_KwWartosc decimal(18,4) NULL,
    dok_KwGotowka decimal(18,4) NULL,
    dok_KwKarta decimal(18,4) NULL,
    dok_KwKredyt decimal(18,4) NULL,
    dok_KwPrzelew decimal(18,4) NULL,
    dok_KwDoZaplaty decimal(18,4) NULL,
    dok_PlatTermin datetime NULL,
    dok_DoDokId int NULL
);
GO
CREATE TABLE dok_Pozycja (
    ob_Id int NOT NULL PRIMARY KEY,
    ob_DokHanId int NOT NULL,
    ob_DokHanLp int NOT NULL,
    ob_DokMagId int NULL,
    ob_DokMagLp int NULL,
    ob_TowId int NOT NULL,
    ob_TowRodzaj int NULL,
    ob_MagId int NULL,
    ob_VatId int NULL,
    ob_Znak int NULL,
    ob_Ilosc decimal(18,4) NOT NULL,
    ob_IloscMag decimal(18,4) NULL,
    ob_Rabat decimal(18,4) NULL,
    ob_CenaNetto decimal(18,4) NULL,
    ob_CenaBrutto decimal(18,4) NULL,
    ob_CenaWaluta decimal(18,4) NULL,
    ob_CenaMag decimal(18,4) NULL,
    ob_WartNetto decimal(18,4) NULL,
    ob_WartVat decimal(18,4) NULL,
    ob_WartBrutto decimal(18,4) NULL,
    ob_WartMag decimal(18,4) NULL,
    ob_Opis nvarchar(255) NULL
);
GO
CREATE TABLE pw_Pole (
    pwp_Id int IDENTITY(1,1) PRIMARY KEY,
    pwp_TypObiektu int NOT NULL,
    pwp_Pole int NOT NULL,
    pwp_Nazwa nvarchar(50) NOT NULL
);
GO
CREATE TABLE pw_Dane (
    pwd_IdPola int NOT NULL,
    pwd_IdObiektu int NOT NULL,
    pwd_Wartosc nvarchar(255) NULL,
    PRIMARY KEY (pwd_IdPola, pwd_IdObiektu)
);
GO
CREATE TABLE dok_MagRuch (
    mr_Id int NOT NULL PRIMARY KEY,
    mr_PozId int NOT NULL,
    mr_TowId int NOT NULL,
    mr_MagId int NOT NULL,
    mr_SeriaId int NULL,
    mr_Ilosc decimal(18,4) NOT NULL,
    mr_Pozostalo decimal(18,4) NULL,
    mr_Cena decimal(18,4) NULL,
    mr_Termin datetime NULL
);
GO
CREATE TABLE tw_ZdjecieTw (
    zd_Id int NOT NULL PRIMARY KEY,
    zd_IdTowar int NOT NULL,
    zd_CRC nvarchar(50) NULL,
    zd_Glowne bit NOT NULL DEFAULT 0,
    zd_Zdjecie varbinary(max) NULL
);
GO
CREATE TABLE tw_Model (
    twm_Id int NOT NULL PRIMARY KEY,
    twm_Symbol nvarchar(20) NOT NULL
);
GO
-- What the Allegro screens (007) read through their per-program SQL (konfiguracja of program 1, in
-- sql/emoa2c.lormeVan.sql): payment forms, users, kits and currency rates.
CREATE TABLE sl_FormaPlatnosci (
    fp_Id int NOT NULL PRIMARY KEY,
    fp_Nazwa nvarchar(50) NOT NULL,
    fp_Typ int NOT NULL DEFAULT 4,
    fp_Termin int NOT NULL DEFAULT 0
);
GO
CREATE TABLE pd_Uzytkownik (
    uz_Id int NOT NULL PRIMARY KEY,
    uz_Imie nvarchar(30) NULL,
    uz_Nazwisko nvarchar(50) NULL
);
GO
CREATE TABLE tw_Komplet (
    kpl_IdKomplet int NOT NULL,
    kpl_IdSkladnik int NOT NULL,
    kpl_Liczba decimal(18,4) NOT NULL DEFAULT 1,
    PRIMARY KEY (kpl_IdKomplet, kpl_IdSkladnik)
);
GO
CREATE TABLE wl_KursWaluty (
    kw_Id int IDENTITY(1,1) PRIMARY KEY,
    kw_Waluta nvarchar(3) NOT NULL,
    kw_IdBanku int NOT NULL DEFAULT 1,
    kw_Data datetime NOT NULL,
    kw_Kurs decimal(18,4) NOT NULL,
    kw_LiczbaJednostek int NOT NULL DEFAULT 1
);
GO
