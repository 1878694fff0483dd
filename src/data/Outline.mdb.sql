-- Outline.mdb: section headings, listed in storage order as 'c:v Heading'.
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [Heading];
CREATE TABLE [Heading] ([Book ID] INTEGER, Chapter INTEGER, Verse INTEGER, Heading TEXT COLLATE NOCASE);
INSERT INTO [Heading] VALUES (1, 1, 1, 'The Creation');
INSERT INTO [Heading] VALUES (40, 1, 1, 'The Genealogy of Jesus Christ');
COMMIT;
