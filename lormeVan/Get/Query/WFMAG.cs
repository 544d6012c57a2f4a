/*
 * Holds one data-source variant of the IQuery contract: every method returns a fixed piece of SQL
 * Server text and reads no input or state, so the members can be called in any order. Some members
 * return a whole statement or batch. Others return only a column list, a FROM or JOIN clause, a
 * condition starting with AND, or a UNION branch, to be joined into a larger query. Many members
 * return an empty string and supply no SQL at all. The only call between members is one that
 * passes on the result of nazwyCen.
 */
using System;
using System.Linq;

namespace lormeVan.Get.Query
{
    class WFMAG : IQuery
    {
        /// <summary>
        /// Like many members below, this one supplies no SQL and returns an empty string.
        /// </summary>
        public string MiejsceDostawy()
        {
            return string.Empty;
        }
        public string FlagaAll()
        {
            return string.Empty;
        }
        public string OrderFields()
        {
            return string.Empty;
        }
        /// <summary>
        /// The fragment starts at "from (" and ends with a join on iai.towIdTowar, so the outer
        /// query must define the alias iai. Only rows with positive ts_Stan are summed, and goods
        /// linked to an origin code with toc_Tag = -6 are left out. Both sides of the join are cast
        /// to database_default collation, so a difference in column collations cannot break the
        /// comparison.
        /// </summary>
        public string emoStan()
        {
            // The parity of tw_ZU_FormatPliku splits stock between the two sums, and NULL counts
            // as 1. For example, ts_Stan 5 with format 0 adds 5 to emo_tw_Stan1 and 0 to
            // emo_tw_Stan2. With format 1 or NULL, the 5 goes to emo_tw_Stan2 instead.
            return @"
            from ( 
		        select TW.tw_IdTowar                                       as emo_tw_IdTowar
			           ,sum(TW.ts_Stan*((isnull(TW.tw_ZU_FormatPliku,1)+1)%2))     as emo_tw_Stan1
			           ,sum(TW.ts_Stan*(isnull(TW.tw_ZU_FormatPliku,1)%2))     as emo_tw_Stan2
		         from [tw__StanMag] TW
		         where 1=1
		         and TW.ts_Stan > 0
                 and TW.tw_IdTowar not in (select toc_IdTowar from TwrOrigCode JOIN TwrZasoby ON toc_IdZasob = tw_IdZasob where toc_Tag = -6 and toc_IdZasob is not null)
		         group by TW.tw_IdTowar
		    ) emo on emo.emo_tw_IdTowar collate database_default = iai.towIdTowar collate database_default";
        }
        public string StawkaVAT()
        {
            return "sow.nazwaStawki";
        }
        public string StawkaVAT2()
        {
            return "towStawkaVAT.Symbol";
        }
        public string Panstwa()
        {
            return "towPanstwoPochodzeniaKraj";
        }
        public string SearchParameters()
        {
            return String.Empty;
        }
        public string listyPrzewozoweUwagi()
        {
            return String.Empty;
        }
        public string UrzadzeniaFiskalne()
        {
            return String.Empty;
        }
        public string szukajCechyDeleteNotExists()
        {
            return String.Empty;
        }
        public string GetErpOrders()
        {
            return String.Empty;
        }
        public string Shipping()
        {
            // This is plain + concatenation, so under SQL Server's default NULL handling a NULL in
            // either column makes the whole shipping text NULL.
            return @"zamDostNazwa + ' ' + zamDostStrona";
        }
        public string AtrybutPoleWlasneNazwa()
        {
            return String.Empty;
        }
        public string AtrybutPoleWlasne()
        {
            return String.Empty;
        }
        public string AtrybutPoleWlasnePole()
        {
            return String.Empty;
        }
        public string NowePromo()
        {
            return String.Empty;
        }
        public string Seller()
        {
            return String.Empty;
        }
        public string tabelaKursow() {
            return String.Empty;
        }
        public string tabelaKursowCheck() {
            return String.Empty;
        }
        public string tabelaKursowOstatni() {
            return String.Empty;
        }
        /// <summary>
        /// A batch of two UPDATEs. Products whose goods row has a picture get zdjecie1Ftp = 1, and
        /// products whose goods row has none get NULL. Goods missing from tw_Towar are not touched.
        /// zdjecia2 and zdjecia3 do the same two halves separately, using joins.
        /// </summary>
        public string zdjecia()
        {
            return @"
                        UPDATE iai_produkty SET zdjecie1Ftp = 1 WHERE towidTowar IN (SELECT towId FROM tw_Towar where towZdjecie IS NOT NULL)
                        update iai_produkty set zdjecie1Ftp = null WHERE towidTowar IN (SELECT towId FROM tw_Towar where towZdjecie IS NULL)";
        }
        public string zdjecia2()
        {
            return @"
                        UPDATE iai_produkty SET zdjecie1Ftp = 1
                        FROM iai_produkty
                        JOIN tw_Towar ON towId = towidTowar
                        WHERE towZdjecie IS NOT NULL";
        }
        public string zdjecia3()
        {
            return @"
                        UPDATE iai_produkty SET zdjecie1Ftp = null
                        FROM iai_produkty
                        JOIN tw_Towar ON towId = towidTowar
                        WHERE towZdjecie IS NULL";
        }
        /// <summary>
        /// A condition that starts with "and", meant to be added to an existing WHERE. It drops
        /// rows whose preference is one of three fixed error codes.
        /// </summary>
        public string zdjeciaEksport()
        {
            return @" and preference not in ('e:NO-CATEGORY', 'e:NO-BASEPRODUCT', 'e:NO-ITEM')";
        }
        /// <summary>
        /// When slownikGrupTowarow does not exist in the schema named by the $(dbo) token, it
        /// builds group rows from slowGrupyTw with fixed filler values (empty symbol, '0' source,
        /// no parent group). Otherwise it returns that table as it is. The token is left in the
        /// text as written, and nothing here replaces it.
        /// </summary>
        public string kategorie()
        {
            return @"
    IF NOT EXISTS (SELECT * FROM sys.tables WHERE sys.tables.name = 'slownikGrupTowarow' and SCHEMA_NAME(sys.tables.schema_id) = '$(dbo)')
	SELECT sg_IdSlownikaGrup AS grgId, '0' AS grgIdSubiekt, '' AS symbol, sg_Nazwa as grgNazwa, '0' AS zrodlo, Null AS grgGrupaNad, sg_IdWersji AS IdWersji, sg_IdGrupPodr AS IdGrupPodrzedna FROM slowGrupyTw
    ELSE
    SELECT * FROM [$(dbo)].slownikGrupTowarow
";
        }
        public string kategorieWatek()
        {
            return String.Empty;
        }
        public string kategoriaNowa()
        {
            return String.Empty;
        }
        public string kategoriaNowaWatek()
        {
            return String.Empty;
        }
        public string kategorie2()
        {
            return "kategorieWatek";
        }
        public string kategorie2cechy()
        {
            return String.Empty;
        }
        public string kategorie2Watek()
        {
            return String.Empty;
        }
        public string rozmiary()
        {
            return String.Empty;
        }
        public string rozmiarySzybko()
        {
            return String.Empty;
        }
        public string rozmiarySzybkoWatek()
        {
            return "rozmiarySzybko + \" where sklepAtrId01 = 0\"";
        }
        /// <summary>
        /// Returns every stored feature row.
        /// </summary>
        public string wirtualne()
        {
            return "SELECT * FROM iai_cechy";
        }
        public string zamowienia()
        {
            return String.Empty;
        }
        public string statusy_zam()
        {
            return String.Empty;
        }
        /// <summary>
        /// Computes the next free invoice number as a single-value result. Settings come from
        /// ustawienia by name. Where a setting joins to platnosciMetody, the isnumeric case turns a
        /// non-numeric value into 0, so convert never sees text.
        /// </summary>
        public string faktury_zamowienia()
        {
            return @"
    declare @id_zam int
    declare @idPM int
    declare @idPM2 int
    declare @symbol varchar(25)
    declare @seriaVat varchar(5)
    declare @docNr int
    declare @kwFra int
    declare @kwPa int

    SET @kwFra = cast((select [value] from [dbo].[ustawienia] where [name] = 'kwPlat_FRA') as int)
    SET @kwPa = cast((select [value] from [dbo].[ustawienia] where [name] = 'kwPlat_PA') as int)
      
    set @id_zam = (select value from [ustawienia] where name = 'fraDok_id')

    set @idPM = (select pm.id
    FROM [platnosciMetody] pm INNER JOIN
         [ustawienia] [v] ON (case when isnumeric(v.value) = 0 then 0 else convert(int, v.[value]) end) = pm.idKD 
    where v.[name] = 'fraDok_pm')

    set @idPM2 = (select pm.id
    FROM [platnosciMetody] pm INNER JOIN
         [ustawienia] [v] ON (case when isnumeric(v.value) = 0 then 0 else convert(int, v.[value]) end) = pm.idKD 
    where v.[name] = 'fraDok_pm2')


    set @symbol = (select case when mag.magNazwaSkrot = 'FS&NIP' then 'fs4-' else 'fs-' end 
    from dok__Dokument dok INNER JOIN 
         sl_Magazyn mag ON mag.mag_Id = dok.dok_MagID INNER JOIN
		 sl_KwotaStatystyczna kw on kw.kws_KwsId =  cast((select [value] from [dbo].[ustawienia] where [name] = 'kwPlat_FRA') as int)
	where (dok.dok_Id = @id_zam) and (kw.kws_KwsId = @kwFra))

    SET @seriaVat = (select vas.VaS_Nazwa from [dbo].[dok__Dokument] zam
	LEFT JOIN [dbo].[fk__dokVat] vat ON vat.[fkv_Rodzaj] = 4 AND [fkv_MatDokRodzaj] = 2 AND [fkv_MatDokNumer] = zam.dok_NrPelny
    left join [dbo].[fk__DokVATStawka] vasX on vasX.vas_IDFkDokVAT = vat.fkv_ID and vasX.vas_Stawka = (select max(vas_Stawka) from [dbo].[fk__DokVATStawka] where vas_IDFkDokVAT = vat.fkv_ID)
	INNER JOIN [dbo].[fk__DokVATStawka] vas ON vas.[vas_Stawka] = vat.[fkv_StawkaVAT] AND vas.vas_IDFkDokVAT = vat.fkv_ID
	WHERE [zam].[dok_Id] = @id_zam)

    select max(Numer) from (
    select ISNULL(MAX(dok_Numer), 0) as [Numer] FROM dbo.dok__Dokument WHERE (dok_NrPelny LIKE '%' + @seriaVat) 
	--AND ( SUBSTRING( dok_numer, 7, 2) = SUBSTRING(CAST(YEAR(GETDATE()) AS VARCHAR), 3, 2) ) 
	AND (dok_Typ = 2036) and (dok_Symbol = @symbol)
    union
    select isnull(max(dok_NrKopii),0) as Numer
    from (
    select dok_NrKopii from [dbo].[dok__Dokument] where dok_Symbol=@symbol + 'bez nr' and dok_NrPelny like '%' + @seriaVat
    union
    select wfs_NrKopii from [dbo].[wf__Serie] where wfs_Symbol=@symbol + 'bez nr' and wfs_Nazwa like '%' + @seriaVat
    ) dok
    ) zam";
        }
        public string faktury_zamowieniaId()
        {
            return String.Empty;
        }
        /// <summary>
        /// Copies the shipping-status text and payment description onto each document's attribute
        /// row. Only documents with a payment where fkp_De is below fkp_Przeznaczenie and an amount
        /// is still unsettled (fkp_Kwota minus fkp_KwotaRozliczona not 0) are touched. The join
        /// runs on dok_Id against [atrybut dok_Id].
        /// </summary>
        public string faktury_zamowienia_linie()
        {
            return @" 
    update [dok__atrybut] set
    [atrybut moria]			= Type
    ,[atrybut opis]			= Type
    ,[atrybut edytowal]	    =  katShoper
    from [dok__atrybut]
    INNER JOIN 
    (
    SELECT dok.dok_Id,
           [zamStatusWysylkiOpis] Type,
           [zamPlatnoscOpis] as katShoper
    FROM [dbo].[dok__Dokument] dok
    INNER JOIN [dbo].[fk__Platnosc] plat ON plat.[fkp_IDDokumentu] = dok.dok_Id
    WHERE ([fkp_De] < [fkp_Przeznaczenie]) AND ([fkp_Kwota]-[fkp_KwotaRozliczona] <> 0)
    ) X on dok_Id = [atrybut dok_Id]";
        }
        public string faktury_zamowienia_linieId()
        {
            return String.Empty;
        }
        public string platnosci()
        {
            return String.Empty;
        }
        /// <summary>
        /// Returns raw stock columns per good, with tw_ZU_FormatPliku exposed as magId. It applies
        /// the same exclusion of goods tagged -6 as emoStan and cmdMagazyn.
        /// </summary>
        public string stany_magazynowe()
        {
            return @"
            SELECT [tw_IdTowar] AS tr_IdTowar,
                   [tw_Stan],
                   [tw_Rezerwacja],
                   [tw_StanMin],
                   [tw_StanMax],
                   [tw_Zamowiono],
                   [tw_ZU_FormatPliku] AS magId,
		           [tw_BlokadaKomp],
		           [tw_Status],
		           [tw_Flaga]
            FROM [dbo].[tw__Towar_bez_wersji_stanu]
            WHERE 1 = 1
            AND tw_IdTowar not in (select toc_IdTowar from TwrOrigCode JOIN TwrZasoby ON toc_IdZasob = tw_IdZasob where toc_Tag = -6 and toc_IdZasob is not null)
        ";
        }
        public string stany_roznica()
        {
            return String.Empty;
        }
        public string stany_magazynowe_spr()
        {
            return String.Empty;
        }
        public string poleDodatkowe()
        {
            return String.Empty;
        }
        public string poleDodatkowe2()
        {
            return String.Empty;
        }
        public string poleDodatkowe3()
        {
            return String.Empty;
        }
        public string poleDodatkoweFakt()
        {
            return String.Empty;
        }
        public string poleDodatkowe2Fakt()
        {
            return String.Empty;
        }
        public string poleDodatkowe3Fakt()
        {
            return String.Empty;
        }
        public string listyPrzewozowe()
        {
            return String.Empty;
        }
        public string listyPrzewozoweFakt()
        {
            return String.Empty;
        }
        public string kontrahenci()
        {
            return @"select * from mm__Kontrahent";
        }
        /// <summary>
        /// Falls back to mm_pracownicy when adr__Ewid is missing from the checked schema, and
        /// otherwise returns adr__Ewid.
        /// </summary>
        public string kontrahenci_pracownicy()
        {
            return @"
            IF NOT EXISTS (SELECT * FROM sys.tables WHERE sys.tables.name = 'adr__Ewid' and SCHEMA_NAME(sys.tables.schema_id) = 'dbo')
	        select * from [mm_pracownicy]
            ELSE
            select * from [$(dbo)].adr__Ewid";
        }
        /// <summary>
        /// Falls back to mm__Adres when adr__Ewid is missing from the $(dbo) schema, and otherwise
        /// returns adr__Ewid.
        /// </summary>
        public string kontrahenci_adresy()
        {
            return @"
            IF NOT EXISTS (SELECT * FROM sys.tables WHERE sys.tables.name = 'adr__Ewid' and SCHEMA_NAME(sys.tables.schema_id) = '$(dbo)')
	        select * from mm__Adres
            ELSE
            select * from [$(dbo)].adr__Ewid";
        }
        public string lista_grupy()
        {
            return String.Empty;
        }
        public string lista_cechy()
        {
            return String.Empty;
        }
        public string lista_mapa()
        {
            return String.Empty;
        }
        public string flagaZam()
        {
            return String.Empty;
        }
        public string flagaZamWszystko()
        {
            return String.Empty;
        }
        public string flagaZamUstawienia()
        {
            return String.Empty;
        }
        public string flagaTermin()
        {
            return String.Empty;
        }
        public string magazyn_cechy()
        {
            return String.Empty;
        }
        /// <summary>
        /// The first CTE turns active (status 0), non-zero rows of tw__GrupaCecha into feature
        /// rows. Constant columns pad them, because every UNION branch must have the same column
        /// count as the iai_cechy rows. The second CTE keeps the good, group and GID of the same
        /// rows.
        /// </summary>
        public string magazyn_cechyWatek()
        {
            // The result joins three sets and drops duplicates through UNION. The sets are the
            // built rows, the stored iai_cechy rows whose TowarCechaId matches an active GID, and
            // the stored rows for GIDs whose group has a row with twc_WartoscAtr = 0.
            return @"WITH TowarCechaAtrybut AS (
    select twc_FormatPliku as atrId, '' as atrSymbol, twc_Wartosc as atrText, 0 as galeriaW, 0 as galeriaH, '' as galeriaP, 0 as sklepIAIId, 0 as Rozmiar,
           0 as Rodzaj, 1 as TypAtrybutu, 0 as IdSubiekt, 0 as IdAukcji, 0 as opiId, twc_GIDNumer as TowarCechaId,
         0 as IsDeleted, 0 as ID_UK_ERP, 'A' as emo_status, 0 as sklepAtrId01
	from tw__GrupaCecha
	where status = 0
    and twc_Wartosc != 0
),
iai_TowarCecha as (
	select 0 as cecCecId, 0 as atrId, twc_IdTowar as cecTowId, twc_GIDNumer as cecHashAtr, twc_IdGrupa as cecIdGrupa
	from tw__GrupaCecha
	where status = 0
    and twc_Wartosc != 0
)
select * from TowarCechaAtrybut
union
select * from iai_cechy where TowarCechaId in (
select cecHashAtr from iai_TowarCecha)
union
select * from iai_cechy where TowarCechaId in (
	select twc_GIDNumer from iai_TowarCecha
	join tw__GrupaCecha twc2 on cecIdGrupa = twc2.twc_IdGrupa
	where twc2.twc_WartoscAtr = 0)";
        }
        public string parametryProduktu()
        {
            return String.Empty;
        }
        public string parametryLista3()
        {
            return String.Empty;
        }
        public string parametryLista()
        {
            return @" WHERE opiId in ( )";
        }
        public string parametryLista4()
        {
            return String.Empty;
        }
        public string parametryLista2()
        {
            return String.Empty;
        }
        public string gradacjaCen()
        {
            return String.Empty;
        }
        public string szukajCechy()
        {
            return String.Empty;
        }
        /// <summary>
        /// Lists set relationships as group, good-for and fixed good, limited to goods with
        /// tw_PozStanow = 0. The branch depends on whether TwrPowiazania exists in the $(dbo)
        /// schema. Each branch unions two sets. The first holds groups in the position table that
        /// are not yet recorded for that good in the other link table. The second holds link-table
        /// groups that are absent from the position table. UNION removes rows found by both.
        /// </summary>
        public string komplet()
        {
            return @"
    IF NOT EXISTS (SELECT * FROM sys.tables WHERE sys.tables.name = 'TwrPowiazania' and SCHEMA_NAME(sys.tables.schema_id) = '$(dbo)')
	select poz.pwz_IdGrupy as KombinacjaId, poz.pwz_IdSilnika as TowarDlaKtorego, tw.tw_Id as TowarStaly -- towar staly
    from tw__Towar tw
    join int__ELement il on il.int_IdSilnika = tw.tw_Id
    join TwrPowiazanieGrupaPozycji poz on poz.pwz_IdGrupy collate database_default = il.int_IdGrupy collate database_default
	where poz.pwz_IdGrupy not in (select ise_IdGrupy collate database_default from int__ElSilnik where ise_IdSilnika collate database_default = tw.tw_Id collate database_default)
	and tw.tw_PozStanow = 0

    union

	select il.ise_IdGrupy as KombinacjaId, il.ise_IdSilnika as TowarDlaKtorego, tw.tw_Id as TowarStaly -- towar staly
    from int__ElSilnik il
    join tw__Towar tw on tw.tw_Id = il.ise_IdSilnika
    where tw.tw_PozStanow = 0
	and il.ise_IdGrupy not in (select pwz_IdGrupy from TwrPowiazanieGrupaPozycji where pwz_IdGrupy = il.ise_IdGrupy)
	and tw.tw_PozStanow = 0
    ELSE
	select poz.pwz_IdGrupy as KombinacjaId, poz.pwz_IdSilnika as TowarDlaKtorego, tw.tw_Id as TowarStaly -- towar staly
    from tw__Towar tw
    join int__ELement il on il.int_IdSilnika = tw.tw_Id
    join TwrPowiazanieGrupaPozycji poz on poz.pwz_IdGrupy collate database_default = il.int_IdGrupy collate database_default
	where poz.pwz_IdGrupy not in (select distinct ant_CechaID collate database_default from [$(dbo)].TwrPowiazania where ant_ElemID collate database_default = il.int_IdSilnika collate database_default)
	and tw.tw_PozStanow = 0

    union

	select il.ant_CechaID as KombinacjaId, il.ant_ElemID as TowarDlaKtorego, tw.tw_Id as TowarStaly -- towar staly
    from [$(dbo)].TwrPowiazania il
    join tw__Towar tw on tw.tw_Id = il.ant_ElemID
    where tw.tw_PozStanow = 0
	and il.ant_CechaID not in (select pwz_IdGrupy from TwrPowiazanieGrupaPozycji where pwz_IdGrupy collate database_default = il.ant_CechaID collate database_default)
	and tw.tw_PozStanow = 0";
        }
        public string kompletWatek()
        {
            return String.Empty;
        }
        public string powiazany()
        {
            return String.Empty;
        }
        public string powiazanyWatek()
        {
            return String.Empty;
        }
        public string powiazanyNavi()
        {
            return String.Empty;
        }
        public string powiazanyNaviWatek()
        {
            return String.Empty;
        }
        public string promocjaSubiekt()
        {
            return String.Empty;
        }
        public string promocjaSubiektWatek()
        {
            return String.Empty;
        }
        public string promocjaCena()
        {
            return String.Empty;
        }
        public string impProdukty()
        {
            return String.Empty;
        }
        public string impProduktyZam()
        {
            return String.Empty;
        }
        public string zamowieniaDostawcy()
        {
            return String.Empty;
        }
        /// <summary>
        /// A fragment that begins with a column list, so the caller supplies SELECT. At the end it
        /// keeps only tw__GrupaCecha rows with a non-zero twc_Wartosc, left-joined to computed
        /// values on format and good.
        /// </summary>
        public string cmdAtrybutID()
        {
            return @" 
                l.twc_FormatPliku, 
                twc_IdTowar, 
                twc_Wartosc 
                FROM dbo.tw__GrupaCecha l LEFT outer JOIN (
                    SELECT x.iai_CechyID, x.wartoscIAI
                    FROM (
                        SELECT iai_CechyID, atrTowarCechaDlaKazdego, iaiSKLEP, twc_IdTowar, iai_CechyID + cast(twcTowID AS VARCHAR) AS wynik, emo_status, NazwaIAI, iaiWartoscAtrybutu, twcWartThisTow, atrSymbol, wafId, 
			            CASE WHEN isnull(twcTowAtrybutNazwa, ' ') = isnull(twcTowCechaNazwa, ' ') THEN twc_WartoscAtr ELSE twcWart END WartoscIAI
                        FROM (
			            SELECT CASE WHEN iai_cechy.TowarCechaId IS NULL THEN 'T' WHEN ise_IdGrupy IS NULL 
			            THEN 'P' WHEN pwz_IdGrupy IS NULL THEN 'P' ELSE 'C' END AS 'TypAttTwr',
	                        CAST(atrId AS VARCHAR) + CAST(Mtwc_IdTowar AS VARCHAR) AS iai_CechyID, isnull(atrId, twc_FormatPliku) AS atrTowarCechaDlaKazdego, 
	                        (SELECT     Top 1 case
		                        when emo_status = 'E' or IsDeleted = 1 then -2
		                        else iai_cechy.sklepAtrId01
		                        end
		                        FROM iai_cechy WHERE (iai_cechy.TowarCechaId = twc_GIDNumer)) AS iaiSKLEP, Mtwc_IdTowar AS twc_IdTowar, 
	                        (CAST(atrId AS VARCHAR) + CAST(Mtwc_IdTowar AS VARCHAR)) + CAST(twc_GIDNumer AS varchar) AS twcTowID, *,
			                (select count(*) from dbo.[@WAFIRMA] WAF
				            inner join tw__GrupaCecha twc on twc.twc_IdGrupa = waf.wafCecha where twc.twc_IdTowar = Mtwc_IdTowar) AS wafId,
			                (select tw_nazwa from tw__towar where tw_id = Mtwc_IdTowar) AS twTowar,
			                case
				            when 
					            (SELECT TOP 1 IsDeleted FROM iai_cechy WHERE [TowarCechaId] = twc_GIDNumer) = 1
				            then -2
				            when
					            (SELECT TOP 1 IsDeleted FROM iai_cechyAtr WHERE [atrId] = twc_IdGrupa) = 1
				            then -2
				            else 
					            (SELECT TOP 1 emo_status FROM iai_cechyAtr WHERE [atrId] = twc_IdGrupa)
			                end AS emo_status,
                            500 AS sklepGrupaDokumenty, 'ATRYBUT' AS ObiektAtrybut, slowa AS NazwaIAI, typAttr AS iaiWartoscAtrybutu, [typSubiekt] AS WartoscIAISymbol
			                FROM (
				                SELECT int_IdGrupy as Mtwc_IdTowar, int_IdSilnika as mtwc_CechaID FROM int__ELement union select distinct pwz_IdGrupy as Mtwc_IdTowar, tw_Id as mtwc_CechaID from TwrPowiazanieGrupaPozycji join tw__Towar on pwz_IdSilnika = tw_Id
                                --SELECT DISTINCT ISNULL(ise_IdGrupy, twc_IdTowar) AS Mtwc_IdTowar, ise_IdSilnika AS mtwc_CechaID
				                --FROM iai_TowarCecha LEFT OUTER JOIN
                                --iai_cechy ON iai_TowarCecha.cecHashAtr = [TowarCechaId] LEFT OUTER JOIN	
				                --int__ElSilnik ON ise_IdGrupy = twc_IdTowar
			                ) ITC	
			                JOIN iai_cechyAtr ON iai_cechyAtr.atrId = mtwc_CechaID
			                LEFT OUTER JOIN	tw__GrupaCecha twc_DEF ON twc_IdGrupa = mtwc_CechaID
				            AND Mtwc_IdTowar = twc_DEF.twc_IdTowar
				            AND twc_DEF.status = 0
			            ) ITC_BASE 
		            LEFT OUTER JOIN tw__GrupaCecha twc ON twc_IdGrupa = mtwc_CechaID
                    AND Mtwc_IdTowar = twc.twc_IdTowar
                    AND twcWart <> 0
                    AND twc.status = 0
		            LEFT OUTER JOIN	tw__cecha twcf ON twcf.twc_Id = twc.twc_IdCecha
                    WHERE twc.twc_WartoscAtr <>0
		            OR twc_DEF.twc_WartoscAtr <> 0
                    )x) WARTOSCI 
            on l.twc_FormatPliku = iai_CechyID and l.twc_IdTowar = twc_IdTowar
            where twc_Wartosc != 0";
        }
        public string cmdAtrybutMagazyn()
        {
            return String.Empty;
        }
        public string cmdAtrybutPolaWhere()
        {
            return String.Empty;
        }
        public string cmdAtrybutPolaSubiekt()
        {
            return String.Empty;
        }
        /// <summary>
        /// A column list over tw__StanMag for the caller's SELECT. Stan1 and Stan2 split tw_Stan by
        /// the parity of tw_ZU_FormatPliku, in the same way as emoStan.
        /// </summary>
        public string cmdMagazyn()
        {
            return @" a.tw_Stan *((ISNULL(a.tw_ZU_FormatPliku, 1) + 1) % 2) as Stan1,
(ISNULL(a.tw_StanMax, 0)-ISNULL(a.tw_Stan, 0)-ISNULL(a.tw_Rezerwacja, 0)+ISNULL(a.tw_Zamowiono, 0)) as Zamow1,
a.tw_StanMin as Min1,
a.tw_StanMax as Max1,
a.tw_Rezerwacja as Rez1,
 case when a.tw_Flaga=1 then -1 else a.tw_Stan end as Stan12,
(ISNULL(a.tw_StanMax, 0)-ISNULL(a.tw_Stan, 0)-ISNULL(a.tw_Rezerwacja, 0)+ISNULL(a.tw_Zamowiono, 0)) as Zamow12,
a.tw_StanMin as Min12,
a.tw_StanMax as Max12,
a.tw_Rezerwacja as Rez12,

a.tw_Stan *(ISNULL(a.tw_ZU_FormatPliku, 1) % 2) as Stan2,
(ISNULL(a.tw_StanMax, 0)-ISNULL(a.tw_Stan, 0)-ISNULL(a.tw_Rezerwacja, 0)+ISNULL(a.tw_Zamowiono, 0)) as Zamow2,
a.tw_StanMin as Min2,
a.tw_StanMax as Max2,
a.tw_Rezerwacja as Rez2,
cast(a.tw_IdTowar as varchar(11)) as magSymbol,
ts_Symbol as magKod,
ts_IdStanowisko as magID,
N'' as magglowny,
left(isnull(cast(a.tw_BlokadaKomp as int), (CASE WHEN (SELECT use_AutomatBlokadyPrzyRealizacjiZamowien FROM USTAWIENIAEMO) <>0 then 1 else 0 END)),1) AS towBlokadaKomp,
case
when a.tw_Status < 1 then '2'
when (ts_StanStatus &1 ) = 0 then '2'
else '1'
end as towStatus,
a.tw_Flaga as towFlaga
FROM [dbo].[tw__StanMag] a		
		WHERE 1=1
        AND a.tw_IdTowar not in (select toc_IdTowar from TwrOrigCode JOIN TwrZasoby ON toc_IdZasob = tw_IdZasob where toc_Tag = -6 and toc_IdZasob is not null)
";
        }
		public string forma_platnosci()
		{
			return @"select
			case 
			when PM.KMKod = 'Przelew' then '-4'
			when PM.KMKod = 'Karta' then '-3'
			when PM.KMKod = 'autopay' then '-3'
			when PM.KMKod = 'autopay_raty' then '-3'
			when PM.KMKod = 'autopay_profile' then '-3'
			when PM.KMKod = 'autopay_kredyt_konsolidacyjny' then '-3'
			when PM.KMKod = 'dotpay' then '-3'
			when PM.KMKod = 'dotpay_blik_kredyt' then '-3'
			when PM.KMKod = 'dotpay_zloz_w_punkcie' then '-3'
			when PM.KMKod = 'dotpay_kup_na_arka_blik_raty_kredyt' then '-3'
			when PM.KMKod = 'Odbiór osobisty' then '-1'
			when PM.KMKod = 'payuBlik' then '-6'
			when PM.KMKod = 'platnoscgotowka' then '-6' 
			end AS forma_platnosci
			  FROM [dbo].[dok__Dokument] DOK 
			   LEFT OUTER JOIN [dbo].[fk__platnosc] PLAT ON PLAT.[fkp_IDDokumentu] = DOK.dok_Id
				LEFT OUTER JOIN [dbo].[fk__Zaplata] ZAP ON ZAP.[fkz_IdRozl] = PLAT.[fkp_IDRozrachunku]
				LEFT OUTER JOIN [dbo].[fk__Rozrachunek] ROZ ON ROZ.fkr_Id = PLAT.fkp_IDRozrachunku
				LEFT OUTER JOIN [dbo].[kh__Kontrahent] KO ON ROZ.fkr_PlatnikId = KO.kh_Id 
				LEFT OUTER JOIN [dbo].[sl_Magazyn] MAG ON dok.dok_MagId = MAG.mag_ID
				LEFT OUTER JOIN [dbo].[sl_KwotaStatystyczna] KW ON PLAT.fkp_KwsId = KW.kws_KwsId
			  WHERE (dok_FormaWysylki <> 'Odbiór osobisty') and (fkp_Kwota - fkp_KwotaRozliczona <> 0)
				and ((DOK.dok_Typ=2033) OR (DOK.dok_Typ=2034) OR (DOK.dok_Typ=2036))
				AND dok.dok_Id = @dok_Id";
		}
        public string nazwaProduktu()
        {
            return @"SUBSTRING(wnw.wnwIAI, 0, 200)";
        }
        /// <summary>
        /// A column list that starts after SELECT. CONCAT treats a NULL first or last name as
        /// empty, so the name never turns NULL because of one missing part.
        /// </summary>
        public string pracownicy()
        {
            return @" ewi_DtK_EwId AS pra_Id, CONCAT([ewi_DtK_Imie],  ' ', [ewi_DtK_Nazwisko]) AS pra_Nazwa, ewi_DtK_Ewid AS pra_EmailDoKopiiWiadomosci 
            FROM [dbo].[adr__Ewid] AS k";
        }
        /// <summary>
        /// The second SELECT adds the fixed 'Cena inna 1' row once (UNION drops repeats) when a
        /// price name has the DzialaFormatyCen and musiBycNazwa flags both 1. A NULL schema_version
        /// is reported as 0.
        /// </summary>
        public string nazwyCen()
        {
            return @"SELECT Nazwa, IDSubiekt, Waluta_Nazwa, ID_SubiektWaluta, isnull(cast(schema_version AS tinyint),0) AS schema_version FROM [dbo].iai_cenyNazwy WHERE IDSubiekt <> 0
            UNION
            SELECT 'Cena inna 1' AS Nazwa, 69000 AS IDSubiekt, 'PLN' AS Waluta_Nazwa, 4000 AS ID_SubiektWaluta, 0 AS schema_version FROM [dbo].iai_cenyNazwy WHERE DzialaFormatyCen = 1 AND musiBycNazwa = 1";
        }
        public string sl_kategoria()
        {
            return String.Empty;
        }
        /// <summary>
        /// Exposes each definition's id as opiId, together with its name and type columns.
        /// </summary>
        public string parametry()
        {
            return "SELECT TD.tdf_Id as opiId, slowa as opiNazwa, [typSubiekt], typAttr FROM tdf_Definicja AS TD";
        }
        public string parowanieProduktow()
        {
            return String.Empty;
        }
        public string opisSkrocony()
        {
            return String.Empty;
        }
        public string CheckCechaTw()
        {
            return String.Empty;
        }
        public string wersja()
        {
            return String.Empty;
        }
        public string pokazProduktywKategorii()
        {
            return "(SELECT Top 1 [iai_produkty].IAIKatId FROM [iai_produkty] WHERE p.KatId=Produkty.KATEGORIAID AND Produkty.ID=p.Id";
        }
        public string pokazProduktywKategorii2()
        {
            return "dokGrupyId  = p.KatId and dokGrupyId = Produkty.ID";
        }
        public string InneZdjecia()
        {
            return String.Empty;
        }
        /// <summary>
        /// Reads the template from the first row that TOP 1 returns for that configuration name.
        /// When no row exists, the result is empty.
        /// </summary>
        public string SzablonAukcje()
        {
            return "SELECT TOP 1 wartosc from konfiguracja where nazwa = 'SzablonAukcji'";
        }
        /// <summary>
        /// This UNION branch has to be appended to a SELECT that has the same eight columns. The
        /// inner join keeps only products with a matching iai_produktyPola row, and returns one row
        /// per matching row.
        /// </summary>
        public string Produkty()
        {
            return @" Union SELECT [MagId] AS [PRZEDMIOT2ID],KatId AS KATEGORIAID,s.cenaZkatalogu AS CENA,
 [Id] AS ID,0 AS [ID_AUKCJA],'1' AS STATUS,PodatekVat AS Vat, s.MinZamowienie AS MinMnoznik FROM [dbo].iai_produkty s
 INNER JOIN iai_produktyPola ON iai_produktyPola.IAIProduktId = s.Id";
        }
        public string AllegroGrupy()
        {
            return "SELECT TOP 1 * FROM tw_Nazwa";
        }
        public string AllegroGrupyTree()
        {
            return "UNION SELECT TOP 1 NazwaGrupy AS TNN_Nazwa, IdGrupy AS TNN_ID FROM WYMAGANIAAllegroREST";
        }
        public string wirtualneKomplety()
        {
            return String.Empty;
        }
        public string wirtualneSkladniki()
        {
            return String.Empty;
        }
        /// <summary>
        /// A condition starting with AND, to be appended to an existing WHERE.
        /// </summary>
        public string AllegroZaladujMape()
        {
            return "AND CzyRezydent = 1";
        }
        public string AllegroZaladujMape2()
        {
            return String.Empty;
        }
        public string SzablonyCenyNetto()
        {
            return String.Empty;
        }
        public string SzablonyCenyBrutto()
        {
            return String.Empty;
        }
        public string JoinyCeny()
        {
            return String.Empty;
        }
        public string StanyPoleWlasne()
        {
            return String.Empty;
        }
        public string ColumnExists()
        {
            return @"SHOW TABLES LIKE 'issuetable'";
        }
        public string JakieCeny()
        {
            return String.Empty;
        }
        /// <summary>
        /// A FROM fragment that left-joins the bracketed category source to tw_Nazwa names on both
        /// type and id.
        /// </summary>
        public string AllegroParowanie()
        {
            return @"[Category:Allegro]
LEFT OUTER JOIN (SELECT RN_RodzajZasobu AS Typ, TNN_ID AS ID, TNN_Nazwa AS Nazwa
                   FROM [dbo].[tw_Nazwa]) AS Grupy
ON Grupy.Typ = [Category:Allegro].Typ AND Grupy.ID = [Category:Allegro].ID";
        }
        public string AllegroKategorieProdukty()
        {
            return @"[AllegroCategory0Product]";
        }
        /// <summary>
        /// The subquery yields 'True' when the shop order id has a row in iai_zamowieniaModified,
        /// and NULL otherwise.
        /// </summary>
        public string AllegroZamowieniaPobrane()
        {
            return @"(SELECT top 1 'True' FROM iai_zamowieniaModified WHERE iai_Id = ZamSklepId) as 'zaladowane'";
        }
        /// <summary>
        /// Gives the same price-name query as nazwyCen, so a change there changes this result too.
        /// </summary>
        public string AllegroNazwyCen()
        {
            return nazwyCen();
        }
        /// <summary>
        /// Sets the new group id to one above the current highest. With an empty table, max returns
        /// NULL, so the new id is NULL as well.
        /// </summary>
        public string NowePowiazane()
        {
            return "pwz_IdGrupy = (select max(pwz_IdGrupy)+1 from [TwrPowiazanieGrupaPozycji])";
        }
        public string SymbolPowiazane()
        {
            return "in) select distinct pwz_IdGrupy from [$(dbo)].[TwrPowiazanieGrupaPozycji]";
        }
        public string InsertPowiazane()
        {
            return @"";
        }
        public string ShowPowiazane()
        {
            return "select * from all_objects where [name] = 'TwrPowiazanieGrupaPozycji'";
        }
        public string KontrahentPola()
        {
            return "[kh__kontrahent].*";
        }
        public string RepairCompanySKU()
        {
            return String.Empty;
        }
        public string Oddzialy()
        {
            return String.Empty;
        }
        public string lista_grupy_cechy()
        {
            return String.Empty;
        }
        public string PriorytetEmail_1()
        {
            return String.Empty;
        }
        public string PriorytetEmail_2()
        {
            return String.Empty;
        }
        public string PriorytetEmail_3()
        {
            return String.Empty;
        }
        /// <summary>
        /// Sold quantity is the stored stock minus the other row's stock converted to int. For
        /// example, 12 and 9 give 3. Equal values give 0, and so does a NULL b.tw_Stan, because the
        /// comparison is then not true. A NULL tw_Stan counts as 0.
        /// </summary>
        public string Sprzedano()
        {
            return @"(case when (isnull(tw_Stan, 0)) <> 
CONVERT(int, b.tw_Stan) 
then isnull(tw_Stan, 0) - CONVERT(int, b.tw_Stan) 
else 0 end) AS Sprzedano";
        }
        public string CenaZakupu()
        {
            return "twPurchasePrice";
        }
        public string UsrednionaCenaZakupu()
        {
            return "twCena";
        }
        /// <summary>
        /// SUM and COUNT both skip NULL prices. For example, 10, 20 and NULL give 30 / 2 = 15. When
        /// every price is NULL, the result is NULL.
        /// </summary>
        public string SredniaArytmetycznaCenyZakupu()
        {
            return "SUM(twPurchasePrice) / COUNT(twPurchasePrice)";
        }
        public string stany_magazynowe_roznica()
        {
            return String.Empty;
        }

        public string parametryGabaryt()
        {
            return String.Empty;
        }
        public string parametryStock()
        {
            return String.Empty;
        }
    }
}
