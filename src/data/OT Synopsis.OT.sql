-- OT Synopsis.OT: Old Testament synopsis (init.ini line 24). First row a heading; ranges with a hyphen.
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [Synopsis];
CREATE TABLE [Synopsis] ([Desc] TEXT COLLATE NOCASE, Address TEXT COLLATE NOCASE);
INSERT INTO [Synopsis] VALUES ('Beginnings', '');
INSERT INTO [Synopsis] VALUES ('The creation', 'Gen 1:1-2');
COMMIT;
