-- Overlay.mdb: saved highlights per version/book/chapter; Details = 'start length colour' records joined by |
-- (offsets in the Bible pane text; colour 1 yellow, 2 light green, 3 light blue, 4 clear).
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [Overlay];
CREATE TABLE [Overlay] (Version TEXT COLLATE NOCASE, [Book ID] INTEGER, Chapter INTEGER, Details TEXT COLLATE NOCASE);
INSERT INTO [Overlay] VALUES ('NASB', 40, 1, '0 3 1|8 4 2');
COMMIT;
