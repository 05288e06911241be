-- Customer table of the address step. The columns stand in the order in which
-- Delivery_address.new_SQL inserts them (INSERT ... VALUES without a column list).
CREATE TABLE [Bestellsoftware].[dbo].[Kunden] (
    Name VARCHAR(100),
    Straße VARCHAR(100),
    Hausnummer VARCHAR(20),
    Ort VARCHAR(100),
    Telefonnummer VARCHAR(50),
    ID INT NOT NULL PRIMARY KEY,
    Sonstiges VARCHAR(4000)
);
