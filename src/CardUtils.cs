/*
 * Stores and schedules study cards in per-lexicon SQLite files, whose path dbSource builds from a
 * Cardbox's program, lexicon and box type. Word boxes keep one row per card in a questions table.
 * List boxes keep one tblList row per list, with the list's entries in tblListWords tied to it by
 * ListCardID. Every database method opens its own connection to run its SQL, and several call
 * getCard or getList first, which open a second connection of their own. Scheduling works in whole
 * days: unixDate turns a date into seconds since 1970 at midnight, nextDate adds a box's interval
 * to today, and a card moves forward one box, back to half its box, or to box 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.Reflection;
using System.Resources;

using System.Data.SQLite;
using Microsoft.VisualBasic.FileIO;


namespace Hoot
{
    /// <summary>
    /// Only static methods and no fields, so nothing is cached between calls and each call reads
    /// the database file afresh.
    /// </summary>
    public class CardUtils
    {
        /// <summary>
        /// Direction codes that moveCard, moveCards, moveList and moveListWord take as a plain int.
        /// forward adds one box and back halves the box through lastbox. Any other value, zero
        /// included, puts the card in box 0, because those methods test only forward and back.
        /// </summary>
        public enum boxmove
        {
            back = 0, forward = 1, zero = 2
        };

        public static string dbSource(Cardbox cb)
        {
            return programData(cb.program) + cb.lexicon + "\\" + cb.boxtype + ".db";
        }
        /// <summary>
        /// Maps a program name to its data folder, ending in a backslash. Two names resolve under
        /// the user profile and the third under the usrFolder setting. Any other name gives an
        /// empty string, so paths built from it become relative to the process's current directory.
        /// </summary>
        public static string programData(string program)
        {
            string prgData = "";
            switch (program)
            {
                case "Zyzzyva":
                    prgData = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\Zyzzyva\\quiz\\data\\";
                    break;
                case "Collins Zyzzyva":
                    prgData = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\.collinszyzzyva\\quiz\\data\\";
                    break;
                case "Hoot":
                    // usrFolder is joined without a separator, so it must already end in one for
                    // Cards to become a subfolder of it.
                    prgData = Properties.Settings.Default.usrFolder + "Cards\\";
                    break;
                default: break;
            }
            return prgData;
        }
        /// <summary>
        /// Gives the same folder that dbSource places the database file in, with a trailing
        /// backslash.
        /// </summary>
        public static string lexiconData(string program, string lexicon)
        {
            return programData(program) + lexicon + "\\";
        }


        /// <summary>
        /// Returns the smallest last_attempt among the words of one list, read from tblListWords in
        /// the box's file.
        /// </summary>
        public static int getMinLastAttempt(Cardbox cb, int list)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            // The id is quoted as text. SQLite applies the column's integer affinity to the text
            // before comparing, so '5' still matches ListCardID 5.
            command.CommandText = "SELECT Min(last_attempt) from tblListWords WHERE ListCardID = '" + list.ToString() + "' ";
            // A list with no words makes MIN return NULL, which arrives as DBNull, and
            // Convert.ToInt32 throws on DBNull rather than returning 0.
            int min = Convert.ToInt32(command.ExecuteScalar());
            connection.Close();
            return min;
        }
        /// <summary>
        /// Stamps the list row in tblList with today's date as a midnight timestamp. The list's
        /// words in tblListWords keep their own last_attempt values.
        /// </summary>
        public static void startListQuery(Cardbox cb, int list)
        {
            string source = dbSource(cb);     //// cardbox to db

            var now = DateTime.Now;
            var unixTime = unixDate(now);

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            command.CommandText = "UPDATE tblList SET last_attempt = " + unixTime.ToString() + " WHERE ListCardID = " + list.ToString();

            command.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Integer division halves the box, rounding down: box 5 goes to 2, box 1 goes to 0, and
        /// box 0 stays at 0.
        /// </summary>
        public static int lastbox(int current)
        {
            return current / 2;
        }
        /// <summary>
        /// Days between reviews for each box. Box 10 and above, and any negative box, fall to the
        /// default of 480 days.
        /// </summary>
        public static int boxDays(int card)
        {
            switch (card)
            {
                case 0: return 1;
                case 1: return 4;
                case 2: return 7;
                case 3: return 12;
                case 4: return 20;
                case 5: return 30;
                case 6: return 60;
                case 7: return 90;
                case 8: return 150;
                case 9: return 270;
                default: return 480;
            }

        }

        /// <summary>
        /// Uses the same interval for each box as boxDays, case by case, then converts the result
        /// through unixDate, so the time of day is dropped. Example: box 3 called during any hour
        /// of a given day yields the midnight timestamp of the day 12 days later.
        /// </summary>
        public static int nextDate(int card)
        {
            DateTime today = DateTime.Now;
            DateTime next = new DateTime();
            switch (card)
            {
                case 0: next = today.AddDays(1); break;
                case 1: next = today.AddDays(4); break;
                case 2: next = today.AddDays(7); break;
                case 3: next = today.AddDays(12); break;
                case 4: next = today.AddDays(20); break;
                case 5: next = today.AddDays(30); break;
                case 6: next = today.AddDays(60); break;
                case 7: next = today.AddDays(90); break;
                case 8: next = today.AddDays(150); break;
                case 9: next = today.AddDays(270); break;
                default: next = today.AddDays(480); break;
            }
            return unixDate(next);
        }
        /// <summary>
        /// Returns seconds since 1970-01-01 for the date part of dt only. Every schedule value in
        /// these tables comes from here, or from nextDate, which calls it. That keeps them
        /// comparable day by day.
        /// </summary>
        public static int unixDate(DateTime dt)
        {
            // Two times on the same day give the same value, so a card due "today" compares equal
            // whatever hour it was scheduled or queried.
            DateTime _dt = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);  /// midnight
            // Both DateTimes have an unspecified kind, so no time zone shift is applied. A local
            // calendar date is counted as if it were UTC. Example: 1970-01-02 at 15:30 gives
            // 86400.
            return (int)(_dt.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, 0))).TotalSeconds;
        }
        /// <summary>
        /// Inverse of unixDate. dtDate(86400) gives 1970-01-02 00:00 with a local kind, so a stored
        /// schedule value shows as the same calendar day it was made from.
        /// </summary>
        public static DateTime dtDate(int unix)
        {
            int offset = 0;
            DateTime _dt = new DateTime(1970, 1, 1, 00, 00, 00, 0, DateTimeKind.Local);
            // ToLocalTime leaves a value whose kind is already Local unchanged, so no offset is
            // added here.
            return _dt.AddSeconds(unix + offset).ToLocalTime();
        }
        /// <summary>
        /// Turns a due date into a relative label. Only the calendar days differ between the cases,
        /// never the hours.
        /// </summary>
        public static string dueDays(DateTime dt)
        {
            // Both sides are midnights, so the difference is a whole number of days. Example: a
            // date three days ahead gives tdays = 3 and i = 3, and the result is "in 3 days" with
            // the month and day.
            double tdays = (dt.Date - DateTime.Today.Date).TotalDays;
            int i = Convert.ToInt32(tdays);
            if (i == 0) return "Today";
            else if (i == 1) return "Tomorrow";
            else if (i == -1) return "Yesterday";
            else
            {
                string s = "";
                if (i > 1)
                {
                    // Dates 280 or more days away also show a two-digit year. The "/" in these
                    // custom formats is replaced by the current culture's date separator.
                    if (tdays < 280)
                        s = string.Format("in {0} days ({1:M/dd})", i.ToString(), dt);
                    else
                        s = string.Format("in {0} days ({1:M/dd/yy})", i.ToString(), dt);

                }
                if (i < -1)
                {
                    if (tdays > -280)
                        s = string.Format("{0} days ago ({1:M/dd})", (-i).ToString(), dt);
                    else
                        s = string.Format("{0} days ago ({1:M/dd/yy})", (-i).ToString(), dt);
                }
                // s is never empty here, since i is neither 0, 1 nor -1 on this branch.
                return s;
            }
        }

        // concerted word list to list of HookSets
        public static List<HookSet> getHookSets(List<string> cards)
        {
            // Turns raw lines into HookSets in input order. Each line is trimmed, stripped of
            // diacritics and uppercased before lookup, and a line that is empty or does not start
            // with a letter is dropped.
            List<HookSet> hooksets = new List<HookSet>();
            foreach (string line in cards)
            {
                string str = line.Trim();                       // trims both ends
                if (str.Length == 0) continue;                       // skip blank lines
                str = hStringUtils.RemoveDiacritics(str);
                if (!Char.IsLetter(str[0]))                        // skips lines that don't start with a letter
                    continue;
                str = str.ToUpper();
                // Only strings no longer than Flags.lenLimit are looked up. Longer lines are
                // skipped without a message.
                if (str.Length < Flags.lenLimit + 1)                // looks up the first punctuation-free word   
                {
                    str = str.ToUpper();
                    // Words not found in hootData come back null and are left out.
                    HookSet hs = HookSet.findWord(str, LocalData.hootData);     // could be null
                    if (hs != null)
                        hooksets.Add(hs);
                }
            }
            return hooksets;
        }

        /// <summary>
        /// source and destination are folder names under the cards folder, not full paths. The
        /// whole source folder is copied into the destination.
        /// </summary>
        public static void copyCardDatabases(string source, string destination)
        {
            Assembly assembly = typeof(Utilities).Assembly;
            // The finished and error messages come from the Strings resource in this assembly.
            ResourceManager resman = new ResourceManager("Hoot.Resources.Strings", assembly);

            // Creates the destination folder first, so the copy has an existing target.
            Directory.CreateDirectory(programData("Hoot") + destination);

            string sourcepath = programData("Hoot") + source;
            string destpath = programData("Hoot") + destination;
            try
            {
                // With AllDialogs, the copy shows the system progress and replace-file dialogs. If
                // the user cancels, it throws OperationCanceledException, which lands in the catch
                // below as an error message.
                FileSystem.CopyDirectory(sourcepath, destpath, UIOption.AllDialogs);
                MessageBox.Show(string.Format("{0} {1})", resman.GetString("FinishedCopying"), destination));
            }

            catch (Exception err)
            {
                MessageBox.Show(string.Format("{0} {1} ({2})", resman.GetString("ErrorCopying"), destination, err));
            }

        }
        // routers to specific DB creations
        public static void createDatabase(Cardbox cb)
        {
            // The lexicon folder must exist before SQLite can create the file. Box type "List"
            // gets the two-table list schema, and every other type gets the questions table.
            // Either way, the outcome is shown only in a message box and not returned.
            Directory.CreateDirectory(programData(cb.program) + cb.lexicon);
            switch (cb.boxtype)
            {
                case "List":
                    if (createListDB(cb))
                    {
                        MessageBox.Show("Database created");
                        break;
                    }
                    MessageBox.Show("Couldn't create database");
                    break;
                default:
                    if (createWordDB(cb))
                    {
                        MessageBox.Show("Database created");
                        break;
                    }
                    MessageBox.Show("Couldn't create database");
                    break;
            }
        }

        /// <summary>
        /// Creates the file at the box's path and the questions table that every word-box method
        /// here reads and writes. Returns true unless a step throws.
        /// </summary>
        public static bool createWordDB(Cardbox cb)
        {
            string source = dbSource(cb);     //// cardbox to db
            SQLiteConnection.CreateFile(source);

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            // question is the card key. next_scheduled and last_correct have no default, so the
            // insert methods below always supply both.
            string card_creation_string = "CREATE TABLE questions( question VARCHAR (16) UNIQUE ON CONFLICT IGNORE,correct INTEGER DEFAULT (0), incorrect INTEGER DEFAULT (0), streak INTEGER DEFAULT (0), last_correct INTEGER, difficulty INTEGER DEFAULT (0), cardbox INTEGER DEFAULT (0), next_scheduled INTEGER )";
            SQLiteCommand cmd = new SQLiteCommand(card_creation_string, connection);
            cmd.ExecuteNonQuery();

            // A second uniqueness rule on question. Its duplicate handling is described in
            // addCards.
            card_creation_string = "CREATE UNIQUE INDEX question_index ON questions (question);";
            cmd = new SQLiteCommand(card_creation_string, connection);
            cmd.ExecuteNonQuery();
            connection.Close();

            return true;

        }

        /// <summary>
        /// Inserts each word as a new card in box boxNumber, all due on the same day. The database
        /// is created first if it is missing. Returns the number of rows actually inserted and
        /// shows that number in a message box.
        /// </summary>
        public static int addCards(Cardbox cb, decimal boxNumber, List<string> wordList, int days)
        // words are imported into a boxnumber -- default= box 0 -- when a new quiz begins
        {
            Directory.CreateDirectory(programData(cb.program) + cb.lexicon);    /// creates lexicon folder if there isn't one
            // createDatabase shows its own "Database created" message before any word is added.
            if (!System.IO.File.Exists(dbSource(cb)))
                createDatabase(cb);

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            // All inserts share one transaction, so the file is written once at the commit rather
            // than once per word.
            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            // Computed once for the whole batch. The cast truncates boxNumber, so box 2 gives
            // midnight of today plus 7 days for every word.
            int next = nextDate((int)boxNumber);
            int count = 0;
            foreach (string word in wordList)
            {
                try
                {
                    // The key stored is SortString's form of the word, not the word itself. Two
                    // words with the same form therefore count as a duplicate, and only the first
                    // is kept.
                    string wd = hStringUtils.SortString(word);

                    // New cards start with incorrect set to 1 and every other counter set to 0.
                    command.CommandText = "INSERT INTO questions (question, correct, incorrect, streak, last_correct, difficulty,cardbox, next_scheduled) VALUES (@question, 0, 1, 0, 0, 0," + boxNumber.ToString() + ", " + next.ToString() + ");";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@question", wd);
                    // A skipped or failed insert adds nothing to count, so the total is rows
                    // really added.
                    count += command.ExecuteNonQuery();
                }
                catch (SQLiteException se)
                {
                    // 19 is SQLite's constraint error code. Duplicate questions are skipped
                    // quietly and any other SQLite error is shown. question_index has no conflict
                    // clause, so a duplicate raises 19 here despite the column's ON CONFLICT IGNORE.
                    if (se.ErrorCode != 19)   /// UNIQUE constraint failed
                        MessageBox.Show(se.ToString());
                    // This SQLite library leaves a failed statement unreset; a new text makes the
                    // next word prepare a fresh one.
                    command.CommandText = "";

                }
            }
            transaction.Commit();

            connection.Close();

            MessageBox.Show(string.Format("Added {0} words to list", count.ToString()));
            return count;

        }

        /// <summary>
        /// Same as the string overload above, but reads each card's text from HookSet.Word before
        /// sorting it with SortString.
        /// </summary>
        public static int addCards(Cardbox cb, decimal boxNumber, List<HookSet> wordList, int days)
        // words are imported into a boxnumber -- default= box 0 -- when a new quiz begins
        {
            Directory.CreateDirectory(programData(cb.program) + cb.lexicon);    /// creates lexicon folder if there isn't one
            if (!System.IO.File.Exists(dbSource(cb)))
                createDatabase(cb);

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            int next = nextDate((int)boxNumber);
            int count = 0;
            foreach (HookSet word in wordList)
            {
                try
                {
                    string wd = hStringUtils.SortString(word.Word);

                    command.CommandText = "INSERT INTO questions (question, correct, incorrect, streak, last_correct, difficulty,cardbox, next_scheduled) VALUES (@question, 0, 1, 0, 0, 0," + boxNumber.ToString() + ", " + next.ToString() + ");";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@question", wd);
                    count += command.ExecuteNonQuery();
                }
                catch (SQLiteException se)
                {
                    if (se.ErrorCode != 19)   /// UNIQUE constraint failed
                        MessageBox.Show(se.ToString());
                    // This SQLite library leaves a failed statement unreset; a new text makes the
                    // next word prepare a fresh one.
                    command.CommandText = "";

                }
            }
            transaction.Commit();

            connection.Close();

            MessageBox.Show(string.Format("Added {0} words to list", count.ToString()));
            return count;

        }
        /// <summary>
        /// Like addCards, except the word is stored exactly as given, with no SortString step. A
        /// box filled here is keyed by the words themselves.
        /// </summary>
        public static int addWords(Cardbox cb, decimal boxNumber, List<string> wordList, int days)
        // words are imported into a boxnumber -- default= box 0 -- when a new quiz begins
        {
            Directory.CreateDirectory(programData(cb.program) + cb.lexicon);    /// creates lexicon folder if there isn't one
            if (!System.IO.File.Exists(dbSource(cb)))
                createDatabase(cb);

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            int next = nextDate((int)boxNumber);
            int count = 0;
            foreach (string word in wordList)
            {
                try   // the database is set to IGNORE CONFLICTS with 'word'
                {
                    command.CommandText = "INSERT INTO questions (question, correct, incorrect, streak, last_correct, difficulty,cardbox, next_scheduled) VALUES (@question, 0, 1, 0, 0, 0," + boxNumber.ToString() + ", " + next.ToString() + ");";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@question", word);
                    count += command.ExecuteNonQuery();
                }
                catch (SQLiteException se)
                {
                    if (se.ErrorCode != 19)   /// UNIQUE constraint failed
                        MessageBox.Show(se.ToString());
                    // This SQLite library leaves a failed statement unreset; a new text makes the
                    // next word prepare a fresh one.
                    command.CommandText = "";
                }
            }
            transaction.Commit();

            connection.Close();

            MessageBox.Show(string.Format("Added {0} words to list", count.ToString()));
            return count;
        }

        /// <summary>
        /// HookSet form of addWords: stores each HookSet.Word unchanged in box boxNumber, with one
        /// due date for the batch.
        /// </summary>
        public static int addWords(Cardbox cb, decimal boxNumber, List<HookSet> wordList, int days)
        // words are imported into a boxnumber -- default= box 0 -- when a new quiz begins
        {
            Directory.CreateDirectory(programData(cb.program) + cb.lexicon);    /// creates lexicon folder if there isn't one
            if (!System.IO.File.Exists(dbSource(cb)))
                createDatabase(cb);

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            int next = nextDate((int)boxNumber);
            int count = 0;
            foreach (HookSet word in wordList)
            {
                try   // the database is set to IGNORE CONFLICTS with 'word'
                {
                    command.CommandText = "INSERT INTO questions (question, correct, incorrect, streak, last_correct, difficulty,cardbox, next_scheduled) VALUES (@question, 0, 1, 0, 0, 0," + boxNumber.ToString() + ", " + next.ToString() + ");";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@question", word.Word);
                    count += command.ExecuteNonQuery();
                }
                catch (SQLiteException se)
                {
                    if (se.ErrorCode != 19)   /// UNIQUE constraint failed
                        MessageBox.Show(se.ToString());
                    // This SQLite library leaves a failed statement unreset; a new text makes the
                    // next word prepare a fresh one.
                    command.CommandText = "";
                }
            }
            transaction.Commit();

            connection.Close();

            MessageBox.Show(string.Format("Added {0} words to list", count.ToString()));
            return count;
        }

        /// <summary>
        /// Returns null, after a message, when the file is missing. When no row matches, it returns
        /// a ZWord that still holds its constructor's values, not null. Callers such as moveCard
        /// and rescheduleCard rely on this object for the card's current state.
        /// </summary>
        public static ZWord getCard(Cardbox cb, string word)
        {
            if (!System.IO.File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }
            ZWord entry = new ZWord();

            string source = dbSource(cb);

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            // The match is exact, so the word must be passed in the stored form, for example
            // SortString's output for a box filled by addCards.
            string stm = "SELECT * from questions WHERE question = @question;";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            cmd.Parameters.AddWithValue("@question", word);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            // question is unique, so at most one row can come back, and if is enough here.
            if (rdr.Read())
            {
                entry.question = rdr["question"].ToString();
                entry.correct = Convert.ToDecimal(rdr["correct"]);
                entry.incorrect = Convert.ToDecimal(rdr["incorrect"]);
                entry.streak = Convert.ToDecimal(rdr["streak"]);
                // Convert.ToInt32 throws on a NULL column. The insert methods here always set
                // last_correct and next_scheduled.
                entry.last_correct = Convert.ToInt32(rdr["last_correct"]);
                entry.difficulty = Convert.ToDecimal(rdr["difficulty"]);
                entry.cardbox = Convert.ToDecimal(rdr["cardbox"]);
                entry.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
            }
            rdr.Close();
            connection.Close();

            return entry;
        }

        /// <summary>
        /// Reads every card with all its counters into a list in the table's storage order. Returns
        /// an empty list for an empty box and null when the file is missing.
        /// </summary>
        public static List<ZWord> getCards(Cardbox cb)
        {
            if (!System.IO.File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<ZWord> entries = new List<ZWord>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            string stm = "SELECT * from questions;";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                ZWord entry = new ZWord();
                entry.question = rdr["question"].ToString();
                entry.correct = Convert.ToDecimal(rdr["correct"]);
                entry.incorrect = Convert.ToDecimal(rdr["incorrect"]);
                entry.streak = Convert.ToDecimal(rdr["streak"]);
                entry.last_correct = Convert.ToInt32(rdr["last_correct"]);
                entry.difficulty = Convert.ToDecimal(rdr["difficulty"]);
                entry.cardbox = Convert.ToDecimal(rdr["cardbox"]);
                entry.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
                entries.Add(entry);
            }
            rdr.Close();
            connection.Close();
            return entries;
        }

        /// <summary>
        /// Cards whose cardbox equals boxnumber. For example, 3 builds "WHERE cardbox = 3;". The
        /// same rule applies for a missing file.
        /// </summary>
        public static List<ZWord> getCardBox(Cardbox cb, decimal boxnumber)
        {
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<ZWord> entries = new List<ZWord>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            string stm = "SELECT * from questions WHERE cardbox = " + boxnumber.ToString() + ";";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                ZWord entry = new ZWord();
                entry.question = rdr["question"].ToString();
                entry.correct = Convert.ToDecimal(rdr["correct"]);
                entry.incorrect = Convert.ToDecimal(rdr["incorrect"]);
                entry.streak = Convert.ToDecimal(rdr["streak"]);
                entry.last_correct = Convert.ToInt32(rdr["last_correct"]);
                entry.difficulty = Convert.ToDecimal(rdr["difficulty"]);
                entry.cardbox = Convert.ToDecimal(rdr["cardbox"]);
                entry.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
                entries.Add(entry);
            }
            rdr.Close();
            connection.Close();
            return entries;
        }

        /// <summary>
        /// Cards due on or before a day, earliest first. Only question, cardbox and next_scheduled
        /// are filled in each ZWord.
        /// </summary>
        public static List<ZWord> getCardsDue(Cardbox cb, DateTime due)
        {
            if (!System.IO.File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<ZWord> entries = new List<ZWord>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            // The cutoff is midnight of due's date. A due value of today at 18:00 still includes
            // cards scheduled for today, which are stored at midnight, and leaves out tomorrow's.
            string stm = "SELECT question, cardbox, next_scheduled from questions WHERE next_scheduled <= " + unixDate(due).ToString() + "  ORDER BY next_scheduled;";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                ZWord entry = new ZWord();
                entry.question = rdr["question"].ToString();
                entry.cardbox = Convert.ToDecimal(rdr["cardbox"]);
                entry.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
                entries.Add(entry);
            }
            rdr.Close();
            connection.Close();
            return entries;
        }
        /// <summary>
        /// Every card, earliest due first, with only the three schedule fields filled. It is the
        /// unfiltered form of getCardsDue.
        /// </summary>
        public static List<ZWord> getCardSchedule(Cardbox cb)
        {
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<ZWord> entries = new List<ZWord>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            string stm = "SELECT question, cardbox, next_scheduled from questions ORDER BY next_scheduled;";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                ZWord entry = new ZWord();
                entry.question = rdr["question"].ToString();
                entry.cardbox = Convert.ToInt32(rdr["cardbox"]);
                entry.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
                entries.Add(entry);
            }
            rdr.Close();
            connection.Close();
            return entries;
        }

        /// <summary>
        /// Grades one card and writes the result back. Returns the updated ZWord, or null after
        /// showing the error if the update throws. The card's current state is read through
        /// getCard, so the word must be in its stored form and the questions table must exist.
        /// </summary>
        public static ZWord moveCard(Cardbox cb, string word, int direction)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            var now = DateTime.Now;
            var unixTime = unixDate(now);

            // getCard opens its own connection. Its values are the starting point for the new box
            // and counters.
            ZWord onecard = getCard(cb, word);

            // Right: box +1, correct +1, streak +1, and last_correct set to today's midnight.
            // Example: box 5 becomes 6 and is due in 60 days.
            if (direction == (int)boxmove.forward)
            {

                onecard.cardbox += 1;
                onecard.next_scheduled = nextDate((int)onecard.cardbox);
                onecard.last_correct = unixTime;
                // The pre-increments change onecard and build the SQL in one step, so the row and
                // the returned object carry the same correct and streak.
                command.CommandText = "UPDATE questions SET cardbox = " + onecard.cardbox.ToString() + ", correct = " + (++onecard.correct).ToString() + ", streak = " + (++onecard.streak).ToString() + ", last_correct = " + onecard.last_correct.ToString() + ", next_scheduled = " + onecard.next_scheduled.ToString() + " WHERE question = @question;";
            }
            else
            {
                // Wrong with back: box 5 becomes 2, due in 7 days. Wrong with any other direction:
                // box 0, due tomorrow. incorrect goes up by 1 and streak is written as 0 in both
                // cases.
                if (direction == (int)boxmove.back)
                    onecard.cardbox = (decimal)lastbox((int)onecard.cardbox);
                else
                    onecard.cardbox = 0;

                onecard.next_scheduled = nextDate((int)onecard.cardbox);
                command.CommandText = "UPDATE questions SET cardbox = " + onecard.cardbox.ToString() + ", incorrect = " + (++onecard.incorrect).ToString() + ", streak = " + 0.ToString() + ", next_scheduled = " + onecard.next_scheduled.ToString() + " WHERE question = @question;";
            }
            command.Parameters.AddWithValue("@question", word);

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }

            connection.Close();

            return onecard;
        }

        /// <summary>
        /// Batch form of moveCard for one direction. All updates run in one transaction and are
        /// committed together. The first exception shows a message and returns false without
        /// committing. Returns true when every update ran.
        /// </summary>
        public static bool moveCards(Cardbox cb, List<string> words, int direction)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            var now = DateTime.Now;
            var unixTime = unixDate(now);

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            foreach (string word in words)
            {
                // getCard is called per word on its own connection. Each word's new box is
                // computed from the row read there.
                ZWord onecard = getCard(cb, word);
                if (direction == (int)boxmove.forward)
                {
                    onecard.cardbox += 1;
                    onecard.next_scheduled = nextDate((int)onecard.cardbox);
                    onecard.last_correct = unixTime;
                    command.CommandText = "UPDATE questions SET cardbox = " + onecard.cardbox.ToString() + ", correct = " + (++onecard.correct).ToString() + ", streak = " + (++onecard.streak).ToString() + ", last_correct = " + onecard.last_correct.ToString() + ", next_scheduled = " + onecard.next_scheduled.ToString() + " WHERE question = @question;";
                }
                else
                {
                    if (direction == (int)boxmove.back)
                        onecard.cardbox = (decimal)lastbox((int)onecard.cardbox);
                    else
                        onecard.cardbox = 0;
                    onecard.next_scheduled = nextDate((int)onecard.cardbox);
                    command.CommandText = "UPDATE questions SET cardbox = " + onecard.cardbox.ToString() + ", incorrect = " + (++onecard.incorrect).ToString() + ", streak = " + 0.ToString() + ", next_scheduled = " + onecard.next_scheduled.ToString() + " WHERE question = @question;";
                }
                // Clearing first stops the previous word's @question from lingering on the shared
                // command.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@question", word);

                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    return false;
                }

            }
            transaction.Commit();

            connection.Close();

            return true;


        }

        /// <summary>
        /// Puts every listed card into box box and schedules it from today, leaving correct,
        /// incorrect and streak alone. An int argument picks the direction overload above and a
        /// decimal argument picks this one, so moveCards(cb, w, 2) resets cards to box 0, while
        /// passing 2m puts them in box 2.
        /// </summary>
        public static bool moveCards(Cardbox cb, List<string> words, decimal box)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            foreach (string word in words)
            {
                ZWord onecard = getCard(cb, word);
                onecard.cardbox = box;
                // The cast truncates the box for the interval only; cardbox itself is written as
                // given.
                onecard.next_scheduled = nextDate((int)onecard.cardbox);
                command.CommandText = "UPDATE questions SET cardbox = " + onecard.cardbox.ToString() + ", next_scheduled = " + onecard.next_scheduled.ToString() + " WHERE question = @question;";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@question", word);

                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    return false;
                }

            }
            transaction.Commit();

            connection.Close();

            return true;

        }

        /// <summary>
        /// Sets one card's due date to the midnight of newday, whatever time newday carries.
        /// getCard supplies the rest of the returned ZWord. Returns null after a message if the
        /// update throws.
        /// </summary>
        public static ZWord rescheduleCard(Cardbox cb, string word, DateTime newday)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            ZWord onecard = getCard(cb, word);
            onecard.next_scheduled = unixDate(newday);
            command.CommandText = "UPDATE questions SET next_scheduled = " + onecard.next_scheduled.ToString() + " WHERE question = @question;";
            command.Parameters.AddWithValue("@question", word);


            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }

            connection.Close();

            return onecard;
        }

        /// <summary>
        /// Gives every listed card the same due day in one transaction. It stops with false at the
        /// first failed update, and only a full pass commits.
        /// </summary>
        public static bool rescheduleCards(Cardbox cb, List<string> words, DateTime newday)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            foreach (string word in words)
            {
                ZWord onecard = getCard(cb, word);
                onecard.next_scheduled = unixDate(newday);
                command.CommandText = "UPDATE questions SET next_scheduled = " + onecard.next_scheduled.ToString() + " WHERE question = @question;";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@question", word);

                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    return false;
                }

            }
            transaction.Commit();

            connection.Close();

            return true;

        }



        /// <summary>
        /// Deletes the listed cards by exact question text in one transaction. A word with no row
        /// deletes nothing and is not an error. The first exception closes the connection and
        /// returns false without committing.
        /// </summary>
        public static bool dropCards(Cardbox cb, List<string> cards)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            foreach (string word in cards)
            {
                command.CommandText = "DELETE FROM questions WHERE question = @question";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@question", word);

                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    connection.Close();
                    MessageBox.Show(e.ToString());
                    return false;
                }
            }
            transaction.Commit();
            connection.Close();
            return true;

        }

        /// <summary>
        /// Creates the list file: tblList holds one row per list, and tblListWords holds one row
        /// per list entry, tied to its list by ListCardID. Returns false, after showing the SQLite
        /// message, if either table cannot be created.
        /// </summary>
        public static bool createListDB(Cardbox cb)
        {
            ///Card Lists
            //There are two tables. One keeps track of the list as a whole. The other tables holds each entry in the list.

            string source = dbSource(cb);     //// cardbox to db
            SQLiteConnection.CreateFile(source);

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            // ListCardTitle is UNIQUE and NOT NULL with no conflict clause, so inserting a second
            // list with an existing title raises an error. The lookups by title below depend on
            // titles being unique.
            string card_creation_string = "CREATE TABLE tblList( ListCardID INTEGER PRIMARY KEY, ListCardTitle VARCHAR(80) UNIQUE NOT NULL, ListCardDescription VARCHAR(256), quiz_type INTEGER, lastscore INTEGER, mean INTEGER, passing INTEGER, attempts INTEGER, last_attempt INTEGER, difficulty INTEGER, cardbox INTEGER, next_scheduled INTEGER, date_added INTEGER );";
            SQLiteCommand cmd = new SQLiteCommand(card_creation_string, connection);

            try { cmd.ExecuteNonQuery(); }
            catch (SQLiteException se)
            {
                MessageBox.Show(se.Message);
                connection.Close();
                return false;
            }


            // CardWord makes a word unique within one list only. A repeated (list, word) pair is
            // dropped without an error, while the same word may appear in several lists.
            card_creation_string = "CREATE TABLE tblListWords( ListWordID INTEGER PRIMARY KEY AUTOINCREMENT, ListCardID INTEGER, ListWord VARCHAR(22), lastscore INTEGER, mean INTEGER, attempts INTEGER, last_attempt INTEGER, difficulty INTEGER, cardbox INTEGER, next_scheduled INTEGER, CONSTRAINT CardWord UNIQUE(ListCardID, ListWord) ON CONFLICT IGNORE, FOREIGN KEY(ListCardID) REFERENCES tblList(ListCardID) );";
            cmd = new SQLiteCommand(card_creation_string, connection);
            try { cmd.ExecuteNonQuery(); }
            catch (SQLiteException se)
            {
                MessageBox.Show(se.Message);
                connection.Close();
                return false;
            }

            connection.Close();
            return true;
        }

        /// <summary>
        /// Adds a list row and its words to the box. The list row is committed first so its new id
        /// can be read back, then the words are inserted in a second transaction. quiz_type is
        /// always 1 here.
        /// </summary>
        public static int OrigaddList(Cardbox cb, HList hlist, List<string> wordList)
        {
            Directory.CreateDirectory(programData(cb.program) + cb.lexicon);    /// creates lexicon folder if there isn't one
            if (!System.IO.File.Exists(dbSource(cb)))
                createDatabase(cb);

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            // Seconds since 1970 including the time of day, unlike unixDate. date_added therefore
            // keeps the hour the list was made.
            int now = (int)(System.DateTime.Now.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);

            command.CommandText = "INSERT INTO tblList (ListCardTitle, ListCardDescription, quiz_type, lastscore, mean, passing, attempts, last_attempt, difficulty, cardbox, next_scheduled, date_added) VALUES (@title, @description, 1,0,0," + hlist.passing.ToString() + ",0,0,0," + hlist.cardbox.ToString() + ", " + nextDate((int)hlist.cardbox).ToString() + ", " + now.ToString() + ");";
            command.Parameters.AddWithValue("@title", hlist.title);
            command.Parameters.AddWithValue("@description", hlist.description);
            command.ExecuteNonQuery();

            // last_insert_rowid returns the id SQLite gave the tblList row just inserted on this
            // connection. That id becomes ListCardID for every word below.
            command.CommandText = "SELECT last_insert_rowid();";
            command.Parameters.Clear();
            var result = command.ExecuteScalar();
            transaction.Commit();
            transaction = connection.BeginTransaction();
            command.Transaction = transaction;


            int count = 0;
            foreach (string word in wordList)
            {
                try
                {

                    // Each word starts in box 0 but is scheduled by the list's own cardbox. For
                    // example, a list in box 2 makes its words due in 7 days.
                    command.CommandText = "INSERT INTO tblListWords (ListCardID, ListWord, lastscore, mean, attempts, last_attempt, difficulty, cardbox, next_scheduled) VALUES ( " + result?.ToString() + ", @word, 0,0,0,0,0,0," + nextDate((int)hlist.cardbox).ToString() + "); ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@word", word);
                    command.ExecuteNonQuery();
                    // Counts every insert that did not throw, including pairs that CardWord's
                    // IGNORE clause dropped.
                    count++;
                }
                catch (Exception exe)
                {
                    MessageBox.Show(exe.ToString());
                }
            }

            transaction.Commit();

            connection.Close();

            MessageBox.Show(string.Format("Added {0} words to list", count.ToString()));
            return count;

        }

        /// <summary>
        /// Inserts the list row, which commits on its own, then closes the connection and hands the
        /// words to addListCards or addListWords. Those reopen the file and find the list again by
        /// title. Returns their count of words added.
        /// </summary>
        public static int addList(Cardbox cb, HList hlist, List<string> wordList)
        {
            Directory.CreateDirectory(programData(cb.program) + cb.lexicon);    /// creates lexicon folder if there isn't one
            if (!File.Exists(dbSource(cb)))
                createDatabase(cb);

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            int now = (int)(DateTime.Now.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);

            command.CommandText = "INSERT INTO tblList (ListCardTitle, ListCardDescription, quiz_type, lastscore, mean, passing, attempts, last_attempt, difficulty, cardbox, next_scheduled, date_added) VALUES (@title, @description, " + hlist.quiz_type.ToString() + ", 0,0," + hlist.passing.ToString() + ",0,0,0," + hlist.cardbox.ToString() + ", " + nextDate((int)hlist.cardbox).ToString() + ", " + now.ToString() + ");";
            command.Parameters.AddWithValue("@title", hlist.title);
            command.Parameters.AddWithValue("@description", hlist.description);
            // An existing title makes this insert throw, and the exception leaves this method
            // before any word is added.
            command.ExecuteNonQuery();
            connection.Close();

            int count = 0;

            // The list's quiz_type decides the word form: the value for "Anagrams" stores
            // SortString forms, and any other type stores words unchanged.
            if (hlist.quiz_type == Searches.getSearchType("Anagrams"))
                count = addListCards(cb, wordList, hlist.title);
            else
                count = addListWords(cb, wordList, hlist.title);

            return count;

        }

        /// <summary>
        /// Simplified addList taking loose values. The description is the literal text
        /// 'Description', and difficulty is 0, so the list starts in box 0 and is due tomorrow.
        /// quiz_type is resolved from the name through Searches.getSearchType.
        /// </summary>
        public static int addList(Cardbox cb, List<string> wordList, string listTitle, string quiztype, int passing)
        {

            int quiz_type = Searches.getSearchType(quiztype);
            decimal difficulty = 0;

            Directory.CreateDirectory(programData(cb.program) + cb.lexicon);    /// creates lexicon folder if there isn't one
            if (!System.IO.File.Exists(dbSource(cb)))
                createDatabase(cb);

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            int now = (int)(DateTime.Now.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);


            command.CommandText = "INSERT INTO tblList (ListCardTitle, ListCardDescription, quiz_type, lastscore, mean, passing, attempts, last_attempt, difficulty, cardbox, next_scheduled, date_added) VALUES (@title, 'Description', " + quiz_type.ToString() + ",0,0," + passing.ToString() + ",0,0,0," + difficulty.ToString() + ", " + nextDate((int)difficulty).ToString() + ", " + now.ToString() + ");";
            command.Parameters.AddWithValue("@title", listTitle);
            command.ExecuteNonQuery();
            connection.Close();


            int count = 0;

            // Here the routing compares the name itself, not the number returned by getSearchType.
            if (quiztype == "Anagrams")
                count = addListCards(cb, wordList, listTitle);
            else
                count = addListWords(cb, wordList, listTitle);

            return count;

        }

        /// <summary>
        /// Overwrites every column of the tblList row whose ListCardID equals hlist.id with the
        /// fields of hlist, the title included, so a title can be changed here. Returns true unless
        /// the update throws. An id with no row changes nothing.
        /// </summary>
        public static bool saveList(Cardbox cb, HList hlist)
        {
            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            command.CommandText = "UPDATE tblList SET ListCardTitle = @title, ListCardDescription = @description, quiz_type = " + hlist.quiz_type.ToString() + ", lastscore = " + hlist.lastscore.ToString() + ", mean = " + hlist.mean.ToString() + ", passing = " + hlist.passing.ToString() + ", attempts = " + hlist.attempts.ToString() + ", last_attempt = " + hlist.last_attempt.ToString() + ", difficulty = " + hlist.difficulty.ToString() + ", cardbox = " + hlist.cardbox.ToString() + ", next_scheduled = " + hlist.next_scheduled.ToString() + ", date_added = " + hlist.date_added.ToString() + " WHERE ListCardID = " + hlist.id.ToString() + ";";
            command.Parameters.AddWithValue("@title", hlist.title);
            command.Parameters.AddWithValue("@description", hlist.description);

            command.ExecuteNonQuery();
            connection.Close();

            return true;

        }

        /// <summary>
        /// Adds words unchanged to the list titled listTitle. Each word starts in box 0, due
        /// tomorrow. Returns, and shows, how many rows were really inserted.
        /// </summary>
        public static int addListWords(Cardbox cb, List<string> wordList, string listTitle)
        {
            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            command.CommandText = "SELECT ListCardID from tblList WHERE ListCardTitle = @title ";
            command.Parameters.AddWithValue("@title", listTitle);
            // Runs before the transaction starts. If no list has this title, ExecuteScalar returns
            // null and Convert.ToInt32 turns that into 0, so the words are filed under id 0.
            int id = Convert.ToInt32(command.ExecuteScalar());

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            int count = 0;
            foreach (string word in wordList)
            {
                try
                {
                    command.CommandText = "INSERT INTO tblListWords (ListCardID, ListWord, lastscore, mean, attempts, last_attempt, difficulty, cardbox, next_scheduled) VALUES ( " + id.ToString() + ", @word, 0,0,0,0,0,0," + nextDate(0).ToString() + "); ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@word", word);
                    // A word already in this list is dropped by CardWord's IGNORE clause and
                    // returns 0 rows, so it adds nothing to count.
                    count += command.ExecuteNonQuery();
                }
                catch (SQLiteException se)
                {
                    // Any other SQLite error is shown and that word is skipped. The remaining
                    // words still go in.
                    if (se.ErrorCode != 19)   /// UNIQUE constraint failed
                        MessageBox.Show(se.ToString());

                }

            }

            transaction.Commit();
            connection.Close();

            MessageBox.Show(string.Format("Added {0} words to list", count.ToString()));

            return count;
        }



        /// <summary>
        /// Same as addListWords, but stores each word's SortString form, so two entries with the
        /// same form in one list collapse to one.
        /// </summary>
        public static int addListCards(Cardbox cb, List<string> wordList, string listTitle)
        {
            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            command.CommandText = "SELECT ListCardID from tblList WHERE ListCardTitle = @title ";
            command.Parameters.AddWithValue("@title", listTitle);
            int id = Convert.ToInt32(command.ExecuteScalar());

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;


            int count = 0;
            foreach (string word in wordList)
            {
                try
                {
                    string wd = hStringUtils.SortString(word);
                    command.CommandText = "INSERT INTO tblListWords (ListCardID, ListWord, lastscore, mean, attempts, last_attempt, difficulty, cardbox, next_scheduled) VALUES ( " + id.ToString() + ", @word, 0,0,0,0,0,0," + nextDate(0).ToString() + "); ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@word", wd);
                    count += command.ExecuteNonQuery();
                }
                catch (SQLiteException se)
                {
                    if (se.ErrorCode != 19)   /// UNIQUE constraint failed
                        MessageBox.Show(se.ToString());

                }

            }

            transaction.Commit();
            connection.Close();

            MessageBox.Show(string.Format("Added {0} words to list", count.ToString()));

            return count;
        }

        /// <summary>
        /// All list titles in the table's storage order. Reading column 0 with GetString is valid
        /// because ListCardTitle is NOT NULL.
        /// </summary>
        public static List<string> getListTitles(Cardbox cb)
        {
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<string> entries = new List<string>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            string stm = "SELECT ListCardTitle from tblList";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                string entry = rdr.GetString(0);
                entries.Add(entry);
            }
            rdr.Close();
            connection.Close();

            return entries;
        }

        /// <summary>
        /// Collects the titles first and closes the reader and connection. Then each title is
        /// loaded through getList, which opens its own connection, so the result follows the order
        /// of this SELECT.
        /// </summary>
        public static List<HList> getLists(Cardbox cb)
        {
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<string> titles = new List<string>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            string stm = "SELECT * from tblList";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
                titles.Add(rdr["ListCardTitle"].ToString());
            rdr.Close();
            connection.Close();

            List<HList> entries = new List<HList>();
            foreach (string title in titles)
            {
                HList entry = getList(cb, title);
                entries.Add(entry);
            }

            return entries;
        }

        /// <summary>
        /// Loads one list by title, or null after a message if the file is missing. With no
        /// matching row the HList comes back with its constructor's values. Titles are unique, so
        /// the loop runs at most once.
        /// </summary>
        public static HList getList(Cardbox cb, string listTitle)
        {
            if (!System.IO.File.Exists(dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            HList hlist = new HList();
            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            var command = new SQLiteCommand();
            command.Connection = connection;

            command.CommandText = "SELECT * FROM tblList WHERE ListCardTitle = @title";
            command.Parameters.AddWithValue("@title", listTitle);
            SQLiteDataReader rdr = command.ExecuteReader();

            while (rdr.Read())
            {
                hlist.title = rdr["ListCardTitle"].ToString();
                hlist.description = rdr["ListCardDescription"].ToString();
                hlist.quiz_type = Convert.ToInt32(rdr["quiz_type"]);
                hlist.id = Convert.ToInt32(rdr["ListCardID"]);
                hlist.lastscore = Convert.ToInt32(rdr["lastscore"]);
                hlist.mean = Convert.ToInt32(rdr["mean"]);
                hlist.passing = Convert.ToInt32(rdr["passing"]);
                hlist.attempts = Convert.ToInt32(rdr["attempts"]);
                hlist.last_attempt = Convert.ToInt32(rdr["last_attempt"]);
                hlist.difficulty = Convert.ToInt32(rdr["difficulty"]);
                hlist.cardbox = Convert.ToInt32(rdr["cardbox"]);
                hlist.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
                hlist.date_added = Convert.ToInt32(rdr["date_added"]);
            }
            rdr.Close();
            connection.Close();

            return hlist;
        }

        /// <summary>
        /// Entries of one list that sit in box boxnumber, in ListWordID order. ListWordID is
        /// AUTOINCREMENT, so this is the order the words were added.
        /// </summary>
        public static List<HListWord> getListBox(Cardbox cb, decimal boxnumber, string title)
        {
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<HListWord> entries = new List<HListWord>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            // tblListWords is joined to tblList on ListCardID so the list can be picked by title.
            // ListWord is taken from tblListWords, the only table that has that column.
            string stm = "SELECT ListWord, tblListWords.ListWordID, tblListWords.ListCardID, tblListWords.lastscore, tblListWords.mean, tblListWords.attempts, tblListWords.last_attempt, tblListWords.difficulty, tblListWords.cardbox, tblListWords.next_scheduled FROM tblListWords, tblList WHERE (tblListWords.ListCardID = tblList.ListCardID) AND (tblListWords.cardbox = " + boxnumber.ToString() + ") AND (tblList.ListCardTitle = @title) ORDER BY tblListWords.ListWordID;";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            cmd.Parameters.AddWithValue("@title", title);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                HListWord entry = new HListWord();
                entry.listWordID = Convert.ToInt32(rdr["ListWordID"]);
                entry.listID = Convert.ToInt32(rdr["ListCardID"]);
                entry.word = rdr["ListWord"].ToString();
                entry.lastscore = Convert.ToInt32(rdr["lastscore"]);
                entry.mean = Convert.ToInt32(rdr["mean"]);
                entry.attempts = Convert.ToInt32(rdr["attempts"]);
                entry.last_attempt = Convert.ToInt32(rdr["last_attempt"]);
                entry.difficulty = Convert.ToInt32(rdr["difficulty"]);
                entry.cardbox = Convert.ToInt32(rdr["cardbox"]);
                entry.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
                entries.Add(entry);
            }
            rdr.Close();
            connection.Close();
            return entries;
        }



        /// <summary>
        /// Every entry of the list titled title, in the order the entries were added, with all
        /// their counters.
        /// </summary>
        public static List<HListWord> getListWords(Cardbox cb, string title)
        {
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<HListWord> entries = new List<HListWord>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            string stm = "SELECT ListWord, tblListWords.ListWordID, tblListWords.ListCardID, tblListWords.lastscore, tblListWords.mean, tblListWords.attempts, tblListWords.last_attempt, tblListWords.difficulty, tblListWords.cardbox, tblListWords.next_scheduled FROM tblListWords, tblList WHERE (tblListWords.ListCardID = tblList.ListCardID) AND (tblList.ListCardTitle = @title) ORDER BY tblListWords.ListWordID;";
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            cmd.Parameters.AddWithValue("@title", title);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                HListWord entry = new HListWord();
                entry.listWordID = Convert.ToInt32(rdr["ListWordID"]);
                entry.listID = Convert.ToInt32(rdr["ListCardID"]);
                entry.word = rdr["ListWord"].ToString();
                entry.lastscore = Convert.ToInt32(rdr["lastscore"]);
                entry.mean = Convert.ToInt32(rdr["mean"]);
                entry.attempts = Convert.ToInt32(rdr["attempts"]);
                entry.last_attempt = Convert.ToInt32(rdr["last_attempt"]);
                entry.difficulty = Convert.ToInt32(rdr["difficulty"]);
                entry.cardbox = Convert.ToInt32(rdr["cardbox"]);
                entry.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
                entries.Add(entry);
            }
            rdr.Close();
            connection.Close();
            return entries;
        }

        /// <summary>
        /// Entries of one list due on or before the midnight of due's date, earliest first. A due
        /// value late in the day still returns entries scheduled for that day.
        /// </summary>
        public static List<HListWord> getListWordsDue(Cardbox cb, string title, DateTime due)
        {
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
                return null;
            }

            List<HListWord> entries = new List<HListWord>();

            string source = dbSource(cb);
            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            string stm = "SELECT ListWord, tblListWords.ListWordID, tblListWords.ListCardID, tblListWords.lastscore, tblListWords.mean, tblListWords.attempts, tblListWords.last_attempt, tblListWords.difficulty, tblListWords.cardbox, tblListWords.next_scheduled FROM tblListWords, tblList WHERE (tblListWords.ListCardID = tblList.ListCardID) AND tblList.ListCardTitle = @title AND tblListWords.next_scheduled <= " + unixDate(due).ToString() + " ORDER BY tblListWords.next_scheduled;";
            
            SQLiteCommand cmd = new SQLiteCommand(stm, connection);
            cmd.Parameters.AddWithValue("@title", title);
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                HListWord entry = new HListWord();
                entry.listWordID = Convert.ToInt32(rdr["ListWordID"]);
                entry.listID = Convert.ToInt32(rdr["ListCardID"]);
                entry.word = rdr["ListWord"].ToString();
                entry.lastscore = Convert.ToInt32(rdr["lastscore"]);
                entry.mean = Convert.ToInt32(rdr["mean"]);
                entry.attempts = Convert.ToInt32(rdr["attempts"]);
                entry.last_attempt = Convert.ToInt32(rdr["last_attempt"]);
                entry.difficulty = Convert.ToInt32(rdr["difficulty"]);
                entry.cardbox = Convert.ToInt32(rdr["cardbox"]);
                entry.next_scheduled = Convert.ToInt32(rdr["next_scheduled"]);
                entries.Add(entry);
            }
            rdr.Close();
            connection.Close();
            return entries;
        }

        /// <summary>
        /// Moves a whole list by one of the boxmove directions and reschedules it from today, then
        /// shows the new box and due date. Only tblList changes; the list's words keep their own
        /// boxes.
        /// </summary>
        public static bool moveList(Cardbox cb, string title, int direction)
        {
            string source = dbSource(cb);
            // Read before this method's own connection opens. The list's current box is the
            // starting point for the move.
            HList list = getList(cb, title);

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            // Example: forward from box 3 gives box 4, due in 20 days; back from 3 gives box 1,
            // due in 4 days; any other direction gives box 0, due tomorrow.
            if (direction == (int)boxmove.forward)
            {

                list.cardbox += 1;
                list.next_scheduled = nextDate((int)list.cardbox);
                command.CommandText = "UPDATE tblList SET cardbox = " + list.cardbox.ToString() + ", next_scheduled = " + list.next_scheduled.ToString() + " WHERE ListCardTitle = @title;";
            }
            else
            {
                if (direction == (int)boxmove.back)
                    list.cardbox = lastbox((int)list.cardbox);
                else
                    list.cardbox = 0;

                list.next_scheduled = nextDate((int)list.cardbox);
                command.CommandText = "UPDATE tblList SET cardbox = " + list.cardbox.ToString() + ", next_scheduled = " + list.next_scheduled.ToString() + " WHERE ListCardTitle = @title;";
            }
            command.Parameters.AddWithValue("@title", title);

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }

            connection.Close();

            DateTime next = dtDate(list.next_scheduled);
            // Both values are midnights, so Days is the whole interval, for example 20 for box 4.
            int Days = (next - DateTime.Today).Days;
            MessageBox.Show(string.Format("Moved {0} to box {1}: Due: {2} ({3} days)", title, list.cardbox, next.ToString("d"), Days));


            return true;
        }

        /// <summary>
        /// Sets one list's due date to the midnight of newday by title, then shows the new date.
        /// The list's words keep their own dates.
        /// </summary>
        public static bool rescheduleList(Cardbox cb, string title, DateTime newday)
        {
            string source = dbSource(cb);
            HList list = getList(cb, title);

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            list.next_scheduled = unixDate(newday);
            command.CommandText = "UPDATE tblList SET next_scheduled = " + list.next_scheduled.ToString() + " WHERE ListCardTitle = @title;";
            command.Parameters.AddWithValue("@title", title);


            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }

            connection.Close();
            MessageBox.Show(string.Format("Rescheduled {0} for {1})", title, dtDate(list.next_scheduled)));
            return true;
        }

        /// <summary>
        /// Grades one list entry: moves its box by direction, adds one to attempts, stamps
        /// last_attempt with today's midnight, and reschedules it. Returns the updated entry, or
        /// null after a message if the update throws.
        /// </summary>
        public static HListWord moveListWord(Cardbox cb, string title, HListWord gradeword, int direction)
        {
            string source = dbSource(cb);
            // The changes below are made on onecard, and onecard is what is returned.
            HListWord onecard = new HListWord(gradeword);

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            var now = DateTime.Now;
            var unixTime = unixDate(now);

             if (direction == (int)boxmove.forward)
            {
                onecard.cardbox += 1;
            }
            else
            {
                if (direction == (int)boxmove.back)
                    onecard.cardbox = lastbox((int)onecard.cardbox);
                else
                    onecard.cardbox = 0;
            }
            onecard.next_scheduled = nextDate((int)onecard.cardbox);
            // mean and lastscore are written exactly as they arrive on gradeword; this method does
            // not compute them. The row is found by word and list id together, matching the
            // CardWord uniqueness rule.
            command.CommandText = "UPDATE tblListWords SET cardbox = " + onecard.cardbox.ToString()
                + ", mean = " + onecard.mean.ToString()
                + ", attempts = " + (++onecard.attempts).ToString()
                + ", last_attempt = " + unixTime.ToString()
                + ", lastscore = " + onecard.lastscore.ToString()
                + ", next_scheduled = " + onecard.next_scheduled.ToString()
                + " WHERE ListWord = @word AND ListCardID = "+  onecard.listID.ToString() + ";";
            command.Parameters.AddWithValue("@word", onecard.word);

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }

            connection.Close();

            return onecard;
        }

        /// <summary>
        /// Deletes a list and all its entries in one transaction, looking the id up by title.
        /// Returns true after committing, or false after a message if any step throws, and then
        /// nothing is committed.
        /// </summary>
        public static bool dropList(Cardbox cb, string listTitle)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            try
            {
                command.CommandText = "SELECT ListCardID from tblList WHERE ListCardTitle = @title ";
                command.Parameters.AddWithValue("@title", listTitle);
                int list = Convert.ToInt32(command.ExecuteScalar());
                command.Parameters.Clear();

                // Entries are deleted before the list row, so no tblListWords row is left pointing
                // at a removed list id.
                command.CommandText = "DELETE FROM tblListWords WHERE ListCardID = " + list.ToString();
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM tblList WHERE ListCardID = " + list.ToString();
                command.ExecuteNonQuery();
                transaction.Commit();
                connection.Close();
                return true;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());            }
            return false;

        }

        /// <summary>
        /// Removes the given words from one list in a single transaction. The first failure closes
        /// the connection and returns false with nothing committed.
        /// </summary>
        public static bool dropListCards(Cardbox cb, string listTitle, List<string> cards)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            SQLiteTransaction transaction = connection.BeginTransaction();
            command.Transaction = transaction;

            foreach (var word in cards)
            {

                // The id is looked up again for each word. The title is fixed, so every pass gets
                // the same id.
                command.CommandText = "SELECT ListCardID from tblList WHERE ListCardTitle = @title ";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@title", listTitle);
                int list = Convert.ToInt32(command.ExecuteScalar());

                command.CommandText = "DELETE FROM tblListWords WHERE ListWord = @word AND ListCardID = " + list.ToString() + ";";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@word", word);

                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    connection.Close();
                    MessageBox.Show(e.ToString());
                    return false;
                }
            }
            transaction.Commit();
            connection.Close();
            return true;

        }

        /// <summary>
        /// Scores a list from its entries' lastscore values. It stores their average as the new
        /// mean, moves the previous mean into lastscore, places the list in a box derived from how
        /// far the mean is above passing, and schedules it. Returns the re-read list, or null after
        /// showing the error.
        /// </summary>
        public static HList scoreList(Cardbox cb, string listTitle)
        {
            string source = dbSource(cb);     //// cardbox to db

            var connection = new SQLiteConnection("Data Source=" + source + ";Version=3;");
            connection.Open();

            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;

            try
            {
                HList list = getList(cb, listTitle);

                decimal difficulty = 0;
                decimal newScore = 0;

                var now = DateTime.Now;
                var unixTime = unixDate(now);

                command.CommandText = "SELECT AVG(lastscore) FROM tblListWords WHERE ListCardID = " + list.id.ToString();
                // AVG gives a real number, and Convert.ToInt32 rounds it to the nearest integer,
                // ties to even, so 82.5 becomes 82. A list with no entries makes AVG return NULL,
                // the conversion throws, and the method returns null.
                int mean = Convert.ToInt32(command.ExecuteScalar());
                // The points above passing are divided into steps of a tenth of the range between
                // passing and 100. Example: with passing 70 the step is 3, so a mean of 85 gives
                // 5, and a mean of 80 gives 3.33.
                newScore = ((decimal)mean - list.passing) / ((100 - list.passing) / 10);
                // A mean below passing sends the list to box 0.
                difficulty = Math.Max(newScore, 0);

                // The cast truncates, so 3.33 schedules the list with box 3's 12 days.
                int next = nextDate((int)difficulty);
                // cardbox is written with its fraction, for example 3.3333…, in invariant format
                // so the decimal point is always a dot. getList later reads it back rounded to the
                // nearest integer.
                command.CommandText = "UPDATE tblList SET mean = " + mean.ToString() + ", lastscore = " + list.mean.ToString() + ", cardbox = " + difficulty.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", attempts = " + (list.attempts + 1).ToString() + ", last_attempt = " + unixTime.ToString() + ", next_scheduled = " + next.ToString() + " WHERE ListCardID = " + list.id.ToString();
                command.ExecuteNonQuery();

                // Re-read after the update, so the caller gets the values as stored, not the ones
                // computed here.
                HList newlist = getList(cb, listTitle);

                connection.Close();


                return newlist;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());            }
            return null;
        }
    }

}
