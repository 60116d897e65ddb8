using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace Hoot
{
    /// <summary>
    /// Every search here returns its matches ordered by word length and then alphabetically. When
    /// Flags.listLimited is set, the list is cut only after that sort, so the trimmed list always
    /// holds the shortest words.
    /// </summary>
    class Extensions
    {
        #region ORIGINAL EXTENSION SEARCH METHODS
        /// <summary>
        /// Finds extensions of a given word from a given database.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word. Limited to the current word length limit.</returns>
        public static List<HookSet> get_Extensions(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            // The DataTable filter keeps rows no longer than Flags.lenLimit. For example, a limit
            // of 8 gives "Len(Word) < 9".
            string filter = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string candidate = row["Word"].ToString();
                // Equals and Contains compare case-sensitively, so the word must match the
                // lexicon's letter case or nothing is found. Equality excludes the word itself,
                // since it trivially contains itself.
                if (!word.Equals(candidate))
                    if (candidate.Contains(word) )
                        results.Add(Conversions.DataRowToHookSet(row, hayfield));
                
            }
            // Length first and then alphabetical order gives players the shortest hooks first. The
            // limit below depends on this order.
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
        /// Finds extensions of a given word from a given HookSet.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns></returns>
        public static List<HookSet> get_Extensions(string word, List<HookSet> hayfield)
        {
            var results = new List<HookSet>();

            // This does the same length cap as the database overload, applied in memory. The items
            // added are the caller's own HookSet objects, not new ones.
            foreach (HookSet item in hayfield.Where(item => item.Word.Length < Flags.lenLimit + 1))
            {
                if (!word.Equals(item.Word))
                    if (item.Word.Contains(word))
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

        /// <summary>
        /// Finds Short extensions of a given word from a given database.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word. If the extension is more than 3 letters longer than the word,
        /// it is not included in the returned list</returns>
        public static List<HookSet> get_ShortExtensions(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string filter = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string candidate = row["Word"].ToString();
                if (!word.Equals(candidate))
                    if (candidate.Contains(word))
                        if (candidate.Length <= word.Length + 3)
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
        /// Finds Long extensions of a given word from a given database.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word. If the extension is less than 2 letters longer, it is not included
        /// in the returned list</returns>
        public static List<HookSet> get_LongExtensions(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string filter = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string candidate = row["Word"].ToString();
                if (!word.Equals(candidate))
                    if (candidate.Contains(word))
                        if (candidate.Length >= word.Length + 2)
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
        /// Finds Front extensions of a given word from a given database.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_frontExtension(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string filter = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string candidate = row["Word"].ToString();
                if (!word.Equals(candidate))
                    if (candidate.EndsWith(word))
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
        /// Finds Back extensions of a given word from a given database.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_backExtension(string word, SQLiteDataSet hayfield)
        {
            string filter = $"Len(Word) < {Flags.lenLimit + 1}";
            List<HookSet> results = new List<HookSet>();
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string candidate = row["Word"].ToString();
                if (!word.Equals(candidate))
                    if (candidate.StartsWith(word))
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
        /// Finds Double extensions of a given word from a given database.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_DoubleExtension(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string filter = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string candidate = row["Word"].ToString();
                if (!word.Equals(candidate))
                    if (candidate.Contains(word) && !candidate.EndsWith(word) && !candidate.StartsWith(word))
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
        #endregion

        /// <summary>
        /// Finds Compound extensions of a given word from a given database.
        /// </summary>
        /// <param name="totalLen"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Compound(int totalLen, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string filter = $"Len(Word) = {totalLen}";
            // With an odd length, the halves differ by one letter. For a length of 7: front = 3,
            // back = 4. The word is tried as 3+4 and then as 4+3.
            int half = totalLen / 2;
            int front = half;
            int back = half;
            bool middleLetter = false;
            if (totalLen % 2 != 0)
            {
                back++;
                middleLetter = true;
            }
            string first, second;
            string original = "";
            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                original = row["Word"].ToString();
                // Substring cannot overrun here because the filter makes every row exactly
                // totalLen long, and front + back always equals totalLen.
                first = original.Substring(0, front);
                second = original.Substring(front, back);

                if (Judge.wordJudge(first, hayfield))
                    if (Judge.wordJudge(second, hayfield))
                    {
                        HookSet newHook = Conversions.DataRowToHookSet(row, hayfield);
                        // Special holds the split with "∙" between the parts for display. A fresh
                        // HookSet is built for each match, so both splits of one word can appear
                        // as separate entries.
                        newHook.Special = first + "∙" + second;
                        results.Add(newHook);
                    }
                // This second split exists only for odd lengths. For even lengths, front equals
                // back and the split would repeat the first.
                if (middleLetter)
                {
                    first = original.Substring(0, back);
                    second = original.Substring(back, front);

                    if (Judge.wordJudge(first, hayfield))
                        if (Judge.wordJudge(second, hayfield))
                        {
                            HookSet newHook = Conversions.DataRowToHookSet(row, hayfield);
                            newHook.Special = first + "∙" + second;
                            results.Add(newHook);
                        }
                }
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
        /// Finds Compound extensions of a given Front and Back length from a given HookSet list
        /// </summary>
        /// <param name="front"></param>
        /// <param name="back"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Compound(int front, int back, List<HookSet> hayfield)
        {
            var results = new List<HookSet>();

            // Only words exactly front + back long are taken, so both Substring calls stay in
            // range. A negative front or back would throw.
            foreach (HookSet word in hayfield.Where(x => x.Word.Length == front + back))
            {
                string original = word.Word;
                string first = original.Substring(0, front);
                string second = original.Substring(front, back);

                // Parts are judged against LocalData.hootData, not against the hayfield list, so a
                // part counts as a word even if the list passed in lacks it.
                if (Judge.wordJudge(first, LocalData.hootData))
                    if (Judge.wordJudge(second, LocalData.hootData))
                    {
                        // newHook is the caller's own list item, not a copy. Setting Special here
                        // changes that item in the source list too.
                        HookSet newHook = word;
                        newHook.Special = first + "∙" + second;
                        results.Add(newHook);
                    }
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
        /// Finds Compound extensions of a given Front and Back length from a given DataSet
        /// </summary>
        /// <param name="front"></param>
        /// <param name="back"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Compound(int front, int back, SQLiteDataSet hayfield)
        {
            var results = new List<HookSet>();
            // The filter fixes the row length at front + back, which keeps the two Substring calls
            // within the word.
            string filter = $"Len(Word) = {front + back}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string original = row["Word"].ToString();
                string first = original.Substring(0, front);
                string second = original.Substring(front, back);

                if (Judge.wordJudge(first, hayfield))
                    if (Judge.wordJudge(second, hayfield))
                    {
                        HookSet newHook = Conversions.DataRowToHookSet(row, hayfield);
                        newHook.Special = first + "∙" + second;
                        results.Add(newHook);
                    }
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
        /// Finds Compound extensions of a given Front, Middle and Back length from
        /// a given HookSet list.
        /// </summary>
        /// <param name="front"></param>
        /// <param name="middle"></param>
        /// <param name="back"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Compound(
            int front, int middle, int back, List<HookSet> hayfield)
        {
            List<HookSet> results = new List<HookSet>();

            // The length must equal the three part lengths added together. For example, 3, 2 and 4
            // select only 9-letter words.
            foreach (HookSet word in hayfield.Where(x => x.Word.Length == front + middle + back))
            {
                string original = word.Word;
                string first = original.Substring(0, front);
                string second = original.Substring(front, middle);
                // The third part starts after the first two. With 3, 2 and 4, the parts are [0,3),
                // [3,5) and [5,9).
                string third = original.Substring(front + middle, back);

                if (Judge.wordJudge(first, LocalData.hootData))
                    if (Judge.wordJudge(second, LocalData.hootData))
                        if (Judge.wordJudge(third, LocalData.hootData))
                        {
                            // As in the two-part list overload, this item is the caller's object.
                            // Special is written onto it directly.
                            HookSet newHook = word;
                            newHook.Special = first + "∙" + second + "∙" + third;
                            results.Add(newHook);
                        }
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
        /// Finds Compound extensions of a given Front, Middle and Back length from
        /// a given DataSet.
        /// </summary>
        /// <param name="front"></param>
        /// <param name="middle"></param>
        /// <param name="back"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Compound(
            int front, int middle, int back, SQLiteDataSet hayfield)
        {
            var results = new List<HookSet>();
            string filter = $"Len(Word) = {front + middle + back}";

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string original = row["Word"].ToString();
                string first = original.Substring(0, front);
                string second = original.Substring(front, middle);
                string third = original.Substring(front + middle, back);

                if (Judge.wordJudge(first, hayfield))
                    if (Judge.wordJudge(second, hayfield))
                        if (Judge.wordJudge(third, hayfield))
                        {
                            HookSet newHook = Conversions.DataRowToHookSet(row, hayfield);
                            newHook.Special = first + "∙" + second + "∙" + third;
                            results.Add(newHook);
                        }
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
        /// Finds Joins from a given letter and a given database.
        /// </summary>
        /// <param name="letter"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Joins(char letter, SQLiteDataSet hayfield)
        {
            var joinResults = new List<HookSet>();
            // The pattern asks for at least two letters before the join letter and at least two
            // after it. The final length cap is Flags.lenLimit.
            string pattern = "*??*" + letter.ToString() + "*??*";
            // The list limit applies to the final list only.
            bool limited = Flags.listLimited;
            Flags.listLimited = false;
            var results = Pattern.get_pattern(pattern, Flags.lenLimit, hayfield);
            Flags.listLimited = limited;

            foreach (HookSet word in results)
            {
                string candidate = word.Word;
                char[] chars = candidate.ToCharArray();
                // i starts at 2 so the front part has at least 2 letters. i stays below Length - 1
                // so at least one letter follows the join. Each position where the letter occurs
                // is tried.
                for (int i = 2; i < candidate.Length - 1; i++)
                {
                    if (chars[i].Equals(letter))
                    {

                        string first = candidate.Substring(0, i);
                        // The second part is everything after the join letter. For "ABCXDEF" with
                        // X at index 3, the parts are "ABC" and "DEF".
                        string second = candidate.Substring(i + 1, candidate.Length - (i + 1));

                        if (Judge.wordJudge(first, hayfield))
                            if (Judge.wordJudge(second, hayfield))
                            {
                                // Special is written onto the HookSet returned by the pattern
                                // search, not onto a copy. If the letter joins valid words at two
                                // positions, the same object is added twice, and both entries show
                                // the last split written.
                                word.Special = first + "∙" + letter.ToString() + "∙" + second;
                                joinResults.Add(word);
                            }
                    }
                }
            }
            joinResults = joinResults
                
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString())
                .ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(joinResults);
            else
                return joinResults;
        }

        /// <summary>
        /// Finds Joins from a given string and a given database.
        /// </summary>
        /// <param name="letters"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Joins(string letters, SQLiteDataSet hayfield)
        {
            var joinResults = new List<HookSet>();
            string pattern = "*??*" + letters + "*??*";
            // The list limit applies to the final list only.
            bool limited = Flags.listLimited;
            Flags.listLimited = false;
            var results = Pattern.get_pattern(pattern, Flags.lenLimit, hayfield);
            Flags.listLimited = limited;
            foreach (HookSet item in results)
            {
                string candidate = item.Word;
                // The loop bound keeps at least 2 letters after the joining string. For a
                // candidate of length 8 with 2 join letters, i runs from 2 to 4, and at i = 4 the
                // second part is 2 letters long.
                for (int i = 2; i < candidate.Length - letters.Length - 1; i++)
                {
                    if (candidate.Substring(i, letters.Length) == letters)
                    {
                        string first = candidate.Substring(0, i);
                        // The second part's length is the total length minus the front part and
                        // the join letters. For length 8, i = 4 and 2 join letters, that gives 8 −
                        // 2 − 4 = 2.
                        string second = candidate.Substring(i + letters.Length,
                            candidate.Length - letters.Length - i);
                        if (Judge.wordJudge(first, hayfield))
                            if (Judge.wordJudge(second, hayfield))
                            {
                                // The same HookSet is reused for every matching position, so a
                                // repeated match adds it again and Special keeps only the latest
                                // split.
                                item.Special = first + "∙" + letters + "∙" + second;
                                joinResults.Add(item);
                            }
                    }
                }
            }
            joinResults = joinResults
                
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString())
                .ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(joinResults);
            else
                return joinResults;
        }

        /// <summary>
        /// Finds Joins from a given letter and a given HookSet.
        /// </summary>
        /// <param name="letters"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Joins(string letters, List<HookSet> hayfield)
        {
            var joinResults = new List<HookSet>();
            string pattern = "*??*" + letters + "*??*";
            // This is the same join search as the database overload, but words and parts are
            // judged against the in-memory list.
            var results = Pattern.get_pattern(pattern, Flags.lenLimit, hayfield);
            foreach (HookSet item in results)
            {
                string candidate = item.Word;
                for (int i = 2; i < candidate.Length - letters.Length - 1; i++)
                {
                    if (candidate.Substring(i, letters.Length) == letters)
                    {
                        string first = candidate.Substring(0, i);
                        string second = candidate.Substring(i + letters.Length,
                            candidate.Length - letters.Length - i);
                        // Parts must be words found in hayfield itself, so a narrower list finds
                        // fewer joins.
                        if (Judge.wordJudge(first, hayfield))
                            if (Judge.wordJudge(second, hayfield))
                            {
                                item.Special = first + "∙" + letters + "∙" + second;
                                joinResults.Add(item);
                            }
                    }
                }
            }
            joinResults = joinResults
                
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString())
                .ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(joinResults);
            else
                return joinResults;
        }

        /// <summary>
        /// Finds Stretches of a given word length from a given database.
        /// </summary>
        /// <param name="wordsize"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Stretches(int wordsize, SQLiteDataSet hayfield)
        {
            var stretchResults = new List<HookSet>();

            // The base words are every lannerel of the given size. Each base word then has one
            // letter inserted at each inner position.
            // The list limit applies to the final list only.
            bool limited = Flags.listLimited;
            Flags.listLimited = false;
            var results = Letters.get_ByLetterCount(wordsize, hayfield);
            Flags.listLimited = limited;
            foreach (HookSet result in results)
            {
                string candidate = result.Word;
                // i starts at 1 and stays below Length, so the letter is never added before the
                // first or after the last letter. For "CAT", the forms tried are C?AT and CA?T.
                for (int i = 1; i < candidate.Length; i++)
                {
                    for (int j = 0; j < 26; j++)
                    {
                        string first = candidate.Substring(0, i);
                        string last = candidate.Substring(i, candidate.Length - i);
                        // j + 65 runs over the uppercase letters A to Z, so stretches are found
                        // only when the lexicon stores uppercase words.
                        string newWord = first + Convert.ToChar(j + 65).ToString() + last;
                        if (Judge.wordJudge(newWord, hayfield))
                        {
                            // The returned HookSet is the stored entry for the new word. Special
                            // records the base word and the stretched word with "∙" between them.
                            HookSet newHook = Judge.wordGet(newWord, hayfield);

                            newHook.Special = candidate + "∙" + newWord;
                            stretchResults.Add(newHook);
                        }
                    }
                }
            }
            // Distinct runs before sorting. Entries that HookSetComparer treats as equal, such as
            // one word reached from two base words or two insert points, are kept once.
            stretchResults = stretchResults
                .Distinct(new HookSetComparer())
                .ToList();
            stretchResults = stretchResults
                
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString())
                .ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(stretchResults);
            else
                return stretchResults;
        }

        /// <summary>
        /// Finds Stretches of a given word from a given database.
        /// </summary>
        /// <param name="word"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Stretches(string word, SQLiteDataSet hayfield)
        {
            var stretchResults = new List<HookSet>();

            string candidate = word;
            // A word shorter than two letters has no inner position, so the loop does not run and
            // the result is empty.
            for (int i = 1; i < candidate.Length; i++)
            {
                for (int j = 0; j < 26; j++)
                {
                    var first = candidate.Substring(0, i);
                    var last = candidate.Substring(i, candidate.Length - i);
                    // Only uppercase A to Z are inserted, so the input word should match the
                    // lexicon's letter case.
                    var newWord = first + Convert.ToChar(j + 65).ToString() + last;
                    if (Judge.wordJudge(newWord, hayfield))
                    {
                        var newHook = Judge.wordGet(newWord, hayfield);
                        newHook.Special = candidate + "∙" + newWord;
                        stretchResults.Add(newHook);
                    }
                }
            }
            // The same stretched word can come from two positions, for example a doubled letter.
            // Distinct keeps one entry for it.
            stretchResults = stretchResults.Distinct(new HookSetComparer()).ToList();
            stretchResults = stretchResults
                
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString())
                .ToList();

            if (Flags.listLimited)
                return Limits.get_LimitedResults(stretchResults);
            else
                return stretchResults;
        }

        /// <summary>
        /// Finds Stretches of the words in a given list from a given database.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="hayfield"></param>
        /// <returns>A list containing all the extensions in the given database, of
        /// the given word.</returns>
        public static List<HookSet> get_Stretches(List<HookSet> source, SQLiteDataSet hayfield)
        {
            List<HookSet> stretchResults = new List<HookSet>();
                
            foreach (HookSet item in source)
            {
                string candidate = item.Word;
                // Each source word is stretched at its inner positions in the same way as the
                // single-word overload.
                for (int i = 1; i < candidate.Length; i++)
                {
                    for (int j = 0; j < 26; j++)
                    {
                        var first = candidate.Substring(0, i);
                        var last = candidate.Substring(i, candidate.Length - i);
                        var newWord = first + Convert.ToChar(j + 65).ToString() + last;
                        if (Judge.wordJudge(newWord, hayfield))
                        {
                            var newHook = Judge.wordGet(newWord, hayfield);
                            // Special is chained from the source item's Special rather than from
                            // its word. This keeps the trail of earlier steps when the results of
                            // one stretch are fed back in.
                            newHook.Special = item.Special + "∙" + newWord;
                            stretchResults.Add(newHook);
                        }
                    }
                }
            }
            // When two source words stretch to the same word, only the first entry survives
            // Distinct. Its Special trail comes from whichever source was handled first.
            stretchResults = stretchResults.Distinct(new HookSetComparer()).ToList();
            stretchResults = stretchResults
                
                .OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString())
                .ToList();

            if (Flags.listLimited)
                return Limits.get_LimitedResults(stretchResults);
            else
                return stretchResults;
        }
    }
}
