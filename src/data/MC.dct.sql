-- MC.dct: topic statistics. qryStat_Eng/qryStat_Chs are saved Access queries, here views with 42 columns:
-- 0-3 TopicID..PartID (hidden), 4 index, 5-7 descriptions, 8 StrongGk (digits), 9 EngGk, 10 NT, 11-14 group totals, 15-41 Mat..Rev.
-- Details holds the notice the MC copyright window shows.
-- tblVerse lists the verses of a topic entry (StrongGk 'G<n>'). Counts agree with Default.cdb (G1080: Mat 3).
BEGIN TRANSACTION;
DROP VIEW IF EXISTS qryStat_Eng;
DROP VIEW IF EXISTS qryStat_Chs;
DROP TABLE IF EXISTS tblStat;
DROP TABLE IF EXISTS tblVerse;
DROP TABLE IF EXISTS Details;
CREATE TABLE tblStat (TopicID INTEGER, SectionID INTEGER, SubsectionID INTEGER, PartID INTEGER, IndexNo TEXT COLLATE NOCASE, TopicDesc_Eng TEXT COLLATE NOCASE, SectionDesc_Eng TEXT COLLATE NOCASE, SubsectionDesc_Eng TEXT COLLATE NOCASE, TopicDesc_Chs TEXT COLLATE NOCASE, SectionDesc_Chs TEXT COLLATE NOCASE, SubsectionDesc_Chs TEXT COLLATE NOCASE, StrongGk TEXT COLLATE NOCASE, EngGk TEXT COLLATE NOCASE, [NT] REAL, [G&A T] REAL, [Paul T] REAL, [John T] REAL, [OA T] REAL, [Mat] REAL, [Mar] REAL, [Luk] REAL, [Joh] REAL, [Act] REAL, [Rom] REAL, [1Co] REAL, [2Co] REAL, [Gal] REAL, [Eph] REAL, [Phi] REAL, [Col] REAL, [1Th] REAL, [2Th] REAL, [1Ti] REAL, [2Ti] REAL, [Tit] REAL, [Phm] REAL, [Heb] REAL, [Jam] REAL, [1Pe] REAL, [2Pe] REAL, [1Jo] REAL, [2Jo] REAL, [3Jo] REAL, [Jud] REAL, [Rev] REAL);
CREATE VIEW qryStat_Eng AS SELECT [TopicID], [SectionID], [SubsectionID], [PartID], [IndexNo], [TopicDesc_Eng], [SectionDesc_Eng], [SubsectionDesc_Eng], [StrongGk], [EngGk], [NT], [G&A T], [Paul T], [John T], [OA T], [Mat], [Mar], [Luk], [Joh], [Act], [Rom], [1Co], [2Co], [Gal], [Eph], [Phi], [Col], [1Th], [2Th], [1Ti], [2Ti], [Tit], [Phm], [Heb], [Jam], [1Pe], [2Pe], [1Jo], [2Jo], [3Jo], [Jud], [Rev] FROM tblStat;
CREATE VIEW qryStat_Chs AS SELECT [TopicID], [SectionID], [SubsectionID], [PartID], [IndexNo], [TopicDesc_Chs], [SectionDesc_Chs], [SubsectionDesc_Chs], [StrongGk], [EngGk], [NT], [G&A T], [Paul T], [John T], [OA T], [Mat], [Mar], [Luk], [Joh], [Act], [Rom], [1Co], [2Co], [Gal], [Eph], [Phi], [Col], [1Th], [2Th], [1Ti], [2Ti], [Tit], [Phm], [Heb], [Jam], [1Pe], [2Pe], [1Jo], [2Jo], [3Jo], [Jud], [Rev] FROM tblStat;
CREATE TABLE tblVerse (BookID INTEGER, Chapter INTEGER, Verse INTEGER, TopicID INTEGER, SectionID INTEGER, SubsectionID INTEGER, PartID INTEGER, StrongGk TEXT COLLATE NOCASE);
INSERT INTO tblStat VALUES (1, 1, 1, 1, '1.1.1', 'Family', 'Genealogy', 'Begetting', '家庭', '家谱', '生育', '1080', 'gennao', 3, 3, 0, 0, 0, 3, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO tblVerse VALUES (40, 1, 2, 1, 1, 1, 1, 'G1080');
CREATE TABLE Details (Description TEXT COLLATE NOCASE);
INSERT INTO Details VALUES ('MC topic statistics (sample)');
COMMIT;
