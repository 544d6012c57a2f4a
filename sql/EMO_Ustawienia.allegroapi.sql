-- 007 a_zamowienia: the settings database EMO_Ustawienia, where CheckFlag looks for orders that a
-- window of the program is processing (proc_TypeId 0) for a shop.
CREATE TABLE Document_Processing (
    proc_Id bigint IDENTITY(1,1) PRIMARY KEY,
    proc_Date datetime NOT NULL,
    proc_Number nvarchar(100) NULL,
    proc_NumberId bigint NOT NULL,
    proc_SklepId int NOT NULL,
    proc_TypeId int NOT NULL
);
GO
