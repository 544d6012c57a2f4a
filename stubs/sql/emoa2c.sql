-- Stand-in for the shop's order database (a host; not rebuilt) that the drop-shipping order details window
-- (004 a2c_dropshippingOrderDetails) reads through Main.GetConnStr(MelraTor.MelraTor.DataBaseId.QuaraLia), which
-- names the program's database emoa2c: the shop's order lines (sales_flat_order_item) and the orders with their
-- buyer and recipient (AllegroOrders, one row per address: DATA recipient, INVOICE buyer, DATAINVOICE both), with
-- only the columns the window reads. Seeded with the shop stand-in's orders 100001 and 100002 (stubs/Shop) of shop 0.
CREATE TABLE sales_flat_order_item (
    item_id int IDENTITY(1,1) PRIMARY KEY,
    order_id bigint NOT NULL,
    sku nvarchar(255) NULL,
    name nvarchar(255) NULL,
    quantity decimal(12,4) NOT NULL,
    price decimal(12,4) NOT NULL,
    tax_amount decimal(12,4) NOT NULL,
    row_total decimal(12,4) NOT NULL,
    product_type int NOT NULL
);
GO

CREATE TABLE AllegroOrders (
    ao_Id int IDENTITY(1,1) PRIMARY KEY,
    allegroOrderID nvarchar(50) NOT NULL,
    DSIdUstawienia int NOT NULL,
    DSSklepOrderID bigint NOT NULL,
    CustomerDeliveryType nvarchar(20) NOT NULL,
    CustomerFirstName nvarchar(100) NULL,
    CustomerLastName nvarchar(100) NULL,
    CustomerStreet nvarchar(255) NULL,
    CustomerCity nvarchar(100) NULL,
    CustomerPostCode nvarchar(20) NULL,
    CustomerEmail nvarchar(255) NULL,
    CustomerCountry nvarchar(50) NULL,
    CustomerTelephone nvarchar(50) NULL
);
GO

INSERT INTO sales_flat_order_item (order_id, sku, name, quantity, price, tax_amount, row_total, product_type) VALUES (100001, 'KUB-1', 'Kubek', 2, 61.72, 23.08, 123.44, 1);
INSERT INTO sales_flat_order_item (order_id, sku, name, quantity, price, tax_amount, row_total, product_type) VALUES (100002, 'TAL-2', 'Talerz', 2, 24.95, 9.33, 49.90, 1);
INSERT INTO AllegroOrders (allegroOrderID, DSIdUstawienia, DSSklepOrderID, CustomerDeliveryType, CustomerFirstName, CustomerLastName, CustomerStreet, CustomerCity, CustomerPostCode, CustomerEmail, CustomerCountry, CustomerTelephone)
    VALUES ('100001', 0, 100001, 'DATAINVOICE', 'Jan', 'Kowalski', 'Polna 5', 'Warszawa', '00-001', 'jan.kowalski@example.test', 'PL', '500100200');
INSERT INTO AllegroOrders (allegroOrderID, DSIdUstawienia, DSSklepOrderID, CustomerDeliveryType, CustomerFirstName, CustomerLastName, CustomerStreet, CustomerCity, CustomerPostCode, CustomerEmail, CustomerCountry, CustomerTelephone)
    VALUES ('100002', 0, 100002, 'DATAINVOICE', 'Anna', 'Nowak', 'Leśna 2', 'Kraków', '30-001', 'anna.nowak@example.test', 'PL', '600200300');
GO
