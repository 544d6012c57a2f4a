-- 003 in the program's database: the values that lormeVan.Get.Query.ConfigurationManager.GetWartosc
-- reads, one per ERP program id (1 Subiekt GT, 2 nexo, 3 WF-MAG, 4 A2C) and key; mostly SQL templates.
CREATE TABLE konfiguracja (
    kon_IdProgramu int NOT NULL,
    kon_Klucz nvarchar(255) NOT NULL,
    kon_Wartosc nvarchar(max) NULL,
    PRIMARY KEY (kon_IdProgramu, kon_Klucz)
);
GO

-- Program 1 (Subiekt GT): the SQL that 003's order import and 007's Allegro screens read, over the Subiekt GT
-- tables (stubs/sql/SubiektGT.sql); {n} are the placeholders each caller fills with string.Format. Where the
-- caller runs it on the program's database and hands no ERP database name, the GT database is named SubiektGT.
INSERT INTO konfiguracja (kon_IdProgramu, kon_Klucz, kon_Wartosc) VALUES
(1, N'ALLEGRO.ODCZYT.FIRMA', N'SELECT 1 AS ID, N''SubiektGT'' AS Nazwa'),
(1, N'ALLEGRO.ODCZYT.MAGAZYN', N'SELECT CAST(mag_Id AS nvarchar(10)) AS MagID, mag_Nazwa AS MagNazwa FROM SubiektGT.dbo.sl_Magazyn ORDER BY mag_Nazwa'),
(1, N'ALLEGRO.ODCZYT.PRACOWNICY', N'SELECT CAST(uz_Id AS nvarchar(10)) AS ID, LTRIM(ISNULL(uz_Imie, '''') + '' '' + ISNULL(uz_Nazwisko, '''')) AS PrcNazwa FROM SubiektGT.dbo.pd_Uzytkownik ORDER BY uz_Nazwisko'),
(1, N'ALLEGRO.ODCZYT.PLATNOSC', N'SELECT CAST(fp_Id AS nvarchar(10)) AS zp_Id, fp_Nazwa AS zp_Opis FROM SubiektGT.dbo.sl_FormaPlatnosci ORDER BY fp_Nazwa'),
(1, N'ALLEGRO.ODCZYT.PRODUKTY', N'SELECT ''tw_Nazwa'' AS TowId, ''Nazwa'' AS TowNazwa UNION ALL SELECT ''tw_Opis'', ''Opis'' UNION ALL SELECT ''tw_UrzNazwa'', ''Nazwa dla urządzeń fiskalnych'''),
(1, N'ALLEGRO.ODCZYT.VAT', N'SELECT CAST(vat_Id AS nvarchar(10)) AS Lp, vat_Nazwa AS stawka_vat FROM SubiektGT.dbo.sl_StawkaVAT ORDER BY vat_Stawka DESC'),
(1, N'GetGrupyProduktow', N'SELECT CAST(pc_Poziom AS nvarchar(10)) AS ID, pc_Nazwa AS Nazwa FROM sl_PoziomCen ORDER BY pc_Poziom'),
(1, N'GetKategorieProdukt', N'SELECT grt_Id AS ceny, grt_Kod AS Nazwa FROM tw_Grupa ORDER BY grt_Kod'),
(1, N'GetKategorieProduktTree', N'SELECT grt_Id AS Ident, grt_Kod AS Nazwa, 0 AS Rodzic, grt_Id AS ceny FROM tw_Grupa ORDER BY grt_Kod'),
(1, N'GetMapyKategorii', N'SELECT m.akm_Kategoria AS Kategoria, m.akm_Mapa AS Mapa, CAST('''' AS nvarchar(500)) AS SHOP, m.akm_Mapa AS IdMapy, g.grt_Kod AS Grupa, m.akm_Cennik AS Cennik, m.akm_Szablon AS Szablon, m.akm_PoziomCenowy AS Poziom, m.akm_KupTeraz AS KupTeraz FROM allegro_kategorie_mapa m LEFT JOIN [{0}].dbo.tw_Grupa g ON g.grt_Id = m.akm_Mapa WHERE m.akm_Sklep = @Sklep AND (@Kategoria IS NULL OR m.akm_Kategoria = @Kategoria) ORDER BY m.akm_Kategoria, m.akm_Mapa'),
(1, N'GetAllegroAukcjeTrans', N'SELECT t.aut_Id, a.au_Aukcja AS aut_AutIdAllegro, t.aut_IdProgramu AS aut_ProgramId, CAST(t.aut_TransakcjaGuid AS nvarchar(50)) AS aut_ZamowienieId, t.aut_Email, a.au_Symbol, d.dok_DataWyst AS aut_ZamawianieDataZakupuTransakcji FROM [{0}].dbo.allegro_aukcje_trans t JOIN [{0}].dbo.allegro_aukcje a ON a.au_Id = t.aut_Aukcja LEFT JOIN SubiektGT.dbo.dok__Dokument d ON d.dok_Id = t.aut_IdProgramu WHERE a.au_Sklep = @Id ORDER BY t.aut_Id DESC'),
(1, N'/@packageField', N'SELECT COALESCE((SELECT ''(SELECT pwd_Wartosc FROM SubiektGT.dbo.pw_Dane WHERE pwd_IdObiektu = d.dok_Id AND pwd_IdPola = '' + CAST(MIN(pwp_Id) AS nvarchar(10)) + '')'' FROM SubiektGT.dbo.pw_Pole WHERE pwp_TypObiektu = -8 AND pwp_Nazwa = ''{0}''), ''NULL'') AS pwp_Pole'),
(1, N'/@packageDelivererField', N'SELECT COALESCE((SELECT ''(SELECT pwd_Wartosc FROM SubiektGT.dbo.pw_Dane WHERE pwd_IdObiektu = d.dok_Id AND pwd_IdPola = '' + CAST(MIN(pwp_Id) AS nvarchar(10)) + '')'' FROM SubiektGT.dbo.pw_Pole WHERE pwp_TypObiektu = -8 AND pwp_Nazwa = ''{0}''), ''NULL'') AS pwp_Pole'),
(1, N'/@shippings', N'SELECT d.dok_Id AS ID, CAST({1} AS nvarchar(100)) AS Number, COALESCE(CAST({2} AS nvarchar(100)), '''') AS Shipper FROM SubiektGT.dbo.dok__Dokument d WHERE d.dok_Typ = 16 AND d.dok_DataWyst >= DATEADD(day, -{0}, GETDATE())'),
(1, N'Allegro.Symbole', N'SELECT t.[{1}] AS s_id, CAST(NULL AS int) AS wb_stywowanie_graf_nr, t.[{0}] AS symbol_nazwa, c.tc_CenaBrutto1 AS Wartosc, t.tw_Rodzaj AS TowRodzaj, t.tw_Rodzaj AS TwRodzaj, t.tw_Id AS TwId, t.tw_Id AS aw_Produkt, t.[{1}] AS Symbol FROM SubiektGT.dbo.tw__Towar t LEFT JOIN SubiektGT.dbo.tw_Cena c ON c.tc_IdTowar = t.tw_Id ORDER BY t.[{1}]'),
(1, N'Allegro.Poziomy', N'SELECT pc_Nazwa AS cena_nazwa, CAST(pc_Poziom AS nvarchar(10)) AS NazwaCeny FROM SubiektGT.dbo.sl_PoziomCen ORDER BY pc_Poziom'),
(1, N'Allegro.ZestawySymbole', N'SELECT t.tw_Symbol, t.tw_Id FROM SubiektGT.dbo.tw_Komplet k JOIN SubiektGT.dbo.tw__Towar t ON t.tw_Id = k.kpl_IdSkladnik WHERE k.kpl_IdKomplet = @TwID ORDER BY t.tw_Symbol'),
(1, N'Allegro.ZestawyWirtualne', N'SELECT t.tw_Symbol, t.tw_Id, z.awz_Id FROM SubiektGT.dbo.tw_Komplet k JOIN SubiektGT.dbo.tw__Towar t ON t.tw_Id = k.kpl_IdSkladnik LEFT JOIN emcAllegroApi.dbo.allegro_wirtualne_zestawy z ON z.awz_Wirtualne = @wirtualne AND z.awz_Produkt = t.tw_Id WHERE k.kpl_IdKomplet = @TwID'),
(1, N'Allegro.ZestawyWirtualneSame', N'SELECT kpl_IdSkladnik FROM SubiektGT.dbo.tw_Komplet WHERE kpl_IdKomplet = @TwID AND kpl_IdSkladnik = @ProduktID'),
(1, N'PLATNOSCI', N'SELECT fp_Id AS Id, 0 AS kod, fp_Id AS ShopPaymentId, fp_Typ AS PaymentId, fp_Termin AS DeferredPayment, fp_Nazwa AS StoreName FROM sl_FormaPlatnosci'),
(1, N'ROZNICA_ZAOKRAGLENIA_DOKUMENTU', N'0,01'),
(1, N'SQLKursWaluty', N'SELECT TOP 1 kw_Kurs AS Kurs, kw_Data AS Data, kw_IdBanku AS BankiD, kw_LiczbaJednostek AS WalutaLiczbaJednostek FROM wl_KursWaluty WHERE kw_Waluta = ''{0}'' AND kw_Data < @Data ORDER BY kw_Data DESC'),
(1, N'SQLKursWalutyOS', N'SELECT TOP 1 kw_Kurs AS Kurs, kw_Data AS Data, kw_IdBanku AS BankiD, kw_LiczbaJednostek AS WalutaLiczbaJednostek FROM wl_KursWaluty WHERE kw_Waluta = ''{0}'' ORDER BY kw_Data DESC');
GO
