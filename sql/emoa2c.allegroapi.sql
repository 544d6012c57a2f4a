-- 007 (allegro_api) tables and procedures in the program's database: the marketplace's categories and
-- their mapping to the shop's groups, price lists and templates, the offers, their orders and parcels,
-- the images sent and the extra fields of categories and products (the virtual products: emcAllegroApi.sql).
CREATE TABLE allegro_kategorie (
    kat_Id int NOT NULL,
    kat_Sklep int NOT NULL,
    kat_Nazwa nvarchar(255) NULL,
    kat_Rodzic int NULL,
    kat_Dodanie datetime NULL,
    kat_Modyfikacja datetime NULL,
    kat_Export bit NULL,
    kat_CzySklep bit NULL,
    kat_ForeignIdent nvarchar(50) NULL,
    PRIMARY KEY (kat_Id, kat_Sklep)
);
GO

CREATE TABLE allegro_cenniki (
    cen_Id bigint IDENTITY(1,1) PRIMARY KEY,
    cen_Nazwa nvarchar(255) NULL,
    cen_GUID uniqueidentifier NOT NULL,
    cen_Sklep int NULL
);
GO

CREATE TABLE allegro_szablony (
    sz_Id bigint IDENTITY(1,1) PRIMARY KEY,
    sz_Nazwa nvarchar(255) NOT NULL,
    sz_Wartosc text NULL,
    sz_Produkty bit NULL,
    sz_Rzedy int NULL,
    sz_Szerokosc int NULL,
    sz_NowyOpis bit NOT NULL DEFAULT 0
);
GO

CREATE TABLE allegro_kategorie_mapa (
    akm_Kategoria int NOT NULL,
    akm_Sklep int NOT NULL,
    akm_Mapa int NOT NULL,
    akm_MapaCecha int NOT NULL,
    akm_Cennik bigint NULL,
    akm_Szablon bigint NULL,
    akm_PoziomCenowy nvarchar(50) NULL,
    akm_KupTeraz nvarchar(50) NULL,
    PRIMARY KEY (akm_Kategoria, akm_Sklep, akm_Mapa, akm_MapaCecha)
);
GO

CREATE TABLE allegro_grupy (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Nazwa nvarchar(255) NULL,
    Sklep int NULL
);
GO

-- a_kategorie's price lists: those of the shop's account (allegro_cenniki); a mapping keeps the cen_Id.
CREATE VIEW allegro_uzytkownicy_dane AS
SELECT CAST(cen_Id AS nvarchar(50)) AS akd_GUID, cen_Nazwa AS akd_Nazwa, cen_Sklep AS akd_Sklep FROM allegro_cenniki;
GO

CREATE TABLE allegro_aukcje (
    au_Id bigint IDENTITY(1,1) PRIMARY KEY,
    au_Sklep int NULL,
    au_Aukcja bigint NOT NULL,
    au_Subiekt int NULL,
    au_Symbol nvarchar(50) NULL,
    au_Cena money NULL,
    au_Ilosc int NULL,
    au_Koszt money NULL,
    au_JMs nvarchar(15) NULL,
    au_VAT money NULL,
    au_Zakonczona bit NULL,
    au_Wirtualny int NULL,
    au_DataKoniec datetime NULL,
    au_Nazwa nvarchar(255) NULL,
    au_AktIlosc int NULL,
    au_AktCena money NULL,
    au_AktData datetime NULL,
    au_NrPanel int NULL,
    au_Sprzedaz decimal(15,2) NULL
);
GO

CREATE TABLE allegro_aukcje_trans (
    aut_Id bigint IDENTITY(1,1) PRIMARY KEY,
    aut_Aukcja bigint NOT NULL,
    aut_Transakcja int NOT NULL,
    aut_IdProgramu int NOT NULL,
    aut_Email nvarchar(100) NOT NULL,
    aut_TransakcjaGuid uniqueidentifier NULL
);
GO

CREATE TABLE allegro_deliverers (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(100) NULL
);
GO

CREATE TABLE allegro_shipping (
    Id int IDENTITY(1,1) PRIMARY KEY,
    TransactionId bigint NULL,
    DelivererId int NULL,
    PackageInfo nvarchar(100) NULL,
    OperatorName nvarchar(100) NULL,
    Send bit NOT NULL DEFAULT 0,
    DateSend datetime NULL
);
GO

