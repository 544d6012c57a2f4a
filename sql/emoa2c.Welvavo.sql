-- emoa2c: the program's own database (A2C module: distributor products pushed to a shop).
-- Tables of emoToolKit.Data.A2C.A2CModel and the tables, views and procedures that the
-- screens of Welvavo/formatki/a2c call, in their plainest working form.

CREATE TABLE produkty (
    p_Id int IDENTITY(1,1) PRIMARY KEY,
    p_Sklep int NOT NULL DEFAULT 0,
    p_Nazwa nvarchar(500) NULL,
    p_PN nvarchar(100) NULL,
    p_Ean nvarchar(50) NULL,
    p_Eksport bit NOT NULL DEFAULT 0,
    p_Promocja bit NOT NULL DEFAULT 0,
    p_Nowosc bit NOT NULL DEFAULT 0,
    p_BestSeller bit NOT NULL DEFAULT 0,
    p_Marza decimal(18,2) NULL,
    p_CenaStala decimal(18,2) NULL,
    p_SendPrice bit NOT NULL DEFAULT 0,
    p_CzasDostepnosci int NULL,
    p_StatusDostepnosci nvarchar(100) NULL,
    p_StatusDostepnosciId int NULL,
    p_VAT decimal(18,2) NOT NULL DEFAULT 23,
    p_Waga decimal(18,3) NOT NULL DEFAULT 0,
    p_Wykluczenie bit NOT NULL DEFAULT 0,
    p_Producent int NULL,
    p_Opis nvarchar(max) NULL
);

CREATE TABLE kategorie (
    kat_Id int IDENTITY(1,1) PRIMARY KEY,
    kat_Sklep int NOT NULL DEFAULT 0,
    kat_Dystrybutor int NULL,
    kat_Nazwa nvarchar(255) NULL,
    kat_Rodzic int NULL,
    kat_Mapa int NULL,
    kat_Marza decimal(18,2) NULL,
    kat_Eksport bit NOT NULL DEFAULT 0,
    kat_MarzaKwotowa bit NULL,
    kat_Symbol nvarchar(255) NULL,
    kat_Poziom int NOT NULL DEFAULT 1,
    kat_Sciezka nvarchar(1000) NULL,
    kat_UzywaneWysylka bit NOT NULL DEFAULT 0
);

CREATE TABLE produkty_Ceny (
    pc_Id int IDENTITY(1,1) PRIMARY KEY,
    pc_Produkt int NOT NULL,
    pc_Dystrybutor int NOT NULL,
    pc_KodDostawcy nvarchar(100) NULL,
    pc_Cena decimal(18,2) NULL,
    pc_Ilosc int NULL
);

CREATE TABLE produkty_Kategoria (
    pk_Id int IDENTITY(1,1) PRIMARY KEY,
    pk_Produkt int NOT NULL,
    pk_Kategoria int NOT NULL
);

CREATE TABLE kategorie_Marza (
    katm_Id int IDENTITY(1,1) PRIMARY KEY,
    katm_Kategoria int NOT NULL,
    katm_Od decimal(18,2) NOT NULL,
    katm_Do decimal(18,2) NOT NULL,
    katm_Marza decimal(18,2) NULL
);

CREATE TABLE kategorie_Sklepu (
    kato_Id int IDENTITY(1,1) PRIMARY KEY,
    kato_Kategoria int NOT NULL,
    Kato_KategoriaSklepu int NOT NULL
);

CREATE TABLE produkty_Rozmiary (
    pr_Id int IDENTITY(1,1) PRIMARY KEY,
    pr_Produkt int NOT NULL,
    pr_Dystrybutor int NOT NULL,
    pr_IdDystrybutora2 nvarchar(100) NULL,
    pr_Nazwa nvarchar(255) NULL,
    pr_Nazwa2 nvarchar(255) NULL,
    pr_Rozmiar nvarchar(100) NULL,
    pr_Kolor nvarchar(100) NULL,
    pr_EAN nvarchar(50) NULL,
    pr_Cena decimal(18,2) NULL,
    pr_Ilosc decimal(18,2) NULL,
    pr_Modyfikacja datetime NULL
);

CREATE TABLE parametry (
    par_Id int IDENTITY(1,1) PRIMARY KEY,
    par_Sklep int NOT NULL DEFAULT 0,
    par_Nazwa nvarchar(255) NULL
);

CREATE TABLE parametry_Wartosci (
    parw_Id int IDENTITY(1,1) PRIMARY KEY,
    parw_Parametr int NOT NULL,
    parw_Dystrybutor int NOT NULL DEFAULT 0,
    parw_Wartosc nvarchar(max) NULL,
    pw_Produkt int NULL
);

CREATE TABLE produkty_Parametr (
    pp_Id int IDENTITY(1,1) PRIMARY KEY,
    pp_Produkt int NOT NULL,
    pp_Parametr int NOT NULL,
    pp_Wartosc int NOT NULL DEFAULT 0,
    pp_KodDostawcy nvarchar(100) NULL,
    par_ID nvarchar(100) NULL
);

CREATE TABLE produkty_sklep (
    psk_Id int IDENTITY(1,1) PRIMARY KEY,
    psk_Produkt int NOT NULL,
    psk_Sklep int NOT NULL,
    psk_Dystrybutor int NOT NULL,
    psk_IdSklepu int NULL,
    psk_Kod nvarchar(100) NULL,
    psk_Atrybut int NULL,
    psk_Cena decimal(18,2) NULL,
    psk_Ilosc decimal(18,2) NULL,
    psk_Modyfikacja datetime NULL,
    psk_Nazwa nvarchar(500) NULL,
    psk_Paczka nvarchar(100) NULL,
    psk_Status bit NULL,
    psk_Wirtualny int NULL
);

