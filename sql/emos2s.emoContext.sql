-- emos2s: the program's settings database (002_emoContext's dcDataContext, LINQ to SQL).
-- The 32 tables as dcDataContext maps them (column types as its DbType attributes give them), and
-- sklepy_ustawienia, where 008's settings helpers keep their values (su_Sklep = sklepy.s_Id).
-- Loaded by stubs/TdsServer/run.sh into database emos2s.

CREATE TABLE Deliveries (
    delivery_Id Int NOT NULL IDENTITY(1,1),
    delivery_Setting Int NULL,
    delivery_SKU NVarChar(50) NULL,
    delivery_Name NVarChar(255) NULL,
    delivery_ShopCode NVarChar(50) NULL,
    delivery_TAX NVarChar(50) NULL,
    delivery_Payment NVarChar(150) NULL,
    CONSTRAINT PK_Deliveries PRIMARY KEY (delivery_Id)
);

CREATE TABLE LoginAllegro (
    login_Id BigInt NOT NULL,
    login_Name NVarChar(65) NULL,
    CONSTRAINT PK_LoginAllegro PRIMARY KEY (login_Id)
);

CREATE TABLE Payments (
    payment_Id Int NOT NULL IDENTITY(1,1),
    payment_Setting Int NULL,
    payment_Name NVarChar(255) NULL,
    payment_Fiscal Int NULL,
    CONSTRAINT PK_Payments PRIMARY KEY (payment_Id)
);

CREATE TABLE PaymentMaps (
    pmap_Id Int NOT NULL IDENTITY(1,1),
    pmap_ERPId Int NOT NULL,
    pmap_Currency NVarChar(3) NULL,
    pmap_Payment Int NULL,
    pmap_Delivery Int NULL,
    pmap_Setting Int NULL,
    pmap_Type Int NULL,
    CONSTRAINT PK_PaymentMaps PRIMARY KEY (pmap_Id)
);

CREATE TABLE PaymentType (
    paytype_Id Int NOT NULL,
    paytype_Name NVarChar(50) NULL,
    CONSTRAINT PK_PaymentType PRIMARY KEY (paytype_Id)
);

CREATE TABLE additional_fields (
    addf_Id Int NOT NULL IDENTITY(1,1),
    addf_Sklep Int NULL,
    addf_ShopId NVarChar(50) NULL,
    addf_Name NVarChar(255) NULL,
    addf_PoleWlasne NVarChar(50) NULL,
    addf_Export Bit NULL,
    addf_Type NVarChar(50) NULL,
    CONSTRAINT PK_additional_fields PRIMARY KEY (addf_Id)
);

CREATE TABLE allegro_szablony (
    sz_Id BigInt NOT NULL IDENTITY(1,1),
    sz_Nazwa NVarChar(255) NOT NULL,
    sz_Wartosc Text NULL,
    sz_Produkty Bit NULL,
    sz_Rzedy Int NULL,
    sz_Szerokosc Int NULL,
    sz_NowyOpis Bit NOT NULL,
    CONSTRAINT PK_allegro_szablony PRIMARY KEY (sz_Id)
);

CREATE TABLE allegro_wirtualne (
    aw_Id Int NOT NULL IDENTITY(1,1),
    aw_Nazwa NVarChar(50) NULL,
    aw_Symbol NVarChar(50) NULL,
    aw_Ilosc Decimal(18,2) NULL,
    aw_Cena Money NULL,
    aw_Opis Text NULL,
    aw_Produkt Int NULL,
    aw_BezKonca Bit NULL,
    aw_CenaSprzedazy Money NULL,
    aw_SklepInternetowy Bit NULL,
    aw_SklepId Int NULL,
    aw_Poziom NVarChar(50) NULL,
    aw_BezOpisu Bit NULL,
    aw_BezNazwy Bit NULL,
    aw_NowyOpisAllegro NText NULL,
    aw_EAN NVarChar(50) NULL,
    CONSTRAINT PK_allegro_wirtualne PRIMARY KEY (aw_Id)
);

