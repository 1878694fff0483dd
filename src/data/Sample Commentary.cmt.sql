-- Sample Commentary.cmt: a commentary file. Only Details(Description) is read by the code present
-- (Form1.Load.cs:107, the tab tooltip); the tables that hold the commentary text are read by code that is missing.
BEGIN TRANSACTION;
DROP TABLE IF EXISTS Details;
CREATE TABLE Details (Description TEXT COLLATE NOCASE);
INSERT INTO Details VALUES ('Sample commentary');
COMMIT;
