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

-- The shop that the start opens (settings id 0): its Webserwis group under the program's own settings path
-- (HelpersRejestry.GetRegistry(Action2osCommerce, "Webserwis")) points at the shop stand-in (stubs/Shop,
-- http://127.0.0.1:18081/, login sklep / sklep123); Serwis, Login and Pwd are kept DES-encrypted (CryptoDES, the
-- helpers' key), as HelpersRejestry.Encode writes them.
INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) VALUES
    (0, 'calbetro.pl Jan Nowak\Welvavo\Serwis', 'Serwis', '7qRUu4twsSHvtg+UR12JCFxS3QAY/K+N'),
    (0, 'calbetro.pl Jan Nowak\Welvavo\Serwis', 'Login', 'jgAzn063LnU='),
    (0, 'calbetro.pl Jan Nowak\Welvavo\Serwis', 'Pwd', 'Zrgg7YTqlUbP2XFhqron0g==');
GO

-- Its product symbol column (Produkty.SklepSymbolProduktu), which the Allegro lists read: the column that the products'
-- SQL of Subiekt GT (konfiguracja Allegro.Symbole of program 1) gives as the symbol.
INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) VALUES (0, 'calbetro.pl Jan Nowak\Welvavo\Produkty', 'SklepSymbolProduktu', 'tw_Symbol');
-- Its SMTP group points at the mail server stand-in (stubs/Smtp, 127.0.0.1:18025, no login): sender
-- sklep@example.test, To raporty@example.test (Port, Mail and To DES-encrypted like the values above).
INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) VALUES
    (0, 'calbetro.pl Jan Nowak\Welvavo\SMTP', 'Host', '127.0.0.1'),
    (0, 'calbetro.pl Jan Nowak\Welvavo\SMTP', 'Port', 'ez2MU0CD0lc='),
    (0, 'calbetro.pl Jan Nowak\Welvavo\SMTP', 'Mail', 'YkF/LMxctZ7IRZmyKEUd+sSuDaQb7p5I'),
    (0, 'calbetro.pl Jan Nowak\Welvavo\SMTP', 'To', '87bj72pok4OLWeRvgRm6poMVsPCDZ6gF');
-- and the drop-shipping import mails its orders report (Produkty.SendOrdersReport), which no screen sets.
INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) VALUES (0, 'calbetro.pl Jan Nowak\Welvavo\Produkty', 'SendOrdersReport', 'true');
GO

-- Drop-shipping login of shop 0 for distributor 1's service (emoToolKit.DropShipping: "{distributor}.Serwis",
-- ".Login", ".Pwd" under path DropShipping): the shop stand-in's drop-shipping service (stubs/Shop).
INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) VALUES (0, 'DropShipping', '1.Serwis', 'http://127.0.0.1:18081/dropshipping');
INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) VALUES (0, 'DropShipping', '1.Login', 'dystrybutor');
INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) VALUES (0, 'DropShipping', '1.Pwd', 'dyst123');
GO