CREATE TABLE allegro_wirtualne_zestawy (
    awz_Id Int NOT NULL IDENTITY(1,1),
    awz_Wirtualne Int NULL,
    awz_Symbol NVarChar(50) NULL,
    awz_Stan Bit NULL,
    awz_Mnoznik Money NULL,
    awz_Produkt Int NULL,
    CONSTRAINT PK_allegro_wirtualne_zestawy PRIMARY KEY (awz_Id)
);

CREATE TABLE atrybuty (
    atr_Id Int NOT NULL IDENTITY(1,1),
    atr_SubId Int NULL,
    atr_Sklep Int NULL,
    atr_PoleWlasne Bit NULL,
    CONSTRAINT PK_atrybuty PRIMARY KEY (atr_Id)
);

CREATE TABLE atrybuty_produkty (
    atrw_Id Int NOT NULL IDENTITY(1,1),
    atrw_Subiekt Int NULL,
    atrw_Sklep Int NULL,
    atrw_Atrybut NVarChar(50) NULL,
    atrw_Atrybut2 NVarChar(50) NULL,
    atrw_Wartosc NVarChar(50) NULL,
    atrw_Wartosc2 NVarChar(50) NULL,
    atrw_Atrybut3 NVarChar(50) NULL,
    atrw_Atrybut4 NVarChar(50) NULL,
    atrw_Atrybut5 NVarChar(50) NULL,
    atrw_Wartosc3 NVarChar(50) NULL,
    atrw_Wartosc4 NVarChar(50) NULL,
    atrw_Wartosc5 NVarChar(50) NULL,
    atrw_Symbol NVarChar(50) NULL,
    atrw_Rodzic NVarChar(50) NULL,
    CONSTRAINT PK_atrybuty_produkty PRIMARY KEY (atrw_Id)
);

CREATE TABLE cechy (
    c_Id BigInt NOT NULL IDENTITY(1,1),
    c_Sklep Int NULL,
    c_Nazwa NVarChar(50) NULL,
    c_Wsklepie Int NULL,
    c_Grupa NVarChar(50) NULL,
    CONSTRAINT PK_cechy PRIMARY KEY (c_Id)
);

CREATE TABLE cechy_produkty (
    cp_Id BigInt NOT NULL IDENTITY(1,1),
    cp_Sklep Int NULL,
    cp_Cecha BigInt NULL,
    cp_Wartosc BigInt NULL,
    cp_Produkt BigInt NULL,
    CONSTRAINT PK_cechy_produkty PRIMARY KEY (cp_Id)
);

CREATE TABLE cechy_wartosci (
    cw_Id BigInt NOT NULL IDENTITY(1,1),
    cw_Cecha BigInt NULL,
    cw_Nazwa NVarChar(50) NULL,
    cw_Wsklepie Int NULL,
    cw_Wsubiekt Int NULL,
    CONSTRAINT PK_cechy_wartosci PRIMARY KEY (cw_Id)
);

CREATE TABLE czas_realizacji (
    czasr_Id Int NOT NULL IDENTITY(1,1),
    czasr_Sklep Int NULL,
    czasr_Dostepnosc NVarChar(50) NULL,
    czasr_Jest Int NULL,
    czasr_Niema Int NULL,
    czasr_WartoscJest NVarChar(50) NULL,
    czasr_WartoscNieMa NVarChar(50) NULL,
    czasr_Typ Int NULL,
    czasr_Kolejnosc Int NULL,
    CONSTRAINT PK_czas_realizacji PRIMARY KEY (czasr_Id)
);

CREATE TABLE czas_typ (
    czast_Id Int NOT NULL IDENTITY(1,1),
    czast_Nazwa NVarChar(50) NULL,
    CONSTRAINT PK_czas_typ PRIMARY KEY (czast_Id)
);

CREATE TABLE filtr (
    filtr_Id Int NOT NULL IDENTITY(1,1),
    filtr_SubiektId Int NOT NULL,
    filtr_Typ Int NOT NULL,
    filtr_Sklep Int NOT NULL,
    CONSTRAINT PK_filtr PRIMARY KEY (filtr_Id)
);

