using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// Static helpers over one SQLite database: lexicon metadata in tblLexicons, per-lexicon word
    /// links in tblLanneRels joined to Words by WordID, the LexTable staging table, and mobile
    /// tables named after each lexicon.
    /// </summary>
    public class Lexicons
    {
        public Lexicons()
        { }

        /// <summary>
        /// Staging table that the getLexicon methods fill from a text file and the AddLanneRels
        /// methods join against Words. It is spliced into SQL unquoted, so it must stay a plain
        /// identifier.
        /// </summary>
        public static string LexTable = "NEWLEXICON";

        /// <summary>
        /// Holds the Playability items for the length that Analyze is working on; Analyze rebuilds
        /// it for each length and hands it to calcPlays and savePlays.
        /// </summary>
        private static List<Playability> studySet;

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. o'er
        /// becomes o''er. A null stays null, and string.Format renders it as empty text, so a null
        /// field is stored as ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false without inserting when checkLexName finds the name (that method has
        /// already told the user), and false when tableCommand reports -1.
        /// </summary>
        public static bool AddLexiconEntry(Lexicon lex)
        {
            if (checkLexName(lex.LexiconName)) return false;

            // LexiconID is not in the column list; the AddLanneRels methods and getLexID later
            // find the row again by its exact LexiconName.
            string update = string.Format("INSERT INTO tblLexicons " +
            "([LexiconName], [LexiconSource], [LexiconStuff], [LexiconNotice], [LexLanguage]) " +
            "VALUES ('{0}', '{1}', '{2}', '{3}', '{4}');", SqlText(lex.LexiconName), SqlText(lex.LexiconSource), SqlText(lex.LexiconStuff), SqlText(lex.LexiconNotice), SqlText(lex.LexiconLanguage));
            if (DBManager.tableCommand(update) == -1) return false;

            return true;
        }

        public static bool DeleteLexiconEntry(string lexicon)
        {
            // Removes only the tblLexicons row; this statement does not touch the tblLanneRels
            // rows that carry the lexicon's ID.
            string update = string.Format("DELETE FROM tblLexicons WHERE [LexiconName] = '{0}';", SqlText(lexicon));
            // Only a result of -1 from tableCommand counts as failure, so deleting a name that
            // matches no row does not by itself return false here.
            if (DBManager.tableCommand(update) == -1) return false;

            return true;
        }

        /// <summary>
        /// Reads a tab-separated list (word, front hooks, back hooks), or one word per line, into
        /// LexTable and returns the number of rows inserted. LexName is not used.
        /// </summary>
        public static int getLexicon(string LexFile, string LexName)
        {
            // One connection and one transaction cover the whole file, so all inserted rows are
            // committed together at the end, and the single command object is reused with its
            // parameters cleared for each line.
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = conn;
            SQLiteTransaction transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;
            int LexSize = 0;

            StreamReader sr = new StreamReader(LexFile);

            while (!sr.EndOfStream)
            {
                string s = sr.ReadLine();				// Get the string 
                s = hStringUtils.RemoveDiacritics(s);
                // Empty lines and lines whose first character is not a letter are skipped, so the
                // // header lines that exportLexicon writes are not inserted when such a file is
                // read back.
                if (s.Length == 0 || !char.IsLetter(s[0])) continue;
                string[] words;
                // A plain word list has no hook fields; the appended tabs make them empty.
                words = (s + "\t\t").Split('\t');

                // Words of 22 or more characters are dropped without notice, e.g. a 21-letter word
                // is kept and a 22-letter word is not; LexSize counts only rows that actually
                // inserted.
                if (words[0].Length < 22)
                {
                    try
                    {
                        cmd.CommandText = "INSERT INTO " + LexTable +
                        " (Word, FrontHooks, BackHooks) VALUES (@word, @front, @back); ";
                        cmd.Parameters.Clear();
                        // Words are stored upper case and hooks as written, without padding.
                        cmd.Parameters.AddWithValue("@word", words[0].ToUpper());
                        cmd.Parameters.AddWithValue("@front", words[1]);
                        cmd.Parameters.AddWithValue("@back", words[2]);
                        cmd.ExecuteNonQuery();
                        LexSize++;
                    }
                    catch (Exception e)
                    {
                        // A failed insert is shown and the loop moves on to the next line; the
                        // transaction is still committed below, so every row that did insert is
                        // kept.
                        MessageBox.Show(string.Format("{0}: {1}", "ErrorSaving", e));
                    }
                }
            }
            sr.Close();

            // Committing once after the loop keeps the bulk insert to a single SQLite transaction
            // instead of one per word.
            transaction.Commit();
            conn.Close();
            return LexSize;
        }

        /// <summary>
        /// Reads the eight-field layout that exportLexiconHG writes (word, front hooks, back hooks,
        /// inner front, inner back and three factors) into LexTable and returns the number of rows
        /// inserted; it pairs with AddLanneRelsAndAll. LexName is not used.
        /// </summary>
        public static int getExpandedLexicon(string LexFile, string LexName)
        {
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = conn;
            SQLiteTransaction transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;
            int LexSize = 0;

            StreamReader sr = new StreamReader(LexFile);

            while (!sr.EndOfStream)
            {
                string s = sr.ReadLine();				// Get the string 
                s = hStringUtils.RemoveDiacritics(s);
                if (s.Length == 0 || !char.IsLetter(s[0])) continue;
                string[] words;
                // No tabs are appended here, so a line with fewer than eight fields throws
                // IndexOutOfRangeException inside the try below; it is shown in a message box and
                // skipped.
                words = s.Split('\t');

                if (words[0].Length < 22)
                {
                    try
                    {
                        // The inner flags and the three factors are spliced into the SQL text
                        // rather than bound. A factor that is not an integer makes Convert.ToInt32
                        // throw FormatException, and that line is reported and skipped.
                        cmd.CommandText = "INSERT INTO " + LexTable +
                        " (Word, FrontHooks, BackHooks, InnerFront, InnerBack, ProbFactor, PlayFactor, OPlayFactor) VALUES (" +
                        "@word, @front, @back,  " + Utilities.getBoolValue(words[3]) + ",  " + Utilities.getBoolValue(words[4]) +
                        ",  " + Convert.ToInt32(words[5]) + ",  " + Convert.ToInt32(words[6]) + ",  " + Convert.ToInt32(words[7]) + "); ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@word", words[0].ToUpper());
                        cmd.Parameters.AddWithValue("@front", words[1]);
                        cmd.Parameters.AddWithValue("@back", words[2]);
                        cmd.ExecuteNonQuery();
                        LexSize++;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format("{0}: {1}", "ErrorSaving", e));
                    }
                }
            }
            sr.Close();

            transaction.Commit();
            conn.Close();
            return LexSize;
        }

        /// <summary>
        /// Same as getExpandedLexicon with a ninth field, the anagram count. This is the layout
        /// exportLexicon writes, and it pairs with AddLanneRelsAndCounts. LexName is not used.
        /// </summary>
        public static int getCountedLexicon(string LexFile, string LexName)
        {
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = conn;
            SQLiteTransaction transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;
            int LexSize = 0;

            StreamReader sr = new StreamReader(LexFile);

            while (!sr.EndOfStream)
            {
                string s = sr.ReadLine();				// Get the string 
                s = hStringUtils.RemoveDiacritics(s);
                if (s.Length == 0 || !char.IsLetter(s[0])) continue;
                string[] words;
                words = s.Split('\t');

                // The same under-22 length limit as the other loaders keeps the staging data
                // within the 2 to 21 letter range that the per-length loops elsewhere cover.
                if (words[0].Length < 22)
                {
                    try
                    {
                        cmd.CommandText = "INSERT INTO " + LexTable +
                        " (Word, FrontHooks, BackHooks, InnerFront, InnerBack, ProbFactor, PlayFactor, OPlayFactor, Anagrams) VALUES (" +
                        "@word, @front, @back,  " + Utilities.getBoolValue(words[3]) + ",  " + Utilities.getBoolValue(words[4]) +
                        ",  " + Convert.ToInt32(words[5]) + ",  " + Convert.ToInt32(words[6]) + ",  " + Convert.ToInt32(words[7]) + ",  " + Convert.ToInt32(words[8]) + "); ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@word", words[0].ToUpper());
                        cmd.Parameters.AddWithValue("@front", words[1]);
                        cmd.Parameters.AddWithValue("@back", words[2]);
                        cmd.ExecuteNonQuery();
                        LexSize++;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format("{0}: {1}", "ErrorSaving", e));
                    }
                }
            }
            sr.Close();

            transaction.Commit();
            conn.Close();
            return LexSize;
        }

        /// <summary>
        /// Links each staging word that already exists in Words to the named lexicon by inserting
        /// (LexiconID, WordID) rows into tblLanneRels, and returns tableCommand's result for that
        /// insert.
        /// </summary>
        public static int AddLanneRels(string lexicon)
        {
            // get the lexiconID first
            SQLiteConnection lexConn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            lexConn.Open();
            string commandText = "SELECT [LexiconID] FROM tblLexicons WHERE [LexiconName] = @name;";
            SQLiteCommand lexCommand = new SQLiteCommand(commandText, lexConn);
            lexCommand.Parameters.AddWithValue("@name", lexicon);
            // For an unknown name ExecuteScalar returns null, and Convert.ToInt32(null) gives 0,
            // so the rows would be inserted under LexiconID 0.
            int LexiconID = Convert.ToInt32(lexCommand.ExecuteScalar());
            lexConn.Close();

            //Query is inner join where word is greater than 1
            string queryText = @"INSERT INTO tblLanneRels ( LexiconID, WordID ) ";
            queryText += "SELECT " + LexiconID.ToString() + ", Words.WordID ";
            // The inner join is on the word text: staging words that have no Words row produce no
            // link, and the link takes the existing WordID.
            queryText += "FROM Words INNER JOIN " + LexTable + " ON Words.Word = " + LexTable + ".Word ";
            // One-letter entries are left out, e.g. A is not linked while AA is; the inner-hook
            // and hook computations rely on every linked word having at least two letters.
            queryText += "WHERE (((Length(Words.Word))>1)) ";
            queryText += "ORDER BY Words.WordID;";
            // The ID is spliced in as a number, and the ORDER BY makes the rows go into
            // tblLanneRels in WordID order.
            return DBManager.tableCommand(queryText);
        }

        /// <summary>
        /// As AddLanneRels, also copying the front and back hook strings from LexTable.
        /// </summary>
        public static int AddLanneRelsAndHooks(string lexicon)
        {
            // get the lexiconID first
            SQLiteConnection lexConn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            lexConn.Open();
            string commandText = "SELECT [LexiconID] FROM tblLexicons WHERE [LexiconName] = @name;";
            SQLiteCommand lexCommand = new SQLiteCommand(commandText, lexConn);
            lexCommand.Parameters.AddWithValue("@name", lexicon);
            int LexiconID = Convert.ToInt32(lexCommand.ExecuteScalar());
            lexConn.Close();

            //Query is inner join where word is greater than 1
            string queryText = @"INSERT INTO tblLanneRels ( LexiconID, WordID, FrontHooks, BackHooks ) ";
            // Hook strings are copied exactly as they were read from the file; sort_HookLetters
            // can put their letters in order afterwards.
            queryText += "SELECT " + LexiconID.ToString() + ", Words.WordID, ";
            queryText += LexTable + ".FrontHooks, ";
            queryText += LexTable + ".BackHooks ";
            queryText += "FROM Words INNER JOIN " + LexTable + " ON Words.Word = " + LexTable + ".Word ";
            queryText += "WHERE (((Length(Words.Word))>1)) ";
            queryText += "ORDER BY Words.WordID;";
            return DBManager.tableCommand(queryText);
        }

        /// <summary>
        /// As AddLanneRelsAndHooks, also copying inner flags and the three factors; pairs with
        /// getExpandedLexicon.
        /// </summary>
        public static int AddLanneRelsAndAll(string lexicon)
        {
            // get the lexiconID first
            SQLiteConnection lexConn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            lexConn.Open();
            string commandText = "SELECT [LexiconID] FROM tblLexicons WHERE [LexiconName] = @name;";
            SQLiteCommand lexCommand = new SQLiteCommand(commandText, lexConn);
            lexCommand.Parameters.AddWithValue("@name", lexicon);
            int LexiconID = Convert.ToInt32(lexCommand.ExecuteScalar());
            lexConn.Close();

            //Query is inner join where word is greater than 1
            string queryText = @"INSERT INTO tblLanneRels ( LexiconID, WordID, FrontHooks, BackHooks, InnerFront, InnerBack, ProbFactor, PlayFactor, OPlayFactor ) ";
            queryText += "SELECT " + LexiconID.ToString() + ", Words.WordID, ";
            queryText += LexTable + ".FrontHooks, ";
            queryText += LexTable + ".BackHooks, ";
            queryText += LexTable + ".InnerFront, ";
            queryText += LexTable + ".InnerBack, ";
            queryText += LexTable + ".ProbFactor, ";
            queryText += LexTable + ".PlayFactor, ";
            queryText += LexTable + ".OPlayFactor ";
            queryText += "FROM Words INNER JOIN " + LexTable + " ON Words.Word = " + LexTable + ".Word ";
            queryText += "WHERE (((Length(Words.Word))>1)) ";
            queryText += "ORDER BY Words.WordID;";
            return DBManager.tableCommand(queryText);
        }

        /// <summary>
        /// As AddLanneRelsAndAll, also copying anagram counts; pairs with getCountedLexicon.
        /// </summary>
        public static int AddLanneRelsAndCounts(string lexicon)
        {
            // get the lexiconID first
            SQLiteConnection lexConn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            lexConn.Open();
            string commandText = "SELECT [LexiconID] FROM tblLexicons WHERE [LexiconName] = @name;";
            SQLiteCommand lexCommand = new SQLiteCommand(commandText, lexConn);
            lexCommand.Parameters.AddWithValue("@name", lexicon);
            int LexiconID = Convert.ToInt32(lexCommand.ExecuteScalar());
            lexConn.Close();

            //Query is inner join where word is greater than 1
            string queryText = @"INSERT INTO tblLanneRels ( LexiconID, WordID, FrontHooks, BackHooks, InnerFront, InnerBack, ProbFactor, PlayFactor, OPlayFactor, Anagrams ) ";
            queryText += "SELECT " + LexiconID.ToString() + ", Words.WordID, ";
            queryText += LexTable + ".FrontHooks, ";
            queryText += LexTable + ".BackHooks, ";
            queryText += LexTable + ".InnerFront, ";
            queryText += LexTable + ".InnerBack, ";
            queryText += LexTable + ".ProbFactor, ";
            queryText += LexTable + ".PlayFactor, ";
            queryText += LexTable + ".OPlayFactor, ";
            queryText += LexTable + ".Anagrams ";
            queryText += "FROM Words INNER JOIN " + LexTable + " ON Words.Word = " + LexTable + ".Word ";
            queryText += "WHERE (((Length(Words.Word))>1)) ";
            queryText += "ORDER BY Words.WordID;";
            return DBManager.tableCommand(queryText);
        }

        /// <summary>
        /// Writes a lexicon's tblLanneRels rows to a tab-separated text file chosen in a save
        /// dialog, with five // lines of lexicon metadata, a column header and nine fields per
        /// word. Returns false when the user cancels, declines to overwrite, or a write fails.
        /// </summary>
        public static bool exportLexicon(int Lexicon)
        {
            // CountCheck tests the Anagrams value of the lexicon's lowest-WordID row. When that is
            // not above zero, the eight-column exportLexiconHG runs instead, so the nine-column
            // form with metadata is written only for lexicons whose anagram counts are filled in.
            if (!CountCheck(Lexicon)) return exportLexiconHG(Lexicon);
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            // The form is found by name among the open forms and is used only for its
            // progressText.
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter lta = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            // The Lexicons subfolder of usrFolder is created if it does not exist, so the dialog
            // can open there; CreateDirectory does nothing when the folder already exists.
            string subfile = Properties.Settings.Default.usrFolder + "Lexicons\\";
            Directory.CreateDirectory(subfile);
            // The suggested file name is the lexicon's name from the adapter query plus .txt.
            string filename = lta.LexiconName(Lexicon) + ".txt";

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = subfile;
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.FileName = filename;

            // Cancelling the dialog aborts the export.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return false;
            filename = saveFileDialog1.FileName;

            // If file already exists, ask to overwrite or cancel
            if (File.Exists(filename))
            {
                string message = string.Format("{0} {1}\r\n{2}?", filename, rm.GetString("FileExists"), rm.GetString("Overwrite"));
                string caption = "File Exists . . .";
                DialogResult result;

                result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) return false;
            }
            f.progressText = string.Format("{0} {1}", rm.GetString("Creating"), filename);
            StreamWriter writer = new StreamWriter(filename);
            // Newlines in the metadata are replaced with spaces so each field stays on one //
            // line, which the getLexicon readers skip because it does not start with a letter.
            writer.WriteLine("//Lexicon Name: " + getLexName(Lexicon).Replace(Environment.NewLine, " "));
            writer.WriteLine("//Lexicon Source: " + getLexSource(Lexicon).Replace(Environment.NewLine, " "));
            writer.WriteLine("//Lexicon Notice: " + getLexNotice(Lexicon).Replace(Environment.NewLine, " "));
            writer.WriteLine("//Lexicon Description: " + getLexDescription(Lexicon).Replace(Environment.NewLine, " "));
            writer.WriteLine("//Language: " + getLexLanguage(Lexicon).Replace(Environment.NewLine, " "));
            // The column order here is the order getCountedLexicon reads, so an exported file can
            // be loaded back with that method.
            writer.WriteLine("//Word\tFrontHooks\tBackHooks\tInnerFront\tInnerBack\tProbFactor\tPlayFactor\tOPlayFactor\tAnagramCount");
            f.progressText = string.Format("{0} {1}", rm.GetString("ExportingWordsTo"), filename);
            foreach (DataRow row in lexProcessingSet.tblLanneRels.Rows)
            {
                // Each row becomes one tab-separated line; DBNull values format as empty text,
                // leaving an empty field between the tabs.
                string words = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", row["Word"].ToString(), row["FrontHooks"].ToString(),
                    row["BackHooks"].ToString(), row["InnerFront"], row["InnerBack"], row["ProbFactor"].ToString(), row["PlayFactor"].ToString(),
                    row["OPlayFactor"].ToString(), row["Anagrams"].ToString());

                // A failed write closes the writer and returns false, and the lines already
                // written stay in the file.
                try
                {
                    writer.WriteLine(words);
                }
                catch (Exception xc)
                {
                    writer.Close();
                    MessageBox.Show(string.Format("{0}: {1}", rm.GetString("ErrorSaving"), xc));
                    return false;
                }
            }
            writer.Close();
            return true;
        }

        /// <summary>
        /// Uses the same dialog and overwrite flow as exportLexicon but writes no metadata lines
        /// and no anagram count, only the eight-column header and rows that getExpandedLexicon
        /// reads.
        /// </summary>
        public static bool exportLexiconHG(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter lta = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            string subfile = Properties.Settings.Default.usrFolder + "Lexicons\\";
            Directory.CreateDirectory(subfile);
            string filename = lta.LexiconName(Lexicon) + ".txt";

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = subfile;
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.FileName = filename;

            // Cancelling the dialog returns false before any file is touched.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return false;
            filename = saveFileDialog1.FileName;

            // If file already exists, ask to overwrite or cancel
            if (File.Exists(filename))
            {
                string message = string.Format("{0} {1}\r\n{2}?", filename, rm.GetString("FileExists"), rm.GetString("Overwrite"));
                string caption = "File Exists . . .";
                DialogResult result;

                result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) return false;
            }
            f.progressText = string.Format("{0} {1}", rm.GetString("Creating"), filename);
            StreamWriter writer = new StreamWriter(filename);
            // The header line starts with //, so getExpandedLexicon skips it on reload.
            writer.WriteLine("//Word\tFrontHooks\tBackHooks\tInnerFront\tInnerBack\tProbFactor\tPlayFactor\tOPlayFactor");
            f.progressText = string.Format("{0} {1}", rm.GetString("ExportingWordsTo"), filename);
            foreach (DataRow row in lexProcessingSet.tblLanneRels.Rows)
            {
                string words = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}", row["Word"].ToString(), row["FrontHooks"].ToString(),
                    row["BackHooks"].ToString(), row["InnerFront"], row["InnerBack"], row["ProbFactor"].ToString(), row["PlayFactor"].ToString(), row["OPlayFactor"].ToString());
                try
                {
                    writer.WriteLine(words);
                }
                catch (Exception xc)
                {
                    writer.Close();
                    MessageBox.Show(string.Format("{0}: {1}", rm.GetString("ErrorSaving"), xc));
                    return false;
                }
            }
            f.progressText = rm.GetString("Finished") + " . . .";
            writer.Close();
            return true;
        }

        /// <summary>
        /// Returns true when at least one of the lexicon's tblLanneRels rows joins to a Words row.
        /// </summary>
        public static bool LexiconHasWords(int Lexicon)
        {
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);

            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter myTable = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();

            conn.Open();
            int resultcount = 0;
            string sql = "";

            // LIMIT 2 in the subquery stops the count after two rows, so the result can only be 0,
            // 1 or 2 and the query does not count the whole lexicon.
            sql = string.Format("SELECT COUNT(*) FROM ( SELECT * FROM Words INNER JOIN tblLanneRels " +
                " ON Words.WordID = tblLanneRels.WordID WHERE (((tblLanneRels.LexiconID)={0})) LIMIT 2);", Lexicon);
            try
            {
                SQLiteCommand countCommand = new SQLiteCommand(sql, conn);
                resultcount = Convert.ToInt32(countCommand.ExecuteScalar());
            }
            catch (Exception e)
            {
                // On a query error the message is shown and resultcount stays 0, so the method
                // reports no words.
                MessageBox.Show(e.ToString());
            }
            if (resultcount > 0) return true;

            return false;
        }

        /// <summary>
        /// Counts the lexicon's linked words that join to Words; if the query fails, the error is
        /// shown and 0 is returned.
        /// </summary>
        public static int LanneRelCount(int Lexicon)
        {
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);

            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter myTable = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();

            conn.Open();
            int resultcount = 0;
            string sql = "";

            sql = string.Format("SELECT Count(Words.Word) AS CountOfWord FROM Words INNER JOIN tblLanneRels " +
                " ON Words.WordID = tblLanneRels.WordID WHERE (((tblLanneRels.LexiconID)={0}));", Lexicon);
            try
            {
                SQLiteCommand countCommand = new SQLiteCommand(sql, conn);
                resultcount = Convert.ToInt32(countCommand.ExecuteScalar());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            return resultcount;
        }

        /// <summary>
        /// Writes a word total, then a count for each length from 2 to 21 and a count for each
        /// starting letter A to Z, to the form's rawText, one line per assignment, with progress
        /// messages in between.
        /// </summary>
        public static void LexiconStats(string lexicon)
        {
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];

            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);

            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter myTable = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            // The lexicon name is turned into its ID through the table adapter's LexiconID query
            // and unwrapped with .Value.
            int Lexicon = (int)myTable.LexiconID(lexicon).Value;

            conn.Open();
            int resultcount = 0;
            string sql = "";

            sql = string.Format("SELECT Count(Words.Word) AS CountOfWord FROM Words INNER JOIN tblLanneRels " +
                " ON Words.WordID = tblLanneRels.WordID WHERE (((tblLanneRels.LexiconID)={0}));", Lexicon);
            try
            {
                SQLiteCommand countCommand = new SQLiteCommand(sql, conn);
                resultcount = Convert.ToInt32(countCommand.ExecuteScalar());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            // The total line is written only when the lexicon has words.
            if (resultcount > 0)
            {
                string totalString = string.Format("{0,5} words total", resultcount);
                f.rawText = totalString;
            }

            // do length counts
            f.progressText = "Counting words by length";
            // Lengths 2 to 21 match the range the loaders allow; a length with no words adds no
            // line.
            for (int i = 2; i < 22; i++)
            {
                sql = string.Format("SELECT Count(Words.Word) AS CountOfWord FROM Words INNER JOIN tblLanneRels " +
                " ON Words.WordID = tblLanneRels.WordID WHERE (((tblLanneRels.LexiconID)={0}) AND " +
                " ((Length([Word]))={1}));", Lexicon, i);
                try
                {
                    SQLiteCommand lengthCommand = new SQLiteCommand(sql, conn);
                    resultcount = Convert.ToInt32(lengthCommand.ExecuteScalar());
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }

                if (resultcount > 0)
                {
                    string LenString = string.Format("{0,5} {1,2} letter words", resultcount, i);
                    f.rawText = LenString;
                }
            }
            f.progressText = "Counting words by alphabet";
            for (int i = 0; i < 26; i++)
            {
                // i + 65 maps 0 to 25 onto A to Z, e.g. i = 2 gives C.
                char letter = Convert.ToChar(i + 65);

                // LIKE 'C%' counts words that begin with C; SQLite's LIKE ignores case for ASCII
                // letters. Unlike the length counts, every letter gets a line, zeros included.
                sql = string.Format("SELECT Count(Words.Word) AS CountOfWord FROM Words INNER JOIN tblLanneRels " +
                    " ON Words.WordID = tblLanneRels.WordID WHERE (((tblLanneRels.LexiconID)={0}) AND " +
                    "((Words.Word) Like '{1}%'));", Lexicon, letter);
                try
                {
                    SQLiteCommand lengthCommand = new SQLiteCommand(sql, conn);
                    resultcount = Convert.ToInt32(lengthCommand.ExecuteScalar());
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }

                string lenString = string.Format("{0,5} beginning {1}", resultcount, letter);
                f.rawText = lenString;
            }
            conn.Close();
            f.progressText = "Finished...";
        }

        /// <summary>
        /// Returns the ID of the lexicon with exactly this name; for an unknown name ExecuteScalar
        /// gives null, which Convert.ToInt32 turns into 0.
        /// </summary>
        public static int getLexID(string name)
        {
            int lexID = 0;
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter ta = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            // The connection string comes from the typed adapter's connection rather than from the
            // settings used elsewhere in this class.
            SQLiteConnection conn = new SQLiteConnection(ta.Connection.ConnectionString);
            conn.Open();

            string commandText = "SELECT [LexiconID] FROM tblLexicons WHERE [LexiconName] = @name;";
            SQLiteCommand commandLex = new SQLiteCommand(commandText, conn);
            commandLex.Parameters.AddWithValue("@name", name);
            lexID = Convert.ToInt32(commandLex.ExecuteScalar());

            conn.Close();

            return lexID;
        }

        /// <summary>
        /// Returns the LexiconName for an ID that is written into the SQL as a quoted literal. If
        /// no row matches, ExecuteScalar returns null and the ToString call throws
        /// NullReferenceException.
        /// </summary>
        public static string getLexName(int lexID)
        {
            string name = "";
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            string commandText = string.Format("SELECT [LexiconName] FROM tblLexicons WHERE [LexiconID] = '{0}';", lexID);
            SQLiteCommand commandLex = new SQLiteCommand(commandText, conn);
            name = commandLex.ExecuteScalar().ToString();

            conn.Close();

            return name;
        }

        /// <summary>
        /// Returns LexiconSource the same way getLexName returns the name, with the same behaviour
        /// for an unknown ID.
        /// </summary>
        public static string getLexSource(int lexID)
        {
            string name = "";
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            string commandText = string.Format("SELECT [LexiconSource] FROM tblLexicons WHERE [LexiconID] = '{0}';", lexID);
            SQLiteCommand commandLex = new SQLiteCommand(commandText, conn);
            name = commandLex.ExecuteScalar().ToString();

            conn.Close();

            return name;
        }

        /// <summary>
        /// The description is kept in the LexiconStuff column; exportLexicon writes it on its
        /// Lexicon Description line.
        /// </summary>
        public static string getLexDescription(int lexID)
        {
            string name = "";
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            string commandText = string.Format("SELECT [LexiconStuff] FROM tblLexicons WHERE [LexiconID] = '{0}';", lexID);
            SQLiteCommand commandLex = new SQLiteCommand(commandText, conn);
            name = commandLex.ExecuteScalar().ToString();

            conn.Close();

            return name;
        }

        /// <summary>
        /// Returns true, after telling the user, when a lexicon with exactly this name exists;
        /// AddLexiconEntry relies on this to refuse duplicates.
        /// </summary>
        public static bool checkLexName(string name)
        {
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter ta = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(ta.Connection.ConnectionString);
            conn.Open();

            string commandText = "SELECT [LexiconID] FROM tblLexicons WHERE [LexiconName] = @name;";
            SQLiteCommand commandLex = new SQLiteCommand(commandText, conn);
            commandLex.Parameters.AddWithValue("@name", name);
            if (commandLex.ExecuteScalar() != null)
            {
                MessageBox.Show(string.Format("{0} already exists as a lexicon", name));
                conn.Close();
                return true;
            }
            conn.Close();

            return false;
        }

        public static string getLexLanguage(int LexiconID)
        {
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter ta = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(ta.Connection.ConnectionString);
            conn.Open();

            string commandText = string.Format("SELECT [LexLanguage] FROM tblLexicons WHERE [LexiconID] = '{0}';", LexiconID);
            SQLiteCommand commandLex = new SQLiteCommand(commandText, conn);
            // Convert.ToString gives empty text for a missing row or a NULL column, so callers
            // such as exportLexicon can call Replace on the result without a null check.
            string result = Convert.ToString(commandLex.ExecuteScalar());
            if (result == null)
            {
                conn.Close();
                return "";
            };
            conn.Close();

            return result;
        }

        /// <summary>
        /// Returns LexiconNotice for the ID; as in getLexName, an unknown ID makes the ToString
        /// call throw.
        /// </summary>
        public static string getLexNotice(int lexID)
        {
            string notice = "";
            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            string commandText = string.Format("SELECT [LexiconNotice] FROM tblLexicons WHERE [LexiconID] = '{0}';", lexID);
            SQLiteCommand commandLex = new SQLiteCommand(commandText, conn);
            notice = commandLex.ExecuteScalar().ToString();

            conn.Close();

            return notice;
        }

        /// <summary>
        /// Builds a standalone table named after the lexicon, holding each linked word with its
        /// hooks, inner markers, factors and anagram count. It fills a TEMP table and renames it at
        /// the end, and this form has no Alphagram column. Returns false when a step throws, after
        /// dropping TEMP.
        /// </summary>
        public static bool orgConfigureAndroid(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];

            f.progressText = rm.GetString("Processing") + " . . .";

            string lexName = getLexName(Lexicon);
            string tempName = "TEMP";

            // Both the TEMP table and any earlier table with the lexicon's name are dropped first,
            // so the rebuild replaces the old table and the final rename has no name clash.
            DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
            DBManager.tableCommand(string.Format("DROP TABLE IF EXISTS `{0}`", lexName));
            f.progressText = "Creating Android lexicon table";
            try
            {
                // Anagrams is declared NOT NULL without a default, so every copied row must carry
                // an anagram value. Score starts at 0 until AddAndroidScores fills it.
                DBManager.tableCommand("CREATE TABLE `" + tempName + "` ( WordID INTEGER PRIMARY KEY , Word TEXT, FrontHooks TEXT, BackHooks "
                    + " TEXT,  InnerFront NUM, InnerBack NUM,  ProbFactor INTEGER DEFAULT 0, tempPlay INTEGER NOT NULL DEFAULT 0, "
                    + " PlayFactor INTEGER NOT NULL DEFAULT 0, OPlayFactor INTEGER NOT NULL DEFAULT 0, Anagrams INTEGER NOT NULL, "
                    + " Score INTEGER NOT NULL DEFAULT 0);");
            }
            catch (Exception)
            {
                // If creating the table throws, the scratch table is dropped so the next run
                // starts clean.
                DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
                return false;
            }

            f.progressText = "Creating Index";
            try
            {
                // Index names are shared across the whole SQLite database, so dropping WordIndex
                // removes the index from whichever table had it. SQLite keeps the new index on the
                // table through the rename. Errors here are ignored because the table works
                // without the index.
                DBManager.tableCommand("DROP INDEX IF EXISTS WordIndex;");
                DBManager.tableCommand("CREATE INDEX WordIndex ON `" + tempName + "` ( Word COLLATE NOCASE);");
            }
            catch (Exception)
            { }

            f.progressText = "Inserting words into temporary table";
            try
            {
                // Columns are listed in the table's declared order with Score set to 0, and WordID
                // keeps the ID from Words.
                DBManager.tableCommand("INSERT INTO `" + tempName + "` " +
                    " SELECT Words.WordID, Words.Word, tblLanneRels.FrontHooks, tblLanneRels.BackHooks, " +
                        " tblLanneRels.InnerFront, tblLanneRels.InnerBack, tblLanneRels.ProbFactor, tblLanneRels.tempPlay, " +
                        "tblLanneRels.PlayFactor, tblLanneRels.OPlayFactor, tblLanneRels.Anagrams, 0 " +
                    "FROM     Words INNER JOIN tblLanneRels ON Words.WordID = tblLanneRels.WordID " +
                    "WHERE  (tblLanneRels.LexiconID = " + Lexicon.ToString() + ")");
            }
            catch (Exception)
            {
                DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
                return false;
            }

            f.progressText = "Updating Android table for Inner Hooks";
            try
            {
                // Inner flags become display text: 0 becomes a space and 1 becomes '∙'. Each row
                // changes at most once, because the stored text ' ' or '∙' does not compare equal
                // to 0 or 1 in the later updates.
                DBManager.tableCommand("UPDATE `" + tempName + "` SET InnerFront = ' ' WHERE (InnerFront = 0);");
                DBManager.tableCommand("UPDATE `" + tempName + "` SET InnerBack = ' ' WHERE (InnerBack = 0);");
                DBManager.tableCommand("UPDATE `" + tempName + "` SET InnerFront = '∙' WHERE (InnerFront = 1);");
                DBManager.tableCommand("UPDATE `" + tempName + "` SET InnerBack = '∙' WHERE (InnerBack = 1);");
            }
            catch (Exception)
            {
                DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
                return false;
            }

            f.progressText = "Finalizing lexicon";
            try
            {
                // The finished TEMP table takes the lexicon's name, written between backticks, as
                // its table name.
                DBManager.tableCommand("ALTER TABLE `" + tempName + "` RENAME TO `" + lexName + "`");
            }
            catch (Exception)
            {
                DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same steps as orgConfigureAndroid, with an extra Alphagram TEXT column that is inserted
        /// as empty text and filled later by AddAndroidScores.
        /// </summary>
        public static bool ConfigureAndroid(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = rm.GetString("Processing") + " . . .";

            string lexName = getLexName(Lexicon);
            string tempName = "TEMP";
            DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
            DBManager.tableCommand(string.Format("DROP TABLE IF EXISTS `{0}`", lexName));
            f.progressText = "Creating Android lexicon table";
            try
            {
                // The trailing Alphagram column is the only schema difference from
                // orgConfigureAndroid, and the insert below supplies '' for it.
                DBManager.tableCommand("CREATE TABLE `" + tempName + "` ( WordID INTEGER PRIMARY KEY , Word TEXT, FrontHooks TEXT, BackHooks "
                    + " TEXT,  InnerFront NUM, InnerBack NUM,  ProbFactor INTEGER DEFAULT 0, tempPlay INTEGER NOT NULL DEFAULT 0, "
                    + " PlayFactor INTEGER NOT NULL DEFAULT 0, OPlayFactor INTEGER NOT NULL DEFAULT 0, Anagrams INTEGER NOT NULL, "
                    + " Score INTEGER NOT NULL DEFAULT 0,  Alphagram TEXT);");
            }
            catch (Exception)
            {
                DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
                return false;
            }

            f.progressText = "Creating Index";
            try
            {
                DBManager.tableCommand("DROP INDEX IF EXISTS WordIndex;");
                DBManager.tableCommand("CREATE INDEX WordIndex ON `" + tempName + "` ( Word COLLATE NOCASE);");
            }
            catch (Exception)
            { }

            f.progressText = "Inserting words into temporary table";
            try
            {
                // The final '' fills Alphagram, keeping the value count equal to the table's
                // thirteen columns.
                DBManager.tableCommand("INSERT INTO `" + tempName + "` " +
                    " SELECT Words.WordID, Words.Word, tblLanneRels.FrontHooks, tblLanneRels.BackHooks, " +
                        " tblLanneRels.InnerFront, tblLanneRels.InnerBack, tblLanneRels.ProbFactor, tblLanneRels.tempPlay, " +
                        "tblLanneRels.PlayFactor, tblLanneRels.OPlayFactor, tblLanneRels.Anagrams, 0, '' " +
                    "FROM     Words INNER JOIN tblLanneRels ON Words.WordID = tblLanneRels.WordID " +
                    "WHERE  (tblLanneRels.LexiconID = " + Lexicon.ToString() + ")");
            }
            catch (Exception)
            {
                DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
                return false;
            }

            f.progressText = "Updating Android table for Inner Hooks";
            try
            {
                DBManager.tableCommand("UPDATE `" + tempName + "` SET InnerFront = ' ' WHERE (InnerFront = 0);");
                DBManager.tableCommand("UPDATE `" + tempName + "` SET InnerBack = ' ' WHERE (InnerBack = 0);");
                DBManager.tableCommand("UPDATE `" + tempName + "` SET InnerFront = '∙' WHERE (InnerFront = 1);");
                DBManager.tableCommand("UPDATE `" + tempName + "` SET InnerBack = '∙' WHERE (InnerBack = 1);");
            }
            catch (Exception)
            {
                DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
                return false;
            }

            f.progressText = "Finalizing lexicon";
            try
            {
                DBManager.tableCommand("ALTER TABLE `" + tempName + "` RENAME TO `" + lexName + "`");
            }
            catch (Exception)
            {
                DBManager.tableCommand("DROP TABLE IF EXISTS `" + tempName + "`");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills Score and Alphagram in the lexicon's mobile table for words of 2 to 21 letters,
        /// using one transaction per length. Returns false on the first SQL error.
        /// </summary>
        public static bool AddAndroidScores(int LexiconID)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = "Calculating scores based on selected tileSet";
            string tableName = getLexName(LexiconID);
            SQLiteDataSet tableExport = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();

            // Words are read from tblLanneRels, not from the mobile table; rows are matched by
            // WordID, which ConfigureAndroid copied from Words.
            lwta.Fill(tableExport.tblLanneRels, LexiconID);

            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = conn;
            SQLiteTransaction transaction;
            // This local list shadows the static studySet field.
            List<HookSet> studySet = new List<HookSet>();

            for (int i = 2; i < 22; i++)
            {
                // Len(Word) is DataTable expression syntax, evaluated in memory by Select, not by
                // SQLite.
                string lenSql = string.Format("Len(Word) = {0}", i);
                f.progressText = string.Format(" {0} {1}", i, rm.GetString("Letters"));
                studySet.Clear();
                // The one-argument DataRowToHookSet is used here, so the rows are read without the
                // DataSet being passed in.
                foreach (DataRow row in tableExport.tblLanneRels.Select(lenSql)) studySet.Add(Conversions.DataRowToHookSet(row));

                transaction = conn.BeginTransaction();
                cmd.Transaction = transaction;

                foreach (HookSet hset in studySet)
                {
                    try
                    {
                        // ValueCalc.getValue supplies the score, and hStringUtils.SortString of
                        // the word is stored as the alphagram; the row is found by the WordID that
                        // ConfigureAndroid copied from Words.
                        int value = ValueCalc.getValue(hset.Word);
                        int id = hset.WordID;
                        cmd.CommandText = "UPDATE `" + tableName + "` SET Score = " + value.ToString() +
                            ", Alphagram = @alphagram WHERE WordID = " + id.ToString();
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@alphagram", hStringUtils.SortString(hset.Word));
                        cmd.ExecuteNonQuery();
                    }
                    catch (SQLiteException xc)
                    {
                        // The connection closes with this length's transaction still open, which
                        // rolls that length back, while lengths committed earlier keep their
                        // scores.
                        MessageBox.Show(string.Format("Error executing command {0}\r\nError code: {1}", "Score", xc));
                        conn.Close();
                        return false;
                    }
                }
                transaction.Commit();
            }
            conn.Close();
            f.progressText = "Finished adding scores";

            return true;
        }

        /// <summary>
        /// Returns true when the mobile table's highest Score is above zero, i.e. at least one word
        /// has been scored. A missing table makes the query throw, and false is returned.
        /// </summary>
        public static bool CheckAndroidScores(int LexiconID)
        {
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter ta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(ta.Connection.ConnectionString);
            conn.Open();

            string lexicon = getLexName(LexiconID);
            int result;

            try
            {
                // Max over an empty table is NULL, which Convert.ToInt32 turns into 0, so an empty
                // table reports false.
                string testSQL = "SELECT Max(Score) FROM `" + lexicon + "` ";
                SQLiteCommand testcommand = new SQLiteCommand(testSQL, conn);
                result = Convert.ToInt32(testcommand.ExecuteScalar());
            }
            catch (Exception)
            {
                conn.Close();
                return false;
            }
            conn.Close();
            if (result > 0)
                return true;
            else return false;
        }

        /// <summary>
        /// Reads the Anagrams value of the row with the lowest WordID in the mobile table and
        /// returns true when it is above zero; that single row stands for the whole table.
        /// </summary>
        public static bool oldAndroidCheck(int LexiconID)
        {
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter ta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(ta.Connection.ConnectionString);
            conn.Open();

            string lexicon = getLexName(LexiconID);
            string testSQL = "SELECT Min(WordID) FROM `" + lexicon + "`; ";
            try
            {
                SQLiteCommand testcommand = new SQLiteCommand(testSQL, conn);
                object obj = testcommand.ExecuteScalar();
                // The WordID goes into the SQL as quoted text; if the table is empty, Min gives
                // null, the string is '' and no row matches, so the result is false.
                testSQL = "Select Anagrams FROM `" + lexicon + "` WHERE WordID = '" + obj + "';";

                testcommand = new SQLiteCommand(testSQL, conn);
                object result = testcommand.ExecuteScalar();
                conn.Close();
                if (Convert.ToInt32(result) > 0)
                    return true;
                else return false;
            }
            catch (Exception)
            {
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Returns true when the mobile table named after the lexicon has any rows; a missing table
        /// makes the query throw, and false is returned.
        /// </summary>
        public static bool AndroidCheck(int LexiconID)
        {
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter ta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(ta.Connection.ConnectionString);
            conn.Open();

            string lexicon = getLexName(LexiconID);
            string testSQL = "SELECT Count(WordID) FROM `" + lexicon + "`; ";
            try
            {
                SQLiteCommand testcommand = new SQLiteCommand(testSQL, conn);
                object obj = testcommand.ExecuteScalar();
                if (Convert.ToInt32(obj) > 0)
                    return true;
                else return false;
            }
            catch (Exception)
            {
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// True when tblLanneRels holds at least one row for this lexicon.
        /// </summary>
        public static bool PCCheck(int LexiconID)
        {
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter ta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(ta.Connection.ConnectionString);
            conn.Open();

            string lexicon = getLexName(LexiconID);
            // The count runs on tblLanneRels itself, so this reports linked words whether or not
            // they join to Words.
            string testSQL = "SELECT Count(WordID) from tblLanneRels WHERE LexiconID = " + LexiconID.ToString() + ";";
            try
            {
                SQLiteCommand testcommand = new SQLiteCommand(testSQL, conn);
                object result = testcommand.ExecuteScalar();
                if (Convert.ToInt32(result) > 0)
                    return true;
                else return false;
            }
            catch (Exception)
            {
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Rebuilds tblLanneRels rows for a lexicon from its mobile table and returns
        /// tableCommand's result for that insert.
        /// </summary>
        public static int importFromAndroid(int Lexicon)
        {
            // get the lexiconID first
            SQLiteConnection lexConn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            lexConn.Open();
            string commandText = string.Format("SELECT [LexiconName] FROM tblLexicons WHERE [LexiconID] = '{0}';", Lexicon);
            SQLiteCommand lexCommand = new SQLiteCommand(commandText, lexConn);
            string Lexname = (string)lexCommand.ExecuteScalar();
            lexConn.Close();

            // INSERT OR IGNORE copies the mobile table's words into Words under their own WordIDs
            // and skips any row that would break a constraint on Words.
            int result = DBManager.tableCommand("INSERT OR IGNORE INTO Words (WordID, Word) SELECT WordID, Word FROM `" + Lexname + "`");
            //Query is inner join where word is greater than 1
            string queryText = @"INSERT INTO tblLanneRels ( LexiconID, WordID, FrontHooks, BackHooks, InnerFront, InnerBack, ProbFactor, PlayFactor, OPlayFactor, Anagrams ) ";
            queryText += "SELECT " + Lexicon.ToString() + ", Words.WordID, ";
            queryText += "`" + Lexname + "`.FrontHooks, ";
            queryText += "`" + Lexname + "`.BackHooks, ";
            // In SQLite a comparison yields 1 or 0, so the '∙' marker that ConfigureAndroid wrote
            // becomes the numeric inner flag again and a space becomes 0.
            queryText += "(`" + Lexname + "`.InnerFront = '∙'), ";
            queryText += "(`" + Lexname + "`.InnerBack = '∙'), ";
            queryText += "`" + Lexname + "`.ProbFactor, ";
            queryText += "`" + Lexname + "`.PlayFactor, ";
            queryText += "`" + Lexname + "`.OPlayFactor, ";
            queryText += "`" + Lexname + "`.Anagrams ";
            // The join is on the word text, so each mobile word links to the Words row that has
            // that text, whichever WordID it carries.
            queryText += "FROM Words INNER JOIN `" + Lexname + "` ON Words.Word = `" + Lexname + "`.Word ";
            queryText += "WHERE (((Length(Words.Word))>1)) ";
            queryText += "ORDER BY Words.WordID;";
            return DBManager.tableCommand(queryText);
        }

        /// <summary>
        /// Maps the '∙' inner marker to 1 and any other text, including a space, to 0.
        /// </summary>
        private static int IntInner(string inner)
        {
            if (inner == "∙") return 1;
            return 0;
        }

        /// <summary>
        /// Sets LexiconHookIndex on the lexicon's row and, for the loaded lexicon, mirrors the value
        /// into Flags. All lexicon rows are loaded and matched by ID as text.
        /// </summary>
        public static void flagHooks(int Lexicon, bool setting)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter lta = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();

            // Every tblLexicons row is loaded, and the loop picks out the one whose ID text equals
            // the requested ID.
            lta.Fill(lexProcessingSet.tblLexicons);
            foreach (DataRow row in lexProcessingSet.tblLexicons)
            {
                if (row["LexiconID"].ToString() == Lexicon.ToString())
                {
                    try
                    {
                        row["LexiconHookIndex"] = setting;
                        lta.Update(row);
                        // Flags describe the loaded lexicon only.
                        if (Lexicon == Properties.Settings.Default.Lexicon) Flags.hasHooksSet(setting);
                        break;
                    }
                    catch (Exception es) { MessageBox.Show(string.Format("{0}: {1}", rm.GetString("UpdateFailed"), es)); }
                }
            }
        }

        /// <summary>
        /// Recomputes front and back hooks for the lexicon's words of 2 to 20 letters from the
        /// words one letter longer, then writes them all to tblLanneRels in one transaction.
        /// Returns 1 when it finishes.
        /// </summary>
        public static int index_SQLiteHooks(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            Stopwatch sw = new Stopwatch();
            sw.Start();
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();

            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = rm.GetString("Processing") + " . . .";
            List<HookSet> HookSets = new List<HookSet>();
            // len stops at 20, so 20-letter words are the longest that get hooks, found among
            // 21-letter words.
            for (int len = 2; len < 21; len++)
            {
                f.progressText = string.Format(" {0} {1}", len, rm.GetString("Letters"));
                // sqlplus selects the words one letter longer, which are the only candidates for a
                // hook.
                string sqlplus = string.Format("Len(Word) = {0}", len + 1);
                string sql = string.Format("Len(Word) = {0}", len);
                List<HookSet> theseHookSets = new List<HookSet>();
                foreach (DataRow row in lexProcessingSet.tblLanneRels.Select(sql))
                {
                    // The hook strings are built up below by appending letters, so each run
                    // recomputes the hooks from the loaded words rather than keeping stored hooks.
                    theseHookSets.Add(Conversions.DataRowToEmptyHookSet(row, lexProcessingSet));
                }

                // Every longer word is compared with every word of the current length, so this
                // step grows with the product of the two group sizes.
                foreach (DataRow row in lexProcessingSet.tblLanneRels.Select(sqlplus))
                {
                    string theword = row["Word"].ToString();
                    foreach (HookSet hset in theseHookSets)
                    {
                        char letter;
                        // A longer word is a front hook when dropping its first letter gives this
                        // word, e.g. for CAT the word SCAT adds S to the front hooks.
                        if (hset.Word.Equals(theword.Substring(1)))
                        {
                            letter = theword[0];
                            hset.Fhooks += letter.ToString();
                        }
                        // A longer word is a back hook when its first hset.Word.Length letters
                        // equal this word, e.g. for CAT the word CATS adds S to the back hooks.
                        if (hset.Word.Equals(theword.Substring(0, hset.Word.Length)))
                        {
                            letter = theword[theword.Length - 1];
                            hset.Bhooks += letter.ToString();
                        }
                    }
                }
                foreach (HookSet hset in theseHookSets)
                {
                    // Hook letters are lowercased and passed through hStringUtils.SortString. The
                    // lower case matters: valueHooks searches the stored hook strings for the
                    // letters a to z.
                    hset.Fhooks = hStringUtils.SortString(hset.Fhooks.ToLower());
                    hset.Bhooks = hStringUtils.SortString(hset.Bhooks.ToLower());
                    HookSets.Add(hset);
                }
            }

            SQLiteConnection conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = conn;
            SQLiteTransaction transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;

            foreach (HookSet hSet in HookSets)
            {
                try
                {
                    // LanneRelID picks out this lexicon's row alone, so other lexicons that
                    // share the WordID are untouched.
                    cmd.CommandText = "UPDATE tblLanneRels SET FrontHooks = @front, BackHooks = @back WHERE LanneRelID = " + hSet.LexWordID.ToString();
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@front", hSet.Fhooks);
                    cmd.Parameters.AddWithValue("@back", hSet.Bhooks);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception es) { MessageBox.Show(string.Format("{0}: {1}", rm.GetString("ErrorSaving"), es)); }
            }
            transaction.Commit();
            conn.Close();
            f.progressText = "Finished updating hooks ";
            sw.Stop();
            TimeSpan ts = sw.Elapsed;
            // The elapsed time shows as hours:minutes:seconds.milliseconds with four digits for
            // milliseconds, e.g. 1 minute, 5 seconds and 25 ms gives 00:01:05.0025.
            string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:0000}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);
            f.progressText = elapsedTime;
            f.progressText = rm.GetString("Finished") + " . . .";
            return 1;
        }

        /// <summary>
        /// Puts the letters of every stored hook string for the lexicon in order and writes back
        /// only the rows that could change. Returns 1 on success, and 0 after showing the first
        /// update failure.
        /// </summary>
        public static int sort_HookLetters(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();

            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            List<HookSet> HookSets = new List<HookSet>();
            foreach (DataRow row in lexProcessingSet.tblLanneRels.Rows)
                HookSets.Add(Conversions.DataRowToHookSet(row, lexProcessingSet));

            foreach (HookSet hSet in HookSets)
            {
                // Strings of zero or one letter are already in order and are left as they are.
                if (hSet.Fhooks.Length > 1)
                    hSet.Fhooks = hStringUtils.SortString(hSet.Fhooks);
                if (hSet.Bhooks.Length > 1)
                    hSet.Bhooks = hStringUtils.SortString(hSet.Bhooks);
            }

            SQLiteConnection c = new SQLiteConnection(lwta.Connection.ConnectionString);
            c.Open();
            int sqlcount = HookSets.Count;
            int i = 0;
            try
            {
                foreach (HookSet hSet in HookSets)
                {
                    i++;
                    // Rows whose front and back hooks each have at most one letter are not
                    // written, since sorting cannot change them.
                    if (hSet.Bhooks.Length > 1 || hSet.Fhooks.Length > 1)
                    {
                        // No transaction is opened here, so SQLite commits each update on its own;
                        // the row is picked by WordID and LexiconID rather than by LanneRelID.
                        string sql = string.Format("UPDATE tblLanneRels SET FrontHooks = @front, BackHooks = @back WHERE WordID = {0} AND LexiconID = {1} ", hSet.WordID.ToString(), Lexicon);
                        SQLiteCommand command = new SQLiteCommand(sql, c);
                        command.Parameters.AddWithValue("@front", hSet.Fhooks);
                        command.Parameters.AddWithValue("@back", hSet.Bhooks);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(string.Format("{0}: ({1})", rm.GetString("UpdateFailed"), es));
                c.Close();
                return 0;
            }
            c.Close();
            return 1;
        }

        /// <summary>
        /// Same as flagHooks for the LexiconInnerIndex column, mirrored into Flags.InnerSet when
        /// this is the loaded lexicon.
        /// </summary>
        public static void flagInner(int Lexicon, bool setting)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.TableAdapterManager tam = new SQLiteDataSetTableAdapters.TableAdapterManager();
            SQLiteDataSetTableAdapters.tblLexiconsTableAdapter lta = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();

            lta.Fill(lexProcessingSet.tblLexicons);
            foreach (DataRow row in lexProcessingSet.tblLexicons)
            {
                if (row["LexiconID"].ToString() == Lexicon.ToString())
                {
                    try
                    {
                        row["LexiconInnerIndex"] = setting;
                        lta.Update(row);
                        if (Lexicon == Properties.Settings.Default.Lexicon) Flags.InnerSet(setting);
                        break;
                    }
                    catch (Exception es) { MessageBox.Show(string.Format("{0}: {1}", rm.GetString("UpdateFailed"), es)); }
                }
            }
        }

        /// <summary>
        /// Marks each word of 3 to 22 letters with InnerFront = 1 when Judge.wordJudge accepts the
        /// word without its first letter, and InnerBack = 1 when it accepts the word without its
        /// last letter, e.g. SCAT sets InnerFront through CAT. Afterwards it sets the lexicon's
        /// inner flag.
        /// </summary>
        public static bool AddInners(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = rm.GetString("Processing") + " . . .";
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            SQLiteConnection myConnection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            myConnection.Open();

            SQLiteCommand myCommand = new SQLiteCommand();
            myCommand.Connection = myConnection;
            // Both flags are cleared first because the loop below writes only 1s, so a word that
            // no longer qualifies would otherwise keep an old 1.
            myCommand.CommandText = string.Format("UPDATE tblLanneRels SET InnerFront = 0 WHERE LexiconID = {0}", Lexicon);
            myCommand.ExecuteNonQuery();
            myCommand.CommandText = string.Format("UPDATE tblLanneRels SET InnerBack = 0 WHERE LexiconID = {0}", Lexicon);
            myCommand.ExecuteNonQuery();

            SQLiteTransaction myTransaction;
            int inner = 0, outer = 0;
            // Starting at 3 letters means every tested remainder has at least two letters, the
            // shortest length the AddLanneRels methods link.
            for (int lettercount = 3; lettercount < 23; lettercount++)
            {
                f.progressText = string.Format(" {0} {1}", lettercount, rm.GetString("Letters"));
                myTransaction = myConnection.BeginTransaction();
                myCommand.Transaction = myTransaction;
                string sql = string.Format("Len(Word) = {0}", lettercount);

                foreach (DataRow row in lexProcessingSet.tblLanneRels.Select(sql))
                {
                    inner = 0;
                    outer = 0;

                    string word = row["Word"].ToString();
                    string wordID = row["WordID"].ToString();
                    // Both remainders are checked against the rows loaded for this same lexicon.
                    if (Judge.wordJudge(word.Substring(1), lexProcessingSet)) inner = 1;
                    if (Judge.wordJudge(word.Substring(0, word.Length - 1), lexProcessingSet)) outer = 1;

                    // LanneRelID picks out this lexicon's row alone, so other lexicons that share
                    // the WordID keep their flags.
                    int lexWordID = Convert.ToInt32(row["LanneRelID"].ToString());

                    // write the data to the databse
                    try
                    {
                        if (inner > 0)
                        {
                            myCommand.CommandText = string.Format("UPDATE tblLanneRels SET InnerFront = {0} WHERE LanneRelID = {1}; ", inner, lexWordID);
                            myCommand.ExecuteNonQuery();
                        }
                        if (outer > 0)
                        {
                            myCommand.CommandText = string.Format("UPDATE tblLanneRels SET InnerBack = {0} WHERE LanneRelID = {1}; ", outer, lexWordID);
                            myCommand.ExecuteNonQuery();
                        }
                    }
                    catch (SQLiteException e)
                    {
                        // The connection closes with this length's updates uncommitted, and
                        // flagInner is not reached, so the lexicon's inner flag keeps its earlier
                        // value.
                        MessageBox.Show(string.Format("Error executing command {0}\r\nError code: {1}", "Inner", e));
                        myConnection.Close();
                        return false;
                    }
                }
                myTransaction.Commit();
            }
            myConnection.Close();
            // The lexicon flag is set only after every length has committed.
            flagInner(Lexicon, true);
            return true;
        }

        /// <summary>
        /// Per-letter values for A to Z at indexes 0 to 25. valueHooks rebuilds this list and
        /// hookCount, and calcPlays reads both, so valueHooks must run before calcPlays or the
        /// indexing fails on an empty list.
        /// </summary>
        private static List<float> letterProb = new List<float>();
        /// <summary>
        /// The number of hook appearances per letter, a front hook and a back hook on the same row
        /// counting separately.
        /// </summary>
        private static List<int> hookCount = new List<int>();
        private static List<int> letterCount = new List<int>();
        public double[] combs = new double[21];

        /// <summary>
        /// Starts at two-letter words.
        /// </summary>
        public static bool addProbability(int Lexicon)
        {
            return addProbability(Lexicon, 2);
        }

        /// <summary>
        /// Stores Probability.getRelProbable for each word of sizeStart to 20 letters in
        /// ProbFactor, one transaction per length; the first playability pass reads this value.
        /// </summary>
        public static bool addProbability(int Lexicon, int sizeStart)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = rm.GetString("Processing") + " . . .";

            Stopwatch sw = new Stopwatch();
            sw.Start();
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            SQLiteConnection myConnection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            myConnection.Open();
            SQLiteCommand myCommand = new SQLiteCommand();
            myCommand.Connection = myConnection;

            SQLiteTransaction myTransaction;

            // A sizeStart above 20 runs no length and still returns true.
            for (int i = sizeStart; i < 21; i++)
            {
                List<HookSet> HookSets = new List<HookSet>();
                string sql = string.Format("Len(Word) = {0}", i);
                foreach (DataRow row in lexProcessingSet.tblLanneRels.Select(sql))
                {
                    HookSet hset = Conversions.DataRowToEmptyHookSet(row, lexProcessingSet);

                    hset.ProbFactor = Probability.getRelProbable(hset.Word);
                    HookSets.Add(hset);
                }
                f.progressText = string.Format("Updating probabilities for {0} letter words", i);
                myTransaction = myConnection.BeginTransaction();
                myCommand.Transaction = myTransaction;

                foreach (HookSet hset in HookSets)
                {
                    // write the data to the databse
                    try
                    {
                        // The value is spliced into the SQL as text and the row is picked by
                        // LanneRelID; a failed row is reported and the rest of the length still
                        // commits.
                        myCommand.CommandText = "UPDATE tblLanneRels SET ProbFactor = " + hset.ProbFactor.ToString() + " WHERE LanneRelID = " + hset.LexWordID.ToString();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception e) { MessageBox.Show(string.Format("{0}: {1}", rm.GetString("ErrorSaving"), e)); }
                }
                myTransaction.Commit();
            }

            myConnection.Close();
            f.progressText = "Finished updating probabilities";
            return true;
        }

        /// <summary>
        /// Sets ProbFactor to 0 for every row of the lexicon in a single statement; on error it
        /// closes, reports and returns false.
        /// </summary>
        public static bool clearProbability(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = rm.GetString("Processing") + " . . .";
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            SQLiteConnection myConnection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            myConnection.Open();

            string sql = string.Format("UPDATE tblLanneRels SET ProbFactor = 0 WHERE " +
                " LexiconID = {0}", Lexicon);
            try
            {
                SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
                myCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                myConnection.Close();
                MessageBox.Show(string.Format("{0}: {1}", rm.GetString("ErrorSaving"), e));
                return false;
            }

            myConnection.Close();
            f.progressText = "Finished...";
            return true;
        }

        /// <summary>
        /// Returns true when the lowest-WordID row of the lexicon has a ProbFactor above 0. For an
        /// empty lexicon Min gives NULL, the second query compares WordID with '', matches nothing,
        /// and the result is false.
        /// </summary>
        public static bool ProbCheck(int LexiconID)
        {
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(lwta.Connection.ConnectionString);
            conn.Open();
            string testSQL = "SELECT Min(WordID) from tblLanneRels WHERE LexiconID = " + LexiconID.ToString() + ";";
            try
            {
                SQLiteCommand testcommand = new SQLiteCommand(testSQL, conn);
                object obj = testcommand.ExecuteScalar();
                // LexiconID is needed here as well, because other lexicons can hold the same
                // WordID.
                testSQL = "Select ProbFactor FROM tblLanneRels WHERE WordID = '" + obj + "' AND LexiconID = " + LexiconID.ToString() + ";";
                testcommand = new SQLiteCommand(testSQL, conn);
                object result = testcommand.ExecuteScalar();
                conn.Close();
                if (Convert.ToInt32(result) > 0)
                    return true;
                else return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("{0}: {1}", "Error", e));
                conn.Close();
                return false;
            }
        }


        /// <summary>
        /// Reads a text file of lines in the form value word, keeps the entries whose value is not
        /// zero, matches each to the lexicon row with the same word, and writes a rank of up to 100
        /// per length into OPlayFactor. Returns true when it finishes.
        /// </summary>
        public static bool importPlayability(int Lexicon, string source)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);
            f.progressText = string.Format("{0} entries in Lexicon", lexProcessingSet.tblLanneRels.Count);
            f.progressText = string.Format("Creating list for Lexicon");
            List<HookSet> HookSets = new List<HookSet>();
            foreach (DataRow row in lexProcessingSet.tblLanneRels)
            {
                HookSets.Add(Conversions.DataRowToHookSet(row, lexProcessingSet));
            }
            f.progressText = string.Format("Added {0} words to Lexicon list", HookSets.Count);
            SQLiteConnection myConnection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            myConnection.Open();
            SQLiteCommand myCommand = new SQLiteCommand();
            myCommand.Connection = myConnection;
            SQLiteTransaction myTransaction;

            StreamReader reader = new StreamReader(source);
            string source_text = reader.ReadToEnd();
            // Splitting on both CR and LF with RemoveEmptyEntries accepts either line ending and
            // drops blank lines.
            string[] tokens = source_text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            List<OPlay> allOps = new List<OPlay>();

            //Add word and ops to OPlay class
            f.progressText = string.Format("Step 1 of 3 \r\nReading words in file: {0} \r\nPlease wait . . . ", source);
            myTransaction = myConnection.BeginTransaction();
            myCommand.Transaction = myTransaction;
            foreach (string line in tokens)
            {
                int op = 0;
                string word = "";
                int rank = 0;
                string l = line.Trim();
                if (l.Length == 0)
                {
                    continue;
                }
                // The value is the text before the first space; a line without a space gives ws =
                // -1, Substring throws, and the exception leaves this method.
                int ws = l.IndexOf(' ');
                // Going through decimal accepts values with a fraction, and Decimal.ToInt32 drops
                // the fraction toward zero, e.g. 12.7 gives 12.
                op = Decimal.ToInt32(Convert.ToDecimal(l.Substring(0, ws)));

                // Zero-valued entries are not kept, so their words keep whatever OPlayFactor they
                // already had.
                if (op == 0)
                {
                    continue;
                }

                // Everything after the first space, trimmed and uppercased, is the word, matching
                // the upper-case words the loaders store.
                word = l.Substring(ws + 1, l.Length - (ws + 1));
                word = word.Trim().ToUpper();
                OPlay o = new OPlay(op, word, rank);
                allOps.Add(o);
            }
            myTransaction.Commit();
            f.progressText = "Step 2 of 3 \r\nIdentifying words in the global word list";
            //Populating lexWordId in OPlay
            for (int i = 2; i < 21; i++)
            {
                f.progressText = string.Format(" {0} {1}", i, rm.GetString("Letters"));

                String sql = string.Format("Len(Word) = {0}", i);
                String mysql = "";

                foreach (DataRow row in lexProcessingSet.tblLanneRels.Select(sql))
                {
                    // Only Word and LexWordID of the HookSet are used in this step.
                    HookSet hset = Conversions.DataRowToEmptyHookSet(row, lexProcessingSet);

                    mysql = string.Format("Word = {0}", hset.Word);
                    // List.Find returns the first entry with this word, so only that entry gets a
                    // lexWordID. Each lannerel scans the whole list, making this step roughly
                    // lexicon size times file size.
                    OPlay myCurOp = allOps.Find(x => x.word == hset.Word);
                    if (myCurOp != null)
                        myCurOp.lexWordID = hset.LexWordID;
                }
            }

            //Create ranks
            List<OPlay> tempOpList = new List<OPlay>();
            
            f.progressText = "Step 3 of 3 \r\nCalculating ranking and updating playability in the database.";
            // Ranking is done separately for each length from 2 to 20, so a word is ranked only
            // against entries of its own length.
            for (int i = 2; i < 21; i++)
            {
                f.progressText = string.Format(" {0} {1}", i, rm.GetString("Letters"));

                tempOpList.Clear();
                // Only entries matched to a lexicon row (lexWordID above 0) are ranked, and the
                // maximum below is taken over these same entries.
                foreach (OPlay op in allOps.Where(item => item.word.Length == i))
                    if (op.lexWordID > 0) tempOpList.Add(op);

                // A length with no matched entries is skipped, which also keeps FindMaxValue from
                // throwing on an empty list.
                if (tempOpList.Count == 0) continue;
                double maxValue = FindMaxValue(tempOpList, x => (float)x.value);

                //Update DB with ranks
                myTransaction = myConnection.BeginTransaction();
                myCommand.Transaction = myTransaction;    
                foreach (OPlay op in tempOpList)
                {
                    // The value is scaled against the length's maximum and rounded up, e.g. with a
                    // maximum of 500 a value of 250 gives ceil(49.5) + 1 = 51, and the maximum
                    // itself gives 100.
                    op.rank = (int)Math.Ceiling((op.value / maxValue) * 99) + 1;

                    try
                    {
                        myCommand.CommandText = "UPDATE tblLanneRels SET OPlayFactor = " + op.rank.ToString() + " WHERE LanneRelID = " + op.lexWordID.ToString();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception e) { MessageBox.Show(string.Format("{0}: {1}", rm.GetString("ErrorSaving"), e)); }
                }
                myTransaction.Commit();
            }

            Utilities.LogAction("Finished processing lexicon for OPlay values.");

            // When the changed lexicon is the loaded one, the main form is triggered to reload it.
            if (Lexicon == Properties.Settings.Default.Lexicon)
            {
                frmHootGold f1 = (frmHootGold)Application.OpenForms["frmHootGold"];
                MDIUtils.SetTrigger("ChangeLexicon", f1);
            }

            myConnection.Close();
            return true;
        }

        /// <summary>
        /// Returns true when the lowest-WordID row of the lexicon has an OPlayFactor above 0, using
        /// the same two-query check as ProbCheck.
        /// </summary>
        public static bool OPlayCheck(int LexiconID)
        {
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(lwta.Connection.ConnectionString);
            conn.Open();
            string testSQL = "SELECT Min(WordID) from tblLanneRels WHERE LexiconID = " + LexiconID.ToString() + ";";
            try
            {
                SQLiteCommand testcommand = new SQLiteCommand(testSQL, conn);
                object obj = testcommand.ExecuteScalar();
                testSQL = "Select OPlayFactor FROM tblLanneRels WHERE WordID = '" + obj + "' AND LexiconID = " + LexiconID.ToString() + ";";
                testcommand = new SQLiteCommand(testSQL, conn);
                object result = testcommand.ExecuteScalar();
                conn.Close();
                if (Convert.ToInt32(result) > 0)
                    return true;
                else return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("{0}: {1}", "Error", e));
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// For each word of 2 to 22 letters, counts the same-length words that use exactly its
        /// letters, itself included, and writes that count to the word's row. Each word is compared
        /// with every word of its length. Returns false on the first SQL error.
        /// </summary>
        public static bool orgCountAnagrams(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = rm.GetString("Processing") + " . . .";
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            SQLiteConnection myConnection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            myConnection.Open();
            SQLiteCommand myCommand = new SQLiteCommand();
            myCommand.Connection = myConnection;
            SQLiteTransaction myTransaction;

            myTransaction = myConnection.BeginTransaction();
            myCommand.Transaction = myTransaction;
            // All counts are reset first, and the Anagrams == 0 tests below read the refilled
            // rows.
            myCommand.CommandText = string.Format("UPDATE tblLanneRels SET Anagrams = 0 WHERE LexiconID = {0}", Lexicon);
            myCommand.ExecuteNonQuery();
            myTransaction.Commit();

            // The typed adapter clears the table before filling by default, so this reload brings
            // in the zeroed counts.
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            //for each length of words
            List<HookSet> HookSets = new List<HookSet>();
            for (int i = 2; i < 23; i++)
            {
                f.progressText = string.Format(" {0} {1}", i, rm.GetString("Letters"));

                string anaIntLenSql = string.Format("Len(Word) = {0}", i);
                DataRow[] anaIntRows = lexProcessingSet.tblLanneRels.Select(anaIntLenSql);

                //for all the words of current length
                foreach (DataRow row in anaIntRows)
                {
                    if (Convert.ToInt32(row["Anagrams"]) == 0)
                    {
                        f.progressText = "for: " + row["Word"].ToString();
                        char[] myLex = row["Word"].ToString().ToCharArray();
                        short[] RCount = new short[26];
                        short[] myWord = new short[26];

                        int j = 0;
                        // myLex[j] - 65 maps A to Z onto 0 to 25, so words must be upper-case A to
                        // Z or the index falls outside the 26 slots.
                        for (; j < myLex.Length; j++) RCount[myLex[j] - 65]++;

                        foreach (DataRow childrow in anaIntRows)
                        {
                            if (Convert.ToInt32(childrow["Anagrams"]) == 0)
                            {
                                f.progressText = "eval: " + childrow["Word"].ToString();
                                int intersectionLength = 0;
                                // loop to extract the alphabets of the given word 
                                char[] myAnagramLex = childrow["Word"].ToString().ToCharArray();
                                //Initialize to 0 
                                j = 0;
                                for (; j < 26; j++) myWord[j] = 0;
                                // Loop to simply increment the number of 
                                // alphabets at the occurrence of each alphabet 
                                j = 0;
                                for (; j < myAnagramLex.Length; j++) myWord[myAnagramLex[j] - 65]++;

                                //loop to compare via. added variable intersectionLength
                                j = 0;
                                // Summing the smaller count for each letter gives the number of
                                // shared letters, e.g. STOP and POTS share 4 of 4 while STOP and
                                // STEP share 3.
                                for (; j < 26; j++) intersectionLength = intersectionLength + Math.Min(RCount[j], myWord[j]);

                                // For two words of the same length i, a shared count of i means
                                // they use the same letters.
                                if (intersectionLength == i)
                                {
                                    HookSet myHSet = Conversions.DataRowToHookSet(childrow, lexProcessingSet);
                                    HookSets.Add(myHSet);
                                }
                            }
                        }

                        myTransaction = myConnection.BeginTransaction();
                        myCommand.Transaction = myTransaction;

                        int sqlcount = HookSets.Count();
                        foreach (HookSet hset in HookSets)
                        {
                            // The count goes to the outer word's row, taken from row and not from
                            // hset, so the same value is written once for each match found.
                            int id = Convert.ToInt32(row["LanneRelID"].ToString());
                            f.progressText = hset.Word;
                            try
                            {
                                myCommand.CommandText = string.Format("UPDATE tblLanneRels SET Anagrams = {0} WHERE LanneRelID = {1}; ", sqlcount, id);
                                myCommand.ExecuteNonQuery();
                            }
                            catch (SQLiteException e)
                            {
                                MessageBox.Show(string.Format("Error executing command {0}\r\nError code: {1}", "Inner", e));
                                myConnection.Close();
                                return false;
                            }
                        }
                        myTransaction.Commit();
                        HookSets.Clear();
                    }
                }
            }

            myConnection.Close();
            return true;
        }

        /// <summary>
        /// Counts anagram groups per length from 2 to 21. The first word not yet grouped collects
        /// every ungrouped word with the same letters, and each member gets the group's size. After
        /// zeroing Anagrams for the lexicon, it writes every word of each length in one transaction
        /// and reloads the main form when this is the loaded lexicon.
        /// </summary>
        public static bool CountAnagrams(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = rm.GetString("Processing") + " . . .";
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            SQLiteConnection myConnection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            myConnection.Open();
            SQLiteCommand myCommand = new SQLiteCommand();
            myCommand.Connection = myConnection;
            SQLiteTransaction myTransaction;

            myTransaction = myConnection.BeginTransaction();
            myCommand.Transaction = myTransaction;
            myCommand.CommandText = string.Format("UPDATE tblLanneRels SET Anagrams = 0 WHERE LexiconID = {0}", Lexicon);
            myCommand.ExecuteNonQuery();
            myTransaction.Commit();

            // The refill picks up the zeroed counts before the rows are turned into HookSets.
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            List<HookSet> wordSet = new List<HookSet>();
            List<HookSet> anagramSet = new List<HookSet>();

            //for each length of words
            for (int i = 2; i < 22; i++)
            {
                string anaIntLenSql = string.Format("Len(Word) = {0}", i);
                f.progressText = string.Format(" {0} {1}", i, rm.GetString("Letters"));

                wordSet.Clear();
                foreach (DataRow row in lexProcessingSet.tblLanneRels.Select(anaIntLenSql)) wordSet.Add(Conversions.DataRowToHookSet(row));
                // In memory Anagrams doubles as a marker: 0 means the word has not joined a group
                // yet.
                foreach (HookSet hSet in wordSet) hSet.Anagrams = 0;

                //for all the words of current length
                foreach (HookSet hSet1 in wordSet)
                {
                    // A word already placed in an earlier group is skipped as an outer word.
                    if (hSet1.Anagrams == 0)
                    {
                        char[] myLex = hSet1.Word.ToCharArray();
                        short[] RCount = new short[26];
                        short[] myWord = new short[26];

                        int j = 0;
                        for (; j < myLex.Length; j++) RCount[myLex[j] - 65]++;

                        // The outer word compares equal to itself, so it always joins its own
                        // group.
                        foreach (HookSet hSet2 in wordSet) if (hSet2.Anagrams == 0)
                            {
                                int intersectionLength = 0;
                                // loop to extract the alphabets of the given word 
                                char[] myAnagramLex = hSet2.Word.ToCharArray();
                                //Initialize to 0 
                                j = 0;
                                for (; j < 26; j++) myWord[j] = 0;
                                // Loop to simply increment the number of 
                                // alphabets at the occurrence of each alphabet 
                                j = 0;
                                for (; j < myAnagramLex.Length; j++) myWord[myAnagramLex[j] - 65]++;

                                //loop to compare via. added variable intersectionLength
                                j = 0;
                                for (; j < 26; j++) intersectionLength = intersectionLength + Math.Min(RCount[j], myWord[j]);

                                if (intersectionLength == i)
                                {
                                    anagramSet.Add(hSet2);
                                    // Setting 1 marks hSet2 as grouped, so later outer words skip
                                    // it; the group size replaces this marker below.
                                    hSet2.Anagrams = 1;
                                }
                            }
                        // Each member, found in wordSet by LexWordID, gets the group size, e.g. a
                        // group of POTS, STOP and TOPS gives each Anagrams = 3, and a word with no
                        // anagram gets 1.
                        foreach (HookSet hset3 in anagramSet)
                            wordSet.Find(x => x.LexWordID == hset3.LexWordID).Anagrams = anagramSet.Count;
                        anagramSet.Clear();
                    }
                }

                myTransaction = myConnection.BeginTransaction();
                myCommand.Transaction = myTransaction;

                foreach (HookSet hSet in wordSet)
                {
                    try
                    {
                        // Every word of the length is written by LanneRelID, including those whose
                        // count is 1.
                        myCommand.CommandText = string.Format("UPDATE tblLanneRels SET Anagrams = {0} WHERE LanneRelID = {1}; ", hSet.Anagrams, hSet.LexWordID);
                        myCommand.ExecuteNonQuery();
                    }
                    catch (SQLiteException e)
                    {
                        MessageBox.Show(string.Format("Error executing command {0}\r\nError code: {1}", "Inner", e));
                        myConnection.Close();
                        return false;
                    }
                }
                myTransaction.Commit();
            }
            myConnection.Close();
            if (Lexicon == Properties.Settings.Default.Lexicon)
            {
                frmHootGold f1 = (frmHootGold)Application.OpenForms["frmHootGold"];
                MDIUtils.SetTrigger("ChangeLexicon", f1);
            }
            return true;
        }



        /// <summary>
        /// Returns true when the lowest-WordID row has an Anagrams value above 0. exportLexicon
        /// uses this to choose the nine-column format, and CountAnagrams gives every word at least
        /// 1.
        /// </summary>
        public static bool CountCheck(int LexiconID)
        {
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(lwta.Connection.ConnectionString);
            conn.Open();
            string testSQL = "SELECT Min(WordID) from tblLanneRels WHERE LexiconID = " + LexiconID.ToString() + ";";
            try
            {
                SQLiteCommand testcommand = new SQLiteCommand(testSQL, conn);
                object obj = testcommand.ExecuteScalar();
                testSQL = "Select Anagrams FROM tblLanneRels WHERE WordID = '" + obj + "' AND LexiconID = " + LexiconID.ToString() + ";";
                testcommand = new SQLiteCommand(testSQL, conn);
                object result = testcommand.ExecuteScalar();
                conn.Close();
                if (Convert.ToInt32(result) > 0)
                    return true;
                else return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("{0}: {1}", "Error", e));
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// For 6- and 7-letter words, counts how many words one letter longer contain all of the
        /// word's letters and stores that count in PlayFactor, after zeroing PlayFactor for the
        /// whole lexicon. The second playability pass writes PlayFactor too, so whichever runs last
        /// decides the stored value.
        /// </summary>
        public static bool CountBlankAnagrams(int Lexicon)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            SQLiteDataSet lexProcessingSet = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            SQLiteConnection myConnection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            myConnection.Open();
            SQLiteCommand myCommand = new SQLiteCommand();
            myCommand.Connection = myConnection;
            SQLiteTransaction myTransaction;

            myTransaction = myConnection.BeginTransaction();
            myCommand.Transaction = myTransaction;
            // The whole lexicon is zeroed, so words outside the lengths handled below keep
            // PlayFactor 0.
            myCommand.CommandText = string.Format("UPDATE tblLanneRels SET PlayFactor = 0 WHERE LexiconID = {0}", Lexicon);
            myCommand.ExecuteNonQuery();
            myTransaction.Commit();

            lwta.Fill(lexProcessingSet.tblLanneRels, Lexicon);

            List<HookSet> wordSet = new List<HookSet>();
            List<HookSet> anagramSet = new List<HookSet>();

            //for each ps length of words
            for (int i = 6; i < 8; i++)
            {
                // The candidates are all words exactly one letter longer.
                string anaLenSql = string.Format("Len(Word) = {0}", i);
                string anaPlusLenSql = string.Format("Len(Word) = {0}", i + 1);

                wordSet.Clear();
                foreach (DataRow row in lexProcessingSet.tblLanneRels.Select(anaLenSql)) wordSet.Add(Conversions.DataRowToHookSet(row));

                anagramSet.Clear();
                foreach (DataRow row in lexProcessingSet.tblLanneRels.Select(anaPlusLenSql)) anagramSet.Add(Conversions.DataRowToHookSet(row));

                //for all the words of current length
                foreach (HookSet hSet in wordSet)
                {
                    char[] myLex = hSet.Word.ToCharArray();
                    short[] RCount = new short[26];
                    short[] myWord = new short[26];

                    int j = 0;
                    for (; j < myLex.Length; j++) RCount[myLex[j] - 65]++;

                    foreach (HookSet hSet2 in anagramSet)
                    {
                        int intersectionLength = 0;
                        // loop to extract the alphabets of the given word 
                        char[] myAnagramLex = hSet2.Word.ToCharArray();
                        //Initialize to 0 
                        j = 0;
                        for (; j < 26; j++) myWord[j] = 0;
                        // Loop to simply increment the number of 
                        // alphabets at the occurrence of each alphabet 
                        j = 0;
                        for (; j < myAnagramLex.Length; j++) myWord[myAnagramLex[j] - 65]++;

                        //loop to compare via. added variable intersectionLength 
                        j = 0;
                        for (; j < 26; j++) intersectionLength = intersectionLength + Math.Min(RCount[j], myWord[j]);

                        // A shared count equal to i means every letter of the shorter word is in
                        // the longer one, e.g. RETAIN and RETAINS share 6, so RETAINS adds 1 to
                        // RETAIN.
                        if (intersectionLength == i)
                        {
                            // The counter starts from the value loaded with the row, which the
                            // reset and refill above made 0.
                            hSet.PlayFactor++;
                        }
                    }
                }

                myTransaction = myConnection.BeginTransaction();
                myCommand.Transaction = myTransaction;

                foreach (HookSet hSet3 in wordSet)
                {
                    try
                    {
                        myCommand.CommandText = string.Format("UPDATE tblLanneRels SET PlayFactor = {0} WHERE LanneRelID = {1}; ", hSet3.PlayFactor, hSet3.LexWordID);
                        myCommand.ExecuteNonQuery();
                    }
                    catch (SQLiteException e)
                    {
                        MessageBox.Show(string.Format("Error executing command {0}\r\nError code: {1}", "Inner", e));
                        myConnection.Close();
                        return false;
                    }
                }
                myTransaction.Commit();
            }
            myConnection.Close();
            if (Lexicon == Properties.Settings.Default.Lexicon)
            {
                frmHootGold f1 = (frmHootGold)Application.OpenForms["frmHootGold"];
                MDIUtils.SetTrigger("ChangeLexicon", f1);
            }
            return true;
        }

        /// <summary>
        /// Ranks playability length by length from sizeStart to Flags.lenLimit, asking after each
        /// length whether to continue. A length with fewer than two words is skipped.
        /// </summary>
        public static bool Analyze(int LexiconID, int sizeStart)
        {
            SQLiteDataSet hayfield = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter myTable = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            // The rows are loaded once and reused for every length and for the hook, parallel and
            // extension lookups in calcPlays.
            myTable.Fill(hayfield.tblLanneRels, LexiconID);

            studySet = new List<Playability>();
            
            // The upper bound is inclusive, so Flags.lenLimit itself is processed.
            for (int i = sizeStart; i < Flags.lenLimit + 1; i++)
            {
                studySet.Clear();
                string sql = string.Format("Len(Word) = {0}", i);
                // WordID is unboxed with a direct cast, so that column must hold an int.
                foreach (DataRow row in hayfield.tblLanneRels.Select(sql))
                    studySet.Add(new Playability((int)row["WordID"], row["Word"].ToString(), Convert.ToInt32(row["ProbFactor"])));
                // A length with fewer than two words has nothing to rank and is skipped.
                if (studySet.Count < 2) continue;

                // calcPlays reads letterProb and hookCount, so valueHooks must have run first, as
                // addPlayability does.
                calcPlays(studySet, hayfield);
                if (savePlays(studySet, hayfield, LexiconID))
                {
                    SystemSounds.Asterisk.Play();
                    // Button2, the No button, is the default answer, and a No stops the run with
                    // false.
                    DialogResult dialog = MessageBoxEx.Show("Continue processing " + (i + 1) + " letter words, Yes or No?", "Caption", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, 60000);
                    if (dialog == DialogResult.No) return false;
                }
                else return false;
            }
            return true;
        }

        /// <summary>
        /// Sets pass to 1 before calling addPlayability, so the ratings read tempPlay and savePlays
        /// writes PlayFactor; pass keeps its value after this call.
        /// </summary>
        public static bool PassTwo(int LexiconID, int sizeStart)
        {
            pass = 1;
            return addPlayability(LexiconID, sizeStart);
        }

        /// <summary>
        /// Start length for ContinuePlay; 0 means start at two-letter words.
        /// </summary>
        private static int nextSize = 0;
        /// <summary>
        /// 0 for the first pass, which rates neighbours by ProbFactor and writes tempPlay; 1 for
        /// the second, which rates them by tempPlay and writes PlayFactor.
        /// </summary>
        private static int pass = 0;

        /// <summary>
        /// Runs addPlayability from nextSize, or from 2 when nextSize is 0.
        /// </summary>
        public static bool ContinuePlay(int LexiconID)
        {
            if (nextSize == 0) nextSize = 2;
            return addPlayability(LexiconID, nextSize);
        }

        /// <summary>
        /// Runs valueHooks, then a pass from sizeStart. If that pass completes and the user agrees,
        /// it sets pass to 1 and runs a second pass from two-letter words, so the second pass rates
        /// each word by its neighbours' first-pass tempPlay values.
        /// </summary>
        public static bool addPlayability(int LexiconID, int sizeStart)
        {
            ResourceManager rm = new ResourceManager("Hoot.Resources.Strings", typeof(Utilities).Assembly);
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            f.progressText = rm.GetString("Processing") + " . . .";

            f.progressText = "Collecting Lexicon Information";

            // letterProb and hookCount are rebuilt from this lexicon's stored hooks before any
            // rating is computed.
            valueHooks(LexiconID);

            if (Analyze(LexiconID, sizeStart))
            {
                pass = 1;
                DialogResult dialog = MessageBoxEx.Show("Finished 1st Pass..\r\nContinue processing, Yes or No?", "Caption", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, 60000);
                if (dialog == DialogResult.No) return false;
                // The second pass starts at 2 whatever sizeStart was, so every length is rated
                // again with pass = 1.
                return Analyze(LexiconID, 2);
            }
            return false;
        }

        public enum step { prob, play }

        /// <summary>
        /// Fills three ratings for each word. hRating sums letterProb over the word's letters and
        /// its hook letters, pRating values its parallel plays, and eRating values words that
        /// extend it. hCount and hbCount record hook totals for its letters and for its hook
        /// letters.
        /// </summary>
        private static void calcPlays(List<Playability> studySet, SQLiteDataSet PlaySet)
        {
            frmSimpleLexicons f = (frmSimpleLexicons)Application.OpenForms["frmSimpleLexicons"];
            foreach (Playability item in studySet)
            {
                float prob = 0;
                int tileCount = 0;
                int hookSum = 0;
                int blankCount = 0;
                string word = item.Word;
                for (int i = 0; i < word.Length; i++)
                {
                    char letter = word[i];
                    // letter - 65 needs upper-case A to Z words, and both lists need their 26
                    // entries from valueHooks.
                    hookSum += hookCount[letter - 65];
                    prob += letterProb[letter - 65];
                }
                // The hook letters are indexed with letter - 65 as well, so they must come back as
                // upper-case A to Z.
                string hookletters = Hooks.get_FrontHookLetters(item.Word, PlaySet) + Hooks.get_BackHookLetters(item.Word, PlaySet);
                foreach (char letter in hookletters)
                {
                    tileCount = Tiles.tiles.chardist[letter - 65] - hookletters.Count(x => x == letter);
                    blankCount += hookCount[letter - 65];
                    prob += letterProb[letter - 65];
                }
                item.hCount = hookSum;
                item.hbCount = blankCount;
                item.hRating = prob;

                // valueParallels and valueExtensions read ProbFactor or tempPlay depending on
                // pass, so the same word rates differently in the two passes.
                float parallelRating = valueParallels(item.Word, PlaySet);

                item.pRating = parallelRating;

                float extensionRatio = valueExtensions(item.Word, PlaySet);

                item.eRating = extensionRatio;
                f.progressText = "Calculating " + item.Word;
            }
        }

        /// <summary>
        /// Scales each rating to the range 1 to 100 against the largest in the length, averages the
        /// three, rescales the averages to 1 to 100, and writes them to tempPlay or PlayFactor
        /// depending on pass. Returns false for fewer than two words or on an SQL error.
        /// </summary>
        private static bool savePlays(List<Playability> studySet, SQLiteDataSet PlaySet, int LexiconID)
        {
            //To hold max values for each rating
            float maxH, maxP, maxE;

            // Analyze already skips lengths with fewer than two words, so this branch returns
            // false only for other callers.
            if (studySet.Count > 1)
            {
                //Find max rating value in the studyset;
                maxH = FindMaxValue(studySet, x => x.hRating);
                maxP = FindMaxValue(studySet, x => x.pRating);
                maxE = FindMaxValue(studySet, x => x.eRating);
                // A length where no word has a rating would divide by 0.
                if (maxH == 0) maxH = 1;
                if (maxP == 0) maxP = 1;
                if (maxE == 0) maxE = 1;
            }
            else return false;

            int maxRank;
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter myTable = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection myConnection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            myConnection.Open();

            //Find average of the 3 rankings and set to overall playability rank
            foreach (Playability item in studySet)
            {
                // E.g. with maxH = 10 and hRating = 5: (int)(5 * 99 / 10) + 1 = 50. A pRating at
                // its maximum gives 100 and an eRating of 0 gives 1, so Rank = (50 + 100 + 1) / 3
                // = 50.
                int hRank = (int)(item.hRating * 99 / maxH) + 1;
                int pRank = (int)(item.pRating * 99 / maxP) + 1;
                int eRank = (int)(item.eRating * 99 / maxE) + 1;
                item.Rank = (hRank + pRank + eRank) / 3;
            }

            //Find the max of the ranks and set to maxRank
            maxRank = (int)FindMaxValue(studySet, x => x.Rank);

            //Adjust rankings from 1 - 100;
            foreach (Playability item in studySet)
            {
                // Integer rescaling against the top rank, e.g. Rank 50 with maxRank 80 gives 50 *
                // 99 / 80 = 61, plus 1 = 62; the top word gets 100.
                item.Rank = (item.Rank * 99 / maxRank) + 1;
                string command = "";
                // Each update matches WordID and LexiconID and runs outside any transaction, so
                // each one is committed on its own.
                if (pass == 0)
                    command = string.Format("UPDATE tblLanneRels SET tempPlay = {0} WHERE WordID = {1} AND LexiconID = {2}", item.Rank, item.WordID, LexiconID);
                if (pass == 1)
                    command = string.Format("UPDATE tblLanneRels SET PlayFactor = {0} WHERE WordID = {1} AND LexiconID = {2}", item.Rank, item.WordID, LexiconID);
                try
                {
                    SQLiteCommand myCommand = new SQLiteCommand(command, myConnection);
                    myCommand.ExecuteNonQuery();
                }
                catch (SQLiteException e)
                {
                    MessageBox.Show(string.Format("Error executing command {0}\r\nError code: {1}", command, e));
                    myConnection.Close();
                    return false;
                }
            }
            myConnection.Close();
            return true;
        }

        #region HOOK VALUING

        /// <summary>
        /// Returns the largest projected value and throws on an empty list. It starts from
        /// int.MinValue so that negative values can still become the maximum.
        /// </summary>
        public static float FindMaxValue<T>(List<T> list, Converter<T, float> projection)
        {
            if (list.Count == 0)
            {
                throw new InvalidOperationException("Empty list");
            }
            float result = int.MinValue;
            foreach (T item in list)
            {
                float value = projection(item);
                if (value > result)
                {
                    result = value;
                }
            }
            return result;
        }

        /// <summary>
        /// For each letter a to z, counts the lexicon rows whose front hooks contain it plus the
        /// rows whose back hooks contain it, so one row can add 2. hookCount gets that count and
        /// letterProb gets the count weighted by the letter's share of the tile set.
        /// </summary>
        public static void valueHooks(int LexiconID)
        {
            SQLiteDataSet hayfield = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter myTable = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            myTable.Fill(hayfield.tblLanneRels, LexiconID);
            letterProb.Clear();
            hookCount.Clear();
            float tileCounts = Tiles.tiles.tilecount;
            for (int i = 0; i < 26; i++)
            {
                int count = 0;
                // Lower-case letters match the lowercased hook strings that index_SQLiteHooks
                // writes; Contains counts a row once per side however often the letter appears.
                char letter = (char)(i + 97);
                foreach (DataRow row in hayfield.tblLanneRels)
                {
                    string fhook = row["FrontHooks"].ToString();
                    if (fhook.Contains(letter)) count++;
                    string bhook = row["BackHooks"].ToString();
                    if (bhook.Contains(letter)) count++;
                }
                // chardist is indexed 0 to 25 for a to z, and both operands are float, so the
                // share below is fractional, e.g. a count of 3200 with 4 of 100 tiles gives 128.
                float charCount = Tiles.tiles.chardist[letter - 97];
                letterProb.Add(count * (charCount / tileCounts)); // letter probability per tile
                hookCount.Add(count);
            }
        }

        /// <summary>
        /// Adds up the values of words that match the back and the front parallel patterns from
        /// Pattern, each search limited to words of at most max(4, word length + 1) letters.
        /// </summary>
        private static float valueParallels(string word, SQLiteDataSet PlaySet)
        {
            float sum = 0;
            int length = 4;
            // E.g. CAT allows matches of up to 4 letters, and a 5-letter word allows up to 6.
            if (word.Length > 3) length = word.Length + 1;
            // back
            string parallel = Pattern.get_backparallel(word, PlaySet);
            // The patterns go to valueWord, which reads ProbFactor or tempPlay according to pass.
            sum += valueWord(parallel, length, PlaySet);
            // front
            parallel = Pattern.get_frontparallel(word, PlaySet);
            sum += valueWord(parallel, length, PlaySet);
            return sum;
        }

        /// <summary>
        /// Adds ProbFactor/100 (pass 0) or tempPlay/100 (pass 1) for each word that ends with or
        /// begins with this word and is shorter than its length plus 7. The word itself matches
        /// both patterns, so it is counted twice.
        /// </summary>
        private static float valueExtensions(string word, SQLiteDataSet hayfield)
        {
            float sum = 0;
            int maxlength = word.Length + 7;
            // In DataTable expressions * is the LIKE wildcard, so '*CAT' matches CAT, SCAT and
            // BOBCAT; for CAT the length limit keeps words under 10 letters.
            string query = string.Format("Word LIKE '*{0}'", word);
            query += string.Format(" AND Len(Word) < {0}", maxlength);
            string query1 = string.Format("Word LIKE '{0}*'", word);
            query1 += string.Format(" AND Len(Word) < {0}", maxlength);
            foreach (DataRow row in hayfield.tblLanneRels.Select(query))
            {
                // Dividing by 100 turns a rank of up to 100 into a weight of up to 1 for each
                // matching word.
                if (pass == 0) sum += Convert.ToSingle(row["ProbFactor"]) / 100;
                if (pass == 1) sum += Convert.ToSingle(row["tempPlay"]) / 100;
            }
            foreach (DataRow row in hayfield.tblLanneRels.Select(query1))
            {
                if (pass == 0) sum += Convert.ToSingle(row["ProbFactor"]) / 100;
                if (pass == 1) sum += Convert.ToSingle(row["tempPlay"]) / 100;
            }
            return sum;
        }

        /// <summary>
        /// Treats the pattern as a whole-word regex and sums ProbFactor/100 (pass 0) or
        /// tempPlay/100 (pass 1) over the loaded words of at most maxlength letters that match it.
        /// </summary>
        private static float valueWord(string word, int maxlength, SQLiteDataSet hayfield)
        {
            // Len(Word) < maxlength + 1 keeps words of up to maxlength letters.
            string lenQuery = string.Format("Len(Word) < {0}", (maxlength + 1));
            float v = 0;

            // change ? to . and * to .*, and ~ (the letter before it is optional) to the regex ?
            string p_exp = "^" + word.Replace('?', '.') + "$";
            // E.g. ?AT~ becomes ^.AT?$, which matches both BA and BAT.
            p_exp = p_exp.Replace("*", ".*").Replace("~", "?");
            string instr = p_exp;
            MatchCollection matches;
            Regex rx = new Regex(p_exp);

            foreach (DataRow row in hayfield.tblLanneRels.Select(lenQuery))
            {
                string comparer = row["Word"].ToString();

                matches = rx.Matches(comparer);
                // With ^ and $ anchoring the whole word, a word matches at most once, so a count
                // of 1 means it matched.
                if (matches.Count == 1)
                {
                    if (pass == 0) v += Convert.ToSingle(row["ProbFactor"]) / 100;
                    if (pass == 1) v += Convert.ToSingle(row["tempPlay"]) / 100;
                }
            }
            return v;
        }

        #endregion

        /// <summary>
        /// Returns true when the lowest-WordID row of the lexicon has a PlayFactor above 0.
        /// </summary>
        public static bool PlayCheck(int LexiconID)
        {
            SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter lwta = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            SQLiteConnection conn = new SQLiteConnection(lwta.Connection.ConnectionString);
            conn.Open();
            string testSQL = "SELECT Min(WordID) from tblLanneRels WHERE LexiconID = " + LexiconID.ToString() + ";";
            try
            {
                SQLiteCommand testcommand = new SQLiteCommand(testSQL, conn);
                object obj = testcommand.ExecuteScalar();
                // The WordID is not quoted here, so for an empty lexicon the SQL text is invalid,
                // the command throws, and the catch returns false.
                testSQL = "Select PlayFactor FROM tblLanneRels WHERE WordID = " + obj + " AND LexiconID = " + LexiconID.ToString() + ";";
                testcommand = new SQLiteCommand(testSQL, conn);
                object result = testcommand.ExecuteScalar();
                conn.Close();
                if (Convert.ToInt32(result) > 0)
                    return true;
                else return false;
            }
            catch
            {
                conn.Close();
                return false;
            }
        }
    }
}
