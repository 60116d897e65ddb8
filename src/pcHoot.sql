-- Schema and sample data of pcHoot.db3: sqlite3 pcHoot.db3 < pcHoot.sql
-- Version 2 with patches 2-4 recorded, so no upgrade or patch runs at start.
CREATE TABLE tblVersions (VersionID INTEGER PRIMARY KEY AUTOINCREMENT, VersionNumber INTEGER UNIQUE);
CREATE TABLE tblPatches (PatchID INTEGER PRIMARY KEY AUTOINCREMENT, PatchNumber INTEGER UNIQUE);
CREATE TABLE Words (WordID INTEGER PRIMARY KEY AUTOINCREMENT, Word TEXT NOT NULL UNIQUE);
CREATE TABLE tblLexicons (LexiconID INTEGER PRIMARY KEY AUTOINCREMENT, LexiconName TEXT NOT NULL UNIQUE, LexiconSource TEXT NOT NULL DEFAULT '', LexiconStuff TEXT NOT NULL DEFAULT '', LexiconNotice TEXT NOT NULL DEFAULT '', LexLanguage TEXT NOT NULL DEFAULT 'en', LexiconHookIndex BOOLEAN NOT NULL DEFAULT 0, LexiconInnerIndex BOOLEAN NOT NULL DEFAULT 0);
CREATE TABLE tblLanneRels (LanneRelID INTEGER PRIMARY KEY AUTOINCREMENT, LexiconID INTEGER NOT NULL, WordID INTEGER NOT NULL, FrontHooks TEXT NOT NULL DEFAULT '', BackHooks TEXT NOT NULL DEFAULT '', DefinitionID INTEGER NOT NULL DEFAULT 0, InnerFront BOOLEAN NOT NULL DEFAULT 0, InnerBack BOOLEAN NOT NULL DEFAULT 0, ProbFactor INTEGER NOT NULL DEFAULT 0, tempPlay INTEGER NOT NULL DEFAULT 0, PlayFactor INTEGER NOT NULL DEFAULT 0, OPlayFactor INTEGER NOT NULL DEFAULT 0, Anagrams INTEGER NOT NULL DEFAULT 0, UNIQUE (LexiconID, WordID) ON CONFLICT IGNORE);
CREATE TABLE tblUsers (UserID INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT NOT NULL UNIQUE);
CREATE TABLE tblUserKnownWords (KnownID INTEGER PRIMARY KEY AUTOINCREMENT, WordID INTEGER NOT NULL, UserID INTEGER NOT NULL, UNIQUE (WordID, UserID) ON CONFLICT IGNORE);
CREATE TABLE tblListCategories (CategoryID INTEGER PRIMARY KEY AUTOINCREMENT, Category TEXT NOT NULL UNIQUE);
CREATE TABLE WordLists (ListID INTEGER PRIMARY KEY AUTOINCREMENT, ListName TEXT NOT NULL UNIQUE, ListAuthor TEXT NOT NULL DEFAULT '', ListCredits TEXT NOT NULL DEFAULT '', ListSource TEXT NOT NULL DEFAULT '', ListDescription TEXT NOT NULL DEFAULT '', ListLink TEXT NOT NULL DEFAULT '', CategoryID INTEGER NOT NULL DEFAULT 1);
CREATE TABLE WordList (WordListID INTEGER PRIMARY KEY AUTOINCREMENT, ListID INTEGER NOT NULL, WordID INTEGER NOT NULL, UNIQUE (ListID, WordID) ON CONFLICT IGNORE);
CREATE TABLE tblDictionaries (DictionaryID INTEGER PRIMARY KEY AUTOINCREMENT, Dictionary TEXT NOT NULL, Lang TEXT NOT NULL DEFAULT 'en');
CREATE TABLE tblDefinitions (DefinitionID INTEGER PRIMARY KEY AUTOINCREMENT, Definition TEXT NOT NULL UNIQUE);
CREATE TABLE tblWordDefinitions (WordDefID INTEGER PRIMARY KEY AUTOINCREMENT, WordID INTEGER NOT NULL, DictionaryID INTEGER NOT NULL, DefinitionID INTEGER NOT NULL, UNIQUE (WordID, DictionaryID, DefinitionID));
CREATE TABLE tblPrefixes (PrefixID INTEGER PRIMARY KEY AUTOINCREMENT, Prefix TEXT NOT NULL, PrefixLanguage TEXT NOT NULL DEFAULT '', UNIQUE (Prefix, PrefixLanguage));
CREATE TABLE tblSuffixes (SuffixID INTEGER PRIMARY KEY AUTOINCREMENT, Suffix TEXT NOT NULL, SuffixLanguage TEXT NOT NULL DEFAULT '', UNIQUE (Suffix, SuffixLanguage));
CREATE TABLE tblStems (StemID INTEGER PRIMARY KEY AUTOINCREMENT, Stem TEXT NOT NULL, StemType INTEGER NOT NULL DEFAULT 0, StemLanguage TEXT NOT NULL DEFAULT '');
CREATE TABLE tblRecentItems (RecentID INTEGER PRIMARY KEY AUTOINCREMENT, UserID INTEGER NOT NULL, RecentTag TEXT NOT NULL DEFAULT '', RecentText TEXT NOT NULL DEFAULT '');
CREATE TABLE tblChecklists (CheckListID INTEGER PRIMARY KEY AUTOINCREMENT, UserID INTEGER NOT NULL, Completion INTEGER NOT NULL DEFAULT 0, Task TEXT NOT NULL, UNIQUE (UserID, Task));
-- As Utilities.createHistory makes it.
CREATE TABLE tblHistory (
                    SearchID INTEGER PRIMARY KEY AUTOINCREMENT,
                    SearchDate DATE    DEFAULT Today,
                    SearchType TEXT    NOT NULL  DEFAULT '',
                    SearchTerm TEXT    NOT NULL  DEFAULT '',
                    Begins  TEXT    NOT NULL  DEFAULT '',
                    Ends TEXT    NOT NULL  DEFAULT '',
                    Length  INTEGER NOT NULL     DEFAULT 0,
                    MaxLength INTEGER NOT NULL     DEFAULT 0,
                    Sort  TEXT    NOT NULL  DEFAULT '',
                    Thenby TEXT    NOT NULL  DEFAULT '',
                    DisplayType   TEXT    NOT NULL  DEFAULT '',
                    Filter TEXT    NOT NULL  DEFAULT '',
                    FilterIncludesSearch BOOLEAN NOT NULL DEFAULT 1,
                    Bookmark BOOLEAN NOT NULL DEFAULT 0);