-- a2c_produkty's export with "only updated" (DeleteDataAktualizacji): the shop's product update records by date.
CREATE TABLE A2C_Produkty_Parametry_Aktualizacje (
    Sklep int NOT NULL,
    Data datetime NOT NULL
);

CREATE TABLE produkty_Zdjecia (
    pz_Id int IDENTITY(1,1) PRIMARY KEY,
    pz_Produkt int NOT NULL,
    pz_Dystrybutor int NOT NULL DEFAULT 0,
    pz_Plik nvarchar(500) NULL,
    pz_Domyslne bit NOT NULL DEFAULT 0,
    pz_Variant int NULL,
    pz_Widok int NULL DEFAULT 1,
    pz_Atrybut int NULL
);

CREATE TABLE produkty_wlasne (
    pw_Id int IDENTITY(1,1) PRIMARY KEY,
    pw_Produkt int NOT NULL,
    pw_Nazwa nvarchar(500) NULL,
    pw_EAN nvarchar(50) NULL,
    pw_Opis nvarchar(max) NULL,
    pw_VAT decimal(18,2) NULL
);

CREATE TABLE sl_dystrybutor (
    dyst_Id int PRIMARY KEY,
    dyst_Nazwa nvarchar(255) NULL,
    dyst_Prefiks nvarchar(50) NULL
);

CREATE TABLE dystrybutor_sklep (
    dysts_Id int IDENTITY(1,1) PRIMARY KEY,
    dysts_Sklep int NOT NULL,
    dysts_Dystrybutor int NOT NULL,
    dysts_Widok bit NOT NULL DEFAULT 0,
    dysts_NazwaDuzaLitera bit NOT NULL DEFAULT 0,
    dysts_PNJakoSymbol int NOT NULL DEFAULT 0,
    dyst_Sciezka nvarchar(500) NULL
);

CREATE TABLE delivery_cost (
    kd_Id int IDENTITY(1,1) PRIMARY KEY,
    kd_Sklep int NOT NULL,
    kd_Distributor int NULL,
    kd_From decimal(18,3) NOT NULL,
    kd_To decimal(18,3) NOT NULL,
    kd_Price decimal(18,2) NOT NULL
);

CREATE TABLE sl_czas_realizacji (
    scr_Id int IDENTITY(1,1) PRIMARY KEY,
    scr_Sklep int NOT NULL,
    scr_SklepId int NULL,
    scr_Nazwa nvarchar(255) NULL
);

CREATE TABLE sl_sklep_status (
    stat_Id int IDENTITY(1,1) PRIMARY KEY,
    stat_Sklep int NOT NULL,
    stat_ObceId nvarchar(50) NULL,
    stat_Nazwa nvarchar(255) NULL
);

CREATE TABLE marze (
    mar_id int IDENTITY(1,1) PRIMARY KEY,
    mar_sklep int NOT NULL,
    mar_marza decimal(18,2) NULL,
    mar_cenaod decimal(18,2) NOT NULL,
    mar_cenado decimal(18,2) NOT NULL,
    mar_kwotowa bit NOT NULL DEFAULT 0
);

CREATE TABLE dystrybutor_status (
    dyss_Id int IDENTITY(1,1) PRIMARY KEY,
    dyss_Sklep int NOT NULL,
    dyss_Dystrybutor int NOT NULL,
    dyss_Status nvarchar(255) NULL,
    dyss_Od decimal(18,2) NULL,
    dyss_Do decimal(18,2) NULL,
    dyss_SklepStatus nvarchar(50) NULL,
    dyss_SklepCzasRealizacji int NULL
);

CREATE TABLE atrybuty_nazwa (
    atrn_Id int IDENTITY(1,1) PRIMARY KEY,
    atrn_Nazwa nvarchar(255) NULL
);

CREATE TABLE atrybuty_nazwa_lang (
    atrnLang_Id int IDENTITY(1,1) PRIMARY KEY,
    atrnLang_Atrybut int NOT NULL,
    atrnLang_Lang int NOT NULL DEFAULT 0,
    atrnLang_Nazwa nvarchar(255) NULL
);

CREATE TABLE wykluczenia (
    wyk_id int IDENTITY(1,1) PRIMARY KEY,
    wyk_sklep int NOT NULL,
    wyk_slowo nvarchar(255) NOT NULL,
    wyk_wyklucz bit NOT NULL DEFAULT 0,
    wyk_wyjatek bit NOT NULL DEFAULT 0
);