CREATE TABLE allegro_zdjecia (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Produkt int NOT NULL,
    Aktywny bit NOT NULL,
    Kolejnosc tinyint NOT NULL,
    Hash nvarchar(100) NULL,
    Hyperlink nvarchar(500) NULL,
    Wygasa datetime NOT NULL
);
GO

CREATE TABLE Document_Processing (
    proc_Id bigint IDENTITY(1,1) PRIMARY KEY,
    proc_Date datetime NOT NULL,
    proc_Number nvarchar(100) NULL,
    proc_NumberId bigint NOT NULL,
    proc_SklepId int NOT NULL,
    proc_TypeId int NOT NULL
);
GO

CREATE TABLE allegro_kategorie_dodatkowepole (
    katpola_Id int IDENTITY(1,1) PRIMARY KEY,
    katpola_Name nvarchar(255) NULL,
    katpola_Allegro nvarchar(255) NULL,
    katpola_Shop int NULL,
    katpola_KatId int NULL,
    katpola_Type int NULL,
    katpola_Required bit NULL,
    katpola_PN bit NULL,
    katpola_Producer bit NULL,
    katpola_AllowActiv bit NULL
);
GO

CREATE TABLE allegro_kategorie_dodatkowepole_slownik (
    slo_Id int IDENTITY(1,1) PRIMARY KEY,
    slo_Pole int NOT NULL,
    slo_Wartosc nvarchar(50) NULL,
    slo_Klucz nvarchar(50) NULL
);
GO

CREATE TABLE ALLEGROpolaDodowe (
    ID int IDENTITY(1,1) PRIMARY KEY,
    katpola_Allegro nvarchar(255) NULL,
    allegro_value nvarchar(255) NULL,
    parametr_value nvarchar(255) NULL,
    _name nvarchar(50) NULL,
    isRequired bit NULL,
    areVisualOnly bit NULL,
    isPrivate bit NULL
);
GO

CREATE TABLE allegro_polaDodatkowe (
    PolaId int IDENTITY(1,1) PRIMARY KEY,
    Nazwa nvarchar(255) NULL,
    IdUstawienia int NULL
);
GO

CREATE TABLE allegro_polaDodatkoweWybrane (
    PolaId int NOT NULL,
    Nazwa nvarchar(255) NULL,
    Wartosc nvarchar(255) NULL,
    IdUstawienia int NULL
);
GO

CREATE TABLE allegro_produkty_pola_wartosci (
    apw_Id int IDENTITY(1,1) PRIMARY KEY,
    apw_Produkt int NOT NULL,
    apw_Pole nvarchar(255) NULL,
    apw_Wartosc nvarchar(max) NULL,
    apw_Fid nvarchar(255) NULL,
    apw_Sklep int NULL
);
GO

CREATE TABLE allegro_offer_history (
    oh_Id bigint IDENTITY(1,1) PRIMARY KEY,
    oh_Data datetime NULL,
    oh_Sklep int NULL,
    oh_Oferta bigint NULL,
    oh_Produkt int NULL,
    oh_Symbol nvarchar(50) NULL,
    oh_Cennik nvarchar(50) NULL,
    oh_CenaMin money NULL,
    oh_Stan int NULL,
    oh_KupTeraz money NULL,
    oh_Cena money NULL,
    oh_Wiersz int NULL
);
GO

CREATE TABLE allegro_zamowienia_komunikaty (
    zk_Id bigint IDENTITY(1,1) PRIMARY KEY,
    zk_IdAukcji bigint NULL,
    zk_IdProgramu int NULL,
    zk_IdProgramuWeb int NULL,
    zk_Email nvarchar(100) NULL,
    zk_Symbol nvarchar(100) NULL,
    zk_ProduktERP int NULL,
    zk_VatW decimal(18,4) NULL,
    zk_Transakcja uniqueidentifier NULL
);
GO

-- a_kategorie: removes one mapping of a category of the shop.
CREATE PROCEDURE usun_mapowanie_kategorii @Kat int, @MapaId int, @Sklep int
AS
BEGIN
    DELETE FROM allegro_kategorie_mapa WHERE akm_Kategoria = @Kat AND akm_Mapa = @MapaId AND akm_Sklep = @Sklep;
