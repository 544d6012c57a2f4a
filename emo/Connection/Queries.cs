/*
 * T-SQL scripts, held as constants, that list the databases on a server that contain a given
 * table. Each opens a cursor over online databases other than master, model, msdb and tempdb. It
 * tests each database for one or more tables with OBJECT_ID and the 'U' type, and collects matches
 * in a table variable. The result is a single column named 'Baza danych'. The three scripts differ
 * only in which tables they test and in what order. The same script texts, with other spacing, are
 * written out inline in baza_lista.
 */
namespace emo.Connection
{
    public class Queries
    {
        /// <summary>
        /// Tests dbo.tw__Towar, then ModelDanychContainer.Asortymenty. Each fragment begins with a
        /// space because concatenation adds none: without it, " is not null" followed by "Begin"
        /// would join into "nullBegin". QUOTENAME brackets each name, so a database named "Sklep 1"
        /// forms the valid three-part name [Sklep 1].dbo.tw__Towar. An error while testing one
        /// database goes to CATCH, which prints the name and moves on. That database is left out of
        /// the result and the loop continues.
        /// </summary>
        public const string Subiekt = "DECLARE @name nvarchar(255); " +
                              " DECLARE @MatchTemp TABLE(name nvarchar(255));" +
                              " DECLARE vendor_cursor CURSOR FOR" +
                              " Select " +
                              " name " +
                              " from sys.databases " +
                              " Where state_desc = 'ONLINE'" +
                              " and name not in ('master', 'model', 'msdb', 'tempdb')" +
                              " OPEN vendor_cursor" +
                              " FETCH NEXT FROM vendor_cursor INTO @name" +
                              " WHILE @@FETCH_STATUS = 0" +
                              " BEGIN" +
                              " BEGIN TRY" +
                              " if OBJECT_ID(QUOTENAME(@name) + '.dbo.tw__Towar', 'U') is not null" +
                              " Begin  " +
                              " Insert INTO @MatchTemp VALUES(@name);" +
                              " End" +
                              " else " +
                              " Begin" +
                              " if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null" +
                              " Begin" +
                              " Insert INTO @MatchTemp VALUES(@name); " +
                              " End " +
                              " End" +
                              " END TRY" +
                              " BEGIN CATCH " +
                              " print @name;" +
                              " END CATCH" +
                              " FETCH NEXT FROM vendor_cursor INTO @name" +
                              " End" +
                              " CLOSE vendor_cursor;" +
                              " DEALLOCATE vendor_cursor;" +
                              " Select name as 'Baza danych' from @MatchTemp";

        /// <summary>
        /// Tests dbo.tw__Towar, then dbo.ARTYKUL, then ModelDanychContainer.Asortymenty, through
        /// nested else branches. The first table found adds the database, so a database holding
        /// both tw__Towar and ARTYKUL is listed once. Same text as the dbo.A2S branch in
        /// baza_lista.
        /// </summary>
        public const string GoodsAndArticlesDatabasesQuery = "DECLARE @name nvarchar(255); " +
                                  " DECLARE @MatchTemp TABLE(name nvarchar(255));" +
                                  " DECLARE vendor_cursor CURSOR FOR" +
                                  " Select " +
                                  " name " +
                                  " from sys.databases " +
                                  " Where state_desc = 'ONLINE'" +
                                  " and name not in ('master', 'model', 'msdb', 'tempdb')" +
                                  " OPEN vendor_cursor" +
                                  " FETCH NEXT FROM vendor_cursor INTO @name" +
                                  " WHILE @@FETCH_STATUS = 0" +
                                  " BEGIN" +
                                  " BEGIN TRY" +
                                  " if OBJECT_ID(QUOTENAME(@name) + '.dbo.tw__Towar', 'U') is not null" +
                                  " Begin  " +
                                  " Insert INTO @MatchTemp VALUES(@name);" +
                                  " End" +
                                  " else " +
                                  " Begin" +
                                  " if OBJECT_ID(QUOTENAME(@name) + '.dbo.ARTYKUL', 'U') IS not null " +
                                  " Begin" +
                                  " Insert INTO @MatchTemp VALUES(@name);" +
                                  " End" +
                                  " else " +
                                  " Begin" +
                                  " if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null" +
                                  " Begin" +
                                  " Insert INTO @MatchTemp VALUES(@name); " +
                                  " End " +
                                  " End " +
                                  " End" +
                                  " END TRY" +
                                  " BEGIN CATCH " +
                                  " print @name;" +
                                  " END CATCH" +
                                  " FETCH NEXT FROM vendor_cursor INTO @name" +
                                  " End" +
                                  " CLOSE vendor_cursor;" +
                                  " DEALLOCATE vendor_cursor;" +
                                  " Select name as 'Baza danych' from @MatchTemp";

        /// <summary>
        /// Tests only dbo.ARTYKUL, so there is no else chain. Same text as the dbo.WAPROS branch in
        /// baza_lista.
        /// </summary>
        public const string Wapro = "DECLARE @name nvarchar(255); " +
                               " DECLARE @MatchTemp TABLE(name nvarchar(255));" +
                               " DECLARE vendor_cursor CURSOR FOR" +
                               " Select " +
                               " name " +
                               " from sys.databases " +
                               " Where state_desc = 'ONLINE'" +
                               " and name not in ('master', 'model', 'msdb', 'tempdb')" +
                               " OPEN vendor_cursor" +
                               " FETCH NEXT FROM vendor_cursor INTO @name" +
                               " WHILE @@FETCH_STATUS = 0" +
                               " BEGIN" +
                               " BEGIN TRY" +
                               " if OBJECT_ID(QUOTENAME(@name) + '.dbo.ARTYKUL', 'U') IS not null" +
                               " Begin  " +
                               " Insert INTO @MatchTemp VALUES(@name);" +
                               " End" +
                               " END TRY" +
                               " BEGIN CATCH " +
                               " print @name;" +
                               " END CATCH" +
                               " FETCH NEXT FROM vendor_cursor INTO @name" +
                               " End" +
                               " CLOSE vendor_cursor;" +
                               " DEALLOCATE vendor_cursor;" +
                               " Select name as 'Baza danych' from @MatchTemp";
    }
}
