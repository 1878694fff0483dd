-- Parsing.mdb: parsing codes (Blue {\cf2 CODE} text in a Bible) and their plain-text meaning (tool tip).
BEGIN TRANSACTION;
DROP TABLE IF EXISTS [Dictionary];
CREATE TABLE [Dictionary] (Topic TEXT COLLATE NOCASE, Definition TEXT COLLATE NOCASE);
INSERT INTO [Dictionary] VALUES ('N-NSF', 'Noun, nominative, singular, feminine');
INSERT INTO [Dictionary] VALUES ('N-GSF', 'Noun, genitive, singular, feminine');
COMMIT;