CREATE TABLE producenci (
    Id int IDENTITY(1,1) PRIMARY KEY,
    sklep int NOT NULL,
    producent nvarchar(255) NOT NULL,
    eksport bit NOT NULL DEFAULT 0,
    marza decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE EventLog (
    ev_Id bigint IDENTITY(1,1) PRIMARY KEY,
    ev_Msg text NULL,
    ev_SKU nvarchar(255) NULL,
    ev_Data datetime NULL,
    ev_Type int NULL,
    ev_Process int NULL,
    ev_Sklep int NULL
);
GO

-- a2c_marze: Usuń marżę.
CREATE PROCEDURE usun_marze @sklep int, @id int
AS
    DELETE FROM marze WHERE mar_sklep = @sklep AND mar_id = @id;
GO

-- a2c_slownik: the shop's exclusion words that contain the phrase.
CREATE PROCEDURE aSprawdzWykluczenie @sklep int, @szukaj nvarchar(255)
AS
    SELECT wyk_id, wyk_slowo, wyk_wyklucz, wyk_wyjatek FROM wykluczenia
    WHERE wyk_sklep = @sklep AND wyk_slowo LIKE @szukaj ORDER BY wyk_slowo;
GO

-- a2c_produkty: the shop's exclusion words (t 'w') and their exceptions (t 'b') for the products' exclusion mark.
CREATE PROCEDURE a2c_slownik_wykluczen @checkString int, @substring nvarchar(255)
AS
    SELECT wyk_slowo AS nazwa, 'w' AS t, wyk_slowo AS s FROM wykluczenia WHERE wyk_sklep = @checkString AND wyk_wyklucz = 1
    UNION ALL
    SELECT wyk_slowo AS nazwa, 'b' AS t, wyk_slowo AS s FROM wykluczenia WHERE wyk_sklep = @checkString AND wyk_wyjatek = 1;
GO

-- a2c_producent: columns 3, 6 and 7 are edited by index (eksport, marza, producent).
CREATE PROCEDURE producenci_szukaj @sklep int, @szukaj nvarchar(255)
AS
    SELECT Id AS pID, Id, sklep, eksport,
           (SELECT COUNT(*) FROM produkty p WHERE p.p_Producent = pr.Id) AS produkty,
           (SELECT COUNT(DISTINCT pk.pk_Kategoria) FROM produkty p JOIN produkty_Kategoria pk ON pk.pk_Produkt = p.p_Id
            WHERE p.p_Producent = pr.Id) AS kategorie, marza, producent
    FROM producenci pr
    WHERE sklep = @sklep AND producent LIKE @szukaj ORDER BY producent;
GO

-- a2c_rozmiary: the sizes of one product.
CREATE PROCEDURE a2c_rozmiary_SELECT @id bigint
AS
    SELECT pr_Rozmiar AS Rozmiar, pr_Kolor AS Kolor, pr_EAN AS EAN, pr_Ilosc AS Ilosc, pr_Cena AS Cena
    FROM produkty_Rozmiary WHERE pr_Produkt = @id ORDER BY pr_Rozmiar;
GO

-- a2c_parametry_produkt (a2c_produkty, "Parametry dla produktu"): a product's parameters, one row per value
-- (sklep: the value's distributor, 0 the user's own list; grupa: parameters have no group here; varchar4: the
-- supplier's key of the parameter), the distributors whose values it has, a distributor's value copied into the
-- own list (replacing an own value of that name), an own value edited, and a_nowy_parametr's new own value.
-- f_parametr_produkt: the product's parameter rows by rowid, as the screen deletes them.
CREATE VIEW f_parametr_produkt
AS
    SELECT pp_Id AS rowid, pp_Produkt, pp_Parametr, pp_Wartosc FROM produkty_Parametr;
GO

CREATE PROCEDURE a2_parametry_produkt_f_listuj @produkt bigint
AS
    SELECT pp.pp_Id AS f_par_prod_l_rowid, pp.pp_Parametr AS parametr_produkt, w.parw_Dystrybutor AS sklep,
           par.par_Nazwa AS nazwa, w.parw_Wartosc AS varchar1, '' AS grupa, pp.par_ID AS varchar4
    FROM produkty_Parametr pp
    JOIN parametry par ON par.par_Id = pp.pp_Parametr
    JOIN parametry_Wartosci w ON w.parw_Id = pp.pp_Wartosc
    WHERE pp.pp_Produkt = @produkt
    ORDER BY w.parw_Dystrybutor, par.par_Nazwa;
GO

CREATE PROCEDURE a2_parametry_produkt_a_listuj @produkt bigint
AS
    SELECT w.parw_Dystrybutor AS sklep, MAX(d.dyst_Nazwa) AS nazwa
    FROM produkty_Parametr pp
    JOIN parametry_Wartosci w ON w.parw_Id = pp.pp_Wartosc
    LEFT JOIN sl_dystrybutor d ON d.dyst_Id = w.parw_Dystrybutor
    WHERE pp.pp_Produkt = @produkt AND w.parw_Dystrybutor <> 0
    GROUP BY w.parw_Dystrybutor
    ORDER BY w.parw_Dystrybutor;
GO

CREATE PROCEDURE a2_parametr_produkt_dodaj @Nazwa nvarchar(50), @Sklep int, @Wartosc nvarchar(max), @Produkt int,
    @Widoczny bit = 1, @Grupa char(32) = NULL, @Kolejnosc int = 0, @Wartosc_Hash nvarchar(32) = NULL,
    @Jednostka nvarchar(50) = NULL, @Smart nvarchar(50) = NULL, @Zakres int = 0, @Zrodlo nvarchar(50) = NULL
AS
BEGIN
    DECLARE @par int, @wartoscId int;
    SELECT @par = MIN(par_Id) FROM parametry WHERE par_Sklep = @Sklep AND par_Nazwa = @Nazwa;
    IF @par IS NULL
    BEGIN
        INSERT INTO parametry (par_Sklep, par_Nazwa) VALUES (@Sklep, @Nazwa);
        SET @par = SCOPE_IDENTITY();
    END
    DELETE FROM produkty_Parametr WHERE pp_Produkt = @Produkt AND pp_Parametr = @par
        AND pp_Wartosc IN (SELECT parw_Id FROM parametry_Wartosci WHERE parw_Dystrybutor = 0);
    INSERT INTO parametry_Wartosci (parw_Parametr, parw_Dystrybutor, parw_Wartosc, pw_Produkt) VALUES (@par, 0, @Wartosc, @Produkt);
    SET @wartoscId = SCOPE_IDENTITY();
    INSERT INTO produkty_Parametr (pp_Produkt, pp_Parametr, pp_Wartosc) VALUES (@Produkt, @par, @wartoscId);
END
GO

CREATE PROCEDURE a2_parametr_produkt_edytuj_wartosc @rowid bigint, @Wartosc nvarchar(max)
AS
    UPDATE parametry_Wartosci SET parw_Wartosc = @Wartosc
    WHERE parw_Id = (SELECT pp_Wartosc FROM produkty_Parametr WHERE pp_Id = @rowid);
GO

CREATE PROCEDURE dodaj_parametr @par_name nvarchar(50), @id_sklepu int, @par_value nvarchar(max), @id_towaru int,
    @par_hidden bit = 1, @par_name_hash char(32) = NULL, @id_kategorii int = 0, @par_value_hash nvarchar(32) = NULL,
    @allegro_key nvarchar(50) = NULL, @allegro_id nvarchar(50) = NULL, @ean13 int = 0
AS
    EXEC a2_parametr_produkt_dodaj @Nazwa = @par_name, @Sklep = @id_sklepu, @Wartosc = @par_value, @Produkt = @id_towaru;
GO

-- a2c_nowy_dystrybutor (a2c_dystrybutorzy, "Dodaj nowego dystrybutora"): a new distributor (in sl_dystrybutor,
-- linked in dystrybutor_sklep to the shop of the distributors screen) with the link to its price and stock file,
-- the file's type and the distributor's branch (p_linki_select gives the branches to choose from).
CREATE TABLE action_2_sklep.Typ_Pliku (
    id int IDENTITY(1,1) PRIMARY KEY,
    Nazwa nvarchar(50) NOT NULL
);

CREATE TABLE action_2_sklep.Debit_Branza (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL
);

CREATE TABLE action_2_sklep.linki (
    id int IDENTITY(1,1) PRIMARY KEY,
    dystrybutor int NOT NULL,
    nazwa_dystrybutora nvarchar(50) NOT NULL,
    link nvarchar(255) NOT NULL,
    typ_pliku int NULL,
    link_stan_magazynowy bit NOT NULL DEFAULT 0,
    debit_branza_id int NULL
);
GO

CREATE PROCEDURE action_2_sklep.p_linki_select
AS
    SELECT Id, Nazwa FROM action_2_sklep.Debit_Branza ORDER BY Nazwa;
GO

CREATE PROCEDURE action_2_sklep.p_linki_insert @typ_pliku int = NULL, @link nvarchar(255), @nazwa_dystrybutora nvarchar(50),
    @link_stan_magazynowy bit = 0, @debit_branza_id int = NULL, @sklep int
AS
BEGIN
    DECLARE @dyst int;
    SELECT @dyst = ISNULL(MAX(dyst_Id), 0) + 1 FROM sl_dystrybutor;
    INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@dyst, @nazwa_dystrybutora);
    INSERT INTO action_2_sklep.linki (dystrybutor, nazwa_dystrybutora, link, typ_pliku, link_stan_magazynowy, debit_branza_id)
    VALUES (@dyst, @nazwa_dystrybutora, @link, @typ_pliku, @link_stan_magazynowy, @debit_branza_id);
    INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@sklep, @dyst);
