/*
 * Searches a word list for entries related to a rack of letters: exact anagrams, shorter
 * subanagrams, longer superanagrams, two-word compounds, adjacent-letter transpositions and
 * one-letter misspellings, plus lookups of stems. Most searches come in two forms. One filters
 * rows of the dataset's tblLanneRels table with a DataTable filter expression and turns each hit
 * into a HookSet through Conversions.DataRowToHookSet. The other scans an in-memory HookSet list
 * and returns its entries as they are. The letter searches share one test: 26-slot letter counts
 * for the rack, with '?' counted as blanks, compared against each candidate by summing per-letter
 * minimums. Results are mostly sorted by length and then spelling, and are passed through
 * Limits.get_LimitedResults when Flags.listLimited is set; the dataset compound search clears that
 * flag while its inner searches run and restores it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;

namespace Hoot
{
    /// <summary>
    /// Holds no fields of its own. The only shared state it touches is Flags, which most methods
    /// read and which the dataset compound search changes for the length of its run.
    /// </summary>
    class Anagrams
    {
        /// <summary>
        /// Filters tblStems in memory rather than querying the database. Each matching row becomes
        /// a HookSet with WordID 0 and only Word filled in.
        /// </summary>
        static public List<HookSet> get_Stems(SQLiteDataSet hayfield, int size, int type)
        {
            string sql;
            // Len is the DataTable expression-language length function, so size 7 and type 1 give
            // "Len(Stem) = 7 AND StemType = 1".
            sql = string.Format("Len(Stem) = {0} AND StemType = {1}", size, type);
            List<HookSet> results = new List<HookSet>();
            foreach (DataRow row in hayfield.tblStems.Select(sql))
            {
                string Stem = row["Stem"].ToString();
                int id = Convert.ToInt32(row["StemID"]);
                results.Add(new HookSet { WordID = 0, Word = Stem });
            }
            // The limiter runs on the finished list, so it trims results only after every matching
            // stem has been collected.
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        /// <summary>
        /// Reads stems straight from the SQLite file named in the application settings, with no
        /// loaded dataset involved. The connection is opened and disposed inside this call.
        /// </summary>
        static public List<HookSet> get_Stems(int size, int type)
        {
            string dbLocation = Properties.Settings.Default.SQLiteDatabase;
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbLocation + ";Version=3;");
            conn.Open();
            // SQLite's Length() does the job that Len does in the DataTable filter. Both values
            // are ints, so only digits are formatted into the query text.
            string query = "SELECT StemID, Stem, StemType FROM [tblStems] WHERE Length(Stem) = " + size.ToString() + " AND StemType = " + type.ToString() + ";";
            SQLiteCommand cmd = new SQLiteCommand(query, conn);
            SQLiteDataReader result = cmd.ExecuteReader();
            List<HookSet> results = new List<HookSet>();
            while (result.Read())
            {
                string Stem = result["Stem"].ToString();
                results.Add(new HookSet { WordID = 0, Word = Stem });
            }
            // The reader is closed before the command and connection are disposed, because it
            // reads its rows through them.
            result.Close();
            cmd.Dispose();
            conn.Dispose();
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        /// <summary>
        /// Same query as the overload above with one more condition on StemLanguage. The language
        /// is bound as a parameter and is not pasted into the text.
        /// </summary>
        static public List<HookSet> get_Stems(int size, int type, string language)
        {
            string dbLocation = Properties.Settings.Default.SQLiteDatabase;
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbLocation + ";Version=3;");
            conn.Open();
            string query = "SELECT StemID, Stem, StemType FROM [tblStems] WHERE Length(Stem) = " + size.ToString() + " AND StemType = " + type.ToString() + " AND StemLanguage = @language;";
            SQLiteCommand cmd = new SQLiteCommand(query, conn);
            // A null language is sent as the empty string, so it matches only rows whose
            // StemLanguage equals "".
            cmd.Parameters.AddWithValue("@language", language ?? "");
            SQLiteDataReader result = cmd.ExecuteReader();

            List<HookSet> results = new List<HookSet>();

            while (result.Read())
            {
                string Stem = result["Stem"].ToString();
                results.Add(new HookSet { WordID = 0, Word = Stem });
            }
            result.Close();
            cmd.Dispose();
            conn.Dispose();
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        /// <summary>
        /// Returns the words that use every rack tile, with '?' standing for any letter. Blank
        /// positions are shown in each result's Special as lowercase letters. The rack must be
        /// uppercase A–Z and '?'; any other character indexes outside the 26 count slots and
        /// throws.
        /// </summary>
        static public List<HookSet> get_anagrams(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            string sql;
            // Only words of exactly the rack's length can use every tile, so the row filter drops
            // the rest before any counting is done.
            sql = string.Format("Len(Word) = {0}", word.Length);
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                // Blanks are not given a slot. They are counted once here and added to every
                // candidate's score.
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 'A'] += 1;
            }
                // Each row from tblLanneRels of the rack's length is scored. letters_a stays fixed
                // for the whole loop, and letters_b is rebuilt for each candidate.
                foreach (DataRow row in hayfield.tblLanneRels.Select(sql))
                {
                    // Starts each candidate with the rack's blanks already counted, so the score
                    // is blanks plus rack letters the word can absorb.
                    int wild = wildcard;
                    char blankLetter = ' ';
                    char[] test_letters = row["Word"].ToString().ToCharArray();

                    // prepare the test word for checking.
                    for (i = 0; i < 26; i++) letters_b[i] = 0;
                    for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 'A']++;

                    for (i = 0; i < 26; i++)
                    {
                        // Each letter contributes as many rack tiles as the word can place. Rack
                        // "AB?" against "CAB" gives A 1 + B 1 + C 0 = 2, plus 1 blank = 3.
                        wild += Math.Min(letters_a[i], letters_b[i]);
                    }
                    // A score equal to the rack length means every lettered tile found a place in
                    // the word. Because the lengths are equal, the blanks fill exactly the letters
                    // that are left over. "CAB" scores 3 for "AB?" and passes, and so does "ABB".
                    if (wild == letter.Length && letter.Length == test_letters.Length)
                    {
                        // Only matching rows are converted to HookSet, so the conversion cost is
                        // paid for hits alone.
                        HookSet item = Conversions.DataRowToHookSet(row, hayfield);
                        // Each letter the word holds more often than the rack stood for a blank;
                        // one still-uppercase copy is lowercased per extra occurrence.
                        for (i = 0; i < 26; i++) for (int n = letters_a[i]; n < letters_b[i]; n++)
                        {
                            // i + 65 turns slot i back into its uppercase letter, so slot 1 gives
                            // 'B'.
                            blankLetter = Convert.ToChar(i + 65);
                            int index = item.Special.IndexOf(blankLetter);
                            // Adding 32 turns an ASCII uppercase letter into its lowercase form.
                            // For rack "AB?" and word "ABB", the word has one more B than the
                            // rack, so the first uppercase 'B' found in Special is lowercased
                            // once.
                            if (index >= 0) item.Special = item.Special.Substring(0, index) + Convert.ToChar(blankLetter + 32).ToString() + item.Special.Substring(index + 1);
                        }
                        results.Add(item);
                    }
                }
                // Sorted by length and then alphabetically. Since every result here has the same
                // length, the order is effectively alphabetical.
                results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        /// <summary>
        /// In-memory form of the anagram search. It uses the same counting test but filters the
        /// list with LINQ and returns the list's own entries, with no blank marking in Special.
        /// </summary>
        static public List<HookSet> get_anagrams(string word, List<HookSet> hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            string sql;
            sql = string.Format("Len(Word) = {0}", word.Length);
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 65] += 1;
            }
            // The length filter plays the part of the Len filter above. Entries of any other
            // length are never counted.
            foreach (HookSet entry in from x in hayfield where (x.Word.Length == word.Length) select x)
                {
                    int wild = wildcard;
                    char[] test_letters = entry.Word.ToCharArray();

                    // prepare the test word for checking.
                    for (i = 0; i < 26; i++) letters_b[i] = 0;
                    for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 65]++;

                    for (i = 0; i < 26; i++) wild += Math.Min(letters_a[i], letters_b[i]);
                    if (wild == letter.Length && letter.Length == test_letters.Length)
                    {
                        // The entry is added as it stands, so the result holds the same HookSet
                        // objects as the source list.
                        results.Add(entry);
                    }
                }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            return Flags.listLimited == true ? Hoot.Limits.get_LimitedResults(results) : results;
        }
        /// <summary>
        /// Builds pairs in which the rack plus a second word together form one word of the given
        /// size. Each result carries "rack+other=whole" in Special, and each pairing gets a new
        /// HookSet built from the whole word.
        /// </summary>
        static public List<HookSet> get_CompoundAnagram(string word, SQLiteDataSet hayfield, int size)
        {
            List<HookSet> results = new List<HookSet>();

            char[] letter = word.ToCharArray();
            string superword = "";
            int i = 0;
            
            // Passing size as both the minimum and the maximum keeps only whole words of exactly
            // that length. The list limit applies to the final list only.
            bool limited = Flags.listLimited;
            // With the flag cleared, neither the superanagram search nor the inner anagram
            // searches truncate their lists, so no pairing is lost before the final limit.
            Flags.listLimited = false;
            // The superset holds every word of exactly size letters that contains all the lettered
            // rack tiles.
            List<HookSet> superset = get_superanagram(word, hayfield, size, size);

            foreach (HookSet entry in superset)
            {
                superword = entry.Word;
                // Takes one copy of each rack tile out of the whole word. For rack "CAT" and
                // "TACOS" this goes TACOS → TAOS → TOS → OS.
                foreach (char c in letter)
                {
                    // Removes one copy of each rack letter from the whole word, leaving the
                    // letters still to be anagrammed. A '?' is not in the word and is skipped.
                    i = superword.IndexOf(c);
                    // A '?' does not occur in an uppercase word, so it is skipped. The letter the
                    // blank stood for stays in the remainder and must be supplied by the second
                    // word.
                    if (i < 0) continue;
                    superword = superword.Remove(i, 1);
                }
                // The remainder is searched as an exact anagram, so "OS" matches any two-letter
                // entry made of O and S.
                List<HookSet> anagrams = get_anagrams(superword, hayfield);
                foreach (HookSet compound in anagrams)
                {
                    HookSet pile = new HookSet(entry);
                    // Gives, for example, "CAT+SO=TACOS", taking the whole word's other fields
                    // from entry.
                    pile.Special = word + "+" + compound.Word + "=" + entry.Word;
                    results.Add(pile);
                }
            }
            // Restores the caller's setting before the result is returned, and the saved value
            // decides whether the combined list is trimmed.
            Flags.listLimited = limited;
            return limited ? Hoot.Limits.get_LimitedResults(results) : results;
        }
        /// <summary>
        /// In-memory version of the compound search, with the same rules.
        /// </summary>
        static public List<HookSet> get_CompoundAnagram(string word, List<HookSet> hayfield, int size)
        {
            // Unlike the dataset form, this one leaves Flags.listLimited alone. The inner searches
            // apply whatever limit is in force, and the combined list is returned unsorted and
            // untrimmed.
            List<HookSet> results = new List<HookSet>();

            char[] letter = word.ToCharArray();
            string superword = "";

            int i = 0;

            List<HookSet> superset = get_superanagram(word, hayfield, size, size);

            foreach (HookSet entry in superset)
            {
                superword = entry.Word;
                foreach (char c in letter)
                {
                    i = superword.IndexOf(c);
                    if (i < 0) continue;
                    superword = superword.Remove(i, 1);
                }
                // The remainder has lost one letter per lettered rack tile, so it is matched
                // against entries of that shorter length.
                List<HookSet> anagrams = get_anagrams(superword, hayfield);
                foreach (HookSet possible in anagrams)
                {
                    // Each pairing gets its own HookSet, so writing Special here affects only that
                    // result.
                    HookSet compound = new HookSet(entry);   // send a fresh copy of entry each time to populate.
                    compound.Special = word + "+" + possible.Word + "=" + entry.Word;
                    results.Add(compound);
                }

            }

            return results;
        }
        /// <summary>
        /// Applies the same test as the dataset get_anagrams but only counts the hits. There is no
        /// conversion, sorting or limiting, so the count ignores Flags.listLimited.
        /// </summary>
        static public int count_anagrams(string word, SQLiteDataSet hayfield)
        {
            int count = 0;
            char[] letter = word.ToCharArray();
            string sql;
            sql = string.Format("Len(Word) = {0}", word.Length);
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 'A'] += 1;
            }
                foreach (DataRow row in hayfield.tblLanneRels.Select(sql))
                    {
                        int wild = wildcard;
                        char[] test_letters = row["Word"].ToString().ToCharArray();

                        // prepare the test word for checking.
                        for (i = 0; i < 26; i++) letters_b[i] = 0;
                        for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 'A']++;

                        for (i = 0; i < 26; i++)
                        {
                            wild += Math.Min(letters_a[i], letters_b[i]);
                        }
                        // Same acceptance rule as get_anagrams: a full score together with equal
                        // length.
                        if (wild == letter.Length && letter.Length == test_letters.Length)
                        {
                            count++;
                        }
                    }
            return count;
        }
        /// <summary>
        /// Returns words that can be built from some or all of the rack tiles and have at least
        /// minlength letters. Results come longest first.
        /// </summary>
        static public List<HookSet> get_subanagrams(string word, SQLiteDataSet hayfield, int minlength)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 'A'] += 1;
            }
            string sql;
            // The row filter caps length at Flags.lenLimit and not at the rack length. The score
            // test below is what rejects words the rack cannot cover.
            sql = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);

                foreach (DataRow row in hayfield.tblLanneRels.Select(sql))
                {
                    int wild = wildcard;
                    char[] test_letters = row["Word"].ToString().ToCharArray();

                    // prepare the test word for checking.
                    for (i = 0; i < 26; i++) letters_b[i] = 0;
                    for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 'A']++;

                    for (i = 0; i < 26; i++)
                    {
                        wild += Math.Min(letters_a[i], letters_b[i]);
                    }
                    // The word's unmatched letters must be covered by blanks, which holds when
                    // blanks plus matched letters reach the word's length. Rack "RATE?" against
                    // "TREAT" matches T, R, E and A for 4, plus 1 blank gives 5 ≥ 5, so it passes.
                    if (wild >= minlength && wild >= test_letters.Length && test_letters.Length >= minlength)
                    {
                        results.Add(Conversions.DataRowToHookSet(row, hayfield));
                    }
                }
                
                // Longest words come first, and words of equal length are sorted alphabetically.
                results = results.OrderByDescending(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        /// <summary>
        /// In-memory subanagram search. It keeps only entries strictly shorter than the rack, so
        /// words that use every tile are not returned.
        /// </summary>
        static public List<HookSet> get_subanagrams(string word, List<HookSet> hayfield, int minlength)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 65] += 1;
            }

            // Strictly shorter: a 7-tile rack admits words of length 6 and below.
            foreach (HookSet entry in from x in hayfield where (x.Word.Length < word.Length) select x)
            {
                int wild = wildcard;
                char[] test_letters = entry.Word.ToCharArray();

                // prepare the test word for checking.
                for (i = 0; i < 26; i++) letters_b[i] = 0;
                for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 65]++;

                for (i = 0; i < 26; i++)
                {
                    wild += Math.Min(letters_a[i], letters_b[i]);
                }
                // Same coverage rule as the dataset form, with minlength as the floor.
                if (wild >= minlength && wild >= test_letters.Length && test_letters.Length >= minlength)
                {
                    results.Add(entry);
                }
            }
            results = results.OrderByDescending(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            return Flags.listLimited == true ? Hoot.Limits.get_LimitedResults(results) : results;
        }
        /// <summary>
        /// Returns words of up to maxlength letters that contain every lettered rack tile. Blanks
        /// always count toward the score, so they only add to the minimum length.
        /// </summary>
        static public List<HookSet> get_superanagram(string word, SQLiteDataSet hayfield, int maxlength)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 'A'] += 1;
            }
            string sql;
            // Len(Word) < maxlength + 1 keeps lengths up to and including maxlength.
            sql = string.Format("Len(Word) < {0}", maxlength + 1);
                foreach (DataRow row in hayfield.tblLanneRels.Select(sql))
                {
                    int wild = wildcard;
                    char[] test_letters = row["Word"].ToString().ToCharArray();
                    // Words shorter than the rack cannot hold all its tiles. Words of equal length
                    // pass on to the count, so exact anagrams are included.
                    if (test_letters.Length < word.Length) continue;
                    // prepare the test word for checking.
                    for (i = 0; i < 26; i++) letters_b[i] = 0;
                    for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 'A']++;

                    for (i = 0; i < 26; i++)
                    {
                        wild += Math.Min(letters_a[i], letters_b[i]);
                    }
                    // Unlike the anagram test, there is no length equality, and the word's extra
                    // letters are free. Rack "QI" scores 2 against "QUIT" and matches.
                    if (wild == letter.Length)
                    {
                        results.Add(Conversions.DataRowToHookSet(row, hayfield));
                    }
                }
                results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            return Flags.listLimited == true ? Hoot.Limits.get_LimitedResults(results) : results;
        }
        /// <summary>
        /// In-memory superanagram search with only an upper bound. Its filter requires words
        /// strictly longer than the rack, so exact anagrams are left out.
        /// </summary>
        static public List<HookSet> get_superanagram(string word, List<HookSet> hayfield, int maxlength)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 65] += 1;
            }

            // Keeps lengths from the rack length + 1 up to maxlength inclusive.
            foreach (HookSet entry in from x in hayfield where ((x.Word.Length < maxlength + 1) && (x.Word.Length > word.Length)) select x)
            {
                int wild = wildcard;
                char[] test_letters = entry.Word.ToCharArray();
                if (test_letters.Length < word.Length) continue;
                // prepare the test word for checking.
                for (i = 0; i < 26; i++) letters_b[i] = 0;
                for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 65]++;
                // check how many wild cards are needed.
                for (i = 0; i < 26; i++)
                {
                    wild += Math.Min(letters_a[i], letters_b[i]);
                }
                // Matches when every lettered rack tile appears in the entry often enough.
                if (wild == letter.Length)
                {
                    results.Add(entry);
                }
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            return Flags.listLimited == true ? Hoot.Limits.get_LimitedResults(results) : results;
        }
        /// <summary>
        /// Superanagram search between two lengths, both inclusive. The compound search calls it
        /// with minlength equal to maxlength.
        /// </summary>
        static public List<HookSet> get_superanagram(string word, SQLiteDataSet hayfield, int minlength, int maxlength)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 'A'] += 1;
            }
            string sql;
            // With min 5 and max 5 this becomes "Len(Word) < 6 AND Len(Word) > 4", which means
            // exactly 5 letters.
            sql = string.Format("Len(Word) < {0} AND Len(Word) > {1}", maxlength + 1, minlength - 1);

                foreach (DataRow row in hayfield.tblLanneRels.Select(sql))
                {
                    int wild = wildcard;
                    char[] test_letters = row["Word"].ToString().ToCharArray();
                    // This still applies when minlength is below the rack length, so a word
                    // shorter than the rack is never returned.
                    if (test_letters.Length < word.Length) continue;
                    // prepare the test word for checking.
                    for (i = 0; i < 26; i++) letters_b[i] = 0;
                    for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 'A']++;

                    for (i = 0; i < 26; i++)
                    {
                        wild += Math.Min(letters_a[i], letters_b[i]);
                    }
                    if (wild == letter.Length)
                    {
                        results.Add(Conversions.DataRowToHookSet(row, hayfield));
                    }
                }
                results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        /// <summary>
        /// In-memory form of the bounded superanagram search, with inclusive minlength and
        /// maxlength. Unlike the three-argument list form, it keeps words of the rack's own length.
        /// </summary>
        static public List<HookSet> get_superanagram(string word, List<HookSet> hayfield, int minlength, int maxlength)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match from the superset.  
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)
            {
                if (letter[i] == '?') { wildcard += 1; }
                else letters_a[letter[i] - 65] += 1;
            }

            // Keeps entries whose length lies from minlength to maxlength inclusive.
            foreach (HookSet entry in from x in hayfield where ((x.Word.Length < maxlength + 1) && (x.Word.Length > minlength - 1)) select x)
            {
                int wild = wildcard;
                // Rejects entries shorter than the rack, which the bounds alone allow when
                // minlength is below the rack length.
                if (entry.Word.Length < word.Length) continue;
                // prepare the test word for checking.
                for (i = 0; i < 26; i++) letters_b[i] = 0;
                for (i = 0; i < entry.Word.Length; i++) letters_b[entry.Word[i] - 65]++;
                // check how many wild cards are needed.
                for (i = 0; i < 26; i++)
                {
                    wild += Math.Min(letters_a[i], letters_b[i]);
                }
                if (wild == letter.Length)
                {
                    results.Add(entry);
                }
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            return Flags.listLimited == true ? Hoot.Limits.get_LimitedResults(results) : results;
        }
        /// <summary>
        /// Scans every word of 2 to Flags.lenLimit letters for swaps of two adjacent letters that
        /// produce another listed word. Results keep the original row and show "word⇔other" in
        /// Special. Each pair appears twice, once from each word.
        /// </summary>
        static public List<HookSet> get_transpos(SQLiteDataSet hayfield)
        {
            char letter;
            string newword;
            string sql;
            List<HookSet> results = new List<HookSet>();
            // Sizes start at 2 because a single letter has no neighbour to swap with.
            for (int size = 2; size < Flags.lenLimit + 1; size++)
            {
                sql = string.Format("Len(Word) = {0}", size);
                foreach (DataRow row in hayfield.tblLanneRels.Select(sql))
                {
                    string word = row["Word"].ToString();
                    char[] newletter = word.ToCharArray();
                    // Tries every adjacent position in place. For "FROM", position 1 gives "FORM".
                    for (int i = 0; i < newletter.Length - 1; i++)
                    {
                        letter = newletter[i];
                        newletter[i] = newletter[i + 1];
                        newletter[i + 1] = letter;
                        newword = new string(newletter);
                        HookSet hookItem = HookSet.findWord(newword, hayfield);
                        if (hookItem != null) {
                            // After the swap, equal neighbours mean the letters were identical, so
                            // the new word is the original itself and is not a transposition.
                            if (newletter[i] != newletter[i + 1])
                            {
                                HookSet item = new HookSet(Conversions.DataRowToHookSet(row, hayfield));
                                // The result is built from the scanned row, so its other fields
                                // describe the original word and not the one found.
                                item.Special = word + '⇔' + newword;
                                results.Add(item);
                            }
                        }
                        // Swapping back restores newletter, so the next position is tried against
                        // the original spelling.
                        letter = newletter[i];
                        newletter[i] = newletter[i + 1];
                        newletter[i + 1] = letter;
                    }
                }
            }

            return Flags.listLimited == true ? Hoot.Limits.get_LimitedResults(results) : results;
        }
        /// <summary>
        /// Finds the listed words that differ from the given word by one swap of neighbouring
        /// letters. It returns the found words' own HookSets, looked up through HookSet.findWord in
        /// the dataset.
        /// </summary>
        static public List<HookSet> get_transpositions(string word, SQLiteDataSet hayfield)
        {
            char[] newletter = word.ToCharArray();
            char letter;
            string newword;
            List<HookSet> results = new List<HookSet>();
            for (int i = 0; i < newletter.Length - 1; i++)
            {
                letter = newletter[i];
                newletter[i] = newletter[i + 1];
                newletter[i + 1] = letter;
                newword = new string(newletter);
                HookSet hookItem = HookSet.findWord(newword, hayfield);
                if (hookItem != null)
                {
                    // Equal letters after the swap mean the lookup found the input word itself, so
                    // that hit is skipped.
                    if (newletter[i] != newletter[i + 1]) results.Add(hookItem);
                }
                // Undoes the swap so each position is tried against the original word.
                letter = newletter[i];
                newletter[i] = newletter[i + 1];
                newletter[i + 1] = letter;
            }
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        /// <summary>
        /// Same transposition search over a list, with the lookup done by Judge.findWord.
        /// </summary>
        static public List<HookSet> get_transpositions(string word, List<HookSet> hayfield)
        {
            char[] newletter = word.ToCharArray();
            char letter;
            string newword;
            List<HookSet> results = new List<HookSet>();
            for (int i = 0; i < newletter.Length - 1; i++)
            {
                letter = newletter[i];
                newletter[i] = newletter[i + 1];
                newletter[i + 1] = letter;
                newword = new string(newletter);
                HookSet hookItem = Judge.findWord(newword, hayfield);
                if (hookItem != null)
                {
                    if (newletter[i] != newletter[i + 1]) results.Add(hookItem);
                }
                letter = newletter[i];
                newletter[i] = newletter[i + 1];
                newletter[i + 1] = letter;
            }
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        /// <summary>
        /// Returns words of the same length that differ from the input in exactly one position.
        /// Letters are compared place by place, with no anagramming.
        /// </summary>
        static public List<HookSet> get_misspells(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            string sql;
            sql = string.Format("Len(Word) = {0}", word.Length);                 
            int i = 0;
            int match = 0;
                foreach (DataRow row in hayfield.tblLanneRels.Select(sql))
                {
                    match = 0;
                    char[] test_letters = row["Word"].ToString().ToCharArray();

                    for (i = 0; i < test_letters.Length; i++)
                        if (test_letters[i] == letter[i]) match++;

                    // "CAT" against "COT" has 2 matching positions out of 3, so it is accepted. An
                    // empty input would need -1 matches and so can never match.
                    if (match == letter.Length - 1 && letter.Length == test_letters.Length)
                    {
                        results.Add(Conversions.DataRowToHookSet(row, hayfield));
                    }
                }
                results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited == true) return Hoot.Limits.get_LimitedResults(results);
            else return results;
        }
        static public List<HookSet> get_misspells(int wordsize, SQLiteDataSet hayfield)
        {
            return null;
        }

        /// <summary>
        /// List form of the one-letter-difference search, with the same positional rule.
        /// </summary>
        static public List<HookSet> get_misspells(string word, List<HookSet> hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            string sql;
            sql = string.Format("Len(Word) = {0}", word.Length);
            int i = 0;
            int match = 0;
            // Only entries of equal length are compared, which keeps letter[i] in range during the
            // comparison.
            foreach (HookSet hookItem in from x in hayfield where (x.Word.Length == word.Length) select x)
            {
                match = 0;
                for (i = 0; i < hookItem.Word.Length; i++)
                    if (hookItem.Word[i] == letter[i]) match++;

                if (match == letter.Length - 1 && letter.Length == hookItem.Word.Length)
                {
                    results.Add(hookItem);
                }
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            return Flags.listLimited == true ? Hoot.Limits.get_LimitedResults(results) : results;
        }
        /// <summary>
        /// Keeps every entry of at least two letters that the rack can spell with its blanks,
        /// testing the whole list with no length bounds. Results are sorted shortest first.
        /// </summary>
        static public List<HookSet> rackfilter(string word, List<HookSet> hayfield)
        {
            int minword = 2;
            List<HookSet> results = new List<HookSet>();
            char[] letter = word.ToCharArray();
            // The followups are used to check agains the wildcard.
            short[] letters_a = new short[26];    // keep track of each letter in the user requested word anagram.
            short[] letters_b = new short[26];    // keep track of each letter in a potential match 
            int i = 0;
            int wildcard = 0;
            // prepare the current anagram to check.
            for (i = 0; i < letter.Length; i++)         // remove the '?' tiles and make note of them.
            {
                // Rack characters other than '?' and A–Z are ignored here. Entry words, though,
                // are still indexed by letter - 65, so they must be uppercase.
                if (letter[i] == '?') { wildcard += 1; }
                else if (letter[i] >= 'A' && letter[i] <= 'Z') letters_a[letter[i] - 65] += 1;
            }
            foreach (HookSet item in hayfield)
            {
                int wild = wildcard;
                char[] test_letters = item.Word.ToCharArray();      // prepare the test word for checking.
                
                for (i = 0; i < 26; i++) letters_b[i] = 0;
                for (i = 0; i < test_letters.Length; i++) letters_b[test_letters[i] - 65]++;
                for (i = 0; i < 26; i++) wild += Math.Min(letters_a[i], letters_b[i]); //// check how many wild cards are needed.
                
                // Same coverage rule as the subanagram search, with a fixed floor of two letters:
                // blanks plus matched letters must reach the entry's length.
                if (wild >= minword && wild >= test_letters.Length && test_letters.Length >= minword)
                {
                    results.Add(item);
                }
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            return Flags.listLimited == true ? Hoot.Limits.get_LimitedResults(results) : results;
        }
    }
}
