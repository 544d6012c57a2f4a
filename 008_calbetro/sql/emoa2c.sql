-- 008 settings store in the program's database: the settings profiles (sklepy) and their values
-- (sklepy_ustawienia: one value under settings id, group path and name), read and written by
-- emo.Core.Rejestry.Helpers (HelperBase through emo.Core.model.modelRegistry, HelpersRejestry directly).
CREATE TABLE sklepy (
    s_Id int IDENTITY(1,1) PRIMARY KEY,
    s_Nazwa nvarchar(50) NULL,
    s_Default bit NULL,
    s_Webserwis nvarchar(255) NULL,
    s_IdFirmy int NULL,
    s_NazwaFirmy nvarchar(50) NULL
);
GO

CREATE TABLE sklepy_ustawienia (
    su_Sklep int NOT NULL,
    su_Path nvarchar(255) NOT NULL,
    su_Name nvarchar(255) NOT NULL,
    su_Value nvarchar(max) NULL,
    PRIMARY KEY (su_Sklep, su_Path, su_Name)
);
GO