END
GO

INSERT INTO action_2_sklep.Typ_Pliku (Nazwa) VALUES ('CSV'), ('XML'), ('XLSX');
GO

-- a2c_produkty_w_kategorii: products placed in the shop's categories (Resources.INSkat/DELkat).
CREATE TABLE produkty_kategorie_sklep (
    pks_Id int IDENTITY(1,1) PRIMARY KEY,
    pks_Produkt int NOT NULL,
    pks_Kategoria int NOT NULL
);
GO

-- a2c_zdjecia_eksport: the photos of the shop's products waiting for export.
CREATE PROCEDURE a2c_zdjecia_eksport @sklep int
AS
    SELECT CAST(z.pz_Id AS bigint) AS Id, p.p_Sklep AS SklepId, CAST(p.p_Id AS bigint) AS Produkt,
           p.p_Eksport AS Eksport, p.p_Nazwa AS Name, z.pz_Plik AS NazwaZdjecia, p.p_PN AS Symbol,
           d.dyst_Nazwa AS Distributor, z.pz_Domyslne AS Glowne, z.pz_Plik AS ImgUrl,
           z.pz_Dystrybutor AS DystrybutorId
    FROM produkty_Zdjecia z
    JOIN produkty p ON p.p_Id = z.pz_Produkt
    LEFT JOIN sl_dystrybutor d ON d.dyst_Id = z.pz_Dystrybutor
    WHERE p.p_Sklep = @sklep
    ORDER BY p.p_Id, z.pz_Domyslne DESC;
GO

-- Drop-shipping (formatki/DropShipping): imported shop orders, their addresses and lines, the orders
-- taken by a running import (type 0) or export (type 1), the orders passed to distributors, payment
-- names and their mapping to distributors' payment methods, shop statuses, distributors' delivery and
-- payment methods, and the customer messages of the order statuses.
CREATE TABLE zamowienia (
    lz_Id bigint IDENTITY(1,1) PRIMARY KEY,
    lz_Zamowienie int NULL,
    lz_NumerSklepu nvarchar(100) NULL,
    lz_Sklep int NULL,
    lz_Data datetime NULL,
    lz_Wyslano bit NULL,
    lz_eMail nvarchar(255) NULL,
    lz_Dostawa nvarchar(255) NULL,
    lz_Platnosc nvarchar(255) NULL,
    lz_Paczkomat nvarchar(100) NULL,
    lz_Zaplacono decimal(18,2) NULL,
    lz_IdSklepu bigint NULL,
    lz_Status int NULL,
    lz_Suma decimal(18,2) NULL,
    lz_Uwagi nvarchar(max) NULL
);
GO

CREATE TABLE zamowienia_adres (
    lza_Id bigint IDENTITY(1,1) PRIMARY KEY,
    lza_Dokument bigint NOT NULL,
    lza_Typ int NOT NULL,
    lza_Nazwa nvarchar(255) NULL,
    lza_Imie nvarchar(100) NULL,
    lza_Nazwisko nvarchar(100) NULL,
    lza_Ulica nvarchar(255) NULL,
    lza_Kod nvarchar(20) NULL,
    lza_Miasto nvarchar(100) NULL,
    lza_Kraj nvarchar(50) NULL,
    lza_NIP nvarchar(50) NULL,
    lza_Telefon nvarchar(50) NULL,
    lza_Email nvarchar(255) NULL
);
GO

