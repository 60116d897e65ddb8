/*
 * Finds the words of the current lexicon whose definition contains a search term, or, when the
 * term is empty, the words that have no definition. The dataset overload queries SQLite directly,
 * joining words, definitions and lexicons, and then rebuilds each hit by WordID from
 * LocalData.hootData. The list overload instead scans the Definition text of each HookSet. Both
 * overloads sort by length and then alphabetically, and they apply Limits.get_LimitedResults when
 * Flags.listLimited is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Hoot.SQLiteDataSetTableAdapters;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    //A module containing the dictionary look-up experiment, used for finding
    //every word defined with a certain string.
    class Dictionary
    {
        /// <summary>
        /// If the database holds no definitions, this shows a message box and returns null, so
        /// callers must handle null as well as an empty list.
        /// </summary>
        public static List<HookSet> inDefinition(string term, SQLiteDataSet hayfield)
        {
            var wordarray = new List<HookSet>();
            var asm = typeof(Utilities).Assembly;
            // The resource manager is used only to build the error message when the read fails.
            var rm = new ResourceManager("Hoot.Resources.Strings", asm);

            //Make sure there are definitions in the database before searching.
            if (!Definitions.tryDictionary())
            {
                MessageBox.Show("There are no definitions in the database.");
                return null;
            }

            var defsAdapter = new tblLexiconsTableAdapter();
            // A separate connection is opened on the table adapter's connection string, so the
            // query runs outside the adapter itself.
            var defsConnection = new SQLiteConnection(defsAdapter.Connection.ConnectionString);
            defsConnection.Open();

            // The term is bound as a parameter and wrapped in % on both sides, so cat matches any
            // definition that contains cat; the lexicon ID from settings is appended as text.
            string myQuery = "SELECT DISTINCT Words.WordID, tblLexicons.LexiconName, Words.Word, " +
                           "tblDefinitions.Definition " +
                           "FROM (Words INNER JOIN (tblDefinitions INNER JOIN tblWordDefinitions " +
                           "ON tblDefinitions.DefinitionID = tblWordDefinitions.DefinitionID) ON " +
                           " Words.WordID = tblWordDefinitions.WordID) " +
                           " INNER JOIN (tblLexicons INNER JOIN tblLanneRels ON tblLexicons.LexiconID = tblLanneRels.LexiconID) " +
                           "ON Words.WordID = tblLanneRels.WordID " +
                           " WHERE(((tblDefinitions.Definition) Like '%' || @term || '%' )) " +
                           " AND tblLexicons.LexiconID = " + Settings.Default.Lexicon.ToString();

            // An empty term switches to a query for lexicon words with no row in
            // tblWordDefinitions; this query has no @term placeholder, which is why the parameter
            // is added only for a non-empty term.
            if (term == "")
            {
                myQuery = "SELECT DISTINCT Words.WordID, tblLexicons.LexiconName, Words.Word " +
                          "FROM (Words " +
                          " INNER JOIN tblLanneRels ON Words.WordID = tblLanneRels.WordID ) " +
                          " INNER JOIN tblLexicons ON tblLexicons.LexiconID = tblLanneRels.LexiconID " +
                          " WHERE Words.WordID NOT IN(Select tblWordDefinitions.WordID from tblWordDefinitions) " +
                          " AND tblLexicons.LexiconID = " + Settings.Default.Lexicon.ToString();
            }

            try
            {
                var myCommand = new SQLiteCommand(myQuery, defsConnection);
                if (term != "")
                    myCommand.Parameters.AddWithValue("@term", term);
                SQLiteDataReader reader = myCommand.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // Rows are turned into HookSets by WordID from the shared in-memory copy
                        // LocalData.hootData, not from this query's columns.
                        wordarray.Add(HookSet.findWord(reader.GetInt32(0), LocalData.hootData));
                    }
                }
                else
                {
                    defsConnection.Close();
                    // With no matching rows, the empty list is returned here, skipping both the
                    // sorting and the limiting.
                    return wordarray;
                }
            }
            catch (SQLiteException ex)
            {
                defsConnection.Close();
                // After a query error, the message is shown and the method carries on with any
                // rows already read, so it can return a partial list.
                MessageBox.Show(string.Format("{0} ({1})", rm.GetString("ErrorReading"), ex));
            }
            defsConnection.Close();

            if (wordarray != null)
            {
                IList<HookSet> topSort = wordarray
                    .OrderBy(item => item.Word.Length)
                    .ThenBy(item => item.Word.ToString())
                    .ToList();
                // Words are compared by text, so a word with two matching definitions is kept
                // once. The sorted order is kept.
                wordarray = topSort.Distinct(new HookSetComparer()).ToList();
            }

            if (Flags.listLimited)
                return Limits.get_LimitedResults(wordarray);
            else
                return wordarray;            
        }

        /// <summary>
        /// Definition fetches its text through Definitions.TALookup on first access, so this scan
        /// can trigger one lookup for each word not yet loaded.
        /// </summary>
        public static List<HookSet> inDefinition(string term, List<HookSet> hayfield)
        {
            var wordarray = new List<HookSet>();

            string condition = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            if (term == "")
            {
                foreach (var word in hayfield.Where(x => x.Word.Length < Flags.lenLimit + 1))
                {
                    // Undefined words are recognised by the text (not defined) appearing inside
                    // their definition string.
                    if (word.Definition.Contains("(not defined)"))
                        wordarray.Add(word);
                }
            }
            else
            {
                foreach (var word in hayfield.Where(x => x.Word.Length < Flags.lenLimit + 1))
                {
                    // String.Contains is case-sensitive, while SQLite's LIKE in the other overload
                    // ignores ASCII case, so the two overloads can return different words for the
                    // same term.
                    if (word.Definition.Contains(term))
                        wordarray.Add(word);
                }
            }

            if (wordarray != null)
                wordarray = wordarray
                    .OrderBy(item => item.Word.Length)
                    .ThenBy(item => item.Word.ToString())
                    .ToList();

            if (Flags.listLimited)
                return Limits.get_LimitedResults(wordarray);
            else
                return wordarray;
        }
    }
}
