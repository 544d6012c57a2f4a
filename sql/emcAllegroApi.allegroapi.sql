-- 007 (allegro_api) database of the virtual products (a_wirtualne saves into [emcAllegroApi]): a virtual
-- product of the shop and the ERP products it is made of.
CREATE TABLE allegro_wirtualne (
    aw_Id int IDENTITY(1,1) PRIMARY KEY,
    aw_Nazwa nvarchar(50) NULL,
    aw_Symbol nvarchar(50) NULL,
    aw_Ilosc decimal(18,2) NULL,
    aw_Cena money NULL,
    aw_Opis text NULL,
    aw_Produkt int NULL,
    aw_BezKonca bit NULL,
    aw_CenaSprzedazy money NULL,
    aw_SklepInternetowy bit NULL,
    aw_SklepId int NULL,
    aw_Poziom nvarchar(50) NULL,
    aw_BezOpisu bit NULL,
    aw_BezNazwy bit NULL,
    aw_NowyOpisAllegro ntext NULL,
    aw_EAN nvarchar(50) NULL
);
GO

CREATE TABLE allegro_wirtualne_zestawy (
    awz_Id int IDENTITY(1,1) PRIMARY KEY,
    awz_Wirtualne int NULL,
    awz_Symbol nvarchar(50) NULL,
    awz_Stan bit NULL,
    awz_Mnoznik money NULL,
    awz_Produkt int NULL
);
GO
