/*
 * Finds dictionary entries by how they start or end: by a first or last letter, as longer words
 * that begin or end with a given string, or as words whose ending can be swapped for another to
 * give a word in LocalData.hootData. Each search reads rows from the SQLiteDataSet's tblLanneRels
 * table, keeps only words of at most Flags.lenLimit letters, and turns each kept row into a
 * HookSet with Conversions.DataRowToHookSet. The prefix, suffix and alternate-ending searches also
 * have an overload that filters an existing HookSet list and returns that list's own objects.
 * Every method sorts its result by word length, then alphabetically, and passes it to
 * Limits.get_LimitedResults when Flags.listLimited is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Hoot
{
    class BeginEnd
    {

        public static List<HookSet> get_Beginning(char letter, SQLiteDataSet hayfield)
        {
            //Take a letter and a hayfield, return all words (as HookSets) that begin with that letter
            List<HookSet> retval = new List<HookSet>();
            // A DataTable filter of Len(Word) < lenLimit + 1 keeps words of at most Flags.lenLimit
            // letters. For example, with lenLimit 8 the filter is "Len(Word) < 9", so a 9-letter
            // word is skipped.
            string filt = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow dr in hayfield.tblLanneRels.Select(filt))
            {
                string stest = dr["Word"].ToString();
                // The char comparison is exact, so letter must have the same case as the stored
                // words.
                if (letter == stest[0])
                    retval.Add(Conversions.DataRowToHookSet(dr, hayfield));
                else
                    continue;
            }
            // Results are sorted by length first and then by the default string comparer. For
            // example, TA, ATE and AT come out as AT, TA, ATE.
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            // The limit is applied after sorting, so it trims a list that is already ordered.
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        public static List<HookSet> get_Ending(char letter, SQLiteDataSet hayfield)
        {
            //Take a letter and a hayfield, return all words (as HookSets) that end with that letter
            List<HookSet> retval = new List<HookSet>();
            string filt = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow dr in hayfield.tblLanneRels.Select(filt))
            {
                string stest = dr["Word"].ToString();
                // The index stest.Length - 1 is the last character. For example, "CAT" has length
                // 3, so index 2 gives 'T'.
                if (letter == stest[stest.Length - 1])
                    retval.Add(Conversions.DataRowToHookSet(dr, hayfield));
                else
                    continue;
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        /// <summary>
        /// This overload does not apply the lenLimit filter that the data-set searches use. It
        /// returns the caller's HookSet objects rather than copies made from rows.
        /// </summary>
        public static List<HookSet> get_prefixWords(string word, List<HookSet> hayfield)
        {
            List<HookSet> retval = new List<HookSet>();
            string stest;
            foreach (HookSet hs in hayfield)
            {
                stest = hs.Word;
                // The length test has two jobs. It drops the word itself, and it keeps Substring
                // within bounds. If word is empty, every nonempty entry matches, because
                // Substring(0, 0) is empty.
                if ((word.Equals(stest)==false) && (stest.Length > word.Length))
                    if(word.Equals(stest.Substring(0, word.Length)))
                        retval.Add(hs);
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        /// <summary>
        /// This overload works like the list overload, but it reads rows capped at Flags.lenLimit
        /// letters and converts only the rows that match.
        /// </summary>
        public static List<HookSet> get_prefixWords(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> retval = new List<HookSet>();
            string filt = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow dr in hayfield.tblLanneRels.Select(filt))
            {
                string stest = dr["Word"].ToString();
                if ((word.Equals(stest) == false) && (stest.Length > word.Length))
                    if (word.Equals(stest.Substring(0, word.Length)))
                        retval.Add(Conversions.DataRowToHookSet(dr, hayfield));
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        public static List<HookSet> get_suffixWords(string word, List<HookSet> hayfield)
        {
            List<HookSet> retval = new List<HookSet>();
            // An empty suffix would match every entry, so the method returns an empty list
            // instead.
            if (word.Length == 0)
                return retval;
            string stest;
            foreach (HookSet hs in hayfield)
            {
                stest = hs.Word;
                // Substring(stest.Length - word.Length, word.Length) takes the last word.Length
                // characters. For example, with word "ING" and stest "SINGING", Substring(4, 3)
                // gives "ING".
                if ((word.Equals(stest) == false) && (stest.Length > word.Length))
                    if (word.Equals(stest.Substring(stest.Length - word.Length, word.Length)))
                        retval.Add(hs);
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        public static List<HookSet> get_suffixWords(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> retval = new List<HookSet>();
            if (word.Length == 0)
                return retval;
            string filt = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow dr in hayfield.tblLanneRels.Select(filt))
            {
                string stest = dr["Word"].ToString();
                if ((word.Equals(stest) == false) && (stest.Length > word.Length))
                    if (word.Equals(stest.Substring(stest.Length - word.Length, word.Length)))
                        retval.Add(Conversions.DataRowToHookSet(dr, hayfield));
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        /// <summary>
        /// This overload sets Special and Bhooks directly on the HookSet objects from the caller's
        /// list, so those objects are changed in place as well as returned.
        /// </summary>
        public static List<HookSet> get_AltEnding(string ending, string alt, List<HookSet> hayfield)
        {
            List<HookSet> retval = new List<HookSet>();
            if (ending.Length == 0)
                return retval;
            string sn;

            foreach (HookSet hs in hayfield)
            {
                if ((ending.Equals(hs.Word) == false) && (hs.Word.Length > ending.Length))
                    if (ending.Equals(hs.Word.Substring(hs.Word.Length - ending.Length, ending.Length)))
                    {
                        // The stem is the word with its ending removed, followed by alt. For
                        // example, with ending "ISE", alt "IZE" and word "REALISE", the stem
                        // "REAL" becomes "REALIZE".
                        sn = hs.Word.Substring(0, hs.Word.Length - ending.Length) + alt;
                        // The alternate form is always checked against LocalData.hootData, whatever
                        // hayfield was passed in.
                        if (Judge.wordGet(sn, LocalData.hootData) != null)
                        {
                            // Continuing the example, Special becomes "REALISE-REALIZE" and Bhooks
                            // gets "(/ize)" added, because alt is lowercased.
                            hs.Special = hs.Word + "-" + sn;
                            hs.Bhooks += "(/" + alt.ToLower() + ")";
                            retval.Add(hs);
                        }
                    }
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        /// <summary>
        /// This overload works like the list overload, but only rows whose alternate form exists
        /// are converted to HookSets. Each result is therefore a new object, built after the check
        /// passes.
        /// </summary>
        public static List<HookSet> get_AltEnding(string ending, string alt, SQLiteDataSet hayfield)
        {
            List<HookSet> retval = new List<HookSet>();
            if (ending.Length == 0)
                return retval;
            string sn;
            string filt = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow dr in hayfield.tblLanneRels.Select(filt))
            {
                string stest = dr["Word"].ToString();
                if ((ending.Equals(stest) == false) && (stest.Length > ending.Length))
                    if (ending.Equals(stest.Substring(stest.Length - ending.Length, ending.Length)))
                    {
                        sn = stest.Substring(0, stest.Length - ending.Length) + alt;
                        if (Judge.wordGet(sn, LocalData.hootData) != null)
                        {
                            HookSet hs = Conversions.DataRowToHookSet(dr, hayfield);
                            hs.Special = hs.Word + "-" + sn;
                            hs.Bhooks += "(/" + alt.ToLower() + ")";
                            retval.Add(hs);
                        }
                    }
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }
    }
}
