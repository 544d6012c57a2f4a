-- 003 in the program's database: the values that lormeVan.Get.Query.ConfigurationManager.GetWartosc
-- reads, one per ERP program id (1 Subiekt GT, 2 nexo, 3 WF-MAG, 4 A2C) and key; mostly SQL templates.
CREATE TABLE konfiguracja (
    kon_IdProgramu int NOT NULL,
    kon_Klucz nvarchar(255) NOT NULL,
    kon_Wartosc nvarchar(max) NULL,
    PRIMARY KEY (kon_IdProgramu, kon_Klucz)
);
GO
