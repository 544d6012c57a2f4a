/*
 * Holds shop settings SQL texts as constants. Texts using @sklep, @status, @platnosc or @dostawa
 * need SQL parameters, while texts with {0} must be filled in with string.Format before they run.
 */
namespace lormeVan.Get.Ustawienia
{
    public class Query
    {
        #region Query Get
        public const string czas_realizacji = @"Select [czasr_Id] ,[czasr_Sklep] ,[czasr_Dostepnosc],[czasr_Jest] ,[czasr_Niema],[czasr_WartoscJest],[czasr_WartoscNieMa],
            [czast_Nazwa] as [czasr_Typ], [czasr_Kolejnosc]
            from emos2s.[dbo].[czas_realizacji] 
            Left JOIN [emos2s].[dbo].[czas_typ] on ([czast_Id]=[czasr_Typ]) Where [czasr_Sklep]=@sklep";

        public const string komunikaty = @"Select st_Id [Id], st_SklepId [IdSklepu], st_Nazwa [Nazwa], st_Komunikat [Komunikat],
 st_HTML as [HTML], st_SMS [SMS], st_msgSMS [msgSMS], st_Subject [Subject], st_Termin [Termin],  st_TerminDni [Dni], st_Paczki [Przesyłka], st_Email [E-mail]
 from statusy Where st_Sklep=@sklep";

        /// <summary>
        /// The left join keeps every key from sl_uwagi. When the shop has no row, Kolejność falls
        /// back to a row number ordered by us_Id, and Tekst falls back to the default us_Tekst.
        /// </summary>
        public const string uwagi = @"Select us_Id [Id], us_Nazwa [Nazwa klucza],
case when u_Kolejnosc is null then Row_Number() OVER (ORDER BY us_Id) else u_Kolejnosc end [Kolejność] ,
 u_Widok [Widok], case when u_Tekst is null then us_Tekst else u_Tekst end [Tekst], u_BezPola [Tylko wartość],
[u_PoleWlasne] [Pole Własne]  From sl_uwagi Left Join uwagi on(u_Klucz=us_Id and u_Sklep={0}) Order by u_Kolejnosc";
        public const string spedytorzy = @"Select * from spedytorzy Where sped_Sklep={0}";
        public const string ustawienia = @"Select s_Id [Id],
                s_Nazwa [Nazwa], s_Default [Domyślny], s_Webserwis [Webserwis] from sklepy";
        /// <summary>
        /// Languages without a per-shop row come back with Widok false and an empty Pole.
        /// </summary>
        public const string jezyki = @"Select lang_Id as Id, lang_Nazwa as Wersja,
                Cast ( ISNULL(langs_Widok,'0') as bit) as Widok, IsNULL(langs_Pole, '') as Pole
                from dbo.language Left JOIN dbo.language_sklep on (langs_Lang=lang_Id and langs_Sklep={0})";
        public const string getFlaga = @"set @flaga = ISNULL((select TOP 1 flagw_Flaga from emos2s.dbo.flaga_wejscie INNER JOIN emos2s.[dbo].[statusy] on ([st_Id]=flagw_Status) Where flagw_Aktywna=1 and flagw_Sklep=@sklep and 
(
    ([st_SklepId]=@status and LEN(ISNULL(flagw_Dostawa,''))=0 and LEN(ISNULL(flagw_Platnosc,''))=0) 
 or (([st_SklepId]=@status or ISNULL([st_SklepId], 0) =0) and flagw_Platnosc=@platnosc and LEN(ISNULL(flagw_Dostawa,''))=0) 
 or (([st_SklepId]=@status or ISNULL([st_SklepId], 0) =0) and flagw_Dostawa=@dostawa and LEN(ISNULL(flagw_Platnosc,''))=0) 
 or (([st_SklepId]=@status or ISNULL([st_SklepId], 0) =0) and flagw_Dostawa=@dostawa and flagw_Platnosc=@platnosc)
)
), 0);";
        #endregion
    }
}