CREATE TABLE flaga_wejscie (
    flagw_Id Int NOT NULL IDENTITY(1,1),
    flagw_Flaga Int NULL,
    flagw_Platnosc NVarChar(50) NULL,
    flagw_Dostawa NVarChar(50) NULL,
    flagw_Aktywna Bit NULL,
    flagw_Sklep Int NULL,
    flagw_Status Int NULL,
    CONSTRAINT PK_flaga_wejscie PRIMARY KEY (flagw_Id)
);

CREATE TABLE kategorie (
    kat_Id Int NOT NULL IDENTITY(1,1),
    kat_SklepId Int NULL,
    kat_Nazwa NVarChar(255) NULL,
    kat_Rodzic Int NULL,
    kat_Sklep Int NULL,
    kat_Istnieje Bit NULL,
    CONSTRAINT PK_kategorie PRIMARY KEY (kat_Id)
);

CREATE TABLE kategorie_cechy (
    kc_SK NVarChar(50) NOT NULL,
    kc_Kategoria Int NULL,
    kc_Nazwa NVarChar(50) NULL,
    kc_Cecha Int NULL,
    CONSTRAINT PK_kategorie_cechy PRIMARY KEY (kc_SK)
);

CREATE TABLE kontrahenci (
    kh_Id BigInt NOT NULL IDENTITY(1,1),
    kh_Nazwa NVarChar(255) NULL,
    kh_SK NVarChar(50) NULL,
    kh_Mail NVarChar(150) NULL,
    kh_Sklep Int NULL,
    kh_NIP NVarChar(50) NULL,
    CONSTRAINT PK_kontrahenci PRIMARY KEY (kh_Id)
);

CREATE TABLE magazyny_kolejnosc (
    mag_SklepId Int NOT NULL,
    mag_MagazynId Int NOT NULL,
    mag_NazwaMagazynu NVarChar(255) NULL,
    mag_Order Int NOT NULL,
    mag_Eskport Bit NOT NULL,
    mag_Orders Bit NOT NULL,
    mag_Reservation Bit NOT NULL,
    mag_Substract Bit NOT NULL,
    mag_MM Bit NOT NULL,
    mag_AlwaysMM Bit NOT NULL,
    mag_ExcludeMM NVarChar(255) NULL,
    CONSTRAINT PK_magazyny_kolejnosc PRIMARY KEY (mag_SklepId, mag_MagazynId)
);

CREATE TABLE platnosci_mapa (
    platm_Id Int NOT NULL IDENTITY(1,1),
    platm_SubiektId Int NOT NULL,
    platm_Pobranie Bit NULL,
    platm_Ubezpieczenie Bit NULL,
    platm_Waluta NVarChar(3) NULL,
    platm_Nazwa NVarChar(255) NULL,
    CONSTRAINT PK_platnosci_mapa PRIMARY KEY (platm_Id)
);

CREATE TABLE produkty_sklep (
    psk_Id BigInt NOT NULL IDENTITY(1,1),
    psk_Sklep Int NULL,
    psk_IdSklepu Int NULL,
    psk_Kod NVarChar(100) NULL,
    psk_Nazwa NVarChar(255) NULL,
    psk_Dystrybutor Int NULL,
    psk_Modyfikacja DateTime NULL,
    psk_Produkt BigInt NULL,
    psk_Cena Decimal(15,4) NULL,
    psk_Status Bit NULL,
    psk_Paczka NVarChar(50) NULL,
    psk_Wirtualny Int NULL,
    psk_Ilosc Money NULL,
    psk_Atrybut BigInt NULL,
    psk_Sparowany Bit NULL,
    psk_SymbolSklepu NVarChar(100) NULL,
    CONSTRAINT PK_produkty_sklep PRIMARY KEY (psk_Id)
);

