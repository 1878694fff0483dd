-- Study.Not: study notes, one row per Bible.ID of NASB.bbl (the code only updates rows, never inserts).
-- Comments is RichTextBox RTF with ' stored as ZYX, or '' for no note. The code also opens it as study.not.
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [Verse Notes];
CREATE TABLE [Verse Notes] (ID INTEGER, Comments TEXT COLLATE NOCASE);
INSERT INTO [Verse Notes] VALUES (1, '');
INSERT INTO [Verse Notes] VALUES (2, '');
INSERT INTO [Verse Notes] VALUES (3, '{\rtf1\ansi\ansicpg1252\deff0\deflang1033
{\fonttbl{\f0\fnil\fcharset0 DejaVu Sans;}}
{\*\generator Mono RichTextBox;}\pard\f0\fs16 Sample note on Matthew 1:1: MatthewZYXs Gospel opens with the genealogy of Jesus Christ.\par
}
');
INSERT INTO [Verse Notes] VALUES (4, '');
INSERT INTO [Verse Notes] VALUES (5, '');
INSERT INTO [Verse Notes] VALUES (6, '');
INSERT INTO [Verse Notes] VALUES (7, '');
INSERT INTO [Verse Notes] VALUES (8, '');
INSERT INTO [Verse Notes] VALUES (9, '');
INSERT INTO [Verse Notes] VALUES (10, '');
INSERT INTO [Verse Notes] VALUES (11, '');
INSERT INTO [Verse Notes] VALUES (12, '');
INSERT INTO [Verse Notes] VALUES (13, '');
INSERT INTO [Verse Notes] VALUES (14, '');
INSERT INTO [Verse Notes] VALUES (15, '');
INSERT INTO [Verse Notes] VALUES (16, '');
INSERT INTO [Verse Notes] VALUES (17, '');
INSERT INTO [Verse Notes] VALUES (18, '');
INSERT INTO [Verse Notes] VALUES (19, '');
INSERT INTO [Verse Notes] VALUES (20, '');
INSERT INTO [Verse Notes] VALUES (21, '');
INSERT INTO [Verse Notes] VALUES (22, '');
INSERT INTO [Verse Notes] VALUES (23, '');
INSERT INTO [Verse Notes] VALUES (24, '');
INSERT INTO [Verse Notes] VALUES (25, '');
INSERT INTO [Verse Notes] VALUES (26, '');
INSERT INTO [Verse Notes] VALUES (27, '');
INSERT INTO [Verse Notes] VALUES (28, '');
INSERT INTO [Verse Notes] VALUES (29, '');
INSERT INTO [Verse Notes] VALUES (30, '');
COMMIT;
