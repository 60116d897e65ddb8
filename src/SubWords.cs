using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Hoot
{
    /// <summary>
    /// Sub-words are the reverse of extensions: lexicon words found inside the given word, sorted
    /// shortest first.
    /// </summary>
    class SubWords
    {
        /// <summary>
        /// Finds Sub-Words of a given word from a given database.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_subWords(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string filter = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string candidate = row["Word"].ToString();
                if (!word.Equals(candidate))
                    if (word.Contains(candidate))
                        results.Add(Conversions.DataRowToHookSet(row, hayfield));
               
            }
            results = results
                
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString())
                .ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }

        /// <summary>
        /// Finds Sub-Words of a given word from a given HookSet.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_subWords(string word, List<HookSet> hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            // This applies the same length cap as the database version. The items returned are the
            // caller's own HookSet objects.
            foreach (HookSet item in hayfield.Where(item => item.Word.Length < Flags.lenLimit + 1))
            {
                if (!word.Equals(item.Word))
                    if (word.Contains(item.Word))
                        results.Add(item);
            }
            results = results
                
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString())
                .ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
    }
}
