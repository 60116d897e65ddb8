/*
 * Reads word and definition pairs from text files into DefSet lists, stores them in a SQLite
 * database, and answers lookups against it. An import runs in order: GetSpaceDefs or GetTabDefs
 * parses a file, CreateDictionary gives the DictionaryID, and AddDefinitions (or
 * OrigAddDefinitions) fills Words, then tblDefinitions, then the tblWordDefinitions links that
 * join a word, a definition and a dictionary. Each link stage reads the WordID and DefinitionID
 * that earlier stages set on the same DefSet objects, so the stages cannot be reordered. The
 * import methods cast Application.OpenForms["frmDefinitions"] and write its progressText, so that
 * form must be open while they run. The lookup methods first call tryDictionary and then join the
 * four tables, or for TALookup filter an in-memory DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Data.SQLite;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
    /// <summary>
    /// Holds only static methods; each database method opens its own SQLiteConnection and closes it
    /// before returning normally, so no connection is shared between calls.
    /// </summary>
    class Definitions
    {
        /// <summary>
        /// Gets space-separated Definitions from the file InFile
        /// If there is an error, the user is informed by a messagebox. 
        /// </summary>
        /// <param name="InFile">Filename with path</param>
        /// <returns>a List of DefinitionSets containing all definitions from a file.</returns>
        public static List<DefSet> GetSpaceDefs(string InFile)
        {
            // The resource manager is used only to fetch the localized error prefix for the
            // message box.
            Assembly asm = typeof(Utilities).Assembly;
            ResourceManager resManager = new ResourceManager("Hoot.Resources.Strings", asm);
            List<DefSet> definitionSet = new List<DefSet>();
            // The reader is created outside the try, so a missing or unreadable file throws to the
            // caller instead of showing the message box.
            StreamReader reader = new StreamReader(InFile);

            try
            {
                using (reader)
                {
                    // Peek returns -1 at end of stream; cast to char that is not a tab, so an
                    // empty file skips the header branch.
                    char c = (char)reader.Peek();
                    if (c == '\t')
                    {
                        // Read in first line (containing field names), then exclude them
                        string firstline = reader.ReadLine();
                        // A leading tab marks a header line of field names; reading it with
                        // ReadLine keeps it out of the definitions that follow.
                        firstline = firstline.Substring(3, firstline.Length - 3);
                    }
                    do
                    {
                        string l = "";
                        String uWord = "";
                        String defLine = "";
                        // ReadToEnd consumes all remaining text, so EndOfStream is true after the
                        // first pass and the do-while body runs once.
                        String sLine = reader.ReadToEnd();
                        // Splitting on both '\r' and '\n' with RemoveEmptyEntries handles CRLF and
                        // LF endings alike and drops blank lines.
                        String[] ta = sLine.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (String ln in ta)
                        {
                            l = ln;
                            l = l.Trim();
                            if (l.Length == 0) continue;
                            // The word ends at the first space; a line with no space gives -1
                            // here, Substring(0, -1) then throws, the catch shows the message, and
                            // the entries collected so far are returned.
                            int i = l.IndexOf(' ');
                            // Everything after the first space is the definition; for "cat a small
                            // feline" the word becomes "CAT" and the definition "a small feline".
                            defLine = l.Substring(i+1);
                            // Apostrophes become periods and tabs become two spaces before the
                            // text is stored.
                            defLine = defLine.Replace("'", ".");
                            defLine = defLine.Replace("\t", "  ");
                            
                            uWord = l.Substring(0, i);
                            uWord = uWord.ToUpper();
                            definitionSet.Add(new DefSet(uWord, defLine));
                        }
                    }
                    while (!reader.EndOfStream);
                }
            }
            catch (Exception e)
            {
                reader.Close();
                MessageBox.Show(string.Format("{0} {1} ({2})", resManager.GetString("ErrorReading"), InFile, e));
            }
            reader.Close();
            // On a read or parse error the list holds only the entries added before the failure.
            return definitionSet;
        }

        /// <summary>
        /// Gets Definitions from the file InFile
        /// If there is an error, the user is informed by a messagebox. 
        /// </summary>
        /// <param name="InFile">Filename with path</param>
        /// <returns>a List of DefinitionSets containing all definitions from a file.</returns>
        public static List<DefSet> GetTabDefs(string InFile)
        {
            // Same parsing as GetSpaceDefs, except that the word is split off at the first tab,
            // definitions are capped at 255 characters, and parenthesised word forms are expanded.
            Assembly asm = typeof(Utilities).Assembly;
            ResourceManager resManager = new ResourceManager("Hoot.Resources.Strings", asm);
            List<DefSet> definitionSet = new List<DefSet>();
            StreamReader reader = new StreamReader(InFile);
            
            try
            {
                using (reader)
                {
                    char c = (char)reader.Peek();
                    if (c == '\t')
                    {
                        // Read in first line (containing field names), then exclude them
                        string firstline = reader.ReadLine();
                        firstline = firstline.Substring(3, firstline.Length - 3);
                    }

                    do
                    {
                        string l = "";
                        String uWord = "";
                        String defLine = "";
                        // ReadToEnd takes the whole rest of the file, so the loop body runs a
                        // single time.
                        String sLine = reader.ReadToEnd();
                        String[] ta = sLine.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (String ln in ta)
                        {
                            l = ln;
                            l = l.Trim();
                            if (l.Length == 0) continue;
                            // The line was trimmed, so a leading tab is gone and i is either -1
                            // (no tab) or the position of a tab after the word.
                            int i = l.IndexOf('\t');

                            // With no tab, i is -1 and the whole line becomes the definition;
                            // later tabs are turned into two spaces below.
                            defLine = l.Substring(i + 1, l.Length - (i + 1));
                            defLine = defLine.Replace("'", ".");
                            defLine = defLine.Replace("\t", "  ");
                            // Definitions longer than 255 characters are cut to their first 255.
                            if (defLine.Length > 255) defLine = defLine.Substring(0, 255);                        
                            // uWord is declared outside the foreach, so a line without a tab keeps
                            // the previous line's word: "CAT\ta feline" followed by "a jazz fan"
                            // gives two definitions for CAT, and such a line before any word gets
                            // an empty word.
                            if (i > 0) uWord = l.Substring(0, i);
                            uWord = uWord.ToUpper();
                            // A '(' in the word field routes it through ShortCutWords. Each
                            // expanded form then gets the same definition.
                            if (uWord.Contains('('))
                            {
                                string[] phrases = ShortCutWords(uWord);
                                foreach (string phrase in phrases)
                                    definitionSet.Add(new DefSet(phrase, defLine));
                            } else
                                definitionSet.Add(new DefSet(uWord, defLine));
                        }
                    }
                    while (!reader.EndOfStream);
                }
            }
            catch (Exception e)
            {
                reader.Close();
                MessageBox.Show(string.Format("{0} {1} ({2})", resManager.GetString("ErrorReading"), InFile, e));
            }
            reader.Close();

            return definitionSet;
        }
        /// <summary>
        /// Takes a phrase with words in parentheses and separated by commas and uses those words as shortcuts
        /// </summary>
        /// <param name="phrase"></param>
        /// <returns></returns>
        public static string[] ShortCutWords(string phrase)
        {
            // Expands a word with a parenthesised, comma-separated list of endings into the full
            // forms; GetTabDefs passes it upper-cased text.
            List<string> shortcut = new List<string>();
            // grab the main phrase without the shortcuts
            string main = phrase.Substring(0, phrase.IndexOf('('));
            // Everything before the first '(' is the base word, including any space just before
            // the parenthesis.
            string phrase2 = main;
            // The base word and every expanded form are kept only when shorter than 22 characters.
            if (main.Length < 22) shortcut.Add(main);
            // grab the shortcuts
            string shortwords = phrase.Split(new char[] {'(', ')'})[1];
            // Each comma-separated entry is one ending; an empty entry, as in "A(,B)", makes
            // word[0] throw, and a lone "/" makes word[1] throw.
            string[] words = shortwords.Split(new char[] { ',' });
            foreach (string word in words)
            {
                // A leading '/' replaces the last letter of the base before appending, and "//"
                // replaces the last two: "MAKE(/ING)" gives "MAKING" and "KNIFE(//VES)" gives
                // "KNIVES".
                if (word[0] == '/')
                {
                    int pos = 1;
                    if (word[1] == '/') pos++;
                    string newword = main.Substring(0, main.Length - pos);
                    string addon = word.Substring(pos, word.Length-pos);
                    if ((newword + addon).Length < 22) shortcut.Add(newword + addon);
                }
                else
                    if ((main + word).Length < 22) shortcut.Add(main + word);
            }
            return shortcut.ToArray();
        }
        /// <summary>
        /// Adds all Definition data to SQLite, looking up existing words and definitions first
        /// </summary>
        /// <param name="DictionaryID">
        /// The Dictionary Id the definitions belong to
        /// </param>
        /// <param name="definitionSet">
        /// A definitionset of words to add to the database.
        /// </param>
        public static void OrigAddDefinitions(int DictionaryID, List<DefSet> definitionSet)
        {
            // Loads every stored word and every stored definition into memory and matches them in
            // C#, where AddDefinitions queries the database per entry instead.
            Assembly asm = Assembly.GetExecutingAssembly();
            ResourceManager resManager = new ResourceManager("Hoot.Resources.Strings", asm);
            // The cast yields null when frmDefinitions is not open, and the progressText
            // assignment below then throws.
            frmDefinitions OpenForm = (frmDefinitions)Application.OpenForms["frmDefinitions"];

            // Check for existence of DefinitionID and WordID and DictionaryID so as not to insert duplicates.
            OpenForm.progressText = resManager.GetString("Processing") + " . . .";
            SQLiteConnection Conn = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
            Conn.Open();
            SQLiteCommand Command = new SQLiteCommand();
            Command.Connection = Conn;
            OpenForm.progressText = "Loading word list . . .";
            SQLiteTransaction Transaction;

            SQLiteDataSet WordData = new SQLiteDataSet();
            Hoot.SQLiteDataSetTableAdapters.WordsTableAdapter adpt = new WordsTableAdapter();
            // The typed Words table is filled once here and filled again after the inserts so that
            // WordSet.findWord can see the new rows.
            adpt.Fill(WordData.Words);

            OpenForm.progressText = "Adding Words to global word list . . .";
            // Each stage wraps its inserts in one transaction; a failing entry only shows a
            // message box, the loop continues, and the remaining rows are still committed.
            Transaction = Conn.BeginTransaction();
            Command.Transaction = Transaction;
            foreach (DefSet addition in definitionSet)
            {
                try
                {
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Word", addition.Word);
                    // INSERT OR IGNORE skips a word whose row would break a constraint on Words,
                    // so repeated imports do not stop on words already present.
                    Command.CommandText = "INSERT OR IGNORE INTO Words (Word) VALUES (@Word);";
                    Command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("{0}: {1}", resManager.GetString("ErrorSaving"), ex));
                }
            }
            Transaction.Commit();
            adpt.Fill(WordData.Words);

            OpenForm.progressText = "Getting WordIds for all Definitions . . .";
            foreach (DefSet addition in definitionSet)
            {
                // A word that findWord does not return keeps whatever WordID the DefSet already
                // had.
                WordSet word = WordSet.findWord(addition.Word, WordData);
                if(word != null)
                    addition.WordID = word.WordID;
            }

            OpenForm.progressText = "Getting list of existing definitons";
            List<DefSet> currentDefinitions = new List<DefSet>();
            Command.Parameters.Clear();
            Command.CommandText = "SELECT DefinitionID, Definition from tblDefinitions;";
            // Every existing definition is read into DefSets that carry only the text and the
            // DefinitionID, for comparison with the incoming set.
            SQLiteDataReader sqlDataReader = Command.ExecuteReader();
            while (sqlDataReader.Read())
            {
                int DefinitionID = sqlDataReader.GetInt32(0);
                string tstrDefinition = sqlDataReader.GetString(1);
                DefSet temp = new DefSet();
                temp.Definition = tstrDefinition;
                temp.DefinitionID = DefinitionID;
                currentDefinitions.Add(temp);
            }
            sqlDataReader.Close();

            OpenForm.progressText = "Comparing for new definitions . . .";
            // Except yields the incoming entries that DefSetComparer does not match to an existing
            // definition, and it also yields each comparer-equal entry only once.
            IEnumerable<DefSet> newDefinitions = definitionSet.Except(currentDefinitions, new DefSetComparer());
                // ToList runs the comparison once, before any insert, so later enumerations do not
                // repeat it against a changed database.
                newDefinitions = newDefinitions.ToList();
            OpenForm.progressText = string.Format("Found {0} new definitions", newDefinitions.Count());
            // The entries matched to existing definitions are only counted for the progress text.
            IEnumerable<DefSet> oldDefinitions = definitionSet.Except(newDefinitions, new DefSetComparer());
            OpenForm.progressText = string.Format("Found {0} new definitions", oldDefinitions.Count());

            OpenForm.progressText = "Adding Definitions to tblDefinitions . . .";
            Transaction = Conn.BeginTransaction();
            Command.Transaction = Transaction;
            foreach (DefSet addition in newDefinitions)
            {
                try
                {
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Definition", addition.Definition);
                    Command.CommandText = "INSERT INTO tblDefinitions (Definition) VALUES (@Definition);";
                    Command.ExecuteNonQuery();
                    // last_insert_rowid returns the rowid of the most recent insert on this
                    // connection, which is the definition just added.
                    Command.CommandText = "select last_insert_rowid()";
                    addition.DefinitionID = Convert.ToInt32(Command.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("{0}: {1}", resManager.GetString("ErrorSaving"), ex));
                }
            }
            Transaction.Commit();
            OpenForm.progressText = "Definitions Added . . .";

            // The definitions are read again so that every incoming entry, whether newly inserted
            // or already present, gets a DefinitionID by exact text match.
            currentDefinitions.Clear();
            Command.Parameters.Clear();
            Command.CommandText = "SELECT DefinitionID, Definition from tblDefinitions;";
            sqlDataReader = Command.ExecuteReader();
            while (sqlDataReader.Read())
            {
                int DefinitionID = sqlDataReader.GetInt32(0);
                string tstrDefinition = sqlDataReader.GetString(1);
                DefSet temp = new DefSet();
                temp.Definition = tstrDefinition;
                temp.DefinitionID = DefinitionID;
                currentDefinitions.Add(temp);
            }
            sqlDataReader.Close();
            foreach (DefSet addition in definitionSet)
            {
                // Find returns the first stored row with identical text; an entry with no match
                // keeps its previous DefinitionID.
                DefSet found = currentDefinitions.Find(x => x.Definition == addition.Definition);
                if (found != null)
                    addition.DefinitionID = found.DefinitionID;
            }

            // at this point, the definitions have to be distinct, otherwise there will be fk violations when we repeat a value.
            definitionSet = definitionSet.Distinct().ToList();

            OpenForm.progressText = "Adding Definitions to tblWordDefinitions . . .";
            Transaction = Conn.BeginTransaction();
            Command.Transaction = Transaction;
            foreach (DefSet addition in definitionSet)
            {
                try
                {
                    // The link row is built from the WordID and DefinitionID set in the earlier
                    // stages and the DictionaryID argument.
                    Command.CommandText = "INSERT INTO tblWordDefinitions (WordID, DictionaryID, DefinitionID)" +
                        "VALUES ('" + addition.WordID.ToString() + "', '" + DictionaryID.ToString() + "', '" +
                                addition.DefinitionID.ToString() + "');";
                    Command.ExecuteNonQuery();
                }
                catch (SQLiteException ex)
                {
                    // 19 is SQLite's constraint-violation result code; those failures, such as a
                    // link that already exists, are passed over silently and any other SQLite
                    // error is shown with the word and definition.
                    if (ex.ErrorCode != 19)
                        MessageBox.Show(string.Format("{0}: {1}\r\n{2}: {3}", resManager.GetString("ErrorSaving"), ex,
                            addition.Word, addition.Definition));
                }
            }
            Transaction.Commit();
            OpenForm.progressText = "Definitions Added . . .";
            Conn.Close();
        }

        /// <summary>
        /// Adds a list of definitions
        /// </summary>
        /// <param name="DictionaryID"></param>
        /// <param name="definitionSet"></param>
        public static void AddDefinitions(int DictionaryID, List<DefSet> definitionSet)
        {
            // Inserts words, then definitions, then links, recording each new or existing ID on
            // the DefSet as it goes, so the link stage needs both earlier stages to have run.
            Assembly asm = Assembly.GetExecutingAssembly();
            ResourceManager resManager = new ResourceManager("Hoot.Resources.Strings", asm);
            frmDefinitions OpenForm = (frmDefinitions)Application.OpenForms["frmDefinitions"];

            // Check for existence of DefinitionID and WordID and DictionaryID so as not to insert duplicates.
            OpenForm.progressText = resManager.GetString("Processing") + " . . .";
            SQLiteConnection Conn = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
            Conn.Open();
            SQLiteCommand Command = new SQLiteCommand();
            Command.Connection = Conn;
            SQLiteTransaction Transaction;

            OpenForm.progressText = "Adding Words to global word list . . .";
            Transaction = Conn.BeginTransaction();
            Command.Transaction = Transaction;
            foreach (DefSet addition in definitionSet)
            {
                try
                {
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Word", addition.Word);
                    Command.CommandText = "INSERT OR IGNORE INTO Words (Word) VALUES (@Word);";
                    // ExecuteNonQuery returns the number of rows inserted: 1 means the word is new
                    // and last_insert_rowid holds its ID, 0 means it was ignored because it
                    // already exists.
                    if (Command.ExecuteNonQuery() > 0)
                    {
                        Command.CommandText = "select last_insert_rowid()";
                        addition.WordID = Convert.ToInt32(Command.ExecuteScalar());
                    }
                    else
                    {
                        // @Word is still bound from the insert, so this finds the existing row;
                        // importing "CAT" twice inserts it the first time and looks up its WordID
                        // the second time.
                        Command.CommandText = "SELECT WordID from Words where Word = @Word;";
                        // Convert.ToInt32 turns a null scalar, when no row matches, into 0.
                        addition.WordID = Convert.ToInt32(Command.ExecuteScalar());
                    }
                }
                catch (Exception ex)
                {
                    // A failure leaves this entry's WordID unset by this stage, and its link is
                    // still attempted later.
                    MessageBox.Show(string.Format("{0}: {1}", resManager.GetString("ErrorSaving") + " at " + addition.Word, ex));
                }
            }
            Transaction.Commit();
            OpenForm.progressText = "New Words Added . . .";

            OpenForm.progressText = "Adding Definitions to tblDefinitions . . .";
            Transaction = Conn.BeginTransaction();
            Command.Transaction = Transaction;
            foreach (DefSet addition in definitionSet)
            {
                try
                {
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Definition", addition.Definition);
                    // Identical definition texts resolve to the same DefinitionID, either the new
                    // rowid or the one found by the SELECT below.
                    Command.CommandText = "INSERT OR IGNORE INTO tblDefinitions (Definition) VALUES (@Definition);";
                    if (Command.ExecuteNonQuery() > 0)
                    {
                        Command.CommandText = "select last_insert_rowid()";
                        addition.DefinitionID = Convert.ToInt32(Command.ExecuteScalar());
                    }
                    else
                    {
                        Command.CommandText = "SELECT DefinitionID from tblDefinitions where Definition = @Definition;";
                        addition.DefinitionID = Convert.ToInt32(Command.ExecuteScalar());                        
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("{0}: {1}", resManager.GetString("ErrorSaving"), ex));
                }
            }
            Transaction.Commit();
            OpenForm.progressText = "Definitions Added . . .";

            OpenForm.progressText = "Adding Definitions to tblWordDefinitions . . .";
            // Parameters are cleared once because the link insert puts the IDs directly into the
            // SQL text.
            Command.Parameters.Clear();
            Transaction = Conn.BeginTransaction();
            Command.Transaction = Transaction;
            foreach (DefSet addition in definitionSet)
            {
                try
                {
                    // INSERT OR IGNORE skips a link that would break a constraint, so an entry
                    // appearing twice in the list links once without an error.
                    Command.CommandText = "INSERT OR IGNORE INTO tblWordDefinitions (WordID, DictionaryID, DefinitionID)" +
                        "VALUES ('" + addition.WordID.ToString() + "', '" + DictionaryID.ToString() + "', '" +
                                addition.DefinitionID.ToString() + "');";
                    Command.ExecuteNonQuery();
                }
                catch (SQLiteException ex)
                {
                    // The ignore clause already covers constraint conflicts; the check on 19 keeps
                    // any that still surface from showing a message.
                    if(ex.ErrorCode != 19)
                        MessageBox.Show(string.Format("{0}: {1}\r\n{2}: {3}", resManager.GetString("ErrorSaving"), ex,
                            addition.Word, addition.Definition));
                }
            }
            Transaction.Commit();
            OpenForm.progressText = "Definition References Added . . .";
            Conn.Close();
        }

        /// <summary>
        /// For one dictionary where only definitions are needed.
        /// </summary>
        /// <param name="DictionaryID"></param>
        /// <returns></returns>
        public static bool assignDefinitions(int DictionaryID)
        {
            // Links existing definitions to a dictionary without importing new text, taking each
            // definition's word from the start of its own text.
            Assembly asm = Assembly.GetExecutingAssembly();
            ResourceManager resManager = new ResourceManager("Hoot.Resources.Strings", asm);
            frmDefinitions OpenForm = (frmDefinitions)Application.OpenForms["frmDefinitions"];

            // Check for existence of DefinitionID and WordID and DictionaryID so as not to insert duplicates.
            OpenForm.progressText = resManager.GetString("Processing") + " . . .";
            SQLiteConnection Conn = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
            Conn.Open();
            SQLiteCommand Command = new SQLiteCommand();
            Command.Connection = Conn;

            OpenForm.progressText = "Getting list of existing definitons";
            List<DefSet> currentDefinitions = new List<DefSet>();
            // All definitions in tblDefinitions are read, whatever dictionary they came from.
            Command.CommandText = "SELECT DefinitionID, Definition from tblDefinitions;";
            SQLiteDataReader sqlDataReader = Command.ExecuteReader();
            string uWordTemp = "temp";
            while (sqlDataReader.Read())
            {
                string tstrDefinition = sqlDataReader.GetString(1);
                // The word is taken as the text before the first space, so "CAT a feline" links to
                // CAT; a definition with no space makes Substring(0, -1) throw, and this loop has
                // no catch.
                uWordTemp = tstrDefinition.Substring(0, tstrDefinition.IndexOf(" "));
                DefSet temp = new DefSet(uWordTemp, tstrDefinition);
                temp.DefinitionID = sqlDataReader.GetInt32(0);
                currentDefinitions.Add(temp);
            }
            sqlDataReader.Close();

            OpenForm.progressText = "Adding Definitions to tblWordDefinitions . . .";
            SQLiteTransaction Transaction = Conn.BeginTransaction();
            Command.Transaction = Transaction;
            foreach (DefSet addition in currentDefinitions)
            {
                try
                {
                    // The WordID is looked up from the word the definition starts with; a
                    // definition whose word is not in Words is not linked.
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Word", addition.Word);
                    Command.CommandText = "SELECT WordID FROM Words WHERE Word = @Word;";
                    // ExecuteScalar gives null when the word has no row, and Convert.ToInt32 turns
                    // that into the 0 tested on the next line.
                    addition.WordID = Convert.ToInt32(Command.ExecuteScalar());
                    if (addition.WordID == 0) continue;
                    // Links that already exist are skipped, as AddDefinitions does.
                    Command.CommandText = "INSERT OR IGNORE INTO tblWordDefinitions (WordID, DictionaryID, DefinitionID)" +
                        "VALUES ('" + addition.WordID.ToString() + "', '" + DictionaryID.ToString() + "', '" +
                                addition.DefinitionID.ToString() + "');";
                    Command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("{0}: {1}", resManager.GetString("ErrorSaving"), ex));
                }
            }
            Transaction.Commit();
            OpenForm.progressText = "Definitions Added . . .";
            Conn.Close();
            // Returns true whenever it gets this far; per-entry failures only show a message box.
            return true;
        }

        /// <summary>
        /// See if the dictionaries table can be read
        /// </summary>
        /// <returns></returns>
        public static bool tryDictionary()
        {
            // Used as a probe by the lookup methods: true when tblDictionaries can be queried.
            SQLiteConnection sqlConn = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
            sqlConn.Open();
            string strSQL;
            strSQL = "SELECT DictionaryID from tblDictionaries;";
            SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConn);
            try
            {
                // Reading a single value is enough to show that the table exists and can be
                // queried.
                Object DictionaryID = sqlCommand.ExecuteScalar();
            }
            catch (SQLiteException ex)
            {
                // That one error code returns false without a message; any other SQLiteException
                // shows its code first; failures outside the try, such as opening the connection,
                // throw to the caller.
                if(ex.ErrorCode != -2147217865)
                    MessageBox.Show(String.Format("Error {0}", ex.ErrorCode));
                sqlConn.Close();
                return false;
            }    
            sqlConn.Close();
            return true;
        }

        /// <summary>
        /// Find the definition for a word, if it exists.
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string Lookup(string word)
        {
            // Returns each definition linked to the word, one block per dictionary link, or a
            // fixed message when nothing matches or the dictionaries table cannot be read.
            Assembly asm = typeof(Utilities).Assembly;
            ResourceManager resManager = new ResourceManager("Hoot.Resources.Strings", asm);

            if (!tryDictionary())
                return "There are no definitions in the database.";

            string rtnString = "";
            tblLexiconsTableAdapter adapter = new tblLexiconsTableAdapter();
            // The connection string is taken from the table adapter's connection, not from the
            // settings used by the import methods.
            SQLiteConnection sqlConn = new SQLiteConnection(adapter.Connection.ConnectionString);
            sqlConn.Open();

            // Join select based on ID
            string strSQL = "SELECT tblDefinitions.Definition, tblDictionaries.Dictionary, tblDictionaries.Lang ";
            // The joins keep only definitions that have a tblWordDefinitions row whose word and
            // dictionary rows also exist, so each result row is one definition in one dictionary.
            strSQL += "FROM (Words INNER JOIN (tblDefinitions ";
            strSQL += "INNER JOIN tblWordDefinitions ON tblDefinitions.DefinitionID = tblWordDefinitions.DefinitionID) ON Words.WordID = tblWordDefinitions.WordID) ";
            strSQL += "INNER JOIN tblDictionaries ON tblWordDefinitions.DictionaryID = tblDictionaries.DictionaryID ";
            strSQL += "WHERE (((Words.Word)=@word))";

            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConn);
                sqlCommand.Parameters.AddWithValue("@word", word);
                SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.HasRows)
                {
                    while (sqlDataReader.Read())
                    {
                        if (rtnString != "")
                            rtnString += "\r\n";
                        // Each block is the definition, then a line with the dictionary name and
                        // language, for example "a small feline" followed by "\t\t - MyDict
                        // (English)", and blocks are separated by CRLF.
                        rtnString += string.Format("{0}\r\n\t\t - {1} ({2})", sqlDataReader.GetString(0),
                                                        sqlDataReader.GetString(1), sqlDataReader.GetString(2));
                    }
                }
                else
                {
                    rtnString = "No definition for " + word;
                }
            }
            catch (SQLiteException ex)
            {
                sqlConn.Close();
                // After a read error the string built so far, possibly empty, is still returned.
                MessageBox.Show(string.Format("{0} ({1})", resManager.GetString("ErrorReading"), ex));
            }
            sqlConn.Close();
            return rtnString;
        }

        /// <summary>
        /// Find the definition for a word but it has to exist.
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string AltLookup(string word)
        {
            // Same join and matching as Lookup, but it returns only the definition texts, one per
            // line, and "<word> (not defined)" when there are none.
            Assembly asm = typeof(Utilities).Assembly;
            ResourceManager resManager = new ResourceManager("Hoot.Resources.Strings", asm);

            if (!tryDictionary())
                return "There are no definitions in the database.";

            string rtnString = "";
            tblLexiconsTableAdapter adapter = new tblLexiconsTableAdapter();
            SQLiteConnection sqlConn = new SQLiteConnection(adapter.Connection.ConnectionString);
            sqlConn.Open();

            // Join select based on ID
            string strSQL = "SELECT tblDefinitions.Definition ";
            strSQL += "FROM (Words INNER JOIN (tblDefinitions ";
            strSQL += "INNER JOIN tblWordDefinitions ON tblDefinitions.DefinitionID = tblWordDefinitions.DefinitionID) ON Words.WordID = tblWordDefinitions.WordID) ";
            strSQL += "INNER JOIN tblDictionaries ON tblWordDefinitions.DictionaryID = tblDictionaries.DictionaryID ";
            strSQL += "WHERE (((Words.Word)=@word))";

            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConn);
                sqlCommand.Parameters.AddWithValue("@word", word);
                SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.HasRows)
                {
                    while (sqlDataReader.Read())
                    {
                        if (rtnString != "")
                            rtnString += "\r\n";
                        string def = sqlDataReader.GetString(0);
                        rtnString += def;
                    }
                }
                else
                {
                    rtnString = word + " (not defined)";
                }
            }
            catch (SQLiteException ex)
            {
                sqlConn.Close();
                MessageBox.Show(string.Format("{0} ({1})", resManager.GetString("ErrorReading"), ex));
            }
            sqlConn.Close();
            return rtnString;
        }

        /// <summary>
        /// Looks up a definition in the SQLite Data
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string TALookup(string word)
        {
            string rtnString = "";
            // DataTable.Select uses its own filter syntax, where a quote inside a literal is
            // written twice; a null word is searched as an empty string.
            string MyExpression = " Word = '" + (word ?? "").Replace("'", "''") + "'";
            // Searches the in-memory LocalData.hootData.tblDefinitions table instead of the
            // database, so it sees only what that table holds.
            DataRow[] rows = LocalData.hootData.tblDefinitions.Select(MyExpression);

            foreach (DataRow row in rows)
            {
                string definition = row["Definition"].ToString();
                // def is the definition with its first space-separated token removed; with no
                // space, IndexOf gives -1 and def is the whole text.
                string def = definition.Substring(definition.IndexOf(" ") + 1);
                if (rtnString != "")
                    rtnString += "\r\n";
                // When the stored text already starts with the word, that word is not repeated:
                // for word "CAT", "CAT a feline" and "a feline" both give "CAT a feline".
                int pos = definition.IndexOf(" ");
                // A definition with no space gives -1; clamping it to 0 makes the prefix empty, so
                // the whole definition follows the word.
                if (pos < 0) pos = 0;
                if (definition.Substring(0, pos) == word)
                    rtnString += string.Format("{0} {1}", word, def);
                else
                    rtnString += string.Format("{0} {1}", word, definition);
            }
            // No Lex word
            if (rtnString == "")
                rtnString = word + " (not defined)";
            
            return rtnString;
        }

        /// <summary>
        /// Find the definition(s) for a word plus the name of the lexicon and language name.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string Lookup(string word, string language)
        {
            // Runs the same query and returns the same format as Lookup(string); the language
            // argument does not enter the query.
            Assembly asm = typeof(Utilities).Assembly;
            ResourceManager resManager = new ResourceManager("Hoot.Resources.Strings", asm);

            if (!tryDictionary())
                return "There are no definitions in the database.";

            string rtnString = "";
            tblLexiconsTableAdapter adapter = new tblLexiconsTableAdapter();
            SQLiteConnection sqlConn = new SQLiteConnection(adapter.Connection.ConnectionString);
            sqlConn.Open();

            // Join select based on ID
            string strSQL = "SELECT tblDefinitions.Definition, tblDictionaries.Dictionary, tblDictionaries.Lang ";
            strSQL += "FROM (Words INNER JOIN (tblDefinitions ";
            strSQL += "INNER JOIN tblWordDefinitions ON tblDefinitions.DefinitionID = tblWordDefinitions.DefinitionID) ON Words.WordID = tblWordDefinitions.WordID) ";
            strSQL += "INNER JOIN tblDictionaries ON tblWordDefinitions.DictionaryID = tblDictionaries.DictionaryID ";
            strSQL += "WHERE (((Words.Word)=@word))";

            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConn);
                sqlCommand.Parameters.AddWithValue("@word", word);
                SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.HasRows)
                {
                    while (sqlDataReader.Read())
                    {
                        if (rtnString != "")
                            rtnString += "\r\n";
                        rtnString += string.Format("{0}\r\n\t\t - {1} ({2})", sqlDataReader.GetString(0),
                                                        sqlDataReader.GetString(1), sqlDataReader.GetString(2));
                    }
                }
                else
                {
                    rtnString = "No definition for " + word;
                }
            }
            catch (SQLiteException ex)
            {
                sqlConn.Close();
                MessageBox.Show(string.Format("{0} ({1})", resManager.GetString("ErrorReading"), ex));
            }
            sqlConn.Close();
            return rtnString;
        }
        /// <summary>
        /// Returns all definitions that are linked to a word and a dictionary.
        /// </summary>
        /// <returns></returns>
        public static List<string> noDefinitions()
        {
            // Returns null when tryDictionary fails, and an empty list when there are no linked
            // definitions.
            List<string> noDefs = new List<string>();

            if (!tryDictionary())
                return null;

            string rtnString = "";
            tblLexiconsTableAdapter adapter = new tblLexiconsTableAdapter();
            SQLiteConnection sqlConn = new SQLiteConnection(adapter.Connection.ConnectionString);
            sqlConn.Open();

            // Join select based on ID
            string strSQL = "SELECT tblDefinitions.Definition, tblDictionaries.Dictionary, tblDictionaries.Lang ";
            strSQL += "FROM (Words INNER JOIN (tblDefinitions ";
            strSQL += "INNER JOIN tblWordDefinitions ON tblDefinitions.DefinitionID = tblWordDefinitions.DefinitionID) ON Words.WordID = tblWordDefinitions.WordID) ";
            // There is no WHERE clause, so every definition linked to a word and a dictionary is
            // returned, once for each link.
            strSQL += "INNER JOIN tblDictionaries ON tblWordDefinitions.DictionaryID = tblDictionaries.DictionaryID ";

            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConn);
                SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.HasRows)
                {
                    while (sqlDataReader.Read())
                    {
                        // rtnString stays empty, so each row is added to the list and also written
                        // to the console.
                        if (rtnString == "")
                        {
                            noDefs.Add(sqlDataReader.GetString(0));
                            Console.WriteLine(sqlDataReader.GetString(0));
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
                sqlConn.Close();
                MessageBox.Show(string.Format("{0} ({1})", "ErrorReading", ex));
            }
            sqlConn.Close();
            return noDefs;
        }

        /// <summary>
        /// Create a new dictionary and return the ID number
        /// </summary>
        /// <param name="dictionary"></param>
        /// <param name="language"></param>
        /// <returns>int the ID of the dictionary</returns>
        public static int CreateDictionary(string dictionary, string language)
        {
            // Inserts a dictionary row and then reads its DictionaryID back by name on the same
            // connection, reopened.
            SQLiteConnection sqlConn = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
            string strSQL;
            strSQL = "INSERT INTO tblDictionaries (Dictionary, Lang) VALUES (@dictionary, @language)";
            SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConn);
            sqlCommand.Parameters.AddWithValue("@dictionary", dictionary);
            sqlCommand.Parameters.AddWithValue("@language", language);
            sqlConn.Open();
            sqlCommand.ExecuteNonQuery();
            sqlConn.Close();
            // If several dictionaries share the name, ExecuteScalar gives the DictionaryID from
            // the first row SQLite returns; with no row it gives null, and Convert.ToInt32 turns
            // that into 0.
            strSQL = "SELECT DictionaryID from tblDictionaries WHERE Dictionary = @dictionary ";
            sqlConn.Open();
            sqlCommand = new SQLiteCommand(strSQL, sqlConn);
            sqlCommand.Parameters.AddWithValue("@dictionary", dictionary);
            int DictionaryID = Convert.ToInt32(sqlCommand.ExecuteScalar());
            sqlConn.Close();
            return DictionaryID;
        }

        /// <summary>
        /// Determines all the lexicons that a word belongs in
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static List<string> ValidLexicons(string word)
        {
            List<string> lexicons = new List<string>();
            WordListTableAdapter adapter = new WordListTableAdapter();
            SQLiteConnection sqlConn = new SQLiteConnection(adapter.Connection.ConnectionString);
            // Maps the word to its WordID, collects the LexiconIDs related to that WordID in
            // tblLanneRels, and returns those lexicons' names; an unknown word yields no rows and
            // an empty list.
            string strSQL = "Select LexiconName from tblLexicons where tblLexicons.LexiconID in (Select LexiconID from tblLanneRels where tblLanneRels.WordID = (Select Words.WordID from Words where Word = @word))";
            SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConn);
            sqlCommand.Parameters.AddWithValue("@word", word);
            sqlConn.Open();
            SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
            if (sqlDataReader.HasRows)
            {
                while (sqlDataReader.Read())
                    lexicons.Add(sqlDataReader.GetString(0));
            }
            sqlConn.Close();
            return lexicons;
        }
    }
}
