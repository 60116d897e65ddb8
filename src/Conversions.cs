/*
 * Turns rows of database tables and in-memory word lists into HookSet and WordSet objects. Row
 * conversions read named columns, converting numbers with Convert.ToInt32 and text with ToString,
 * so a missing column or a DBNull numeric value throws. The inner-hook flags come either from the
 * stored InnerFront and InnerBack columns or, when Flags.InnerGet() is false, from testing the
 * word without its first or last letter through Judge.wordJudge. List conversions copy only the
 * word text and set WordID to 0.
 */
using System.Collections.Generic;
using System.Data;
using System;

namespace Hoot
{
    class Conversions
    {
        /// <summary>
        /// Fills only LexWordID, Word and WordID from the row, leaving the other HookSet members as
        /// the parameterless constructor sets them.
        /// </summary>
        public static HookSet DataRowToEmptyHookSet(DataRow dr, SQLiteDataSet hayfield)
        {
            HookSet words1 = new HookSet();
            words1.LexWordID = Convert.ToInt32(dr["LanneRelID"]);
            words1.Word = dr["Word"].ToString();
            words1.WordID = Convert.ToInt32(dr["WordID"]);

            return words1;
        }

        public static HookSet DataRowToHookSet(DataRow dr)
        {
            // Checks inner hooks against the shared LocalData.hootData set.
            return DataRowToHookSet(dr, LocalData.hootData);
        }

        public static HookSet DataRowToHookSet(DataRow dr, SQLiteDataSet hayfield)
        {
            int lexWordID = Convert.ToInt32(dr["LanneRelID"]);

            bool innerfront = false;
            bool innerback = false;
            // For CATS, innerfront tests ATS and innerback tests CAT against hayfield; Word must
            // hold at least one character, since Substring(1) on an empty string throws.
            if (!(Flags.InnerGet()))
            {
                string word = dr["Word"].ToString();
                innerfront = Judge.wordJudge(word.Substring(1), hayfield);
                innerback = Judge.wordJudge(word.Substring(0, word.Length - 1), hayfield);
            }
            else
            {
                innerfront = (bool)dr["InnerFront"];
                innerback = (bool)dr["InnerBack"];
            }

            int lexID = Convert.ToInt32(dr["LexiconID"]);
            int wordID = Convert.ToInt32(dr["WordID"]);

            // Arguments follow the constructor's order: the two ids, the word, front and back
            // hooks, the two inner flags, the three factors and the anagram count.
            return new HookSet(Convert.ToInt32(dr["LanneRelID"]), Convert.ToInt32(dr["WordID"]), dr["Word"].ToString(), dr["FrontHooks"].ToString(), dr["BackHooks"].ToString(), innerfront, innerback, Convert.ToInt32(dr["ProbFactor"]), Convert.ToInt32(dr["PlayFactor"]), Convert.ToInt32(dr["OPlayFactor"]), Convert.ToInt32(dr["Anagrams"]));
        }

        public static List<HookSet> dataToHookSet(DataTable hayfield)
        {
            List<HookSet> words = new List<HookSet>();

            // An empty table returns an empty list.
            if (hayfield.Rows.Count > 0)
            {
                foreach (DataRow dr in hayfield.Rows)
                {
                    int lexWordID = Convert.ToInt32(dr["LanneRelID"]);

                    bool innerfront = false;
                    bool innerback = false;
                    // Same choice as in DataRowToHookSet, but here the inner words are tested
                    // against LocalData.hootData.tblLanneRels rather than a passed-in set.
                    if (!(Flags.InnerGet()))
                    {
                        string word = dr["Word"].ToString();
                        // Validity of the inner words is checked against the loaded lexicon.
                        innerfront = Judge.wordJudge(word.Substring(1), LocalData.hootData.tblLanneRels);
                        innerback = Judge.wordJudge(word.Substring(0, word.Length - 1), LocalData.hootData.tblLanneRels);
                    }
                    else
                    {
                        innerfront = (bool)dr["InnerFront"];
                        innerback = (bool)dr["InnerBack"];
                    }

                    words.Add(new HookSet(Convert.ToInt32(dr["LanneRelID"]), Convert.ToInt32(dr["WordID"]), dr["Word"].ToString(), dr["FrontHooks"].ToString(), dr["BackHooks"].ToString(), innerfront, innerback, Convert.ToInt32(dr["ProbFactor"]), Convert.ToInt32(dr["PlayFactor"]), Convert.ToInt32(dr["OPlayFactor"]), Convert.ToInt32(dr["Anagrams"])));
                }
            }

            return words;
        }

        public static List<WordSet> dataToWordSet(DataTable hayfield)
        {
            List<WordSet> words = new List<WordSet>();

            if (hayfield.Rows.Count > 0)
            {
                foreach (DataRow dr in hayfield.Rows)
                {
                    string word = dr["Word"].ToString();
                    int wordID = Convert.ToInt32(dr["WordID"]);

                    // Only the text and id are carried over; the other WordSet members are left as
                    // the initializer gives them.
                    words.Add(new WordSet() { WordID = wordID, Word = word });
                }
            }

            return words;
        }

        public static List<HookSet> wordListToHookSet(List<ZWord> words)
        {
            List<HookSet> sets = new List<HookSet>();
            foreach (ZWord w in words)
            {
                // Each quiz item's question string becomes the word, with WordID 0.
                sets.Add(new HookSet() { WordID = 0, Word = w.question });
            }

            return sets;
        }

        public static List<HookSet> listWordsToHookSet(List<HListWord> words)
        {
            List<HookSet> sets = new List<HookSet>();
            foreach (HListWord w in words)
            {
                // Same as wordListToHookSet, taking the text from each list word instead.
                sets.Add(new HookSet() { WordID = 0, Word = w.word });
            }

            return sets;
        }
    }
}