END
GO

-- a_mapowanie: removes one mapping (Resources.mapowanieDELETE).
CREATE PROCEDURE usun_mapowanie_mapy @Kategoria int, @Sklepy int, @Mapa int
AS
BEGIN
    DELETE FROM allegro_kategorie_mapa WHERE akm_Kategoria = @Kategoria AND akm_Mapa = @Mapa AND akm_Sklep = @Sklepy;
END
GO

-- a_kategorie: adds a downloaded category of the shop, or renames it when its id is known.
CREATE PROCEDURE dodaj_kategorie_do_bazy_upd @Ident int, @Nazwa nvarchar(255), @Rodzic int, @Sklep int, @CzySklep bit, @ForeignId nvarchar(50)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM allegro_kategorie WHERE kat_Id = @Ident AND kat_Sklep = @Sklep)
        UPDATE allegro_kategorie SET kat_Nazwa = @Nazwa, kat_Rodzic = @Rodzic, kat_CzySklep = @CzySklep, kat_ForeignIdent = @ForeignId, kat_Modyfikacja = GETDATE()
        WHERE kat_Id = @Ident AND kat_Sklep = @Sklep;
    ELSE
        INSERT INTO allegro_kategorie (kat_Id, kat_Sklep, kat_Nazwa, kat_Rodzic, kat_Dodanie, kat_Modyfikacja, kat_Export, kat_CzySklep, kat_ForeignIdent)
        VALUES (@Ident, @Sklep, @Nazwa, @Rodzic, GETDATE(), GETDATE(), 0, @CzySklep, @ForeignId);
END
GO

-- Kategorie.AllegroREST: the highest category id of the shop.
CREATE PROCEDURE unq_Poprawne_API_Rest_Get_Max_Category_ID @shop_id int, @new_id int OUTPUT
AS
BEGIN
    SELECT @new_id = ISNULL(MAX(kat_Id), 0) FROM allegro_kategorie WHERE kat_Sklep = @shop_id;
END
GO

-- Kategorie.AllegroREST: the marketplace id of a category of the shop.
CREATE PROCEDURE unq_Poprawne_API_Rest_Get_Category_ForeignId @shop_id int, @category_id int, @result nvarchar(50) OUTPUT
AS
BEGIN
    SELECT @result = kat_ForeignIdent FROM allegro_kategorie WHERE kat_Id = @category_id AND kat_Sklep = @shop_id;
END
GO

-- Kategorie.AllegroREST: adds a parameter of a category (or updates it) and gives its row id in @type.
CREATE PROCEDURE unq_Poprawne_API_Rest_Add_Additional_Field @MkId int, @katpola_Name nvarchar(50), @katpola_Allegro int, @katpola_Allegro_Value nvarchar(255), @required bit, @pole_INT bit, @type int OUTPUT
AS
BEGIN
    SELECT @type = katpola_Id FROM allegro_kategorie_dodatkowepole WHERE katpola_Allegro = @katpola_Name AND katpola_Shop = @katpola_Allegro;
    IF @type IS NULL
    BEGIN
        INSERT INTO allegro_kategorie_dodatkowepole (katpola_Name, katpola_Allegro, katpola_Shop, katpola_KatId, katpola_Required, katpola_PN, katpola_Producer, katpola_AllowActiv)
        VALUES (@katpola_Allegro_Value, @katpola_Name, @katpola_Allegro, @MkId, @required, 0, 0, @required);
        SET @type = SCOPE_IDENTITY();
    END
    ELSE
        UPDATE allegro_kategorie_dodatkowepole SET katpola_Name = @katpola_Allegro_Value, katpola_Required = @required WHERE katpola_Id = @type;
END
GO

-- Kategorie.AllegroREST: one dictionary value of a parameter.
CREATE PROCEDURE unq_Poprawne_API_Rest_Add_Field_Dictionary @PoleID int, @dictionary_value nvarchar(50), @dictionary_key nvarchar(50)
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM allegro_kategorie_dodatkowepole_slownik WHERE slo_Pole = @PoleID AND slo_Klucz = @dictionary_key)
        INSERT INTO allegro_kategorie_dodatkowepole_slownik (slo_Pole, slo_Wartosc, slo_Klucz) VALUES (@PoleID, @dictionary_value, @dictionary_key);
