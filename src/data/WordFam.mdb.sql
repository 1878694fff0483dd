-- WordFam.mdb: word families; a word lists up to four roots (Strong's numbers as text).
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [WordFam];
CREATE TABLE [WordFam] ([Strong_Gk] TEXT COLLATE NOCASE, Greek TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE, Root1 TEXT COLLATE NOCASE, Root2 TEXT COLLATE NOCASE, Root3 TEXT COLLATE NOCASE, Root4 TEXT COLLATE NOCASE);
INSERT INTO [WordFam] VALUES ('1080', 'γεννάω', 'to beget, to bear', '1080', NULL, NULL, NULL);
INSERT INTO [WordFam] VALUES ('1081', 'γέννημα', 'offspring, produce', '1080', NULL, NULL, NULL);
INSERT INTO [WordFam] VALUES ('1083', 'γέννησις', 'birth', '1080', NULL, NULL, NULL);
COMMIT;