CREATE TABLE zamowienia_lines (
    lzl_Id bigint IDENTITY(1,1) PRIMARY KEY,
    lzl_Document bigint NOT NULL,
    lzl_Product int NOT NULL,
    lzl_Distributor int NOT NULL,
    lzl_SKU nvarchar(100) NULL,
    lzl_Price decimal(18,2) NOT NULL,
    lzl_Qty decimal(18,2) NOT NULL,
    lzl_Remove bit NOT NULL DEFAULT 0
);
GO

CREATE TABLE Documents_Processing (
    proc_Id bigint IDENTITY(1,1) PRIMARY KEY,
    proc_SklepId int NOT NULL,
    proc_TypeId int NOT NULL,
    proc_NumberId bigint NOT NULL,
    proc_Number nvarchar(100) NULL,
    proc_Date datetime NOT NULL
);
GO

CREATE TABLE Documents (
    doc_Id bigint IDENTITY(1,1) PRIMARY KEY,
    doc_SklepId int NOT NULL,
    doc_TypeId int NOT NULL,
    doc_Number nvarchar(100) NULL,
    dok_NumberId bigint NOT NULL,
    dok_SubiektId int NOT NULL,
    dok_Date datetime NOT NULL
);
GO

CREATE TABLE Payments (
    payment_Id int IDENTITY(1,1) PRIMARY KEY,
    payment_Setting int NOT NULL,
    payment_Name nvarchar(255) NULL
);
GO

CREATE TABLE sl_payment (
    pay_Id int IDENTITY(1,1) PRIMARY KEY,
    pay_Code nvarchar(50) NULL,
    pay_Name nvarchar(255) NULL
);
GO

CREATE TABLE Payments_Map (
    pm_Id int IDENTITY(1,1) PRIMARY KEY,
    pm_Payment int NOT NULL,
    pm_SlPayment int NOT NULL
);
GO

CREATE TABLE statusy (
    st_Id int IDENTITY(1,1) PRIMARY KEY,
    st_Sklep int NOT NULL,
    st_SklepId int NOT NULL,
    st_Nazwa nvarchar(255) NULL
);
GO

CREATE TABLE dystrybutor_orders (
    dorder_Id int IDENTITY(1,1) PRIMARY KEY,
    dorder_Sklep int NOT NULL,
    dorder_Distributor int NOT NULL,
    dorder_Delivery nvarchar(100) NULL,
    dorder_Payment nvarchar(100) NULL
);
GO

CREATE TABLE komunikaty (
    kom_Id int IDENTITY(1,1) PRIMARY KEY,
    kom_Sklep int NOT NULL,
    kom_Status int NOT NULL,
    kom_Temat nvarchar(255) NULL,
    kom_Tresc nvarchar(max) NULL,
    kom_HTML nvarchar(max) NULL,
    kom_SMS nvarchar(500) NULL,
    kom_Email nvarchar(255) NULL
);
GO

-- a2c_kategoria: the distributors' categories, their settings in the shop and the export log.
-- The distributors' categories are the rows of kategorie (the ids that products and margins name).
CREATE VIEW a2c_KategorieDystrybutorzy
AS
    SELECT kat_Id, kat_Dystrybutor AS Dystrybutor, kat_Symbol AS Symbol, kat_Nazwa AS NazwaKategoria,
           kat_Sciezka AS sciezka, kat_Poziom AS Poziom, ISNULL(kat_Rodzic, 0) AS Rodzic,
           kat_Id AS Id, kat_UzywaneWysylka AS UzywaneWysylka
    FROM kategorie;
GO

CREATE TABLE a2c_kategorie (
    kat_Id int PRIMARY KEY,
    kat_Marza decimal(18,2) NULL,
    katego_waga decimal(18,3) NULL,
    kato_KategoriaSklepu int NULL,
    katego_MarzaProdukt bit NOT NULL DEFAULT 0,
    katego_KwotaMarzy bit NOT NULL DEFAULT 0,
    consofter bit NOT NULL DEFAULT 0,
    kat_ProgramPartnerski int NULL
);

CREATE TABLE a2c_HierarchiaKategoriiUstawKat (
    ust_Id int NOT NULL,
    kat_Id int NOT NULL,
    Eksport bit NOT NULL DEFAULT 0,
    PRIMARY KEY (ust_Id, kat_Id)
);

CREATE TABLE a2c_Konfiguracja (
    konfig_ID int PRIMARY KEY,
    konfig_Nazwa nvarchar(255) NULL
);

CREATE TABLE log_kategorie (
    lk_Id int IDENTITY(1,1) PRIMARY KEY,
    lk_paczka nvarchar(50) NOT NULL,
    lk_kategoria int NOT NULL,
    lk_wyslano bit NOT NULL DEFAULT 0,
    lk_aktualizacja bit NOT NULL DEFAULT 0,
    lk_error bit NOT NULL DEFAULT 0,
    lk_errmsg nvarchar(4000) NULL,
    lk_czas datetime NULL
);
GO

-- The category export (a2c_kategoria.Export): the shop's categories to send (those marked for export, by
-- level; id_rodzica1: a second parent, none here), the shop's id of a category and of its parent.
CREATE PROCEDURE _a2c_kategorieDoWyslania @ustid int
AS
    SELECT d.kat_Id AS Kat_Id, d.NazwaKategoria AS Nazwa, '' AS Opis, d.Symbol, d.Rodzic, d.Poziom AS poziom, 0 AS id_rodzica1
    FROM a2c_HierarchiaKategoriiUstawKat h
    JOIN a2c_KategorieDystrybutorzy d ON d.kat_Id = h.kat_Id
    WHERE h.ust_Id = @ustid AND h.Eksport = 1;
