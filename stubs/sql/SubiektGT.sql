-- Stand-in for a Subiekt GT company database (the ERP's own; not rebuilt): the dictionary tables that
-- the Subiekt GT settings loaders (003 lormeVan.Get.Ustawienia.SubiektGT with Get.Query.SubiektGT) read,
-- with the columns their SQL names, in their plainest form. Loaded into database SubiektGT.
CREATE TABLE sl_StawkaVAT (
    vat_Id int IDENTITY(1,1) PRIMARY KEY,
    vat_Nazwa nvarchar(50) NOT NULL,
    vat_Symbol nvarchar(10) NOT NULL,
    vat_Stawka decimal(5,2) NOT NULL
);
GO
CREATE TABLE sl_Panstwo (
    pa_Id int IDENTITY(1,1) PRIMARY KEY,
    pa_Nazwa nvarchar(100) NOT NULL,
    pa_KodPanstwaUE nvarchar(2) NULL
);
GO
CREATE TABLE fl__Flagi (
    flg_Id int IDENTITY(1,1) PRIMARY KEY,
    flg_Text nvarchar(50) NOT NULL,
    flg_IdGrupy int NOT NULL
);
GO
CREATE TABLE tw_Stan (
    st_TowId int NOT NULL,
    st_MagId int NOT NULL,
    st_Stan decimal(18,4) NOT NULL DEFAULT 0,
    st_StanRez decimal(18,4) NOT NULL DEFAULT 0,
    st_StanMin decimal(18,4) NOT NULL DEFAULT 0,
    st_StanMax decimal(18,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (st_TowId, st_MagId)
);
GO
CREATE TABLE tw_dodatkowytyp (
    id int IDENTITY(1,1) PRIMARY KEY,
    mprmi_Nazwa nvarchar(100) NOT NULL
);
GO
CREATE TABLE tw_Grupa (
    grt_Id int IDENTITY(1,1) PRIMARY KEY,
    grt_Kod nvarchar(50) NOT NULL,
    grt_PodmiotStrony int NOT NULL DEFAULT 0
);
GO
CREATE TABLE tw_ofertatransakcji (
    tra_Id int IDENTITY(1,1) PRIMARY KEY,
    tra_Nazwa nvarchar(100) NOT NULL,
    tra_KodSPED nvarchar(20) NULL,
    tra_MarketplaceSubtype int NULL
);
GO
CREATE TABLE kw_KasaFiskalna (
    kof_Id int IDENTITY(1,1) PRIMARY KEY,
    kof_Wlasciwosci nvarchar(max) NULL,
    kof_Ilosc int NULL,
    kof_Opis nvarchar(255) NULL
);
GO
CREATE TABLE sl_StanObliczenie (
    sto_Id int PRIMARY KEY
);
GO
CREATE TABLE sl_Wydruk (
    wym_Id int IDENTITY(1,1) PRIMARY KEY,
    wym_Opis nvarchar(255) NOT NULL,
    wym_PrzeznaczenieSys int NOT NULL
);
GO
CREATE TABLE waluty (
    wal_Id int IDENTITY(1,1) PRIMARY KEY,
    wal_Symbol nvarchar(3) NOT NULL
);
GO
