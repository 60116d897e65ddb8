/*
 * Opens, checks, upgrades and backs up the program's SQLite database, and gives the rest of the
 * program one-shot helpers for running SQL against it. setDatabase is the startup path. It saves
 * the path and connection string to the settings and offers a writable copy when the file or one
 * of its folders is read-only. It then reads the schema version into dbversion, runs the
 * version-1-to-2 upgrade when that value is behind, and applies the numbered patches recorded in
 * tblPatches. LoadDatabase resolves the path again and fills the lexicon and user tables in
 * LocalData.hootData. Each SQL helper opens its own connection from
 * Properties.Settings.Default.SQLiteConnectionString, and SQLite errors come back as a return
 * value (-1 or null) plus a message box for most codes.
 */
using System;
using System.Data.SQLite;
using System.Data.Odbc;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// All state here is static. dbversion is shared by setDBVersion, updateDatabase and
    /// setDatabase, so setDBVersion has to run before the upgrade check, which is the order
    /// setDatabase uses.
    /// </summary>
    public static class DBManager
    {
        /// <summary>
        /// Schema version this code upgrades to. setDBVersion also treats 1 as a special value
        /// that forces dbversion to 1.
        /// </summary>
        public static int currentDB = 2;
        /// <summary>
        /// Schema version read by setDBVersion. It is 0 when tblVersions exists but is empty, -1
        /// when the read fails, and updateDatabase sets it to 2 after a successful upgrade pass.
        /// </summary>
        public static int dbversion;
        /// <summary>
        /// Reads Max(VersionNumber) through tableValue, which maps an empty table to 0 and a failed
        /// query to -1. In the -1 case tblVersions is created and seeded with 1, but dbversion
        /// stays -1, so setDatabase's dbversion &lt; currentDB test still sends the database
        /// through updateDatabase.
        /// </summary>
        public static void setDBVersion()
        {
            Utilities.BootAction("Setting Database version ");
            Utilities.BootAction("Connection String is " + Properties.Settings.Default.SQLiteConnectionString);
            // We need to deal with v1 which doesn't have a Version table
            string sqlStatement = "SELECT Max(VersionNumber) from tblVersions";
            try
            {
                Utilities.BootAction("Inside Version Check");
                dbversion = tableValue(sqlStatement);
            }
            catch (SQLiteException e)
            {
                // Shows the full exception text. dbversion then keeps whatever value it had before
                // this call.
                MessageBox.Show(e.ToString());
            }

            // The override acts on currentDB and only takes effect when currentDB is edited. The
            // -1 branch acts on the value just read and creates a missing tblVersions.
            if (currentDB == 1) dbversion = 1;
            if (dbversion == -1)
            {
                // Both statements go through tableCommand, so if the CREATE is rejected the
                // failure is reported or silently skipped by error code, and the INSERT is still
                // attempted.
                sqlStatement = "CREATE TABLE tblVersions (VersionID AUTO INCREMENT PRIMARY KEY, VersionNumber INT UNIQUE)";
                tableCommand(sqlStatement);
                sqlStatement = "INSERT INTO tblVersions (VersionNumber) VALUES (1);";
                tableCommand(sqlStatement);
            }
        }
        /// <summary>
        /// Returns the version of the assembly that defines SQLiteConnection, that is the
        /// System.Data.SQLite library loaded at run time, formatted as a dotted string such as
        /// major.minor.build.revision.
        /// </summary>
        public static string getSQLiteVersion()
        {
            Assembly SQLDataAssmbly = typeof(SQLiteConnection).Assembly;
            Version currentVersion = SQLDataAssmbly.GetName().Version;
            return currentVersion.ToString();
        }
        /// <summary>
        /// Returns the highest applied patch number, creating patch tracking on first use. A
        /// database with no usable tblPatches is seeded at 2 when it is writable, so patchDatabase
        /// then continues from 3.
        /// </summary>
        public static int getPatchVersion()
        {
            int returnvalue = 0;

            Utilities.LogAction("Setting Patch version");
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter ta = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            string sqlStatement = "SELECT Max(PatchNumber) from tblPatches";
            // Checking existence first means a missing table never reaches tableValue, so it
            // produces no error box. A failed query still returns -1 from tableValue rather than
            // throwing, and the catch only covers exceptions that escape it.
            if (tableExists("tblPatches"))
            {
                try
                {
                    returnvalue = tableValue(sqlStatement);
                }
                catch (SQLiteException)
                {
                    returnvalue = 0;
                }
            }
            else
                returnvalue = 0;

            // Values below 1 cover a missing table (0), an empty table (Max is NULL, read as 0)
            // and a failed query (-1). On a writable file the table is created and 2 is stored and
            // returned. On a read-only file nothing is written and the low value is returned
            // unchanged.
            if (returnvalue < 1)
            {
                if (!DBManager.IsInReadOnly(Properties.Settings.Default.SQLiteDatabase))
                {
                    // When tblPatches already exists but is empty, this CREATE is rejected and
                    // handled inside tableCommand, and the INSERT below still runs against the
                    // existing table.
                    sqlStatement = "CREATE TABLE tblPatches (PatchID INTEGER AUTO INCREMENT PRIMARY KEY, PatchNumber INT UNIQUE)";
                    DBManager.tableCommand(sqlStatement);
                    sqlStatement = "INSERT INTO tblPatches (PatchNumber) VALUES (2);";
                    DBManager.tableCommand(sqlStatement);
                    returnvalue = 2;
                }
            }
            return returnvalue;
        }
        /// <summary>
        /// Applies every patch numbered above the current one, up to lastPatch, one at a time in
        /// ascending order.
        /// </summary>
        private static void patchDatabase() // if we need a non-structural patch, like default User
        {
            // The loop body is empty because the update step does the work: applyPatch(curpatch +
            // 1) runs the next patch and returns its number. Example: getPatchVersion returns 2,
            // so patches 3 and 4 run and the loop stops at 4. If it returns 0 on a read-only file,
            // the loop runs 1, 2, 3 and 4 in turn.
            for (int curpatch = getPatchVersion(), lastPatch = 4; curpatch < lastPatch; curpatch = applyPatch(curpatch + 1))
            {
            }
        }
        /// <summary>
        /// Runs one patch and records its number in tblPatches, returning that number so the
        /// caller's loop advances. Every statement goes through tableCommand, which reports a
        /// failing statement and returns -1 instead of throwing, so the remaining statements and
        /// the recording insert still run.
        /// </summary>
        private static int applyPatch(int patch)
        {
            switch (patch)
            {
                // Patch 1 has no statements of its own and falls through to the block for patch 2,
                // so patch numbers 1 and 2 run the same statements.
                case 1: // ListCategory
                case 2: // StringLengths and Fix Typos
                    tableCommand("ALTER TABLE WordList DROP COLUMN CategoryID;");
                    // The ID found for the 'Uncategorized' category becomes the default of the
                    // re-added CategoryID column. The UPDATE below runs only for a positive ID,
                    // which the check treats as meaning the category table exists.
                    int CategoryID = ListUtils.getListCat("Uncategorized");
                    tableCommand("ALTER TABLE WordLists ADD COLUMN CategoryID INT DEFAULT " + CategoryID.ToString() + " NOT NULL;");
                    if (CategoryID > 0) // category table exists
                        tableCommand("UPDATE WordLists SET CategoryID = " + CategoryID.ToString() + " WHERE CategoryID IS NULL;");
                    // The foreign key links each list to a row of tblListCategories. It is added
                    // after the column exists and its values have been filled.
                    tableCommand("ALTER TABLE WordLists ADD CONSTRAINT CatLink FOREIGN KEY (CategoryID) REFERENCES tblListCategories (CategoryID);");
                    // now for the string lengths and typo fixers
                    tableCommand("ALTER TABLE tblLexicons ALTER COLUMN LexLanguage NCHAR VARYING (8) WITH COMPRESSION;");
                    tableCommand("ALTER TABLE tblPrefixes ALTER COLUMN PrefixLanguage NCHAR VARYING (8) WITH COMPRESSION DEFAULT '' NOT NULL;");
                    tableCommand("ALTER TABLE tblSuffixes ALTER COLUMN SuffixLanguage NCHAR VARYING (8) WITH COMPRESSION DEFAULT '' NOT NULL;");
                    tableCommand("ALTER TABLE tblLexicons ALTER COLUMN LexiconSource NCHAR VARYING (255) WITH COMPRESSION;");
                    tableCommand("ALTER TABLE tblLexicons ALTER COLUMN LexiconStuff NCHAR VARYING (255) WITH COMPRESSION;");
                    tableCommand("ALTER TABLE WordLists ALTER COLUMN ListCredits NCHAR VARYING (255) WITH COMPRESSION;");
                    tableCommand("ALTER TABLE WordLists ALTER COLUMN ListSource NCHAR VARYING (255) WITH COMPRESSION;");
                    tableCommand("ALTER TABLE WordLists ALTER COLUMN ListLink NCHAR VARYING (255) WITH COMPRESSION;");
                    tableCommand("ALTER TABLE tblListCategories ALTER COLUMN Category NCHAR VARYING (255) WITH COMPRESSION UNIQUE NOT NULL;");
                    // After the column changes, the category rows are loaded into
                    // LocalData.hootData. Each Category value is trimmed and the adapter writes
                    // the changed rows back. Example: a stored ' Animals ' is saved as 'Animals'.
                    SQLiteDataSetTableAdapters.tblListCategoriesTableAdapter tm = new SQLiteDataSetTableAdapters.tblListCategoriesTableAdapter();
                    tm.Fill(LocalData.hootData.tblListCategories);
                    foreach (System.Data.DataRow s in LocalData.hootData.tblListCategories.Rows)
                        s["Category"] = s["Category"].ToString().Trim();
                    tm.Update(LocalData.hootData.tblListCategories);
                    break;
                case 3:  // Add Stemming option
                    // The new language column starts as '' for every existing stem, and the UPDATE
                    // then marks those rows as 'en' before the import adds more rows.
                    tableCommand("ALTER TABLE tblStems ADD COLUMN StemLanguage NCHAR VARYING (8) DEFAULT '' NOT NULL;");
                    tableCommand("UPDATE tblStems SET StemLanguage = 'en' WHERE StemLanguage = '';");
                    // The file name is relative, so it resolves against the process's current
                    // directory. Each imported row carries the language given in its own line.
                    importStems("StemImport.txt");
                    break;
                case 4:
                    // This patch touches no table. It only resets an in-memory application
                    // setting, and it is recorded in tblPatches like the others.
                    Properties.Settings.Default.ShowUpdateVersion = 0;
                    break;

            }


            // Runs for every patch number, including numbers with no case, so the next
            // Max(PatchNumber) read sees this patch as applied.
            tableCommand("INSERT INTO tblPatches (PatchNumber) VALUES (" + patch.ToString() + ");");
            return patch;
        }
        /// <summary>
        /// Imports stems from a tab-separated text file with one stem per line: the stem, an
        /// integer stem type and a language code. All inserts share one transaction on a private
        /// connection. The return value is the number of rows actually inserted.
        /// </summary>
        public static int importStems(string LexFile)
        {
            SQLiteConnection MyConnection = new SQLiteConnection(
                Properties.Settings.Default.SQLiteConnectionString);
            MyConnection.Open();
            SQLiteCommand cmd2 = new SQLiteCommand();
            cmd2.Connection = MyConnection;
            // The transaction wraps every insert, so the rows become visible together at the
            // commit after the file is read.
            SQLiteTransaction sqlTrans = MyConnection.BeginTransaction();
            cmd2.Transaction = sqlTrans;
            int count = 0;
            StreamReader theReader = new StreamReader(LexFile);
            while (theReader.EndOfStream == false)
            {
                String theLine = theReader.ReadLine();
                // Diacritics are removed before any of the checks, so the letter test and the
                // length limit apply to the stripped text.
                theLine = hStringUtils.RemoveDiacritics(theLine);
                if (theLine.Length == 0)
                    continue;
                if (!Char.IsLetter(theLine[0])) // skip lines with non-letters at beginning
                    continue;
                string[] entry = theLine.Split('\t');
                // Lines whose stem field is 22 characters or longer are dropped without a message.
                if (entry[0].Length >= 22) // skip really long lines
                    continue;
                // A line with fewer than three fields, a non-numeric type or an insert the
                // database rejects raises an exception here. It is shown and the loop goes on to
                // the next line. Example: walk, 1 and en separated by tabs inserts stem 'walk',
                // type 1, language 'en' and raises count by 1.
                try
                {
                    cmd2.CommandText = "INSERT INTO tblStems (Stem, StemType, StemLanguage) VALUES (@stem, @type, @lang); ";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@stem", entry[0]);
                    cmd2.Parameters.AddWithValue("@type", Convert.ToInt32(entry[1]));
                    cmd2.Parameters.AddWithValue("@lang", entry[2]);
                    cmd2.ExecuteNonQuery();
                    count = count + 1;
                }
                catch (Exception excep)
                {
                    MessageBox.Show(String.Format("{0}: {1}", "ErrorSaving", excep));
                }
            }
            theReader.Close();
            // The commit runs once after the whole file, whether or not some lines failed.
            sqlTrans.Commit();  // commit all the changes
            MyConnection.Close();
            return count;
        }
        /// <summary>
        /// Imports prefixes from a tab-separated file with one prefix per line: a numeric PrefixID,
        /// the prefix and a language code. The pattern is the same as importStems: one transaction,
        /// lines that fail are skipped with a message, and the return value is the inserted count.
        /// </summary>
        public static int importPrefixes(string LexFile)
        {
            SQLiteConnection MyConnection = new SQLiteConnection(
                Properties.Settings.Default.SQLiteConnectionString);
            MyConnection.Open();
            SQLiteCommand cmd2 = new SQLiteCommand();
            cmd2.Connection = MyConnection;
            SQLiteTransaction sqlTrans = MyConnection.BeginTransaction();
            cmd2.Transaction = sqlTrans;
            int count = 0;
            StreamReader theReader = new StreamReader(LexFile);
            while (theReader.EndOfStream == false)
            {
                String theLine = theReader.ReadLine();
                theLine = hStringUtils.RemoveDiacritics(theLine);
                if (theLine.Length == 0)
                    continue;
                // These lines start with the numeric ID, so lines that do not start with a digit
                // are skipped.
                if (!Char.IsDigit(theLine[0]))
                    continue;
                // Here the first field is the ID, so the 22-character limit below applies to the
                // ID text, not the prefix.
                string[] entry = theLine.Split('\t');
                if (entry[0].Length >= 22) // skip really long lines
                    continue;
                // Example: the fields 12, un and en separated by tabs insert PrefixID 12, prefix
                // 'un', language 'en'. A non-numeric ID or a missing field is caught and shown,
                // and that line adds nothing to count.
                try
                {

                    cmd2.CommandText = "INSERT INTO tblPrefixes (PrefixID, Prefix, PrefixLanguage) VALUES (@id, @prefix, @lang); ";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@id", Convert.ToInt32(entry[0]));
                    cmd2.Parameters.AddWithValue("@prefix", entry[1]);
                    cmd2.Parameters.AddWithValue("@lang", entry[2]);
                    cmd2.ExecuteNonQuery();
                    count = count + 1;
                }
                catch (Exception excep)
                {
                    MessageBox.Show(String.Format("{0}: {1}", "ErrorSaving", excep));
                }
            }
            theReader.Close();
            sqlTrans.Commit();  // commit all the changes
            MyConnection.Close();
            return count;
        }
        /// <summary>
        /// Imports suffixes from a tab-separated file of ID, suffix and language into tblSuffixes.
        /// It works the same way as importPrefixes, including the skip rules, the per-line error
        /// handling and the single commit at the end.
        /// </summary>
        public static int importSuffixes(string LexFile)
        {
            SQLiteConnection MyConnection = new SQLiteConnection(
                Properties.Settings.Default.SQLiteConnectionString);
            MyConnection.Open();
            SQLiteCommand cmd2 = new SQLiteCommand();
            cmd2.Connection = MyConnection;
            SQLiteTransaction sqlTrans = MyConnection.BeginTransaction();
            cmd2.Transaction = sqlTrans;
            int count = 0;
            StreamReader theReader = new StreamReader(LexFile);
            while (theReader.EndOfStream == false)
            {
                String theLine = theReader.ReadLine();
                theLine = hStringUtils.RemoveDiacritics(theLine);
                if (theLine.Length == 0)
                    continue;
                // These lines start with the numeric ID, so lines that do not start with a digit
                // are skipped.
                if (!Char.IsDigit(theLine[0]))
                    continue;
                // The length limit below checks the ID field, since the ID comes first on these
                // lines.
                string[] entry = theLine.Split('\t');
                if (entry[0].Length >= 22) // skip really long lines
                    continue;
                try
                {

                    // Example: the fields 7, ing and en separated by tabs insert SuffixID 7,
                    // suffix 'ing', language 'en'.
                    cmd2.CommandText = "INSERT INTO tblSuffixes (SuffixID, Suffix, SuffixLanguage) VALUES (@id, @suffix, @lang); ";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@id", Convert.ToInt32(entry[0]));
                    cmd2.Parameters.AddWithValue("@suffix", entry[1]);
                    cmd2.Parameters.AddWithValue("@lang", entry[2]);
                    cmd2.ExecuteNonQuery();
                    count = count + 1;
                }
                catch (Exception excep)
                {
                    MessageBox.Show(String.Format("{0}: {1}", "ErrorSaving", excep));
                }
            }
            theReader.Close();
            sqlTrans.Commit();  // commit all the changes
            MyConnection.Close();
            return count;
        }
        public static void updateDatabase()
        {
            // Update Database Version 1 to Version 2
            // This means lots of fields to add and data to update:
            // Tables to add: DefinitionFile, tblDefinitions, tblWordDefinitions, tblDictionaries
            // Fields to add:  tblLanneRels.DefinitionID, tblLanneRels.InnerFront, tblLanneRels.InnerBack,
            //                 tblLexicons.LexiconInnerIndex, tblLanneRels.ProbFactor, tblLanneRels.tempPlay,
            //                 tblLanneRels.PlayFactor, tblLanneRels.Anagrams, tblListCategories.CategoryID
            // Fields to change: tblWordlists.* --> Credits, Description, Source, and Link to MEMO and 255 widechar.
            // Update PrefixLanguage in tblPrefixes to "en"
            // Insert initial values

            if (dbversion < 2)
            {
                string sql = string.Format("SELECT Count(*) AS CountOfEntries FROM tblLanneRels;");
                // The tblLanneRels row count drives the time estimate. It allows one minute for
                // each full 200000 rows, plus one, using integer division. Example: 150000 rows
                // give 0 + 1 = 1 minute, and 450000 give 2 + 1 = 3. A failed count (-1) also gives
                // 1.
                int lexCount = tableValue(sql);
                string message = "Your database must be updated before runnning this version of Hoot.\r\n" +
                    "Estimated time requirement to update database is " + ((lexCount / 200000) + 1).ToString() + " minutes. The current database will be backed up before proceeding.\r\n" +
                    "Press OK to continue, Cancel to quit";

                DialogResult result = MessageBox.Show(message, "Database Update",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);

                // Environment.Exit ends the process at once, so declining stops here before a
                // backup or any schema change.
                if (result == DialogResult.Cancel)
                {
                    Application.Exit();
                    Environment.Exit(0);
                }

                // The backup is taken before the first schema statement, so a successful backup
                // holds the pre-upgrade file.
                if (!BackupDatabase())
                {
                    string message2 = "Hoot was unable to backup the database.\r\nPress OK to continue without a backup, Cancel to quit";
                    DialogResult result2 = MessageBox.Show(message2, "Backup Failure",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2);
                    // OK continues without a backup. Cancel ends the process here, before any
                    // schema change can run.
                    if (result2 == DialogResult.Cancel)
                    {
                        Application.Exit();
                        Environment.Exit(0);
                    }
                }
                // The progress form shows the step names as progressText is set. The statements
                // run on the calling thread between those assignments.
                frmProgress progBar = new frmProgress("Database Update", 300, 300);
                progBar.Show();
                progBar.progressText = "Updating database tables";
                progBar.progressText = "Creating tables for Definitions . . .";
                // The definition tables are created first because the constraints added next refer
                // to tblDefinitions and the WordID column of tblWordDefinitions.
                string[] SQLCommands = new string[]
                {
                    "CREATE TABLE DefinitionFile (Word NCHAR VARYING (20), Definition NCHAR VARYING (255) WITH COMPRESSION)",
                    "CREATE TABLE tblDefinitions (DefinitionID AUTOINCREMENT PRIMARY KEY, Definition NCHAR VARYING (255) WITH COMPRESSION UNIQUE)",
                    "CREATE TABLE tblWordDefinitions (WordDefID AUTOINCREMENT PRIMARY KEY, WordID INT, DictionaryID INT, DefinitionID INT)",
                    "CREATE TABLE tblDictionaries (DictionaryID AUTOINCREMENT PRIMARY KEY, Dictionary NCHAR VARYING (255) WITH COMPRESSION, Lang NCHAR VARYING (10))"
                };
                foreach (string cmd in SQLCommands)
                    tableCommand(cmd);

                progBar.progressText = "Adding Constraints . . .";
                // The constraints tie each word-definition row to an existing word and definition,
                // and allow each word, dictionary and definition combination only once.
                String[] SQLCommands2 = new String[]
                {
                   "ALTER TABLE tblWordDefinitions ADD CONSTRAINT SeeWord FOREIGN KEY (WordID) REFERENCES Words (WordID)",
                    "ALTER TABLE tblWordDefinitions ADD CONSTRAINT SeeDefn FOREIGN KEY (DefinitionID) REFERENCES tblDefinitions (DefinitionID)",
                    "ALTER TABLE tblWordDefinitions ADD CONSTRAINT Special UNIQUE (WordID, DictionaryID, DefinitionID)"
                };
                foreach (string cmd2 in SQLCommands2)
                    DBManager.tableCommand(cmd2);
                Utilities.LogAction("Updating database to version 2");
                progBar.progressText = "Found " + lexCount.ToString() + " lexicon entries in database.";
                progBar.progressText = "Estimated time requirement: " + ((lexCount / 200000) + 1).ToString() + " minutes.\r\n";

                progBar.progressText = "Adding field for definitions";
                // New columns are added with DEFAULT 0 NOT NULL so existing lexicon rows get a
                // value without a separate fill.
                DBManager.tableCommand("ALTER TABLE tblLanneRels ADD COLUMN DefinitionID INT DEFAULT 0 NOT NULL;");

                progBar.progressText = "Linking definitions to lexicon language";
                // LexLanguage has no default, so existing lexicons start NULL and the next UPDATE
                // sets them to 'en'.
                DBManager.tableCommand("ALTER TABLE tblLexicons ADD COLUMN LexLanguage NCHAR VARYING (8) WITH COMPRESSION;");
                DBManager.tableCommand("UPDATE tblLexicons SET LexLanguage = 'en' WHERE LexLanguage IS NULL;");

                progBar.progressText = "Adding language setting to prefixes and suffixes";
                DBManager.tableCommand("ALTER TABLE tblPrefixes ADD COLUMN PrefixLanguage NCHAR VARYING (8) WITH COMPRESSION DEFAULT '' NOT NULL;");
                DBManager.tableCommand("UPDATE tblPrefixes SET PrefixLanguage = 'en' WHERE PrefixLanguage = '';");
                // The single-column uniqueness on Prefix is replaced by uniqueness over Prefix
                // plus PrefixLanguage, so one prefix can be stored once per language. Suffixes get
                // the same change below.
                DBManager.tableCommand("ALTER TABLE tblPrefixes DROP CONSTRAINT Prefix UNIQUE;");
                DBManager.tableCommand("ALTER TABLE tblPrefixes ADD CONSTRAINT PreLang UNIQUE (Prefix, PrefixLanguage);");
                DBManager.tableCommand("ALTER TABLE tblSuffixes ADD COLUMN SuffixLanguage NCHAR VARYING (8) WITH COMPRESSION DEFAULT '' NOT NULL;");
                DBManager.tableCommand("UPDATE tblSuffixes SET SuffixLanguage = 'en' WHERE SuffixLanguage = '';");
                DBManager.tableCommand("ALTER TABLE tblSuffixes DROP CONSTRAINT Suffix UNIQUE;");
                DBManager.tableCommand("ALTER TABLE tblSuffixes ADD CONSTRAINT SufLang UNIQUE (Suffix, SuffixLanguage);");

                progBar.progressText = "Adding fields for inner hooks";
                // The inner-hook columns are added without defaults, so existing rows hold NULL
                // until the two UPDATEs set them to FALSE.
                DBManager.tableCommand("ALTER TABLE tblLanneRels ADD COLUMN InnerFront BIT;");
                DBManager.tableCommand("ALTER TABLE tblLanneRels ADD COLUMN InnerBack BIT;");
                progBar.progressText = "Initializing inner hooks to false . . . ";
                DBManager.tableCommand("UPDATE tblLanneRels SET InnerFront = FALSE WHERE InnerFront IS NULL;");
                DBManager.tableCommand("UPDATE tblLanneRels SET InnerBack = FALSE WHERE InnerBack IS NULL;");
                // LexiconInnerIndex has a default, but it still gets the same NULL-to-FALSE UPDATE
                // as the inner-hook columns.
                DBManager.tableCommand("ALTER TABLE tblLexicons ADD COLUMN LexiconInnerIndex BIT DEFAULT FALSE NOT NULL;");
                DBManager.tableCommand("UPDATE tblLexicons SET LexiconInnerIndex = FALSE WHERE LexiconInnerIndex IS NULL;");
                progBar.progressText = "Adding fields for probability factors";
                DBManager.tableCommand("ALTER TABLE tblLanneRels ADD COLUMN ProbFactor INT DEFAULT 0 NOT NULL;");
                progBar.progressText = "Initializing probability factors to 0 . . . ";
                DBManager.tableCommand("UPDATE tblLanneRels SET ProbFactor = 0 WHERE ProbFactor IS NULL;");
                progBar.progressText = "Adding fields for playability factors";
                // Three integer columns are added here with default 0. The UPDATEs that follow
                // only touch rows still holding NULL.
                DBManager.tableCommand("ALTER TABLE tblLanneRels ADD COLUMN tempPlay INT DEFAULT 0 NOT NULL;");
                DBManager.tableCommand("ALTER TABLE tblLanneRels ADD COLUMN PlayFactor INT DEFAULT 0 NOT NULL;");
                DBManager.tableCommand("ALTER TABLE tblLanneRels ADD COLUMN OPlayFactor INT DEFAULT 0 NOT NULL;");
                progBar.progressText = "Initializing playability factors to 0 . . . ";
                progBar.progressText = "Please wait . . ";
                DBManager.tableCommand("UPDATE tblLanneRels SET tempPlay = 0 WHERE tempPlay IS NULL;");
                DBManager.tableCommand("UPDATE tblLanneRels SET PlayFactor = 0 WHERE PlayFactor IS NULL;");
                DBManager.tableCommand("UPDATE tblLanneRels SET OPlayFactor = 0 WHERE OPlayFactor IS NULL;");
                progBar.progressText = "Adding fields for Anagram counts";
                DBManager.tableCommand("ALTER TABLE tblLanneRels ADD COLUMN Anagrams INT DEFAULT 0 NOT NULL;");
                progBar.progressText = "Initializing counts to 0 . . . ";
                DBManager.tableCommand("UPDATE tblLanneRels SET Anagrams = 0 WHERE Anagrams IS NULL;");
                progBar.progressText = "Modifying Lexicon table properties";
                DBManager.tableCommand("ALTER TABLE tblLexicons ALTER COLUMN LexiconSource NCHAR VARYING (255) WITH COMPRESSION;");
                DBManager.tableCommand("ALTER TABLE tblLexicons ALTER COLUMN LexiconStuff NCHAR VARYING (255) WITH COMPRESSION;");
                progBar.progressText = "Modifying Subject list properties";
                DBManager.tableCommand("ALTER TABLE WordLists ALTER COLUMN ListCredits NCHAR VARYING (255) WITH COMPRESSION;");
                // ListDescription is turned into a MEMO column, while the other list text columns
                // are set to 255-character variable text.
                DBManager.tableCommand("ALTER TABLE WordLists ALTER COLUMN ListDescription MEMO;");
                DBManager.tableCommand("ALTER TABLE WordLists ALTER COLUMN ListSource NCHAR VARYING (255) WITH COMPRESSION;");
                DBManager.tableCommand("ALTER TABLE WordLists ALTER COLUMN ListLink NCHAR VARYING (255) WITH COMPRESSION;");
                progBar.progressText = "Creating category table for Subject lists";
                // The category table and its 'Uncategorized' row are created here. applyPatch
                // later looks up that category by name for its default CategoryID.
                DBManager.tableCommand("CREATE TABLE tblListCategories (CategoryID AUTOINCREMENT PRIMARY KEY, Category NCHAR VARYING (255) WITH COMPRESSION UNIQUE NOT NULL);");
                DBManager.tableCommand("INSERT INTO tblListCategories (Category) VALUES ('Uncategorized');");

                // Record the update in the dbVersion table
                dbversion = 2;
                // dbversion is set in memory first and then recorded as a new row. setDBVersion
                // reads Max(VersionNumber), so this row is the version found on the next start.
                DBManager.tableCommand("INSERT INTO tblVersions (VersionNumber) VALUES (" + dbversion.ToString() + ");");
                progBar.progressText = "Finished updating database to version 2";
                // Blocks the calling thread for 10 seconds with the final message on the form,
                // then closes it.
                Thread.Sleep(10000);
                progBar.Close();
                
            }
            if (dbversion < 3)
            {
                //Not doing anything this time
            }
        }
        /// <summary>
        /// Resolves the database path, points the connection at it or at the default, and makes
        /// sure the configured lexicon exists. Then it loads the lexicon and user tables into
        /// LocalData.hootData.
        /// </summary>
        public static void LoadDatabase()
        {
            // The resource manager supplies the localized message text used in the dialogs below.
            Assembly a = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", a);
            string path = "";

            // The |DataDirectory| token is replaced by the executable's folder, and the expanded
            // path is saved back so later reads of the setting see a full path. Example:
            // '|DataDirectory|\pcHoot.db3' with the program in C:\Hoot becomes
            // 'C:\Hoot\pcHoot.db3'.
            if (Properties.Settings.Default.SQLiteDatabase.Contains("|DataDirectory|"))
            {
                string execstring = Path.GetDirectoryName(Application.ExecutablePath);
                string db = Properties.Settings.Default.SQLiteDatabase;
                path = db.Replace("|DataDirectory|", execstring); // replace with correct Executable path
                Properties.Settings.Default.SQLiteDatabase = path;
                Properties.Settings.Default.Save();
            } // otherwise path is fully qualified to beginwith, if not, we'll see the error
            else
                path = Properties.Settings.Default.SQLiteDatabase;

            // A missing file is reported and logged, and the connection is restored through
            // ConnectionStringBuilder.RestoreConnection. An existing file is used as the
            // connection target through ResetConnection.
            if (!File.Exists(path))
            {
                MessageBox.Show(path.ToString() + rm.GetString("DBNotFound") + ".\r\n" +
                    rm.GetString("ReloadingDefaultDB") + ".");
                Utilities.LogAction(path.ToString() + rm.GetString("DBNotFound"));
                ConnectionStringBuilder.RestoreConnection();
            }
            else
            {
                ConnectionStringBuilder.ResetConnection(Properties.Settings.Default.SQLiteDatabase);
            }

            Utilities.LogAction("Connecting to " + Properties.Settings.Default.SQLiteDatabase.ToString());

            // Set to true when a loaded lexicon row has the LexiconID stored in the Lexicon
            // setting.
            bool returnvalue = false; // Is there a Lexicon field to load?

            // We don't need a tag index because we don't plan to open the tables directly, but need to load the data from here
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter lexTable = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            lexTable.Fill(LocalData.hootData.tblLexicons);
            // Every row is checked. Duplicate matches just set the flag again.
            foreach (System.Data.DataRow row in LocalData.hootData.tblLexicons)
            {
                if (Convert.ToInt32(row["LexiconID"]) == Properties.Settings.Default.Lexicon)
                    returnvalue = true;
            }
            // No match has two outcomes. An empty lexicon table shows a message and restores the
            // connection. Otherwise the first lexicon in table order is chosen.
            if (!returnvalue)
            {
                if (LocalData.hootData.tblLexicons.Count == 0)
                {
                    MessageBox.Show(rm.GetString("NoLexicons") + ".\r\n" +
                        rm.GetString("ReloadingDefaultDB") + ".");
                    ConnectionStringBuilder.RestoreConnection();
                }
                else
                {
                    MessageBoxEx.Show(rm.GetString("NotExistLexicon") + ".\r\n" +
                    rm.GetString("LoadingFirstLexicon") + ".", 5000);
                    // The first row's LexiconID becomes the configured lexicon. The setting is
                    // changed in memory here.
                    Properties.Settings.Default.Lexicon = (int)LocalData.hootData.tblLexicons[0]["LexiconID"];
                }
            }

            // We don't need a tag index because we don't plan to open the tables directly, but need to load the data from here
            SQLiteDataSetTableAdapters.tblUsersTableAdapter UserTable = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
            // The user rows are loaded after the lexicon check, from whatever connection is
            // current at this point.
            UserTable.Fill(LocalData.hootData.tblUsers);
        }
        /// <summary>
        /// Copies a database file to targetPath and reports the outcome. It returns true when the
        /// copy finishes and false when any exception comes out of the copy.
        /// </summary>
        public static bool CopyDatabase(string sourcePath, string targetPath)
        {
            Assembly a = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", a);

            MessageBoxEx.Show(rm.GetString("CopyingDatabase") + " . . . ", 5000);
            // The target folder is created first, because the copy needs an existing destination
            // folder.
            if (!Directory.Exists(Path.GetDirectoryName(targetPath)))
                Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            string LatestDB = sourcePath;
            // An empty source falls back to pcHoot.db3 in the executable's folder.
            if (LatestDB == "")
            {
                string execstring = Path.GetDirectoryName(Application.ExecutablePath);
                LatestDB = execstring + "\\pcHoot.db3";
            }
            try
            {
                // UIOption.AllDialogs lets the system copy dialogs show progress and ask about
                // conflicts. Any exception from the copy is shown together with the target path
                // and makes the method return false.
                Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(LatestDB, targetPath,
                 Microsoft.VisualBasic.FileIO.UIOption.AllDialogs);
                MessageBoxEx.Show(String.Format("{0} {1})", rm.GetString("FinishedCopying"), targetPath), 5000);
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(String.Format("{0} {1} ({2})", rm.GetString("ErrorCopying"), targetPath, e), 30000);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the configured database file as the source.
        /// </summary>
        public static bool CopyDatabase(string targetPath)
        {
            string LatestDB = Properties.Settings.Default.SQLiteDatabase;
            return CopyDatabase(LatestDB, targetPath);
        }
        /// <summary>
        /// Copies the configured database file to targetPath. It works like CopyDatabase but
        /// reports through a standard MessageBox that waits for the user, and it returns false on
        /// any exception from the copy.
        /// </summary>
        public static bool BackupDatabase(string targetPath)
        {
            Assembly a = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", a);
            String LatestDB = Properties.Settings.Default.SQLiteDatabase;
            if (!Directory.Exists(Path.GetDirectoryName(targetPath)))
                Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            try
            {
                Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(LatestDB, targetPath,
                 Microsoft.VisualBasic.FileIO.UIOption.AllDialogs);
                MessageBox.Show(String.Format("{0} {1})", rm.GetString("FinishedCopying"), targetPath));
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("{0} {1} ({2})", rm.GetString("ErrorCopying"), targetPath, e));
                return false;
            }

            return true;
        }
        /// <summary>
        /// Makes a copy of the configured database under usrFolder\Backups with a time-stamped
        /// name. updateDatabase calls it before changing the schema, and its result decides whether
        /// the user is asked about continuing without a backup.
        /// </summary>
        public static bool BackupDatabase()
        {
            DateTime moment = DateTime.Now;
            // The name is the database file's stem, then the format yyMMdd-hhmm, then its original
            // extension. Example: pcHoot.db3 gives pcHoot followed by the two-digit year, month
            // and day, a hyphen, the hour and minute, and then .db3. Here hh is the 12-hour clock
            // with no AM/PM marker.
            String targetPath = Properties.Settings.Default.usrFolder + "Backups\\" +
                Path.GetFileNameWithoutExtension(Properties.Settings.Default.SQLiteDatabase) +
                moment.ToString("yyMMdd-hhmm") + Path.GetExtension(Properties.Settings.Default.SQLiteDatabase);
            Assembly a = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", a);
            String LatestDB = Properties.Settings.Default.SQLiteDatabase;
            if (!Directory.Exists(Path.GetDirectoryName(targetPath)))
                Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            try
            {
                Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(LatestDB, targetPath,
                 Microsoft.VisualBasic.FileIO.UIOption.AllDialogs);
                MessageBoxEx.Show(String.Format("{0} {1})", rm.GetString("FinishedCopying"), targetPath), 5000);
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(String.Format("{0} {1} ({2})", rm.GetString("ErrorCopying"), targetPath, e), 5000);
                return false;
            }
            return true;
        }
        public static bool CompactSQLite(String SQLiteDB)
        {
            Assembly a = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", a);
            // The temporary name is a random file name in the same folder as SQLiteDB, carrying
            // the same extension.
            string Tempfile = Path.Combine(Path.GetDirectoryName(SQLiteDB),
                        Path.GetRandomFileName() + Path.GetExtension(SQLiteDB));
            string mySource = ConnectionStringBuilder.MakeConnectionString(SQLiteDB);
            string myTemp = ConnectionStringBuilder.MakeConnectionString(Tempfile);
            try
            {
                // VACUUM runs through tableCommand on the configured connection string.
                // tableCommand handles SQLiteException itself, so this catch only sees other
                // exceptions, and the method returns true in every case that reaches the end.
                tableCommand("VACUUM");
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(String.Format("{0} {1} ({2})", rm.GetString("ErrorCompacting"), SQLiteDB, e), 30000);
            }
            return true;
        }

		// special routine to upgrade the database before data connections are open
        public static void setDatabase(String path)
        {
            Assembly a = typeof(Utilities).Assembly;
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", a);
            // The path and then the connection string built from it are saved before anything
            // else, because each helper below opens its connection from the saved setting.
            Properties.Settings.Default.SQLiteDatabase = path;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.SetConnectionString();
            Properties.Settings.Default.Save();

            // Check for read-only, and offer to create a writeable copy
            Flags.readOnlySet(false);
            // The read-only flag is cleared and then set again only when the file or a folder
            // above it is read-only.
            if (IsInReadOnly(path))
            {
                Flags.readOnlySet(true);
                string message = rm.GetString("DBMyDocumentsMessage");
                string caption = rm.GetString("DBReadOnly");
                DialogResult result;
                result = MessageBox.Show(message, caption,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Exclamation);
                // Only Yes offers a writable copy. No, Cancel or a dismissed save dialog all show
                // the copy tip and leave the database read-only.
                if (result == DialogResult.Yes)
                {
                    SaveFileDialog d = new SaveFileDialog();
                    d.DefaultExt = Path.GetExtension(Properties.Settings.Default.SQLiteDatabase);
                    d.InitialDirectory = Properties.Settings.Default.usrFolder;
                    d.FileName = "pcHoot." + d.DefaultExt;
                    // The default file name is "pcHoot." plus DefaultExt. DefaultExt comes from
                    // Path.GetExtension, which already includes the leading dot.
                    if (d.ShowDialog() == DialogResult.OK)
                    {
                        // Only after a confirmed save and a finished copy does the connection move
                        // to the copy and the read-only flag clear. Otherwise the app carries on
                        // read-only with the original file.
                        if (CopyDatabase(d.FileName))
                        {
                            ConnectionStringBuilder.ResetConnection(d.FileName);
                            Flags.readOnlySet(false);
                        }
                    }
                    else
                        MessageBox.Show(rm.GetString("DBCopyTip"));
                }
                else
                    MessageBox.Show(rm.GetString("DBCopyTip"));
            }

            // Version check, upgrade and patches run in this order on whichever connection is
            // current after the copy step. Patches come last because patch 1 and 2 use the
            // category table that the upgrade creates.
            setDBVersion();
            if (dbversion < currentDB)
                updateDatabase();
            patchDatabase();
        }
        #region Summary
        // IsFileLocked returns TRUE if file is locked 
        #endregion
        private static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // Opening for read and write with FileShare.None fails while another handle is
                // open on the file. FileNotFoundException derives from IOException, so a missing
                // file also counts as locked, while other exceptions such as access denied are not
                // caught.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }
        /// <summary>
        /// Returns true if the file or any folder above it has the read-only attribute. The
        /// Documents folder and the folders above it are exempt.
        /// </summary>
        public static bool IsInReadOnly(string file)
        {
            // returns true if the database file or one of its folders is read-only
            string NONREADONLY = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The file's own read-only attribute is checked first and returns true at once, with
            // no Documents exemption.
            FileInfo FI = new FileInfo(file);

            if (FI.Attributes.HasFlag(FileAttributes.ReadOnly))
                return true;

            // A folder is exempt when the Documents path starts with its full name, meaning
            // Documents itself or one of its ancestors. Example: with Documents at
            // C:\Users\me\Documents, a read-only C:\Users is ignored, but a read-only D:\Data
            // makes the result true.
            DirectoryInfo DI = new DirectoryInfo(Path.GetDirectoryName(file));
            // Check the containing directory
            if (DI.Attributes.HasFlag(FileAttributes.ReadOnly))
                if (!NONREADONLY.StartsWith(DI.FullName))
                    return true; // don't worry if its Documents or a folder above it

            // Now check all containing parent folders to see if they're read-only
            // but don't warn for the folders above Documents (C:\Users, /home), because those
            // are never writeable for the user
            while (DI.Parent != null)
            {
                // The loop climbs one level per pass while the current folder has a parent, so
                // the root is the last folder checked.
                DI = new DirectoryInfo(Path.GetDirectoryName(DI.FullName));
                // The loop climbs one level per pass and applies the same exemption test to each
                // folder up to and including the root.
                if (DI.Attributes.HasFlag(FileAttributes.ReadOnly))
                    if (!NONREADONLY.StartsWith(DI.FullName))
                        return true;
            }
            return false;  // already gone up to root, like C:
        }
        /// <summary>
        /// Runs "CREATE TABLE " followed by the given text, for example a table name and a column
        /// list in parentheses. It does nothing unless Flags.databaseType is the ACCESS value, and
        /// it gives no result back to the caller.
        /// </summary>
        public static void createTable(string properties)
        {
            int recs = -1;
            if (Flags.databaseType == (int)Flags.DATABASE.ACCESS) // Data directory or MyDocuments possible
            {
                using (SQLiteConnection Connection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString))
                {
                    Connection.Open();
                    string sqlString2 = "CREATE TABLE " + properties;

                    try
                    {
                        SQLiteCommand myAccessCommand = new SQLiteCommand(sqlString2, Connection);
                        recs = myAccessCommand.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Utilities.LogAction("Error code: " + ex.ErrorCode.ToString());
                        string message = string.Format("Error executing command {0}\r\nError code: {1}\r\n{2}",
                            sqlString2, ex.ErrorCode.ToString(), ex.ToString());
                        // The listed codes are logged and ignored. Any other code shows the
                        // statement, the code and the exception text.
                        switch (ex.ErrorCode)
                        {
                            case (3012):
                            case (3010):
                            case (-2147217865):
                            case (-2147217887): //title exist
                            case (-2147467259): // "table exists"
                            case (-2147217900):  // "Table name already exists"                           
                                break;
                            default:
                                MessageBox.Show(message);
                                break;
                        }
                        Connection.Close();
                    }
                    Connection.Close();
                }
            }
        }
        /// <summary>
        /// Drops the named table if it exists. Like createTable, it runs only when
        /// Flags.databaseType is the ACCESS value and reports failures by code without throwing.
        /// </summary>
        public static void dropTable(string tableName)
        {
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter lexTable = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            if (Flags.databaseType == (int)Flags.DATABASE.ACCESS) // Data directory or MyDocuments possible
            {
                int recs = -1;
                using (SQLiteConnection Connection = new SQLiteConnection(
                            Properties.Settings.Default.SQLiteConnectionString))
                {
                    Connection.Open();
                    // IF EXISTS makes dropping a table that is not there a no-op rather than an
                    // error.
                    string sqlString2 = "DROP TABLE IF EXISTS " + tableName;
                    try
                    {
                        SQLiteCommand myAccessCommand = new SQLiteCommand(sqlString2, Connection);
                        recs = myAccessCommand.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Utilities.LogAction("Error code: " + ex.ErrorCode.ToString());
                        string message = string.Format("Error executing command {0}\r\nError code: {1}\r\n{2}",
                            sqlString2, ex.ErrorCode.ToString(), ex.ToString());
                        switch (ex.ErrorCode)
                        {
                            case (-2147217887):
                            case (-2147467259): // "table exists"
                            case (-2147217900):  // "Table already exists"                            
                            case (-2147217865):
                            case (3010):
                            case (3012):
                                break;
                            default:
                                MessageBox.Show(message);
                                break;
                        }
                        Connection.Close();
                    }
                    Connection.Close();
                }
            }

        }
        /// <summary>
        /// Reports whether a query against the table succeeds. Unlike the other helpers, it ignores
        /// Flags.databaseType.
        /// </summary>
        public static bool tableExists(String tablename)
        {
            string cmd = "SELECT 1 FROM " + tablename + " LIMIT 1;"; // typical SQlite exist check
            using (SQLiteConnection Connection = new SQLiteConnection(
                        Properties.Settings.Default.SQLiteConnectionString))
            {
                Connection.Open();
                try
                {
                    SQLiteCommand myAccessCommand = new SQLiteCommand(cmd, Connection);
                    // Any exception from the query, not just a missing table, gives false.
                    // Exceptions from opening the connection above the try are not caught here.
                    var rerror = myAccessCommand.ExecuteScalar();                   
                    Connection.Close();
                    return true;
                }
                catch
                {
                    Connection.Close();
                    return false;
                }
            }
        }
        /// <summary>
        /// Runs one non-query statement on a fresh connection and returns ExecuteNonQuery's row
        /// count. It returns -1 after a SQLiteException or when Flags.databaseType is not the
        /// ACCESS value, and callers such as applyPatch rely on it not throwing on SQLite errors.
        /// </summary>
        public static int tableCommand(string sqlString)
        {
            int recs = -1;
            if (Flags.databaseType == (int)Flags.DATABASE.ACCESS) // Data directory or MyDocuments possible
            {
                using (SQLiteConnection Connection = new SQLiteConnection(
                            Properties.Settings.Default.SQLiteConnectionString))
                {
                    Connection.Open();
                    try
                    {
                        SQLiteCommand myAccessCommand = new SQLiteCommand(sqlString, Connection);
                        recs = myAccessCommand.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        Utilities.LogAction("Error code: " + ex.ErrorCode.ToString());
                        string message = string.Format("Error executing command {0}\r\nError code: {1}\r\n{2}",
                            sqlString, ex.ErrorCode.ToString(), ex.ToString());
                        // The listed codes are logged without a dialog. Other codes also show the
                        // statement and exception text. In both cases the method returns -1.
                        switch (ex.ErrorCode)
                        {
                            case (3012):
                            case (3010):
                            case (-2147217865):
                            case (-2147217887): //title exist
                            case (-2147467259): // "table exists"
                            case (-2147217900):  // "Table name already exists"                           
                                break;
                            default:
                                MessageBox.Show(message);
                                break;
                        }
                        Connection.Close();
                        return -1;
                    }
                    Connection.Close();
                }
            }
            return recs;
        }
        /// <summary>
        /// Runs a scalar query and returns its value as an int. setDBVersion and getPatchVersion
        /// use -1 as the failure marker, which is returned after a SQLiteException or when
        /// Flags.databaseType is not the ACCESS value.
        /// </summary>
        public static int tableValue(string sqlString)
        {
            Utilities.LogAction("tableValue: Flags.databasetype = access?: " + Flags.databaseType.ToString() + "=" + ((int)Flags.DATABASE.ACCESS).ToString());
            int recs = -1;
            if (Flags.databaseType == (int)Flags.DATABASE.ACCESS) // Data directory or MyDocuments possible
            {
                using (SQLiteConnection Connection = new SQLiteConnection(
                            Properties.Settings.Default.SQLiteConnectionString))
                {
                    try
                    {
                        Connection.Open();
                        SQLiteCommand myAccessCommand = new SQLiteCommand(sqlString, Connection);
                        object retval = myAccessCommand.ExecuteScalar();
                        // A NULL result, such as Max over an empty table, becomes 0. A query with
                        // no rows returns null, which Convert.ToInt32 also turns into 0. A
                        // non-numeric value throws a non-SQLite exception that is not caught here.
                        recs = retval is DBNull ? 0 : Convert.ToInt32(retval);
                    }
                    catch (SQLiteException ex)
                    {
                        Utilities.LogAction("Error code: " + ex.ErrorCode.ToString());
                        string message = string.Format("Error executing command {0}\r\nError code: {1}\r\n{2}",
                            sqlString, ex.ErrorCode.ToString(), ex.ToString());
                        switch (ex.ErrorCode)
                        {
                            case (-2147467259): // "table exists"
                            case (-2147217900):  // "Table name already exists" 
                            case (-2147217887):  // Expression exists, used for troll definition check
                            case (-2147217865):
                                break;
                            default:
                                MessageBox.Show(message);
                                break;
                        }
                        Connection.Close();
                        return -1;
                    }
                    Connection.Close();
                }

            }
            return recs;
        }
        /// <summary>
        /// Runs a scalar query and returns its value as text. The result is null after a
        /// SQLiteException or when Flags.databaseType is not the ACCESS value, and "" when the
        /// query yields nothing.
        /// </summary>
        public static string tableString(string sqlString)
        {
            string result = null;
            if (Flags.databaseType == (int)Flags.DATABASE.ACCESS) // Data directory or MyDocuments possible
            {
                using (SQLiteConnection Connection = new SQLiteConnection(
                            Properties.Settings.Default.SQLiteConnectionString))
                {
                    Connection.Open();
                    try
                    {
                        SQLiteCommand myAccessCommand = new SQLiteCommand(sqlString, Connection);
                        object retval = myAccessCommand.ExecuteScalar();
                        // No row gives "", and a NULL value also gives "" because DBNull converts
                        // to an empty string.
                        if (retval != null)
                            result = retval.ToString();
                        else
                            result = "";
                    }
                    catch (SQLiteException ex)
                    {
                        Utilities.LogAction("Error code: " + ex.ErrorCode.ToString());
                        string message = string.Format("Error executing command {0}\r\nError code: {1}\r\n{2}",
                            sqlString, ex.ErrorCode.ToString(), ex.ToString());
                        switch (ex.ErrorCode)
                        {
                            case (-2147467259): // "table exists"
                            case (-2147217900):  // "Table name already exists"  
                            case (-2147217887):  // Expression exists, used for troll definition check
                            case (-2147217865):
                                break;
                            default:
                                MessageBox.Show(message);
                                break;
                        }
                        Connection.Close();
                        return result;
                    }
                    Connection.Close();
                }
            }
            return result;
        }
        /// <summary>
        /// Fills a new DataTable with the query's full result set. It returns null after a
        /// SQLiteException or when Flags.databaseType is not the ACCESS value, so callers must
        /// check for null before using the rows.
        /// </summary>
        public static System.Data.DataTable tableData(string sqlString)
        {
            int recs = -1;
            System.Data.DataTable theTableData = new System.Data.DataTable();
            if (Flags.databaseType == (int)Flags.DATABASE.ACCESS) // Data directory or MyDocuments possible
            {

                using (SQLiteConnection Connection = new SQLiteConnection(
                            Properties.Settings.Default.SQLiteConnectionString))
                {
                    Connection.Open();
                    try
                    {
                        SQLiteCommand myAccessCommand = new SQLiteCommand(sqlString, Connection);
                        SQLiteDataAdapter myData = new SQLiteDataAdapter(myAccessCommand);
                        myData.Fill(theTableData);
                        recs = theTableData.Rows.Count;
                        myData.Dispose();
                    }
                    catch (SQLiteException ex)
                    {
                        Utilities.LogAction("Error code: " + ex.ErrorCode.ToString());
                        string message = string.Format("Error executing command {0}\r\nError code: {1}\r\n{2}",
                            sqlString, ex.ErrorCode.ToString(), ex.ToString());
                        switch (ex.ErrorCode)
                        {
                            case (-2147467259): // "table exists"
                            case (-2147217900):  // "Table name already exists"  
                            case (-2147217887):  // Expression exists, used for troll definition check
                            case (-2147217865):
                                break;
                            default:
                                MessageBox.Show(message);
                                break;
                        }
                        Connection.Close();
                        return null;
                    }
                    Connection.Close();
                    return theTableData;
                }
            }
            return null;
        }
        /// <summary>
        /// Runs each statement in the array through tableCommand in order. A failing statement is
        /// reported and the rest still run. The method returns true in every case that reaches the
        /// end.
        /// </summary>
        public static bool createSQLiteDB(string path)
        {
            string[] sqlStrings = new string[]
            {
                "a",
                "b"
            };
            foreach (string sqlString in sqlStrings)
            {
                tableCommand(sqlString);
            }
            return true;

        }
    }
}
