-- OT Synopsis.mdb: Old Testament synopsis opened by the OT button of the four-Bible view (fixed name).
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [Synopsis];
CREATE TABLE [Synopsis] ([Desc] TEXT COLLATE NOCASE, Address TEXT COLLATE NOCASE);
INSERT INTO [Synopsis] VALUES ('Beginnings', '');
INSERT INTO [Synopsis] VALUES ('The creation', 'Gen 1:1-2');
COMMIT;
