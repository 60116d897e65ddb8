/*
 * Filters word entries by a minimum score, either the probability factor or the OPlay factor. The
 * entries come either from a dataset's tblLanneRels table or from an in-memory list of HookSets.
 * Each method keeps words no longer than Flags.lenLimit whose score is at least min, then sorts
 * them by length and then alphabetically. When Flags.listLimited is set, the sorted list passes
 * through Limits.get_LimitedResults. The dataset overloads build a new HookSet for each row with
 * Conversions.DataRowToHookSet, while the list overloads return the objects they were given.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Hoot
{
    class ByValue
    {
        public static List<HookSet> get_Probable(int min, SQLiteDataSet hayfield)
        {
            var wordarray = new List<HookSet>();
            // Len(Word) < lenLimit + 1 keeps words of up to lenLimit letters; with lenLimit 7, an
            // 8-letter row is dropped before its score is read.
            string condition = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            
            foreach (DataRow r in hayfield.tblLanneRels.Select(condition))
            {
                // The threshold is inclusive: with min 50, a row whose ProbFactor is exactly 50 is
                // kept.
                if (System.Convert.ToInt32(r["ProbFactor"]) >= min)
                    wordarray.Add(Conversions.DataRowToHookSet(r, hayfield));
            }

            // Ties in length are broken by the word text, so AB comes before AX, and both come
            // before any three-letter word.
            wordarray = wordarray
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(wordarray);
            else
                return wordarray;
        }

        public static List<HookSet> get_Probable(int min, List<HookSet> hayfield)
        {
            var wordarray = new List<HookSet>();
            string condition = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            
            // The LINQ length test applies the same bound as the DataTable expression, so both
            // overloads admit the same word lengths.
            foreach (var item in hayfield.Where(x => x.Word.Length < Flags.lenLimit + 1))
            {
                if (item.ProbFactor >= min)
                    wordarray.Add(item);
            }

            wordarray = wordarray
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(wordarray);
            else
                return wordarray;
        }

        public static List<HookSet> get_OPlay(int min, SQLiteDataSet hayfield)
        {
            var wordarray = new List<HookSet>();
            string condition = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);

            foreach (DataRow r in hayfield.tblLanneRels.Select(condition))
            {
                // This is the same as get_Probable, except that the threshold is checked against
                // the OPlayFactor column.
                if (System.Convert.ToInt32(r["OPlayFactor"]) >= min)
                    wordarray.Add(Conversions.DataRowToHookSet(r, hayfield));
            }

            wordarray = wordarray
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(wordarray);
            else
                return wordarray;
        }

        public static List<HookSet> get_OPlay(int min, List<HookSet> hayfield)
        {
            var wordarray = new List<HookSet>();

            string condition = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            foreach (var item in hayfield.Where(x => x.Word.Length < Flags.lenLimit + 1))
            {
                if (item.OPlayFactor >= min)
                    wordarray.Add(item);
            }

            wordarray = wordarray
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(wordarray);
            else
                return wordarray;
        }
    }
}
