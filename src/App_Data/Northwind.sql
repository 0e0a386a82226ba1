-- Three orders of Microsoft's Northwind sample database, for the SQLite stand-in.
CREATE TABLE Orders (OrderID int PRIMARY KEY, CustomerID nchar(5), EmployeeID int, OrderDate datetime, Freight money,
    ShipName nvarchar(40), ShipAddress nvarchar(60), ShipCity nvarchar(15), ShipRegion nvarchar(15), ShipPostalCode nvarchar(10), ShipCountry nvarchar(15));
INSERT INTO Orders VALUES
(10248, 'VINET', 5, '1996-07-04 00:00:00', 32.38, 'Vins et alcools Chevalier', '59 rue de l''Abbaye', 'Reims', NULL, '51100', 'France'),
(10249, 'TOMSP', 6, '1996-07-05 00:00:00', 11.61, 'Toms Spezialitäten', 'Luisenstr. 48', 'Münster', NULL, '44087', 'Germany'),
(10250, 'HANAR', 4, '1996-07-08 00:00:00', NULL, 'Hanari Carnes', 'Rua do Paço, 67', 'Rio de Janeiro', 'RJ', '05454-876', 'Brazil');