GO

CREATE PROCEDURE a2c_ZwrocIdKategoriiSklepu @katID int, @katIDSklepowy int OUTPUT
AS
    SELECT @katIDSklepowy = ISNULL(MAX(Kato_KategoriaSklepu), 0) FROM kategorie_Sklepu WHERE kato_Kategoria = @katID;
GO

CREATE PROCEDURE a2c_ZwrocIdRodzicaWSklepie @symbol nvarchar(50), @ustawienie int, @katIDSklepowy int OUTPUT
AS
    SELECT @katIDSklepowy = ISNULL(MAX(s.Kato_KategoriaSklepu), 0)
    FROM a2c_KategorieDystrybutorzy d
    JOIN a2c_HierarchiaKategoriiUstawKat h ON h.kat_Id = d.Rodzic AND h.ust_Id = @ustawienie
    JOIN kategorie_Sklepu s ON s.kato_Kategoria = d.Rodzic
    WHERE d.Symbol = @symbol;
GO


-- The shop's distributors (dos_id: the shop), the top nodes of a2c_kategoria's tree.
CREATE VIEW a2c_WszystkieKategorieDostawcow
AS
    SELECT ds.dysts_Sklep AS dos_id, d.dyst_Id AS Id, d.dyst_Nazwa AS Symbol, 0 AS poziom
    FROM dystrybutor_sklep ds
    JOIN sl_dystrybutor d ON d.dyst_Id = ds.dysts_Dystrybutor;
GO

