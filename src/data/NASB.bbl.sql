-- NASB.bbl: sample English Bible with Strong's numbers (KJV wording, public domain).
-- The file name NASB is fixed in the code (study notes map verses to Bible.ID of NASB.bbl).
-- Scripture is an RTF fragment: a Strong's number follows its word as {\cf10 n}, a parsing code as {\cf2 CODE}.
-- Details.Font = DEFAULT selects CreateCore's all-digits Strong's parser, so the text holds no other digits.
BEGIN TRANSACTION;
DROP TABLE IF EXISTS Bible;
DROP TABLE IF EXISTS Details;
CREATE TABLE Bible (ID INTEGER, [Book ID] INTEGER, Chapter INTEGER, Verse INTEGER, Scripture TEXT COLLATE NOCASE);
CREATE TABLE Details (Description TEXT COLLATE NOCASE, Font TEXT COLLATE NOCASE);
INSERT INTO Bible VALUES (1, 1, 1, 1, 'In the beginning {\cf10 7225} God {\cf10 430} created {\cf10 1254} {\cf10 853} the heaven {\cf10 8064} and {\cf10 853} the earth {\cf10 776}.');
INSERT INTO Bible VALUES (2, 1, 1, 2, 'And the earth {\cf10 776} was {\cf10 1961} without form {\cf10 8414}, and void {\cf10 922}; and darkness {\cf10 2822} was upon {\cf10 5921} the face {\cf10 6440} of the deep {\cf10 8415}. And the Spirit {\cf10 7307} of God {\cf10 430} moved {\cf10 7363} upon {\cf10 5921} the face {\cf10 6440} of the waters {\cf10 4325}.');
INSERT INTO Bible VALUES (3, 40, 1, 1, 'The book {\cf10 976} {\cf2 N-NSF} of the generation {\cf10 1078} {\cf2 N-GSF} of Jesus {\cf10 2424} Christ {\cf10 5547}, the son {\cf10 5207} of David {\cf10 1138}, the son {\cf10 5207} of Abraham {\cf10 11}.');
INSERT INTO Bible VALUES (4, 40, 1, 2, 'Abraham {\cf10 11} begat {\cf10 1080} Isaac {\cf10 2464}; and {\cf10 1161} Isaac {\cf10 2464} begat {\cf10 1080} Jacob {\cf10 2384}; and {\cf10 1161} Jacob {\cf10 2384} begat {\cf10 1080} Judas {\cf10 2455} and {\cf10 2532} his {\cf10 846} brethren {\cf10 80};');
INSERT INTO Bible VALUES (5, 41, 1, 1, 'The beginning {\cf10 746} of the gospel {\cf10 2098} of Jesus {\cf10 2424} Christ {\cf10 5547}, the Son {\cf10 5207} of God {\cf10 2316};');
INSERT INTO Bible VALUES (6, 42, 1, 1, 'Forasmuch as many {\cf10 4183} have taken in hand to set forth in order a declaration of those things which are most surely believed among us,');
INSERT INTO Bible VALUES (7, 43, 1, 1, 'In {\cf10 1722} the beginning {\cf10 746} was {\cf10 2258} the Word {\cf10 3056}, and {\cf10 2532} the Word {\cf10 3056} was {\cf10 2258} with {\cf10 4314} God {\cf10 2316}, and {\cf10 2532} the Word {\cf10 3056} was {\cf10 2258} God {\cf10 2316}.');
INSERT INTO Bible VALUES (8, 44, 1, 1, 'The former treatise have I made, O Theophilus, of all that Jesus {\cf10 2424} began both to do and teach,');
INSERT INTO Bible VALUES (9, 45, 1, 1, 'Paul {\cf10 3972}, a servant {\cf10 1401} of Jesus {\cf10 2424} Christ {\cf10 5547}, called to be an apostle {\cf10 652}, separated unto the gospel {\cf10 2098} of God {\cf10 2316},');
INSERT INTO Bible VALUES (10, 46, 1, 1, 'Paul {\cf10 3972}, called to be an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547} through the will of God {\cf10 2316}, and Sosthenes our brother {\cf10 80},');
INSERT INTO Bible VALUES (11, 47, 1, 1, 'Paul {\cf10 3972}, an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547} by the will of God {\cf10 2316}, and Timothy our brother {\cf10 80}, unto the church of God {\cf10 2316} which is at Corinth, with all the saints which are in all Achaia:');
INSERT INTO Bible VALUES (12, 48, 1, 1, 'Paul {\cf10 3972}, an apostle {\cf10 652}, (not of men, neither by man, but by Jesus {\cf10 2424} Christ {\cf10 5547}, and God {\cf10 2316} the Father, who raised him from the dead;)');
INSERT INTO Bible VALUES (13, 49, 1, 1, 'Paul {\cf10 3972}, an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547} by the will of God {\cf10 2316}, to the saints which are at Ephesus, and to the faithful in Christ {\cf10 5547} Jesus {\cf10 2424}:');
INSERT INTO Bible VALUES (14, 50, 1, 1, 'Paul {\cf10 3972} and Timotheus, the servants {\cf10 1401} of Jesus {\cf10 2424} Christ {\cf10 5547}, to all the saints in Christ {\cf10 5547} Jesus {\cf10 2424} which are at Philippi, with the bishops and deacons:');
INSERT INTO Bible VALUES (15, 51, 1, 1, 'Paul {\cf10 3972}, an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547} by the will of God {\cf10 2316}, and Timotheus our brother {\cf10 80},');
INSERT INTO Bible VALUES (16, 52, 1, 1, 'Paul {\cf10 3972}, and Silvanus, and Timotheus, unto the church of the Thessalonians which is in God {\cf10 2316} the Father and in the Lord Jesus {\cf10 2424} Christ {\cf10 5547}: Grace be unto you, and peace, from God {\cf10 2316} our Father, and the Lord Jesus {\cf10 2424} Christ {\cf10 5547}.');
INSERT INTO Bible VALUES (17, 53, 1, 1, 'Paul {\cf10 3972}, and Silvanus, and Timotheus, unto the church of the Thessalonians in God {\cf10 2316} our Father and the Lord Jesus {\cf10 2424} Christ {\cf10 5547}:');
INSERT INTO Bible VALUES (18, 54, 1, 1, 'Paul {\cf10 3972}, an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547} by the commandment of God {\cf10 2316} our Saviour, and Lord Jesus {\cf10 2424} Christ {\cf10 5547}, which is our hope;');
INSERT INTO Bible VALUES (19, 55, 1, 1, 'Paul {\cf10 3972}, an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547} by the will of God {\cf10 2316}, according to the promise of life which is in Christ {\cf10 5547} Jesus {\cf10 2424},');
INSERT INTO Bible VALUES (20, 56, 1, 1, 'Paul {\cf10 3972}, a servant {\cf10 1401} of God {\cf10 2316}, and an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547}, according to the faith of God''s {\cf10 2316} elect, and the acknowledging of the truth which is after godliness;');
INSERT INTO Bible VALUES (21, 57, 1, 1, 'Paul {\cf10 3972}, a prisoner of Jesus {\cf10 2424} Christ {\cf10 5547}, and Timothy our brother {\cf10 80}, unto Philemon our dearly beloved, and fellowlabourer,');
INSERT INTO Bible VALUES (22, 58, 1, 1, 'God {\cf10 2316}, who at sundry times and in divers manners spake in time past unto the fathers by the prophets,');
INSERT INTO Bible VALUES (23, 59, 1, 1, 'James, a servant {\cf10 1401} of God {\cf10 2316} and of the Lord Jesus {\cf10 2424} Christ {\cf10 5547}, to the twelve tribes which are scattered abroad, greeting.');
INSERT INTO Bible VALUES (24, 60, 1, 1, 'Peter, an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547}, to the strangers scattered throughout Pontus, Galatia, Cappadocia, Asia, and Bithynia,');
INSERT INTO Bible VALUES (25, 61, 1, 1, 'Simon Peter, a servant {\cf10 1401} and an apostle {\cf10 652} of Jesus {\cf10 2424} Christ {\cf10 5547}, to them that have obtained like precious faith with us through the righteousness of God {\cf10 2316} and our Saviour Jesus {\cf10 2424} Christ {\cf10 5547}:');
INSERT INTO Bible VALUES (26, 62, 1, 1, 'That which was from the beginning {\cf10 746}, which we have heard, which we have seen with our eyes, which we have looked upon, and our hands have handled, of the Word {\cf10 3056} of life;');
INSERT INTO Bible VALUES (27, 63, 1, 1, 'The elder {\cf10 4245} unto the elect lady and her children, whom I love in the truth; and not I only, but also all they that have known the truth;');
INSERT INTO Bible VALUES (28, 64, 1, 1, 'The elder {\cf10 4245} unto the wellbeloved Gaius, whom I love in the truth.');
INSERT INTO Bible VALUES (29, 65, 1, 1, 'Jude, the servant {\cf10 1401} of Jesus {\cf10 2424} Christ {\cf10 5547}, and brother {\cf10 80} of James, to them that are sanctified by God {\cf10 2316} the Father, and preserved in Jesus {\cf10 2424} Christ {\cf10 5547}, and called:');
INSERT INTO Bible VALUES (30, 66, 1, 1, 'The Revelation of Jesus {\cf10 2424} Christ {\cf10 5547}, which God {\cf10 2316} gave unto him, to shew unto his servants {\cf10 1401} things which must shortly come to pass; and he sent and signified it by his angel unto his servant {\cf10 1401} John:');
INSERT INTO Details VALUES ('Sample English Bible with Strong numbers: King James Version wording (public domain), Genesis 1:1-2, Matthew 1:1-2 and verse 1:1 of Mark to Revelation.', 'DEFAULT');
COMMIT;
