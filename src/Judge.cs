/*
 * Checks whether an exact word is present in a DataTable, in a dataset's tblLanneRels table or in
 * a list of HookSets, and can return the matching HookSet. The table-based overloads filter with a
 * DataTable expression on Word and then confirm each candidate with string.Equals. The list
 * overloads scan the list with LINQ. Each method stops at the first match.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Hoot
{
    class Judge
    {
        public static bool wordJudge(string word, DataTable hayfield)
        {
            // DataTable.Select compares text using the table's CaseSensitive setting, so the
            // Equals check below keeps only a match with the exact same case.
            string condition = string.Format("Word = '{0}'", word);
            DataRow[] r = hayfield.Select(condition);

            foreach (DataRow dr in r)
            {
                string checkWord = dr["Word"].ToString();

                if (word.Equals(checkWord))
                {
                    return true;
                }
            }
            return false;
        }
        
        public static bool wordJudge(string word, List<HookSet> hayfield)
        {
            foreach (var sword in hayfield.Where(item => item.Word == word))
            {
                if (word.Equals(sword.Word))
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns the first HookSet whose Word equals the given word, or null when there is none;
        /// later duplicates are ignored.
        /// </summary>
        public static HookSet findWord(string word, List<HookSet> hayfield)
        {
            foreach (var sword in hayfield.Where(item => item.Word == word))
            {
                if (word.Equals(sword.Word))
                {
                    return sword;
                }
            }
            return null;
        }

        public static bool wordJudge(string word, SQLiteDataSet hayfield)
        {
            string condition = string.Format("Word = '{0}'", word);
            // This is the same check as the DataTable overload, run against the dataset's
            // tblLanneRels table.
            DataRow[] r = hayfield.tblLanneRels.Select(condition);

            foreach (DataRow dr in r)
            {
                string checkWord = dr["Word"].ToString();

                if (word.Equals(checkWord))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the result from the first matching row only, converting it against
        /// LocalData.hootData rather than hayfield. Returns null when nothing matches.
        /// </summary>
        public static HookSet wordGet(string word, SQLiteDataSet hayfield)
        {
            string condition = string.Format("Word = '{0}'", word);
            DataRow[] r = hayfield.tblLanneRels.Select(condition);

            foreach (DataRow dr in r)
            {
                return Conversions.DataRowToHookSet(dr, LocalData.hootData);
            }
            return null;
        }
    }
}
