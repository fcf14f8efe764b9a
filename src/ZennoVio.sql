-- The schema of ZennoVio.sdf, which the build creates beside the exe when it is not there yet.
-- Text compares without regard to case, as SQL Server Compact's default collation does.
CREATE TABLE tblSettings (Id int PRIMARY KEY, BackColour nvarchar(50) COLLATE NOCASE, FontFamily nvarchar(100) COLLATE NOCASE, FontSize nvarchar(20) COLLATE NOCASE, VersionID int, PlayRate nvarchar(10) COLLATE NOCASE);
CREATE TABLE tblVersion (VersionID int PRIMARY KEY, VersionName nvarchar(100) COLLATE NOCASE);
CREATE TABLE tblBook (BookID int PRIMARY KEY, BName nvarchar(50) COLLATE NOCASE);
CREATE TABLE tblBibleVerse (VersionID int, BookID int, ChapterID int, VerseID int, Verse ntext COLLATE NOCASE, UNIQUE (VersionID, BookID, ChapterID, VerseID));
CREATE TABLE tblHymn (Id INTEGER PRIMARY KEY AUTOINCREMENT, Title nvarchar(200) COLLATE NOCASE);
CREATE TABLE tblHymnVerse (Id int, VId int);
CREATE TABLE tblVerse (Id int, VId int, VLineNo int, VLine nvarchar(500) COLLATE NOCASE);
CREATE TABLE tblChorus (Id int, CLineNo int, CLine nvarchar(500) COLLATE NOCASE);
-- Hymns numbered 260 and below are the shipped ones that DeleteHymn keeps; new hymns follow them.
INSERT INTO sqlite_sequence (name, seq) VALUES ('tblHymn', 260);
INSERT INTO tblSettings VALUES (1, 'Navy', 'Arial', '36pt', 1, '1.0');
INSERT INTO tblVersion VALUES (1, 'KJV');
INSERT INTO tblBook VALUES
(1, 'Genesis'),
(2, 'Exodus'),
(3, 'Leviticus'),
(4, 'Numbers'),
(5, 'Deuteronomy'),
(6, 'Joshua'),
(7, 'Judges'),
(8, 'Ruth'),
(9, '1 Samuel'),
(10, '2 Samuel'),
(11, '1 Kings'),
(12, '2 Kings'),
(13, '1 Chronicles'),
(14, '2 Chronicles'),
(15, 'Ezra'),
(16, 'Nehemiah'),
(17, 'Esther'),
(18, 'Job'),
(19, 'Psalms'),
(20, 'Proverbs'),
(21, 'Ecclesiastes'),
(22, 'Songs'),
(23, 'Isaiah'),
(24, 'Jeremiah'),
(25, 'Lamentations'),
(26, 'Ezekiel'),
(27, 'Daniel'),
(28, 'Hosea'),
(29, 'Joel'),
(30, 'Amos'),
(31, 'Obadiah'),
(32, 'Jonah'),
(33, 'Micah'),
(34, 'Nahum'),
(35, 'Habakkuk'),
(36, 'Zephaniah'),
(37, 'Haggai'),
(38, 'Zechariah'),
(39, 'Malachi'),
(40, 'Matthew'),
(41, 'Mark'),
(42, 'Luke'),
(43, 'John'),
(44, 'Acts'),
(45, 'Romans'),
(46, '1 Corinthians'),
(47, '2 Corinthians'),
(48, 'Galatians'),
(49, 'Ephesians'),
(50, 'Philippians'),
(51, 'Colossians'),
(52, '1 Thessalonians'),
(53, '2 Thessalonians'),
(54, '1 Timothy'),
(55, '2 Timothy'),
(56, 'Titus'),
(57, 'Philemon'),
(58, 'Hebrews'),
(59, 'James'),
(60, '1 Peter'),
(61, '2 Peter'),
(62, '1 John'),
(63, '2 John'),
(64, '3 John'),
(65, 'Jude'),
(66, 'Revelation');
