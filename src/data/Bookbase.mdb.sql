-- Bookbase.mdb: audio-synchronised reading of CUV, one table per book (the Book_Box1 name).
-- JianTi/FanTi are the verse text (simplified/traditional, plain Unicode); PlayTime holds one millisecond offset per
-- character (punctuation included), PlayStartTime the verse start in the book's mp3 (Audio/CUV/<book>.mp3).
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [Gen];
DROP TABLE IF EXISTS [Mat];
CREATE TABLE [Gen] (Chapter INTEGER, Verse INTEGER, JianTi TEXT COLLATE NOCASE, FanTi TEXT COLLATE NOCASE, PlayStartTime REAL, PlayEndTime REAL, PlayTime TEXT COLLATE NOCASE);
INSERT INTO [Gen] VALUES (1, 1, '起初，神创造天地。', '起初，神創造天地。', 0, 2700, '0 300 600 900 1200 1500 1800 2100 2400');
INSERT INTO [Gen] VALUES (1, 2, '地是空虚混沌，渊面黑暗；神的灵运行在水面上。', '地是空虛混沌，淵面黑暗；神的靈運行在水面上。', 3000, 9600, '3000 3300 3600 3900 4200 4500 4800 5100 5400 5700 6000 6300 6600 6900 7200 7500 7800 8100 8400 8700 9000 9300');
CREATE TABLE [Mat] (Chapter INTEGER, Verse INTEGER, JianTi TEXT COLLATE NOCASE, FanTi TEXT COLLATE NOCASE, PlayStartTime REAL, PlayEndTime REAL, PlayTime TEXT COLLATE NOCASE);
INSERT INTO [Mat] VALUES (1, 1, '亚伯拉罕的后裔，大卫的子孙，耶稣基督的家谱：', '亞伯拉罕的後裔，大衛的子孫，耶穌基督的家譜：', 0, 6600, '0 300 600 900 1200 1500 1800 2100 2400 2700 3000 3300 3600 3900 4200 4500 4800 5100 5400 5700 6000 6300');
INSERT INTO [Mat] VALUES (1, 2, '亚伯拉罕生以撒，以撒生雅各，雅各生犹大和他的弟兄；', '亞伯拉罕生以撒，以撒生雅各，雅各生猶大和他的弟兄；', 6900, 14400, '6900 7200 7500 7800 8100 8400 8700 9000 9300 9600 9900 10200 10500 10800 11100 11400 11700 12000 12300 12600 12900 13200 13500 13800 14100');
COMMIT;