-- The export of a product (a2c_produkty.Przetworz): its categories with their ids in the shop (KategoriaId;
-- KluczObcy, Kategoria: the category's own id and name), newest link (Id) or newest mapping to the shop (Changed) first.
CREATE VIEW produkty_kategorie_v
AS
    SELECT pk.pk_Id AS Id, pk.pk_Produkt AS ProduktId, ks.Kato_KategoriaSklepu AS KategoriaId,
           CAST(k.kat_Id AS nvarchar(20)) AS KluczObcy, k.kat_Nazwa AS Kategoria, ks.kato_Id AS Changed
    FROM produkty_Kategoria pk
    JOIN kategorie k ON k.kat_Id = pk.pk_Kategoria
    JOIN kategorie_Sklepu ks ON ks.kato_Kategoria = pk.pk_Kategoria;
GO

-- a2c_kategoria: the margin ranges of a category (grid columns 0 id, 1 margin, 2 from, 3 to).
CREATE PROCEDURE a2c_PobierzKategoriaMarza @kat_Id int
AS
    SELECT katm_Id, katm_Marza, katm_Od, katm_Do FROM kategorie_Marza WHERE katm_Kategoria = @kat_Id ORDER BY katm_Od;
GO

-- a2c_kategoria: "Zmień marżę dla wszystkich" (@Marza, @ustawienie), or one shop category kept for the
-- mapping (@kat_id, @Symbol, @SymbolKategori: its path, @dyst: the shop).
CREATE TABLE a2c_KategorieSklepu (
    ust_Id int NOT NULL,
    kat_Id int NOT NULL,
    Symbol nvarchar(255) NULL,
    SymbolKategorii nvarchar(1000) NULL,
    PRIMARY KEY (ust_Id, kat_Id)
);
GO

CREATE PROCEDURE _a2c_PolecenieSQL @Marza decimal(18,2) = NULL, @ustawienie int = NULL, @kat_id int = NULL,
    @Symbol nvarchar(255) = NULL, @SymbolKategori nvarchar(1000) = NULL, @dyst int = NULL
AS
BEGIN
    IF @Marza IS NOT NULL
        UPDATE a2c_kategorie SET kat_Marza = @Marza
        WHERE kat_Id IN (SELECT kat_Id FROM a2c_HierarchiaKategoriiUstawKat WHERE ust_Id = @ustawienie);
    IF @kat_id IS NOT NULL
    BEGIN
        DELETE FROM a2c_KategorieSklepu WHERE ust_Id = @dyst AND kat_Id = @kat_id;
        INSERT INTO a2c_KategorieSklepu (ust_Id, kat_Id, Symbol, SymbolKategorii) VALUES (@dyst, @kat_id, @Symbol, @SymbolKategori);
    END
END
GO

-- a2c_kategoria: "Zmień wagę dla wszystkich".
CREATE PROCEDURE _a2c_zmienWageWszystkie @kat_Waga decimal(18,3), @ustawienie int
AS
    UPDATE a2c_kategorie SET katego_waga = @kat_Waga
    WHERE kat_Id IN (SELECT kat_Id FROM a2c_HierarchiaKategoriiUstawKat WHERE ust_Id = @ustawienie);
GO

-- a2c_kategoria: a mapping to a shop category that the shop no longer has is cleared.
CREATE PROCEDURE a2c_OdpiszKatSklep @Kat_Id int
AS
    UPDATE a2c_kategorie SET kato_KategoriaSklepu = 0 WHERE kat_Id = @Kat_Id;
GO

-- a2c_kategoria: export ticks of all the shop's categories (root node) or of one distributor's (by name).
CREATE PROCEDURE a2c_UstawStanWszystkiePojazdy @stan bit, @dyst int
AS
    UPDATE a2c_HierarchiaKategoriiUstawKat SET Eksport = @stan WHERE ust_Id = @dyst;
GO

CREATE PROCEDURE a2c_UstawStanDostawcePojazdy @dyst int = NULL, @dystn nvarchar(50), @wybrany bit
AS
    UPDATE a2c_HierarchiaKategoriiUstawKat SET Eksport = @wybrany
    WHERE (@dyst IS NULL OR ust_Id = @dyst)
      AND kat_Id IN (SELECT k.kat_Id FROM kategorie k JOIN sl_dystrybutor d ON d.dyst_Id = k.kat_Dystrybutor WHERE d.dyst_Nazwa = @dystn);
GO

-- a2c_kategoria: margin templates ("Zapisz jako szablon" keeps a category's ranges under a name,
-- "Ustaw szablon" copies a template's ranges to a category).
CREATE TABLE a2c_kategoriaMarzaSzablon (
    sz_Id int IDENTITY(1,1) PRIMARY KEY,
    sz_Nazwa nvarchar(50) NOT NULL,
    sz_Ustawienie int NOT NULL
);

CREATE TABLE a2c_kategoriaMarzaSzablonPozycje (
    szp_Id int IDENTITY(1,1) PRIMARY KEY,
    szp_Szablon int NOT NULL,
    szp_Od decimal(18,2) NOT NULL,
    szp_Do decimal(18,2) NOT NULL,
    szp_Marza decimal(18,2) NULL
);
GO

CREATE PROCEDURE a2c_kategoriaMarzaSzablonOdKat @sz_nazwa nvarchar(50), @kat_id int, @Ustawienie int
AS
BEGIN
    DECLARE @sz int;
    INSERT INTO a2c_kategoriaMarzaSzablon (sz_Nazwa, sz_Ustawienie) VALUES (@sz_nazwa, @Ustawienie);
    SET @sz = SCOPE_IDENTITY();
    INSERT INTO a2c_kategoriaMarzaSzablonPozycje (szp_Szablon, szp_Od, szp_Do, szp_Marza)
    SELECT @sz, katm_Od, katm_Do, katm_Marza FROM kategorie_Marza WHERE katm_Kategoria = @kat_id;
END
GO

CREATE PROCEDURE a2c_kategoriaMarzaSzablonDoKat @sz_kategiaId int, @katId int
AS
    INSERT INTO kategorie_Marza (katm_Kategoria, katm_Od, katm_Do, katm_Marza)
    SELECT @katId, szp_Od, szp_Do, szp_Marza FROM a2c_kategoriaMarzaSzablonPozycje WHERE szp_Szablon = @sz_kategiaId;
GO

-- a2c_kategoria: "Usuń produkty": the shop's products placed in the category, and taking a product out of its categories.
CREATE PROCEDURE a2c_pobierzlistePozycjiAutomat @ustawienie int, @kat_id int
AS
    SELECT pk.pk_Produkt AS prod_id FROM produkty_Kategoria pk JOIN produkty p ON p.p_Id = pk.pk_Produkt
    WHERE pk.pk_Kategoria = @kat_id AND p.p_Sklep = @ustawienie;
GO

CREATE PROCEDURE a2c_wyczyscPozycjeSkategorii @prod_id bigint
AS
    DELETE FROM produkty_Kategoria WHERE pk_Produkt = @prod_id;
GO

-- a2c_kategoria: "Dodaj podkategorie wg producentów": each of the shop's categories gets a subcategory per producer of
-- its products (named by the producer, in the shop's tree with the category's tick and margin settings; one already
-- there is kept) and these products move into it. A category named by the producer is not divided again.
CREATE PROCEDURE A2c_produktyProducenci @ustawienie int
AS
BEGIN
    DECLARE @kat int, @producent int, @nazwa nvarchar(255), @pod int;
    DECLARE podzial CURSOR LOCAL STATIC FOR
        SELECT DISTINCT k.kat_Id, pr.Id, pr.producent
        FROM a2c_HierarchiaKategoriiUstawKat h
        JOIN kategorie k ON k.kat_Id = h.kat_Id
        JOIN produkty_Kategoria pk ON pk.pk_Kategoria = k.kat_Id
        JOIN produkty p ON p.p_Id = pk.pk_Produkt
        JOIN producenci pr ON pr.Id = p.p_Producent
        WHERE h.ust_Id = @ustawienie AND p.p_Sklep = @ustawienie AND ISNULL(k.kat_Symbol, '') <> pr.producent
        ORDER BY k.kat_Id, pr.producent;
    OPEN podzial;
    FETCH NEXT FROM podzial INTO @kat, @producent, @nazwa;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SELECT @pod = MIN(kat_Id) FROM kategorie WHERE kat_Rodzic = @kat AND kat_Symbol = @nazwa;
        IF @pod IS NULL
        BEGIN
            INSERT INTO kategorie (kat_Sklep, kat_Dystrybutor, kat_Nazwa, kat_Symbol, kat_Rodzic, kat_Poziom)
            SELECT @ustawienie, kat_Dystrybutor, @nazwa, @nazwa, kat_Id, kat_Poziom + 1 FROM kategorie WHERE kat_Id = @kat;
            SET @pod = SCOPE_IDENTITY();
            INSERT INTO a2c_HierarchiaKategoriiUstawKat (ust_Id, kat_Id, Eksport)
            SELECT ust_Id, @pod, Eksport FROM a2c_HierarchiaKategoriiUstawKat WHERE ust_Id = @ustawienie AND kat_Id = @kat;
            INSERT INTO a2c_kategorie (kat_Id, kat_Marza, katego_waga, katego_MarzaProdukt, katego_KwotaMarzy)
            SELECT @pod, kat_Marza, katego_waga, katego_MarzaProdukt, katego_KwotaMarzy FROM a2c_kategorie WHERE kat_Id = @kat;
        END
        UPDATE produkty_Kategoria SET pk_Kategoria = @pod
        WHERE pk_Kategoria = @kat AND pk_Produkt IN (SELECT p_Id FROM produkty WHERE p_Producent = @producent AND p_Sklep = @ustawienie);
        FETCH NEXT FROM podzial INTO @kat, @producent, @nazwa;
    END
    CLOSE podzial;
    DEALLOCATE podzial;
END
GO

-- a2c_message: the API message log (column 3 is the message text).
CREATE TABLE a2c_message (
    id int IDENTITY(1,1) PRIMARY KEY,
    data datetime NULL,
    metoda nvarchar(255) NULL,
    komunikat nvarchar(max) NULL
);
GO

CREATE PROCEDURE usp_get_index_default
AS
    SELECT id, data, metoda, komunikat FROM a2c_message ORDER BY data DESC;
GO

CREATE PROCEDURE delApiGetMessage @pIdLog int
AS
    DELETE FROM a2c_message WHERE id = @pIdLog;
GO

CREATE PROCEDURE delApiGetMessageAll
AS
    DELETE FROM a2c_message;
GO

-- a2c_dystrybutorzy's report of products not updated (raportProduktowNieaktualizowanych): the
-- distributor reports and their products, the shop's distributor map, the shop's listings and
-- the goods with their names, with the columns that its query reads.
CREATE TABLE eplatnosc_raporty (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Dostawca_Id int NOT NULL
);

CREATE TABLE eplatnosc_raporty_produkty (
    Raport_Id int NOT NULL,
    Towar_Id int NOT NULL,
    Producent nvarchar(255) NULL
);

CREATE TABLE br_web_aukcje_dict_dystrybutorzy (
    Dostawca_Id int NOT NULL,
    shop_id int NOT NULL
);

CREATE TABLE br_web_aukcje (
    Towar_Id int NOT NULL,
    sklep_Id int NOT NULL
);

CREATE TABLE tw_Towar (
    tw_Id int IDENTITY(1,1) PRIMARY KEY,
    Waga decimal(18,3) NULL
);

CREATE TABLE tw__Nazwa (
    tw__Nazwa_ID int IDENTITY(1,1) PRIMARY KEY,
    tw_Id int NOT NULL,
    nazwa nvarchar(500) NULL
);

CREATE TABLE tw__Nazwa_Jezyk (
    tw__Nazwa_ID int NOT NULL,
    Wersja_ID int NOT NULL
);
GO

-- a2c_opic (a2c_produkty's description editor): a product's description (its own one before the
-- distributor's) and the user's edit, kept as the product's own description (produkty_wlasne).
CREATE PROCEDURE TOWARY_OPIS @TW_Id bigint, @DS_Id int, @DST_KodDostawcy nvarchar(255)
AS
    SELECT COALESCE(w.pw_Opis, p.p_Opis) AS Opis FROM produkty p LEFT JOIN produkty_wlasne w ON w.pw_Produkt = p.p_Id
    WHERE p.p_Id = @TW_Id;
GO

CREATE PROCEDURE TOWARY_OPIS_UPDATE @TW_ID bigint, @TW_OPIS nvarchar(max)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM produkty_wlasne WHERE pw_Produkt = @TW_ID)
        UPDATE produkty_wlasne SET pw_Opis = @TW_OPIS WHERE pw_Produkt = @TW_ID;
    ELSE
        INSERT INTO produkty_wlasne (pw_Produkt, pw_Opis) VALUES (@TW_ID, @TW_OPIS);
END
GO

-- a2c_parametry_eksport: the shop's product parameters to send (the procedure's result is what the
-- screen reads; its table type is declared by the screen's batch).
CREATE TYPE dm_a2c_parametry_export AS TABLE (
    Id bigint NULL,
    SklepId int NULL,
    Eksport bit NULL,
    Symbol nvarchar(100) NULL,
    Name nvarchar(255) NULL,
    Value nvarchar(max) NULL,
    Dystrybutor nvarchar(255) NULL
);
GO

CREATE PROCEDURE mellero.dmsp_a2c_parametry_export @UstawId int
AS
    SELECT CAST(pp.pp_Id AS bigint) AS Id, p.p_Sklep AS SklepId, p.p_Eksport AS Eksport, p.p_PN AS Symbol,
           par.par_Nazwa AS Name, w.parw_Wartosc AS Value, d.dyst_Nazwa AS Dystrybutor
    FROM produkty_Parametr pp
    JOIN produkty p ON p.p_Id = pp.pp_Produkt
    JOIN parametry par ON par.par_Id = pp.pp_Parametr
    LEFT JOIN parametry_Wartosci w ON w.parw_Id = pp.pp_Wartosc
    LEFT JOIN sl_dystrybutor d ON d.dyst_Id = w.parw_Dystrybutor
    WHERE p.p_Sklep = @UstawId
    ORDER BY p.p_PN, par.par_Nazwa;
GO

-- Drop-shipping seed: a distributor whose drop-shipping service is the shop stand-in's (stubs/Shop; its address and
-- login for shop 0 are settings in sql/emoa2c.calbetro.sql), with its delivery and payment codes for shop 0, and
-- its two products in shop 0 that the shop stand-in's orders hold (KUB-1, TAL-2), so their lines are its.
INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa, dyst_Prefiks) VALUES (1, 'Dystrybutor drop shipping', 'DS');
INSERT INTO dystrybutor_orders (dorder_Sklep, dorder_Distributor, dorder_Delivery, dorder_Payment) VALUES (0, 1, 'KURIER', 'PRZELEW');
INSERT INTO produkty (p_Sklep, p_Nazwa, p_PN) VALUES (0, 'Kubek', 'KUB-1');
INSERT INTO produkty (p_Sklep, p_Nazwa, p_PN) VALUES (0, 'Talerz', 'TAL-2');
INSERT INTO produkty_Ceny (pc_Produkt, pc_Dystrybutor, pc_KodDostawcy, pc_Cena, pc_Ilosc) SELECT p_Id, 1, p_PN, 20, 10 FROM produkty WHERE p_Sklep = 0;
GO