END
GO

-- Kategorie.AllegroREST: one value of a parameter as a_polaDodatkowe2 shows it.
CREATE PROCEDURE unq_Poprawne_API_Rest_Add_Allegro_Field @katpola_Allegro nvarchar(255), @allegro_value nvarchar(255), @parametr_value nvarchar(255), @_name nvarchar(50)
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ALLEGROpolaDodowe WHERE _name = @_name AND allegro_value = @allegro_value)
        INSERT INTO ALLEGROpolaDodowe (katpola_Allegro, allegro_value, parametr_value, _name, isRequired, areVisualOnly, isPrivate)
        VALUES (@katpola_Allegro, @allegro_value, @parametr_value, @_name, 0, 0, 0);
END
GO

-- a_aukcje_nowe: the name of a price list by its id.
CREATE PROCEDURE sp_probyfindByCennikId @Id bigint, @nazwa nvarchar(255) OUTPUT
AS
BEGIN
    SELECT @nazwa = cen_Nazwa FROM allegro_cenniki WHERE cen_Id = @Id;
END
GO

-- a_aukcje_nowe: a product's value of an extra field.
CREATE PROCEDURE sp_pobierzwartoscpola @sklep int, @kategoria int, @nazwaWartosc nvarchar(50), @nazwaPole nvarchar(255), @fid int
AS
BEGIN
    SELECT apw_Id, apw_Produkt, apw_Pole, apw_Wartosc, apw_Fid FROM allegro_produkty_pola_wartosci
    WHERE apw_Produkt = @kategoria AND apw_Pole = @nazwaPole;
END
GO

-- a_aukcje_po_kat: overrides a product's value of an extra field for the shop.
CREATE PROCEDURE sp_set_PoleNadpisz_AT @produkt_id int, @id_ustawienia int, @pole nvarchar(255), @wartosc nvarchar(255), @fid nvarchar(50)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM allegro_produkty_pola_wartosci WHERE apw_Produkt = @produkt_id AND apw_Pole = @pole AND apw_Sklep = @id_ustawienia)
        UPDATE allegro_produkty_pola_wartosci SET apw_Wartosc = @wartosc, apw_Fid = @fid WHERE apw_Produkt = @produkt_id AND apw_Pole = @pole AND apw_Sklep = @id_ustawienia;
    ELSE
        INSERT INTO allegro_produkty_pola_wartosci (apw_Produkt, apw_Pole, apw_Wartosc, apw_Fid, apw_Sklep) VALUES (@produkt_id, @pole, @wartosc, @fid, @id_ustawienia);
END
GO

-- a_aukcje_nowe: a record of an offer's price and stock change.
CREATE PROCEDURE allegro_offer_add_history @settings_id int, @offer_id bigint, @produkt_id int, @symbol nvarchar(50), @cennik nvarchar(50), @curent_min_price money, @current_stock int, @new_buy_now money, @new_price money, @rownum int
AS
BEGIN
    INSERT INTO allegro_offer_history (oh_Data, oh_Sklep, oh_Oferta, oh_Produkt, oh_Symbol, oh_Cennik, oh_CenaMin, oh_Stan, oh_KupTeraz, oh_Cena, oh_Wiersz)
    VALUES (GETDATE(), @settings_id, @offer_id, @produkt_id, @symbol, @cennik, @curent_min_price, @current_stock, @new_buy_now, @new_price, @rownum);
END
GO

-- Zamowienia.AllegroREST: the ERP product of an offer of the shop (@itm_id): its symbol (@dok_uwagi,
-- kept when the offer is not mapped), unit (@status_name) and VAT rate (@pay_total_amount).
CREATE PROCEDURE Allegro_newOrder @pay_user_id bigint, @dok_uwagi nvarchar(50) OUTPUT, @pay_total_amount money OUTPUT, @status_name nvarchar(50) OUTPUT, @uniqueNumber nvarchar(255), @itm_id bigint
AS
BEGIN
    SELECT TOP 1 @dok_uwagi = ISNULL(au_Symbol, @dok_uwagi), @status_name = ISNULL(au_JMs, @status_name), @pay_total_amount = ISNULL(au_VAT, @pay_total_amount)
    FROM allegro_aukcje WHERE au_Aukcja = @pay_user_id AND au_Sklep = @itm_id;
