-- CUV.bbl: sample Chinese Bible, Chinese Union Version (public domain), simplified characters.
-- Scripture is an RTF fragment in font \f7 (charset 134): GB2312 bytes as \'hh escapes. IDs match NASB.bbl.
BEGIN TRANSACTION;
DROP TABLE IF EXISTS Bible;
DROP TABLE IF EXISTS Details;
CREATE TABLE Bible (ID INTEGER, [Book ID] INTEGER, Chapter INTEGER, Verse INTEGER, Scripture TEXT COLLATE NOCASE);
CREATE TABLE Details (Description TEXT COLLATE NOCASE, Font TEXT COLLATE NOCASE);
INSERT INTO Bible VALUES (1, 1, 1, 1, '{\f7 \''c6\''f0\''b3\''f5\''a3\''ac\''c9\''f1\''b4\''b4\''d4\''ec\''cc\''ec\''b5\''d8\''a1\''a3}');
INSERT INTO Bible VALUES (2, 1, 1, 2, '{\f7 \''b5\''d8\''ca\''c7\''bf\''d5\''d0\''e9\''bb\''ec\''e3\''e7\''a3\''ac\''d4\''a8\''c3\''e6\''ba\''da\''b0\''b5\''a3\''bb\''c9\''f1\''b5\''c4\''c1\''e9\''d4\''cb\''d0\''d0\''d4\''da\''cb\''ae\''c3\''e6\''c9\''cf\''a1\''a3}');
INSERT INTO Bible VALUES (3, 40, 1, 1, '{\f7 \''d1\''c7\''b2\''ae\''c0\''ad\''ba\''b1\''b5\''c4\''ba\''f3\''d2\''e1\''a3\''ac\''b4\''f3\''ce\''c0\''b5\''c4\''d7\''d3\''cb\''ef\''a3\''ac\''d2\''ae\''f6\''d5\''bb\''f9\''b6\''bd\''b5\''c4\''bc\''d2\''c6\''d7\''a3\''ba}');
INSERT INTO Bible VALUES (4, 40, 1, 2, '{\f7 \''d1\''c7\''b2\''ae\''c0\''ad\''ba\''b1\''c9\''fa\''d2\''d4\''c8\''f6\''a3\''ac\''d2\''d4\''c8\''f6\''c9\''fa\''d1\''c5\''b8\''f7\''a3\''ac\''d1\''c5\''b8\''f7\''c9\''fa\''d3\''cc\''b4\''f3\''ba\''cd\''cb\''fb\''b5\''c4\''b5\''dc\''d0\''d6\''a3\''bb}');
INSERT INTO Bible VALUES (5, 41, 1, 1, '{\f7 \''c9\''f1\''b5\''c4\''b6\''f9\''d7\''d3\''a3\''ac\''d2\''ae\''f6\''d5\''bb\''f9\''b6\''bd\''b8\''a3\''d2\''f4\''b5\''c4\''c6\''f0\''cd\''b7\''a1\''a3}');
INSERT INTO Bible VALUES (6, 42, 1, 1, '{\f7 \''cc\''e1\''b0\''a2\''b7\''c7\''c2\''de\''b4\''f3\''c8\''cb\''c4\''c4\''a3\''ac\''d3\''d0\''ba\''c3\''d0\''a9\''c8\''cb\''cc\''e1\''b1\''ca\''d7\''f7\''ca\''e9\''a3\''ac\''ca\''f6\''cb\''b5\''d4\''da\''ce\''d2\''c3\''c7\''d6\''d0\''bc\''e4\''cb\''f9\''b3\''c9\''be\''cd\''b5\''c4\''ca\''c2\''a3\''ac}');
INSERT INTO Bible VALUES (7, 43, 1, 1, '{\f7 \''cc\''ab\''b3\''f5\''d3\''d0\''b5\''c0\''a3\''ac\''b5\''c0\''d3\''eb\''c9\''f1\''cd\''ac\''d4\''da\''a3\''ac\''b5\''c0\''be\''cd\''ca\''c7\''c9\''f1\''a1\''a3}');
INSERT INTO Details VALUES ('Sample Chinese Union Version (1919, public domain), simplified characters: Genesis 1:1-2, Matthew 1:1-2, Mark, Luke and John 1:1.', 'SimSun');
COMMIT;