CREATE TABLE rotacja_mapa (
    rotm_Id Int NOT NULL IDENTITY(1,1),
    rotm_NazwaDostawa NVarChar(255) NULL,
    rotm_SubiektMagazynId Int NOT NULL,
    rotm_Typ TinyInt NOT NULL,
    rotm_Aktywny Bit NULL,
    rotm_Ustawienie Int NULL,
    CONSTRAINT PK_rotacja_mapa PRIMARY KEY (rotm_Id)
);

CREATE TABLE sklepy (
    s_Id Int NOT NULL IDENTITY(1,1),
    s_Nazwa NVarChar(50) NULL,
    s_Default Bit NULL,
    s_Webserwis NVarChar(255) NULL,
    s_IdFirmy Int NULL,
    s_NazwaFirmy NVarChar(50) NULL,
    CONSTRAINT PK_sklepy PRIMARY KEY (s_Id)
);

CREATE TABLE sl_uwagi (
    us_Id Int NOT NULL IDENTITY(1,1),
    us_Nazwa NVarChar(50) NULL,
    us_Tekst NVarChar(250) NULL,
    CONSTRAINT PK_sl_uwagi PRIMARY KEY (us_Id)
);

CREATE TABLE stany (
    st_Magazyn NVarChar(50) NOT NULL,
    st_Sklep Int NOT NULL,
    st_Towar Int NOT NULL,
    st_Stan Decimal(18,2) NULL,
    CONSTRAINT PK_stany PRIMARY KEY (st_Magazyn, st_Sklep, st_Towar)
);

CREATE TABLE statusy (
    st_Id Int NOT NULL IDENTITY(1,1),
    st_Sklep Int NULL,
    st_SklepId Int NULL,
    st_Nazwa NVarChar(255) NULL,
    st_Komunikat NText NULL,
    st_HTML NText NULL,
    st_SMS Bit NULL,
    st_msgSMS NText NULL,
    st_Subject NVarChar(255) NULL,
    st_TerminDni Int NULL,
    st_Termin Bit NULL,
    st_Paczki Bit NULL,
    st_Email NVarChar(255) NULL,
    st_Oddzial Int NULL,
    st_SKU NVarChar(50) NULL,
    st_StatusOut Int NULL,
    st_StatusOutOfStock Int NULL,
    CONSTRAINT PK_statusy PRIMARY KEY (st_Id)
);

CREATE TABLE statusy_flaga (
    sf_Status Int NULL,
    sf_Flaga Int NULL,
    sf_Id Int NOT NULL IDENTITY(1,1),
    sf_UstawieniaId Int NULL,
    CONSTRAINT PK_statusy_flaga PRIMARY KEY (sf_Id)
);

CREATE TABLE uwagi (
    u_Id Int NOT NULL IDENTITY(1,1),
    u_Sklep Int NULL,
    u_Klucz Int NULL,
    u_Kolejnosc Int NULL,
    u_Widok Bit NULL,
    u_Tekst NVarChar(250) NULL,
    u_BezPola Bit NULL,
    u_PoleWlasne NVarChar(50) NULL,
    u_Paragon Bit NULL,
    u_Faktura Bit NULL,
    u_All Bit NULL,
    CONSTRAINT PK_uwagi PRIMARY KEY (u_Id)
);

CREATE TABLE wzorce_wydruku_mapa (
    wwm_Id Int NOT NULL IDENTITY(1,1),
    wwm_TypDokumentu Int NOT NULL,
    wwm_WzorzecWydruku Int NULL,
    wwm_Ustawienie Int NULL,
    wwm_Waluta NVarChar(3) NULL,
    wwm_Country Int NULL,
    CONSTRAINT PK_wzorce_wydruku_mapa PRIMARY KEY (wwm_Id)
);

CREATE TABLE sklepy_ustawienia (
    su_Sklep Int NOT NULL,
    su_Path NVarChar(255) NOT NULL,
    su_Name NVarChar(255) NOT NULL,
    su_Value NVarChar(max) NULL,
    CONSTRAINT PK_sklepy_ustawienia PRIMARY KEY (su_Sklep, su_Path, su_Name)
);
