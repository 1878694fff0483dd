-- FFG.4G: Fourfold-Gospel synopsis (init.ini line 23). Storage order matters; the first row is a heading
-- (empty Address). Address: 'Book c:v' references, ranges with an en dash (U+2013), only Mat/Mar/Luk/Joh.
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [Synopsis];
CREATE TABLE [Synopsis] ([Desc] TEXT COLLATE NOCASE, Address TEXT COLLATE NOCASE);
INSERT INTO [Synopsis] VALUES ('Introductions', '');
INSERT INTO [Synopsis] VALUES ('The prologues', 'Mar 1:1 Luk 1:1 Joh 1:1');
INSERT INTO [Synopsis] VALUES ('The genealogy of Jesus', 'Mat 1:1–2');
COMMIT;