END
GO

-- Zamowienia.AllegroREST: the id of an order already downloaded (its transaction), 0 when it is new.
CREATE PROCEDURE Allegro_newOrder_Allegro_CheckExist @itm_id bigint, @idExternal uniqueidentifier, @Answear int OUTPUT
AS
BEGIN
    SET @Answear = 0;
    SELECT TOP 1 @Answear = aut_Id FROM allegro_aukcje_trans WHERE aut_TransakcjaGuid = @idExternal;
END
GO

-- Zamowienia.AllegroREST: keeps an offer without an ERP product (no EAN or symbol) as an offer of the shop.
CREATE PROCEDURE Allegro_newOrder_Allegro_NoBarcodeProduct @itm_id int, @itm_productId bigint, @itarco_id int, @itarco_code nvarchar(50), @pay_total_amount money, @status_name int, @stat_desc money, @dok_uwagi nvarchar(50), @uniqueNumber money
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM allegro_aukcje WHERE au_Aukcja = @itm_productId AND au_Sklep = @itm_id)
        INSERT INTO allegro_aukcje (au_Sklep, au_Aukcja, au_Subiekt, au_Symbol, au_Cena, au_Ilosc, au_VAT, au_Zakonczona)
        VALUES (@itm_id, @itm_productId, @itarco_id, @itarco_code, @pay_total_amount, @status_name, @uniqueNumber, 0);
END
GO

-- a_zamowienia: the link between an imported order line and its ERP product. The shop's offer (allegro_aukcje,
-- made when missing) and, once per order, its transaction (allegro_aukcje_trans: the ERP document) are kept, as
-- a_paczka, a_zamowienia_pobrane and the download's check (Allegro_newOrder_Allegro_CheckExist) read them.
CREATE PROCEDURE p_msg_managerAP_addOrder @IdAukcji bigint, @IdProgramu int, @IdProgramuWeb int, @email nvarchar(100), @symbol nvarchar(100), @prod_erp int, @VatW decimal(18,4), @transCode uniqueidentifier
AS
BEGIN
    INSERT INTO allegro_zamowienia_komunikaty (zk_IdAukcji, zk_IdProgramu, zk_IdProgramuWeb, zk_Email, zk_Symbol, zk_ProduktERP, zk_VatW, zk_Transakcja)
    VALUES (@IdAukcji, @IdProgramu, @IdProgramuWeb, @email, @symbol, @prod_erp, @VatW, @transCode);
    IF NOT EXISTS (SELECT 1 FROM allegro_aukcje WHERE au_Aukcja = @IdAukcji AND au_Sklep = @IdProgramuWeb)
        INSERT INTO allegro_aukcje (au_Sklep, au_Aukcja, au_Subiekt, au_Symbol, au_VAT, au_Zakonczona)
        VALUES (@IdProgramuWeb, @IdAukcji, @prod_erp, @symbol, @VatW * 100, 0);
    IF NOT EXISTS (SELECT 1 FROM allegro_aukcje_trans t JOIN allegro_aukcje a ON a.au_Id = t.aut_Aukcja WHERE t.aut_TransakcjaGuid = @transCode AND a.au_Sklep = @IdProgramuWeb)
        INSERT INTO allegro_aukcje_trans (aut_Aukcja, aut_Transakcja, aut_IdProgramu, aut_Email, aut_TransakcjaGuid)
        SELECT TOP 1 au_Id, 0, @IdProgramu, @email, @transCode FROM allegro_aukcje WHERE au_Aukcja = @IdAukcji AND au_Sklep = @IdProgramuWeb;
END
GO

-- a_konfiguracja "Sprawdź logowanie" (obiekty.Allegro.Logowanie): the marketplace accounts of the settings.
CREATE TABLE sql_lista_ustawien (
    us_id bigint IDENTITY(1,1) PRIMARY KEY,
    us_login nvarchar(255) NULL,
    us_Aktywne bit NOT NULL DEFAULT 1,
    us_Aukcje bit NOT NULL DEFAULT 0,
    us_DostawcaAukcji int NULL,
    us_duplikat bigint NULL
);
GO
