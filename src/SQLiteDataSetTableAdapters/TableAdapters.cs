/*
 * Wraps the SQLite queries behind the in-memory tables. Each adapter passes SQL text and
 * name/value pairs to HootTableAdapter helpers that share one connection per adapter. FillTable
 * loads rows into a DataTable. Scalar returns one value, mapping DBNull to null, and AsLong turns
 * it into long?. NonQuery runs a write and returns the affected count. UpdateRows writes edited
 * rows back, with parameters drawn from the row's columns. TableAdapterManager only holds adapter
 * references.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace Hoot.SQLiteDataSetTableAdapters
{
    /// <summary>
    /// Shared part of the table adapters: one connection per adapter, made from the current
    /// connection string when first used, and small helpers that run parameterised SQL on it.
    /// Parameters are given as name, value pairs.
    /// </summary>
    public abstract class HootTableAdapter
    {
        /// <summary>
        /// Built on first use and reused for the life of the adapter. A later change to the
        /// connection-string setting does not reach an adapter that already has one.
        /// </summary>
        private SQLiteConnection _connection;

        /// <summary>
        /// When true, a refill replaces the table's rows. When false, rows are appended. Tables
        /// from SQLiteDataSet.NewTable have no primary key, so appended rows are not merged and can
        /// repeat.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        public SQLiteConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
                return _connection;
            }
        }

        protected SQLiteCommand Command(string sql, object[] parms)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, Connection);
            // parms is a flat list that alternates names and values, e.g. ("@UserID", 2,
            // "@LexiconID", 1) gives two parameters. An odd length throws IndexOutOfRangeException
            // on parms[i + 1].
            for (int i = 0; i < parms.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parms[i], parms[i + 1] ?? DBNull.Value);
            return cmd;
        }

        protected int FillTable(DataTable table, string sql, params object[] parms)
        {
            if (ClearBeforeFill) table.Clear();
            // DbDataAdapter.Fill opens a closed connection and closes it again itself. It returns
            // the number of rows it added.
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(Command(sql, parms)))
                return da.Fill(table);
        }

        protected object Scalar(string sql, params object[] parms)
        {
            return Run(sql, parms, true);
        }

        protected int NonQuery(string sql, params object[] parms)
        {
            return (int)Run(sql, parms, false);
        }

        private object Run(string sql, object[] parms, bool scalar)
        {
            // Opens the connection only if it was closed, and the finally block closes it only in
            // that case. A connection the caller holds open stays open, and one opened here is
            // closed even when the command throws.
            bool wasClosed = Connection.State == ConnectionState.Closed;
            if (wasClosed) Connection.Open();
            try
            {
                SQLiteCommand cmd = Command(sql, parms);
                if (scalar)
                {
                    object value = cmd.ExecuteScalar();
                    // ExecuteScalar gives null when no row matches and DBNull for a NULL column.
                    // After this line both reach callers as null.
                    return value is DBNull ? null : value;
                }
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                if (wasClosed) Connection.Close();
            }
        }

        protected static long? AsLong(object value)
        {
            if (value == null) return null;
            // Convert.ToInt64 accepts any numeric type SQLite returns, e.g. a boxed 7L becomes 7.
            return Convert.ToInt64(value);
        }

        /// <summary>
        /// Writes changed rows back with the given commands; a command given as null is not used.
        /// Its parameters are named after the columns and take the row's current values; a row
        /// returned by the insert command is copied into the new row (its new ID).
        /// </summary>
        protected int UpdateRows(DataRow[] rows, string insertSql, string updateSql, string deleteSql)
        {
            // Update picks a command by each row's RowState: Added uses insert, Modified uses
            // update, Deleted uses delete, and Unchanged rows are skipped. A row whose command is
            // null makes it throw InvalidOperationException. The result is the number of rows
            // written.
            using (SQLiteDataAdapter da = new SQLiteDataAdapter())
            {
                da.InsertCommand = RowCommand(insertSql, rows);
                da.UpdateCommand = RowCommand(updateSql, rows);
                da.DeleteCommand = RowCommand(deleteSql, rows);
                return da.Update(rows);
            }
        }

        private SQLiteCommand RowCommand(string sql, DataRow[] rows)
        {
            // With no rows there are no columns to read parameters from, so no command is built,
            // and Update on an empty array returns 0.
            if (sql == null || rows.Length == 0) return null;
            SQLiteCommand cmd = new SQLiteCommand(sql, Connection);
            // Copies the first row a command returns back into the DataRow by column name. The
            // insert below ends with SELECT last_insert_rowid() AS CategoryID, so a new category
            // row receives its database ID. UPDATE and DELETE return no row, so nothing is copied
            // for them.
            cmd.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            foreach (DataColumn col in rows[0].Table.Columns)
            {
                // The \b word boundary keeps one name from matching inside a longer one. Column
                // Category matches "@Category" but not "@CategoryID", because "I" follows the name
                // there. Only columns the SQL actually names get a parameter.
                if (!Regex.IsMatch(sql, "@" + col.ColumnName + "\\b")) continue;
                SQLiteParameter p = new SQLiteParameter("@" + col.ColumnName);
                p.SourceColumn = col.ColumnName;
                // A deleted row has no current values, so its key comes from the original.
                if (sql.StartsWith("DELETE")) p.SourceVersion = DataRowVersion.Original;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }
    }

    public class tblLanneRelsTableAdapter : HootTableAdapter
    {
        /// <summary>
        /// Ends with a space so that a WHERE or INNER JOIN clause can be appended. The inner join
        /// with Words leaves out any relation whose word is missing from Words.
        /// </summary>
        private const string select = "SELECT tblLanneRels.LanneRelID, tblLanneRels.LexiconID, tblLanneRels.WordID, Words.Word, " +
            "tblLanneRels.FrontHooks, tblLanneRels.BackHooks, tblLanneRels.InnerFront, tblLanneRels.InnerBack, " +
            "tblLanneRels.ProbFactor, tblLanneRels.tempPlay, tblLanneRels.PlayFactor, tblLanneRels.OPlayFactor, " +
            "tblLanneRels.Anagrams, tblLanneRels.DefinitionID FROM tblLanneRels INNER JOIN Words ON Words.WordID = tblLanneRels.WordID ";

        public int Fill(DataTable table, int LexiconID)
        {
            return FillTable(table, select + "WHERE tblLanneRels.LexiconID = @LexiconID", "@LexiconID", LexiconID);
        }

        public int FillKnown(DataTable table, long? UserID, long? LexiconID)
        {
            // Keeps only the words listed in tblUserKnownWords for this user. A word listed twice
            // for the user comes back twice.
            return FillTable(table, select + "INNER JOIN tblUserKnownWords ON tblUserKnownWords.WordID = tblLanneRels.WordID " +
                "WHERE tblUserKnownWords.UserID = @UserID AND tblLanneRels.LexiconID = @LexiconID",
                "@UserID", UserID, "@LexiconID", LexiconID);
        }
    }

    public class tblDefinitionsTableAdapter : HootTableAdapter
    {
        /// <summary>
        /// The definitions of the lexicon's words, as Definitions.TALookup reads them.
        /// </summary>
        public int Fill(DataTable table, int LexiconID)
        {
            // A word with several definitions gives one row per definition, and a word without one
            // gives none. The three columns match those of the tblDefinitions table in
            // SQLiteDataSet.
            return FillTable(table, "SELECT tblDefinitions.DefinitionID, Words.Word, tblDefinitions.Definition FROM tblLanneRels " +
                "INNER JOIN Words ON Words.WordID = tblLanneRels.WordID " +
                "INNER JOIN tblWordDefinitions ON tblWordDefinitions.WordID = tblLanneRels.WordID " +
                "INNER JOIN tblDefinitions ON tblDefinitions.DefinitionID = tblWordDefinitions.DefinitionID " +
                "WHERE tblLanneRels.LexiconID = @LexiconID", "@LexiconID", LexiconID);
        }
    }

    public class tblLexiconsTableAdapter : HootTableAdapter
    {
        public int Fill(DataTable table)
        {
            return FillTable(table, "SELECT LexiconID, LexiconName, LexiconSource, LexiconStuff, LexiconNotice, LexLanguage, " +
                "LexiconHookIndex, LexiconInnerIndex FROM tblLexicons");
        }

        public string LexiconName(int LexiconID)
        {
            // Casting null gives null, so an unknown ID returns a null name.
            return (string)Scalar("SELECT LexiconName FROM tblLexicons WHERE LexiconID = @LexiconID", "@LexiconID", LexiconID);
        }

        public long? LexiconID(string LexiconName)
        {
            return AsLong(Scalar("SELECT LexiconID FROM tblLexicons WHERE LexiconName = @LexiconName", "@LexiconName", LexiconName));
        }

        public bool? CurrentIndexState(int LexiconID)
        {
            // Null for an unknown lexicon or a NULL column. Otherwise Convert.ToBoolean turns the
            // stored number into a bool: 0 is false and any other value is true.
            object value = Scalar("SELECT LexiconHookIndex FROM tblLexicons WHERE LexiconID = @LexiconID", "@LexiconID", LexiconID);
            if (value == null) return null;
            return Convert.ToBoolean(value);
        }

        public int Update(DataRow row)
        {
            // Only an update command is given, so the row must be Modified. An Added or Deleted
            // row makes UpdateRows throw. Every column named in the SQL is bound, and LexiconID in
            // the WHERE clause takes the row's current value.
            return UpdateRows(new DataRow[] { row }, null,
                "UPDATE tblLexicons SET LexiconName = @LexiconName, LexiconSource = @LexiconSource, LexiconStuff = @LexiconStuff, " +
                "LexiconNotice = @LexiconNotice, LexLanguage = @LexLanguage, LexiconHookIndex = @LexiconHookIndex, " +
                "LexiconInnerIndex = @LexiconInnerIndex WHERE LexiconID = @LexiconID", null);
        }
    }

    public class tblUsersTableAdapter : HootTableAdapter
    {
        public int Fill(DataTable table)
        {
            return FillTable(table, "SELECT UserID, UserName FROM tblUsers");
        }

        public string CurrentUser(int UserID)
        {
            return (string)Scalar("SELECT UserName FROM tblUsers WHERE UserID = @UserID", "@UserID", UserID);
        }

        public long? CurrentUserID(string UserName)
        {
            return AsLong(Scalar("SELECT UserID FROM tblUsers WHERE UserName = @UserName", "@UserName", UserName));
        }

        public int Insert(string UserName)
        {
            // Returns the number of rows affected, not the new user's ID. CurrentUserID gives the
            // ID by name.
            return NonQuery("INSERT INTO tblUsers (UserName) VALUES (@UserName)", "@UserName", UserName);
        }
    }

    public class tblUserKnownWordsTableAdapter : HootTableAdapter
    {
        public long? FindWord(int WordID, int UserID)
        {
            // Null when the user has no row for the word.
            return AsLong(Scalar("SELECT KnownID FROM tblUserKnownWords WHERE WordID = @WordID AND UserID = @UserID",
                "@WordID", WordID, "@UserID", UserID));
        }

        public int Insert(long? WordID, long? UserID)
        {
            // Existing rows are not checked here, so inserting a pair that is already present adds
            // a second row.
            return NonQuery("INSERT INTO tblUserKnownWords (WordID, UserID) VALUES (@WordID, @UserID)",
                "@WordID", WordID, "@UserID", UserID);
        }

        public int Delete(long? WordID, long? UserID)
        {
            // Deletes every row for the pair, duplicates included. A null ID matches nothing.
            return NonQuery("DELETE FROM tblUserKnownWords WHERE WordID = @WordID AND UserID = @UserID",
                "@WordID", WordID, "@UserID", UserID);
        }

        public int ClearKnown(int UserID)
        {
            return NonQuery("DELETE FROM tblUserKnownWords WHERE UserID = @UserID", "@UserID", UserID);
        }
    }

    public class WordsTableAdapter : HootTableAdapter
    {
        public int Fill(DataTable table)
        {
            return FillTable(table, "SELECT WordID, Word FROM Words");
        }

        public int FillKnown(DataTable table, int UserID)
        {
            return FillTable(table, "SELECT Words.WordID, Words.Word FROM Words INNER JOIN tblUserKnownWords " +
                "ON tblUserKnownWords.WordID = Words.WordID WHERE tblUserKnownWords.UserID = @UserID", "@UserID", UserID);
        }
    }

    public class WordListsTableAdapter : HootTableAdapter
    {
        private const string select = "SELECT ListID, ListName, ListAuthor, ListCredits, ListSource, ListDescription, ListLink, CategoryID FROM WordLists";

        public DataTable GetData()
        {
            // Returns a new table on each call, separate from any SQLiteDataSet.
            DataTable table = SQLiteDataSet.NewTable("WordLists");
            FillTable(table, select);
            return table;
        }

        public int FillByID(DataTable table, int ListID)
        {
            return FillTable(table, select + " WHERE ListID = @ListID", "@ListID", ListID);
        }

        public int FillByCategoryID(DataTable table, int CategoryID)
        {
            return FillTable(table, select + " WHERE CategoryID = @CategoryID", "@CategoryID", CategoryID);
        }

        public long? GetListIDFromName(string ListName)
        {
            // ExecuteScalar reads the first row, so if several lists share a name, the ID comes
            // from whichever row the database returns first.
            return AsLong(Scalar("SELECT ListID FROM WordLists WHERE ListName = @ListName", "@ListName", ListName));
        }
    }

    public class WordListTableAdapter : HootTableAdapter
    {
        public int Fill(DataTable table)
        {
            return FillTable(table, "SELECT WordListID, ListID, WordID FROM WordList");
        }
    }

    public class tblListCategoriesTableAdapter : HootTableAdapter
    {
        public int Fill(DataTable table)
        {
            return FillTable(table, "SELECT CategoryID, Category FROM tblListCategories");
        }

        public int Update(DataTable table)
        {
            // Passes all rows, including Unchanged ones, which Update skips.
            DataRow[] rows = new DataRow[table.Rows.Count];
            table.Rows.CopyTo(rows, 0);
            // Two statements in one command: the insert, then a SELECT of the new row ID. The
            // returned row is copied back under the CategoryID column.
            return UpdateRows(rows, "INSERT INTO tblListCategories (Category) VALUES (@Category); SELECT last_insert_rowid() AS CategoryID",
                "UPDATE tblListCategories SET Category = @Category WHERE CategoryID = @CategoryID",
                "DELETE FROM tblListCategories WHERE CategoryID = @CategoryID");
        }
    }

    public class SubjectListTableAdapter : HootTableAdapter
    {
        public int FillAll(DataTable table, int ListID)
        {
            // Selects only four columns. Loaded into a SubjectList table, the remaining columns
            // stay DBNull.
            return FillTable(table, "SELECT WordLists.ListID, WordLists.ListName, Words.WordID, Words.Word " +
                "FROM WordLists INNER JOIN WordList ON WordList.ListID = WordLists.ListID " +
                "INNER JOIN Words ON Words.WordID = WordList.WordID WHERE WordLists.ListID = @ListID", "@ListID", ListID);
        }

        public int FillByName(DataTable table, int LexiconID, string ListName)
        {
            // Joins each list word to its relation in the given lexicon, so list words that are
            // not in that lexicon drop out.
            return FillTable(table, "SELECT WordLists.ListID, WordLists.ListName, tblLanneRels.LanneRelID, tblLanneRels.LexiconID, " +
                "Words.WordID, Words.Word, tblLanneRels.FrontHooks, tblLanneRels.BackHooks, tblLanneRels.InnerFront, " +
                "tblLanneRels.InnerBack, tblLanneRels.ProbFactor, tblLanneRels.tempPlay, tblLanneRels.PlayFactor, " +
                "tblLanneRels.OPlayFactor, tblLanneRels.Anagrams, tblLanneRels.DefinitionID " +
                "FROM WordLists INNER JOIN WordList ON WordList.ListID = WordLists.ListID " +
                "INNER JOIN Words ON Words.WordID = WordList.WordID " +
                "INNER JOIN tblLanneRels ON tblLanneRels.WordID = Words.WordID " +
                "WHERE tblLanneRels.LexiconID = @LexiconID AND WordLists.ListName = @ListName",
                "@LexiconID", LexiconID, "@ListName", ListName);
        }
    }

    public class tblPrefixesTableAdapter : HootTableAdapter
    {
        public int FillByLanguage(DataTable table, string PrefixLanguage)
        {
            return FillTable(table, "SELECT PrefixID, Prefix, PrefixLanguage FROM tblPrefixes WHERE PrefixLanguage = @PrefixLanguage",
                "@PrefixLanguage", PrefixLanguage);
        }
    }

    public class tblSuffixesTableAdapter : HootTableAdapter
    {
        public int FillByLanguage(DataTable table, string SuffixLanguage)
        {
            return FillTable(table, "SELECT SuffixID, Suffix, SuffixLanguage FROM tblSuffixes WHERE SuffixLanguage = @SuffixLanguage",
                "@SuffixLanguage", SuffixLanguage);
        }
    }

    public class tblStemsTableAdapter
    {
    }

    public class tblDictionariesTableAdapter
    {
    }

    /// <summary>
    /// Holds the adapters a form was designed with; nothing writes through it.
    /// </summary>
    public class TableAdapterManager
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1
        }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        /// <summary>
        /// Setting this does not change the connections the adapters build for themselves.
        /// </summary>
        public IDbConnection Connection { get; set; }
        public tblDictionariesTableAdapter tblDictionariesTableAdapter { get; set; }
        public tblLexiconsTableAdapter tblLexiconsTableAdapter { get; set; }
        public tblListCategoriesTableAdapter tblListCategoriesTableAdapter { get; set; }
        public tblPrefixesTableAdapter tblPrefixesTableAdapter { get; set; }
        public tblStemsTableAdapter tblStemsTableAdapter { get; set; }
        public tblSuffixesTableAdapter tblSuffixesTableAdapter { get; set; }
        public tblUserKnownWordsTableAdapter tblUserKnownWordsTableAdapter { get; set; }
        public tblUsersTableAdapter tblUsersTableAdapter { get; set; }
        public WordListsTableAdapter WordListsTableAdapter { get; set; }
        public WordListTableAdapter WordListTableAdapter { get; set; }
        public WordsTableAdapter WordsTableAdapter { get; set; }
    }
}
