/*
 * Finds hooks, meaning words formed by adding one letter, or a given letter string, to the front
 * or back of another word. It works by scanning the tblLanneRels table of a SQLiteDataSet, or an
 * in-memory list of HookSet entries. Most lexicon methods first narrow rows with a
 * DataTable.Select filter string, then compare each candidate by length and substring, and turn
 * matches into HookSet objects through Conversions.DataRowToHookSet. Every method that returns a
 * list sorts it by word length and then text, and passes it to Limits.get_LimitedResults when
 * Flags.listLimited is set. The global Flags.lenLimit caps word length in most lexicon scans, so
 * its value at call time changes the results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Hoot
{
    /// <summary>
    /// Holds no state of its own; every method is static and reads the shared Flags settings on
    /// each call, so changing those flags between calls changes later results.
    /// </summary>
    class Hooks
    {
        /// <summary>
        /// Finds words one letter longer than word that contain it at the front or back. A
        /// candidate that matches both ways is added once.
        /// </summary>
        public static List<HookSet> get_Hooks(string word, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();

            // Len(Word) < lenLimit + 1 keeps words of at most lenLimit letters; with lenLimit 8, a
            // nine-letter word is dropped before the loop begins.
            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string wordtomatch = row["Word"].ToString();

                // Only words exactly one letter longer can be hooks, and this test also keeps both
                // Substring calls below within range.
                if (wordtomatch.Length == (word.Length + 1))
                {
                    // Substring(1) drops the first letter and Substring(0, word.Length) drops the
                    // last; for word CAT, SCAT passes the first test and CATS the second. The else
                    // keeps a word passing both, such as AAA for AA, from being added twice.
                    if (word.Equals(wordtomatch.Substring(1)))
                        hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
                    else if (word.Equals(wordtomatch.Substring(0, word.Length)))
                        hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
                }
            }
            // Orders by length, then by text with the default string comparer; every match here
            // has the same length, so the text order decides.
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            // When Flags.listLimited is set, the sorted list goes through
            // Limits.get_LimitedResults; otherwise the whole list is returned.
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;

        }

        /// <summary>
        /// Does the same as the lexicon overload but over an in-memory list. It adds the list's own
        /// HookSet objects, not new ones. lenLimit does not restrict this overload.
        /// </summary>
        public static List<HookSet> get_Hooks(string word, List<HookSet> hayfield)
        {
            var hooks = new List<HookSet>();
            foreach (HookSet varrow in hayfield)
            {
                // Each list entry must have a non-null Word, since it is read without a check.
                string wordtomatch = varrow.Word.ToString();

                // The length test keeps Substring(0, word.Length) in range; a shorter candidate
                // would make it throw.
                if (wordtomatch.Length == (word.Length + 1))
                {
                    if (word.Equals(wordtomatch.Substring(1)))
                        hooks.Add(varrow);
                    if (word.Equals(wordtomatch.Substring(0, word.Length)))
                        hooks.Add(varrow);
                }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Returns only front hooks: words one letter longer that end with word, such as SCAT for
        /// CAT, each converted to a new HookSet by Conversions.DataRowToHookSet.
        /// </summary>
        public static List<HookSet> get_FrontHooks(string word, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();

            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string wordtomatch = row["Word"].ToString();

                if (wordtomatch.Length == (word.Length + 1))
                    if (word.Equals(wordtomatch.Substring(1)))
                        hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Back-hook counterpart of get_FrontHooks: keeps words that start with word and add one
        /// final letter, such as CATS for CAT.
        /// </summary>
        public static List<HookSet> get_BackHooks(string word, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();

            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string wordtomatch = row["Word"].ToString();

                if (wordtomatch.Length == (word.Length + 1))
                    if (word.Equals(wordtomatch.Substring(0, word.Length)))
                        hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Returns back hooks whose added final letter is not D, S or Y. Contains on nonhooks
        /// compares exactly, so only those uppercase letters are excluded.
        /// </summary>
        public static List<HookSet> get_SurpriseHooks(string word, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();

            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";
            string nonhooks = "DSY";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string wordtomatch = row["Word"].ToString();

                if (wordtomatch.Length == (word.Length + 1))
                {
                    // Substring(word.Length, 1) is the single added letter, which is the last
                    // character because the candidate is exactly one letter longer.
                    if (word.Equals(wordtomatch.Substring(0, word.Length)))
                        if (!nonhooks.Contains(wordtomatch.Substring(word.Length,1)))
                            hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
                }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Collects front and back hooks of every anagram of word, as returned by
        /// Anagrams.get_anagrams, rather than of word alone.
        /// </summary>
        public static List<HookSet> get_AnagramHooks(string word, SQLiteDataSet hayfield)
        {
            var results = Anagrams.get_anagrams(word, hayfield);
            List<HookSet> hooks = new List<HookSet>();
            string filter;
            string wordtomatch;

            foreach (HookSet entry in results)
            {
                filter = $"Len(Word) < {(Flags.lenLimit + 1)}";
                // The whole filtered table is scanned again for each anagram, so the work grows
                // with the number of anagrams times the number of rows.
                foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
                {
                    wordtomatch = row["Word"].ToString();

                    // The length test uses entry.Word, so each anagram is compared against
                    // candidates one letter longer than itself.
                    if (wordtomatch.Length == (entry.Word.Length + 1))
                    {
                        if (entry.Word.Equals(wordtomatch.Substring(1)))
                            hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
                        if (entry.Word.Equals(wordtomatch.Substring(0, entry.Word.Length)))
                            hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
                    }
                }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Same as above but over an in-memory list. As in the other list overload, no length
        /// limit applies.
        /// </summary>
        public static List<HookSet> get_AnagramHooks(string word, List<HookSet> hayfield)
        {
            // Anagrams come from the list overload of Anagrams.get_anagrams, and their hooks are
            // searched for in the same list, so a hook word absent from the list is never found.
            var results = Anagrams.get_anagrams(word, hayfield);
            List<HookSet> hooks = new List<HookSet>();
            string wordtomatch;
            

            foreach (HookSet entry in results)
            {
                // Each anagram rescans the whole list.
                foreach (HookSet row in hayfield)
                {
                    wordtomatch = row.Word.ToString();

                    if (wordtomatch.Length == (entry.Word.Length + 1))
                    {
                        if (entry.Word.Equals(wordtomatch.Substring(1)))
                            hooks.Add(row);
                        if (entry.Word.Equals(wordtomatch.Substring(0, entry.Word.Length)))
                            hooks.Add(row);
                    }
                }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Returns words from min to max letters, both inclusive, whose stored FrontHooks and
        /// BackHooks columns are both empty; it reads the columns rather than recomputing hooks,
        /// and Flags.lenLimit plays no part.
        /// </summary>
        public static List<HookSet> noHooks(SQLiteDataSet hayfield, int min, int max)
        {
            var hooks = new List<HookSet>();
            // With min 2 and max 3, only two- and three-letter words pass; a min above max selects
            // nothing.
            string filter = $"Len(Word) >= {min} AND Len(Word) <= {max}";

            // Trim makes a whitespace-only column count as empty, and a DBNull value becomes an
            // empty string through ToString, so it counts as empty too.
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
                if ((row["FrontHooks"].ToString().Trim().Length + row["BackHooks"].ToString().Trim().Length) == 0)
                    hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }
        /// <summary>
        /// List counterpart of the lexicon noHooks; it reads each entry's Fhooks and Bhooks, which
        /// must not be null because Trim is called on them.
        /// </summary>
        public static List<HookSet> noHooks(List<HookSet> hayfield, int min, int max)
        {
            var hooks = new List<HookSet>();

            // The two Where clauses give the same inclusive min..max range as the lexicon filter
            // string.
            foreach (HookSet row in hayfield.Where(x => x.Word.Length >= min).Where(x => x.Word.Length <= max))
                if ((row.Fhooks.Trim().Length + row.Bhooks.Trim().Length) == 0)
                    hooks.Add(row);
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Opposite of noHooks: keeps words in the inclusive min..max range that have at least one
        /// non-whitespace character in either stored hook column.
        /// </summary>
        public static List<HookSet> hasHooks(SQLiteDataSet hayfield, int min, int max)
        {
            var hooks = new List<HookSet>();
            string filter = $"Len(Word) >= {min} AND Len(Word) <= {max}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
                if ((row["FrontHooks"].ToString().Trim().Length + row["BackHooks"].ToString().Trim().Length) != 0)
                    hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }
        /// <summary>
        /// Like the lexicon overload, a whitespace-only hook field counts as empty.
        /// </summary>
        public static List<HookSet> hasHooks(List<HookSet> hayfield, int min, int max)
        {
            var hooks = new List<HookSet>();

            // The range test runs first, so entries outside min..max are never checked for hooks.
            foreach (HookSet row in hayfield.Where(x => x.Word.Length >= min).Where(x => x.Word.Length <= max))
                if ((row.Fhooks.Trim().Length + row.Bhooks.Trim().Length) != 0)
                    hooks.Add(row);
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Like get_SurpriseHooks, keeps back hooks whose added letter is not excluded, but this
        /// one skips D, S and R instead of D, S and Y.
        /// </summary>
        public static List<HookSet> surpriseHooks(string word, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();
            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string wordtomatch = row["Word"].ToString();

                if (wordtomatch.Length == (word.Length + 1))
                    if (word.Equals(wordtomatch.Substring(0, word.Length)))
                        switch (wordtomatch.Substring(word.Length, 1))
                        {
                            case "D":
                            case "S":
                            case "R":
                                break;
                            default:
                                hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
                                break;
                        }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Returns the first letters of all front hooks of word, joined in table order with no
        /// sorting, lowercasing or duplicate removal; an empty string means no front hook was
        /// found.
        /// </summary>
        public static string get_FrontHookLetters(string word, SQLiteDataSet hayfield)
        {
            string Results = "";
            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string wordtomatch = row["Word"].ToString();

                if (wordtomatch.Length == (word.Length + 1))
                    if (word.Equals(wordtomatch.Substring(1)))
                    {
                        // wordtomatch[0] is the letter added in front: for CAT and SCAT it appends
                        // S.
                        Results += wordtomatch[0].ToString();
                    }
            }
            return Results;
        }

        /// <summary>
        /// Back-hook letters for word, built the same way as get_FrontHookLetters.
        /// </summary>
        public static string get_BackHookLetters(string word, SQLiteDataSet hayfield)
        {
            string Results = "";
            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string wordtomatch = row["Word"].ToString();

                if (wordtomatch.Length == (word.Length + 1))
                    if (word.Equals(wordtomatch.Substring(0, word.Length)))
                    {
                        // Index word.Length is the last character of the one-letter-longer
                        // candidate: for CAT and CATS it appends S.
                        Results += wordtomatch[word.Length].ToString();
                    }
            }
            return Results;
        }

        /// <summary>
        /// Doubles each single quote so letters can sit inside a quoted DataTable.Select string
        /// literal without ending it; a null value gives null.
        /// </summary>
        private static string EscapeFilterLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Combines isPrefix and isSuffix. For each word starting or ending with letters, it looks
        /// up the remaining stem in the lexicon, and when the stem exists it records letters in
        /// brackets in the stem's Fhooks or Bhooks. The results of both passes are merged into one
        /// sorted list.
        /// </summary>
        public static List<HookSet> isFix(string letters, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();
            HookSet tempHs;
            int nLoops;

            // With letters UN the filter becomes Word LIKE 'UN*', so only words starting with UN
            // reach the loop.
            string filter = $"Word LIKE '{EscapeFilterLiteral(letters)}*'";
            filter += $" AND Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row1 in hayfield.tblLanneRels.Select(filter))
            {
                nLoops = (row1["Word"].ToString().Length - letters.Length);

                // Removing the first letters.Length characters leaves the stem: UNDO with UN gives
                // DO.
                var tempString = row1["Word"].ToString().Substring(letters.Length);

                // HookSet.findWord decides whether the stem is itself a word; a null result skips
                // the row.
                tempHs = HookSet.findWord(tempString, hayfield);
                if (!(tempHs == null))
                {
                    HookSet trow = tempHs;
                    // The prefix is lowercased and bracketed after any existing front hooks, so a
                    // stem whose Fhooks is ab becomes ab(un).
                    trow.Fhooks = tempHs.Fhooks + "(" + letters.ToLower() + ')';
                    hooks.Add(trow);
                }
            }

            // The second pass matches at the end: letters ED give Word LIKE '*ED'.
            filter = $"Word LIKE '*{EscapeFilterLiteral(letters)}'";
            filter += $" AND Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row2 in hayfield.tblLanneRels.Select(filter))
            {

                nLoops = (row2["Word"].ToString().Length - letters.Length);

                // Cutting letters.Length characters off the end leaves the stem: JUMPED with ED
                // gives JUMP.
                var tempString = row2["Word"].ToString().Substring(0, (row2["Word"].ToString().Length - letters.Length));

                tempHs = HookSet.findWord(tempString, hayfield);

                if (!(tempHs == null))
                {
                    HookSet trow = tempHs;
                    // The bracketed suffix goes before any existing back hooks, so a stem whose
                    // Bhooks is s becomes (ed)s.
                    trow.Bhooks = '(' + letters.ToLower() + ')' + tempHs.Bhooks;
                    hooks.Add(trow);
                }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Prefix-only half of isFix, with the same filter, stem lookup and Fhooks marking.
        /// </summary>
        public static List<HookSet> isPrefix(string letters, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();
            HookSet tempHs;
            int nLoops;

            string filter = $"Word LIKE '{EscapeFilterLiteral(letters)}*'";
            filter += $" AND Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row1 in hayfield.tblLanneRels.Select(filter))
            {
                nLoops = (row1["Word"].ToString().Length - letters.Length);
                
                    var tempString = row1["Word"].ToString().Substring(letters.Length);

                tempHs = HookSet.findWord(tempString, hayfield);
                    if (!(tempHs == null))
                    {
                        HookSet trow = tempHs;
                        trow.Fhooks = tempHs.Fhooks + "(" + letters.ToLower() + ')';
                        hooks.Add(trow);
                    }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Suffix-only half of isFix: matches words ending with letters and marks the stem's
        /// Bhooks.
        /// </summary>
        public static List<HookSet> isSuffix(string letters, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();
            HookSet tempHs;
            int nLoops;

            string filter = $"Word LIKE '*{EscapeFilterLiteral(letters)}'";
            filter += $" AND Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                nLoops = (row["Word"].ToString().Length - letters.Length);

                    var tempString = row["Word"].ToString().Substring(0, (row["Word"].ToString().Length - letters.Length));
                
                    tempHs = HookSet.findWord(tempString, hayfield);

                    if (!(tempHs == null))
                    {
                        HookSet trow = tempHs;
                        trow.Bhooks = '(' + letters.ToLower() + ')' + tempHs.Bhooks;
                        hooks.Add(trow);
                    }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Checks each list word with letters in front against LocalData.hootData, not against the
        /// list. A copy of the list entry is returned, its Fhooks followed by "(prefix)".
        /// </summary>
        public static List<HookSet> isPrefix(string letters, List<HookSet> hayfield)
        {
            var hooks = new List<HookSet>();
            HookSet tempHs;
            string tempWord;
            HookSet trow;

            foreach (HookSet row in hayfield)
            {
                // The candidate is letters followed by the entry's word: for UN and DO the lookup
                // is UNDO.
                tempWord = letters + row.Word;
                tempHs = HookSet.findWord(tempWord, LocalData.hootData);
                if (!(tempHs == null))
                {
                    trow = new HookSet(row);
                    trow.Fhooks = row.Fhooks + "(" + letters.ToLower() + ')';
                    hooks.Add(trow);
                }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// The suffix counterpart of the list isPrefix. It looks up word + letters in
        /// LocalData.hootData and returns a copy whose Bhooks is "(suffix)" plus the word's Bhooks.
        /// </summary>
        public static List<HookSet> isSuffix(string letters, List<HookSet> hayfield)
        {
            var hooks = new List<HookSet>();
            HookSet tempHs;
            string tempWord;
            HookSet trow; 

            foreach (HookSet row in hayfield)
            {
                // The candidate is the entry's word followed by letters: for JUMP and ED the
                // lookup is JUMPED.
                tempWord = row.Word + letters;
                tempHs = HookSet.findWord(tempWord, LocalData.hootData);

                if (!(tempHs == null))
                {
                    trow = new HookSet(row);
                    trow.Bhooks = '(' + letters.ToLower() + ')' + row.Bhooks;
                    hooks.Add(trow);
                }
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        #region Unique and single Hook Functions

        /// <summary>
        /// Returns words whose stored FrontHooks or BackHooks column contains letter. A word with
        /// the letter on both sides is added once, because both tests share one if.
        /// </summary>
        public static List<HookSet> isHook(char letter, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();
            // The letter is lowercased, and Contains compares exactly, so the stored hook columns
            // must hold lowercase letters for a match.
            string searchLetter = letter.ToString().ToLower();

            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
                if (row["FrontHooks"].ToString().Contains(searchLetter) || row["BackHooks"].ToString().Contains(searchLetter))
                    hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;

        }

        /// <summary>
        /// Returns words whose only hook across both columns is letter: FrontHooks + BackHooks must
        /// equal that one letter. A word with s in front and nothing behind matches s, while one
        /// with s in both columns gives ss and does not.
        /// </summary>
        public static List<HookSet> isUniqueHook(char letter, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();
            string searchLetter = letter.ToString().ToLower();

            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
                if (searchLetter.Equals(row["FrontHooks"].ToString() + row["BackHooks"].ToString()))
                    hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Front-side version of isHook that reads only the FrontHooks column.
        /// </summary>
        public static List<HookSet> isLeftHook(char letter, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();
            string searchLetter = letter.ToString().ToLower();

            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
                if (row["FrontHooks"].ToString().Contains(searchLetter))
                    hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        /// <summary>
        /// Back-side version of isHook that reads only the BackHooks column.
        /// </summary>
        public static List<HookSet> isRightHook(char letter, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();
            string searchLetter = letter.ToString().ToLower();

            string filter = $"Len(Word) < {(Flags.lenLimit + 1)}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
                if (row["BackHooks"].ToString().Contains(searchLetter))
                    hooks.Add(Conversions.DataRowToHookSet(row, hayfield));
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;

        }

        /// <summary>
        /// Sets each entry's Fhooks/Bhooks to the hook letters found in the lexicon, lowercased.
        /// The list is a new list, but the HookSet objects are the caller's, so the caller's
        /// entries are changed.
        /// </summary>
        public static List<HookSet> get_ListHooks(List<HookSet> inlist, SQLiteDataSet hayfield)
        {
            var hooks = new List<HookSet>();

            // Because ToList makes a new list, the final sort does not reorder inlist.
            hooks = inlist.ToList();
            string filter;
            int wordIDtomatch;
            string wordtomatch;
            foreach (HookSet entry in hooks)
            {
                // Only words exactly one letter longer are fetched, so a five-letter entry scans
                // only six-letter rows; Flags.lenLimit is not applied.
                filter = $"Len(Word) = {(entry.Word.Length + 1)}";
                // Both hook fields are cleared first, so a second call does not append letters to
                // those from an earlier call.
                entry.Fhooks = entry.Bhooks = "";
                foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
                {
                    wordIDtomatch = (int)row["WordID"];
                    wordtomatch = row["Word"].ToString();

                    if (wordtomatch.Length == (entry.Word.Length + 1))
                    {
                        // Hook letters are appended in table order, unsorted, and are lowercased
                        // only after the scan.
                        if (entry.Word.Equals(wordtomatch.Substring(1)))
                            entry.Fhooks += wordtomatch[0];
                        if (entry.Word.Equals(wordtomatch.Substring(0, entry.Word.Length)))
                            entry.Bhooks += wordtomatch[(wordtomatch.Length - 1)];
                    }
                }
                entry.Fhooks = entry.Fhooks.ToLower();
                entry.Bhooks = entry.Bhooks.ToLower();
            }
            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;
        }

        #endregion

        #region self-join based hooks

        /// <summary>
        /// Builds a fresh hook record for each list entry by scanning only lexicon words of the
        /// given length. Entries whose word is not exactly length minus one letters long come back
        /// with empty hooks. Unlike get_ListHooks, it leaves the caller's entries unchanged,
        /// because new HookSet objects carry only WordID and Word.
        /// </summary>
        public static List<HookSet> show_Hooks(List<HookSet> inlist, SQLiteDataSet hayfield, int length)
        {
            string filter = $"Len(Word) = {length}";
            List<HookSet> hooks = new List<HookSet>();
            string nullFhooks = "";
            string nullBhooks = "";
            foreach (HookSet x in inlist)
            {
                // copy the list in, replacing fhooks and bhooks with ""
                hooks.Add(new HookSet() { WordID = x.WordID, Word = x.Word, Fhooks = nullFhooks, Bhooks = nullBhooks });
            }
            int wordIDtomatch;
            string wordtomatch;

            // The table is read once, and each row is checked against every list entry, so the
            // work is the number of rows of that length times the list size.
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                wordIDtomatch = (int)row["WordID"];
                wordtomatch = row["Word"].ToString();

                foreach (HookSet trow in hooks)
                {
                    // With length 4, only three-letter entries can pass this test; every other
                    // entry is skipped for every row.
                    if (wordtomatch.Length == (trow.Word.Length + 1))
                    {
                        if (trow.Word.Equals(wordtomatch.Substring(1)))
                            trow.Fhooks += wordtomatch[0];
                        if (trow.Word.Equals(wordtomatch.Substring(0, trow.Word.Length)))
                            trow.Bhooks += wordtomatch[(wordtomatch.Length - 1)];
                    }
                }
            }

            foreach (HookSet row in hooks)
            {
                row.Fhooks = row.Fhooks.ToLower();
                row.Bhooks = row.Bhooks.ToLower();
                // Each hook string is lowercased and then passed through hStringUtils.SortString,
                // so the final letter order comes from that method rather than from table order.
                row.Fhooks = hStringUtils.SortString(row.Fhooks);
                row.Bhooks = hStringUtils.SortString(row.Bhooks);
            }

            hooks = hooks.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(hooks);
            else
                return hooks;

        }

        #endregion
    }
}
