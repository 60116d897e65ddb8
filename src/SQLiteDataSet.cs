/*
 * Holds the program's tables in memory. The constructor builds every table from a short text list
 * of column names and types in columns, so the set starts with twelve empty tables for the
 * adapters to fill. NewTable does that parsing and can also be called alone to get a table outside
 * the set. Each property looks its table up by name and casts it to HootTable, which adds Count,
 * an int indexer and row enumeration to the plain DataTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Hoot
{
    /// <summary>
    /// The program's in-memory copy of the database tables. Callers reach rows only by column
    /// name, so every table is a plain DataTable with the columns the table adapters fill.
    /// </summary>
    public partial class SQLiteDataSet : DataSet
    {
        public SQLiteDataSet()
        {
            DataSetName = "SQLiteDataSet";
            // Dictionary order is not guaranteed, so code should reach the tables by name, as the
            // properties below do, and not by position.
            foreach (string name in columns.Keys)
                Tables.Add(NewTable(name));
        }

        /// <summary>
        /// Tables[name] gives null for a missing table, and casting null gives null. A removed
        /// table therefore shows up here as null, not as an exception.
        /// </summary>
        public HootTable tblLanneRels { get { return (HootTable)Tables["tblLanneRels"]; } }
        public HootTable tblLexicons { get { return (HootTable)Tables["tblLexicons"]; } }
        public HootTable tblUsers { get { return (HootTable)Tables["tblUsers"]; } }
        public HootTable Words { get { return (HootTable)Tables["Words"]; } }
        public HootTable tblListCategories { get { return (HootTable)Tables["tblListCategories"]; } }
        public HootTable WordLists { get { return (HootTable)Tables["WordLists"]; } }
        public HootTable WordList { get { return (HootTable)Tables["WordList"]; } }
        public HootTable SubjectList { get { return (HootTable)Tables["SubjectList"]; } }
        public HootTable tblPrefixes { get { return (HootTable)Tables["tblPrefixes"]; } }
        public HootTable tblSuffixes { get { return (HootTable)Tables["tblSuffixes"]; } }
        public HootTable tblDefinitions { get { return (HootTable)Tables["tblDefinitions"]; } }
        public HootTable tblStems { get { return (HootTable)Tables["tblStems"]; } }

        // Column lists: a trailing ":i" marks Int32, ":b" Boolean, anything else is String.
        private static readonly Dictionary<string, string> columns = new Dictionary<string, string>
        {
            { "tblLanneRels", "LanneRelID:i LexiconID:i WordID:i Word FrontHooks BackHooks InnerFront:b InnerBack:b ProbFactor:i tempPlay:i PlayFactor:i OPlayFactor:i Anagrams:i DefinitionID:i" },
            { "tblLexicons", "LexiconID:i LexiconName LexiconSource LexiconStuff LexiconNotice LexLanguage LexiconHookIndex:b LexiconInnerIndex:b" },
            { "tblUsers", "UserID:i UserName" },
            { "Words", "WordID:i Word" },
            { "tblListCategories", "CategoryID:i Category" },
            { "WordLists", "ListID:i ListName ListAuthor ListCredits ListSource ListDescription ListLink CategoryID:i" },
            { "WordList", "WordListID:i ListID:i WordID:i" },
            { "SubjectList", "ListID:i ListName LanneRelID:i LexiconID:i WordID:i Word FrontHooks BackHooks InnerFront:b InnerBack:b ProbFactor:i tempPlay:i PlayFactor:i OPlayFactor:i Anagrams:i DefinitionID:i" },
            { "tblPrefixes", "PrefixID:i Prefix PrefixLanguage" },
            { "tblSuffixes", "SuffixID:i Suffix SuffixLanguage" },
            { "tblDefinitions", "DefinitionID:i Word Definition" },
            { "tblStems", "StemID:i Stem StemType:i StemLanguage" },
        };

        /// <summary>
        /// A new, empty table of the given name with its columns.
        /// </summary>
        public static HootTable NewTable(string name)
        {
            HootTable table = new HootTable();
            table.TableName = name;
            // For example, "InnerFront:b" splits into InnerFront and b and becomes Boolean,
            // "LanneRelID:i" becomes Int32, and "Word" has no colon and stays String. Any suffix
            // other than i gives Boolean. A name missing from columns throws KeyNotFoundException.
            foreach (string spec in columns[name].Split(' '))
            {
                string[] parts = spec.Split(':');
                Type type = typeof(string);
                if (parts.Length > 1)
                    type = parts[1] == "i" ? typeof(int) : typeof(bool);
                // No primary key or constraint is added, so rows with equal IDs can sit side by
                // side.
                table.Columns.Add(parts[0], type);
            }
            return table;
        }

        /// <summary>
        /// A DataTable that can also be walked with foreach and indexed like a typed table.
        /// </summary>
        public class HootTable : DataTable, IEnumerable<DataRow>
        {
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Rows come in the same order as in Rows. An index outside 0 to Count - 1 throws from
            /// Rows.
            /// </summary>
            public DataRow this[int index] { get { return Rows[index]; } }

            public IEnumerator<DataRow> GetEnumerator()
            {
                // The iterator runs lazily and reads Rows as the loop advances.
                foreach (DataRow row in Rows)
                    yield return row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                // Required by IEnumerable<DataRow>, since DataTable is not enumerable itself. It
                // passes on to the typed iterator, so foreach and LINQ see the same rows.
                return GetEnumerator();
            }
        }
    }
}