INSERT INTO tblVersions (VersionNumber) VALUES (2);
INSERT INTO tblPatches (PatchNumber) VALUES (2), (3), (4);
INSERT INTO tblLexicons (LexiconID, LexiconName, LexiconSource, LexiconStuff, LexiconNotice, LexLanguage, LexiconHookIndex, LexiconInnerIndex) VALUES
(1, 'Sample', 'A small word list made for trying the program', 'Sample words of 2 to 9 letters', 'Sample data only; not an official word list.', 'en', 1, 1);
INSERT INTO tblUsers (UserID, UserName) VALUES (1, 'Guest');
INSERT INTO tblListCategories (CategoryID, Category) VALUES (1, 'Uncategorized');
INSERT INTO WordLists (ListID, ListName, ListAuthor, ListCredits, ListSource, ListDescription, ListLink, CategoryID) VALUES
(1, 'Animals', 'Sample', '', 'Sample data', 'Animals in the sample lexicon', '', 1);
INSERT INTO tblDictionaries (DictionaryID, Dictionary, Lang) VALUES (1, 'Sample Definitions', 'en');
INSERT INTO tblPrefixes (Prefix, PrefixLanguage) VALUES ('RE', 'en'), ('UN', 'en'), ('CA', 'en');
INSERT INTO tblSuffixes (Suffix, SuffixLanguage) VALUES ('S', 'en'), ('ER', 'en'), ('ING', 'en'), ('AT', 'en');
-- Hooks lower case and sorted; InnerFront/InnerBack: the word less its first/last letter is a word;
-- Anagrams: words of the same letters, the word itself included.
INSERT INTO Words (WordID, Word) VALUES
(1,'AA'), (2,'AN'), (3,'AR'), (4,'AT'), (5,'NA'), (6,'PA'), (7,'QI'), (8,'TA'), (9,'ZA'), (10,'ART'),
(11,'ATE'), (12,'BAG'), (13,'BRR'), (14,'CAR'), (15,'CAT'), (16,'DAD'), (17,'EAT'), (18,'EAU'), (19,'ETA'), (20,'HAT'),
(21,'HMM'), (22,'NAP'), (23,'NTH'), (24,'PAN'), (25,'PER'), (26,'PET'), (27,'QAT'), (28,'RAT'), (29,'SHH'), (30,'TAR'),
(31,'TEA'), (32,'ZAX'), (33,'CART'), (34,'CATS'), (35,'CHAT'), (36,'EAST'), (37,'EATS'), (38,'FISH'), (39,'FORM'), (40,'FROM'),
(41,'HATE'), (42,'HATS'), (43,'HEAT'), (44,'IRIS'), (45,'JINX'), (46,'NOON'), (47,'POTS'), (48,'QADI'), (49,'SEAT'), (50,'SPOT'),
(51,'STOP'), (52,'TAME'), (53,'TEAS'), (54,'TOPS'), (55,'TUTU'), (56,'WHEY'), (57,'AIOLI'), (58,'CHATS'), (59,'CRWTH'), (60,'HEAVY'),
(61,'JUMPY'), (62,'TAMER'), (63,'TAMES'), (64,'CARPET'), (65,'CATNAP'), (66,'EATING'), (67,'FRENZY'), (68,'MUUMUU'), (69,'RATTAN'), (70,'TARPAN'),
(71,'TARTAN'), (72,'CATFISH'), (73,'RHYTHMS'), (74,'TEAPOTS'), (75,'CARPETBAG'), (76,'CATNAPPER');
INSERT INTO tblLanneRels (LanneRelID, LexiconID, WordID, FrontHooks, BackHooks, DefinitionID, InnerFront, InnerBack, ProbFactor, tempPlay, PlayFactor, OPlayFactor, Anagrams) VALUES
(1,1,1,'','',0,0,0,0,0,0,0,1), (2,1,2,'p','',0,0,0,0,0,0,0,2), (3,1,3,'ct','t',0,0,0,0,0,0,0,1), (4,1,4,'cehqr','e',0,0,0,0,0,0,0,2),
(5,1,5,'','p',0,0,0,0,0,0,0,2), (6,1,6,'','n',0,0,0,0,0,0,0,1), (7,1,7,'','',0,0,0,0,0,0,0,1), (8,1,8,'e','r',0,0,0,0,0,0,0,2),
(9,1,9,'','x',0,0,0,0,0,0,0,1), (10,1,10,'c','',0,0,1,0,0,0,0,3), (11,1,11,'h','',0,0,1,0,0,0,0,4), (12,1,12,'','',0,0,0,0,0,0,0,1),
(13,1,13,'','',0,0,0,0,0,0,0,1), (14,1,14,'','t',0,1,0,0,0,0,0,1), (15,1,15,'','s',1,1,0,0,0,0,0,1), (16,1,16,'','',0,0,0,0,0,0,0,1),
(17,1,17,'hs','s',0,1,0,0,0,0,0,4), (18,1,18,'','',0,0,0,0,0,0,0,1), (19,1,19,'','',0,1,0,0,0,0,0,4), (20,1,20,'c','es',0,1,0,0,0,0,0,1),
(21,1,21,'','',0,0,0,0,0,0,0,1), (22,1,22,'','',0,0,1,0,0,0,0,2), (23,1,23,'','',0,0,0,0,0,0,0,1), (24,1,24,'','',0,1,1,0,0,0,0,2),
(25,1,25,'','',0,0,0,0,0,0,0,1), (26,1,26,'','',0,0,0,0,0,0,0,1), (27,1,27,'','',0,1,0,0,0,0,0,1), (28,1,28,'','',0,1,0,0,0,0,0,3),
(29,1,29,'','',0,0,0,0,0,0,0,1), (30,1,30,'','',0,1,1,0,0,0,0,3), (31,1,31,'','s',0,0,0,0,0,0,0,4), (32,1,32,'','',0,0,1,0,0,0,0,1),
(33,1,33,'','',0,1,1,0,0,0,0,1), (34,1,34,'','',0,0,1,0,0,0,0,1), (35,1,35,'','s',0,1,0,0,0,0,0,1), (36,1,36,'','',0,0,0,0,0,0,0,4),
(37,1,37,'','',0,0,1,0,0,0,0,4), (38,1,38,'','',0,0,0,0,0,0,0,1), (39,1,39,'','',0,0,0,0,0,0,0,2), (40,1,40,'','',0,0,0,0,0,0,0,2),
(41,1,41,'','',0,1,1,0,0,0,0,2), (42,1,42,'c','',0,0,1,0,0,0,0,1), (43,1,43,'','',0,1,0,0,0,0,0,2), (44,1,44,'','',0,0,0,0,0,0,0,1),
(45,1,45,'','',0,0,0,0,0,0,0,1), (46,1,46,'','',0,0,0,0,0,0,0,1), (47,1,47,'','',0,0,0,0,0,0,0,4), (48,1,48,'','',0,0,0,0,0,0,0,1),
(49,1,49,'','',0,1,0,0,0,0,0,4), (50,1,50,'','',0,0,0,0,0,0,0,4), (51,1,51,'','',0,0,0,0,0,0,0,4), (52,1,52,'','rs',0,0,0,0,0,0,0,1),
(53,1,53,'','',0,0,1,0,0,0,0,4), (54,1,54,'','',0,0,0,0,0,0,0,4), (55,1,55,'','',0,0,0,0,0,0,0,1), (56,1,56,'','',0,0,0,0,0,0,0,1),
(57,1,57,'','',0,0,0,0,0,0,0,1), (58,1,58,'','',0,1,1,0,0,0,0,1), (59,1,59,'','',0,0,0,0,0,0,0,1), (60,1,60,'','',0,0,0,0,0,0,0,1),
(61,1,61,'','',0,0,0,0,0,0,0,1), (62,1,62,'','',0,0,1,0,0,0,0,1), (63,1,63,'','',0,0,1,0,0,0,0,1), (64,1,64,'','',0,0,0,0,0,0,0,1),
(65,1,65,'','',0,0,0,0,0,0,0,1), (66,1,66,'','',0,0,0,0,0,0,0,1), (67,1,67,'','',0,0,0,0,0,0,0,1), (68,1,68,'','',0,0,0,0,0,0,0,1),
(69,1,69,'','',0,0,0,0,0,0,0,2), (70,1,70,'','',0,0,0,0,0,0,0,1), (71,1,71,'','',0,0,0,0,0,0,0,2), (72,1,72,'','',2,0,0,0,0,0,0,1),
(73,1,73,'','',0,0,0,0,0,0,0,1), (74,1,74,'','',0,0,0,0,0,0,0,1), (75,1,75,'','',0,0,0,0,0,0,0,1), (76,1,76,'','',0,0,0,0,0,0,0,1);
INSERT INTO tblDefinitions (DefinitionID, Definition) VALUES
(1,'CAT a small domesticated feline'),
(2,'CATFISH a scaleless fish with barbels like whiskers');
INSERT INTO tblWordDefinitions (WordID, DictionaryID, DefinitionID) VALUES
(15,1,1),
(72,1,2);
INSERT INTO WordList (ListID, WordID) VALUES (1,15), (1,28), (1,70), (1,72);
INSERT INTO tblUserKnownWords (WordID, UserID) VALUES (15,1);
