/*
 * Filters word entries by length and by shared letters, either from the tblLanneRels table of an
 * SQLiteDataSet or from an in-memory list of HookSet objects. Table overloads convert only the
 * rows they keep, through Conversions.DataRowToHookSet. Each filter sorts its results by word
 * length and then alphabetically. When Flags.listLimited is set, the sorted list is passed through
 * Limits.get_LimitedResults. Letter matching counts letters into 26-slot arrays indexed from 'A',
 * so query and stored words must hold only uppercase A–Z, plus '?' in the query. oddSecondLetter
 * instead builds a pattern string and hands it to Pattern.get_pattern with Flags.lenLimit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Hoot
{
    class Letters
    {
        /// <summary>
        /// Retuns a list of all HookSets in hayfield with N letters.
        /// </summary>
        public static List<HookSet> get_ByLetterCount(int count, SQLiteDataSet hayfield)
        {
            List<HookSet> result = new List<HookSet>();
            string word;
            // Scans every row of the table and compares the length of its Word column as text, so
            // no row is converted before it is known to match.
            foreach (System.Data.DataRow dr in hayfield.tblLanneRels.Rows)
            {
                word = dr["Word"].ToString();
                if (word.Length == count) result.Add(Hoot.Conversions.DataRowToHookSet(dr, hayfield));
            }

            // Every kept word has the same length here, so the order ends up alphabetical by Word.
            result = result.OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();
            
            // Limiting is applied after sorting, so get_LimitedResults receives the ordered list.
            if (Flags.listLimited) return Limits.get_LimitedResults(result);
            else return result;
        }
        /// <summary>
        /// List overload with the same length rule. It adds the existing HookSet objects rather
        /// than building new ones from rows.
        /// </summary>
        public static List<HookSet> get_ByLetterCount(int count, List<HookSet> hayfield)
        {
            List<HookSet> result = new List<HookSet>();
            
            foreach (var ws in hayfield)
            {
                if (ws.Word.Length == count) result.Add(ws);
            }

            result = result.OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();
            
            if (Flags.listLimited) return Limits.get_LimitedResults(result);
            else return result;
        }

        /// <summary>
        /// Returns a list of all HookSets in hayfield with between min and max letters.
        /// </summary>
        public static List<HookSet> get_MinMax(int min, int max, SQLiteDataSet hayfield)
        {
            List<HookSet> result = new List<HookSet>();
            string word = "";

            // Both bounds positive gives an inclusive range: min 3 and max 5 keep words of 3, 4
            // and 5 letters.
            if (min > 0 && max > 0 )
            {
                foreach (System.Data.DataRow dr in hayfield.tblLanneRels.Rows)
                {
                    word = dr["Word"].ToString();
                    if (word.Length >= min && word.Length <= max) result.Add(Hoot.Conversions.DataRowToHookSet(dr, hayfield));
                }
            }
            // A min of 0 means no lower bound, so only max applies. If both are 0, this block and
            // the next both run, and the next keeps every row.
            if (min == 0)
            {
                foreach (System.Data.DataRow dr in hayfield.tblLanneRels.Rows)
                    if (dr["Word"].ToString().Length <= max) result.Add(Hoot.Conversions.DataRowToHookSet(dr, hayfield));
            }
            // A max of 0 means no upper bound. A negative bound paired with a nonzero one matches
            // none of the three branches and gives an empty list.
            if (max == 0)
            {
                foreach (System.Data.DataRow dr in hayfield.tblLanneRels.Rows)
                    if (dr["Word"].ToString().Length >= min) result.Add(Hoot.Conversions.DataRowToHookSet(dr, hayfield));
            }
            result = result.OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();

            if (Flags.listLimited) return Limits.get_LimitedResults(result);
            else return result;
        }
        public static List<HookSet> get_MinMax(int min, int max, List<HookSet> hayfield)
        {
            List<HookSet> result = new List<HookSet>();
            // Whenever min + max is 0, for example both 0 or -3 and 3, the input list itself is
            // returned, unsorted and not passed through the limit.
            if (min + max == 0) return hayfield;

            if (min > 0 && max > 0)
            {
                foreach (HookSet ws in hayfield)
                    if (ws.Word.Length >= min && ws.Word.Length <= max) result.Add(ws);
            }
            if (min == 0)
            {
                foreach (HookSet ws in hayfield)
                    if (ws.Word.Length <= max) result.Add(ws);
            }
            if (max == 0)
            {
                foreach (HookSet ws in hayfield)
                    if (ws.Word.Length >= min) result.Add(ws);
            }
            result = result.OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();

            if (Flags.listLimited) return Limits.get_LimitedResults(result);
            else return result;
        }

        /// <summary>
        /// Returns all HookSets in hayfield within the length limit that share
        /// at least one letter with "word". Each question-mark counts as a match.
        /// </summary>
        public static List<HookSet> get_containsLetters(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> result = new List<HookSet>();
            char[] input = word.ToCharArray();
            // table holds the query's letter counts. dictionary is reused for each candidate
            // word's counts.
            short[] table = new short[26];
            short[] dictionary = new short[26];
            int val = 0;
            int wilds = 0;
            for (val = 0; val < input.Length; val++)
            {
                // A '?' is not counted as a letter. It is added to every candidate's score
                // instead.
                if (input[val] == '?') { wilds++; continue; }
                // Subtracting 65 maps 'A' to slot 0 and 'Z' to slot 25. Any other character falls
                // outside the array.
                table[input[val] - 65]++;
            }
            // The DataTable.Select filter keeps words no longer than Flags.lenLimit. With a limit
            // of 7, the expression is "Len(Word) < 8".
            string str = string.Format("Len(Word) < {0}", (Flags.lenLimit+1));
            foreach (System.Data.DataRow dr in hayfield.tblLanneRels.Select(str))
            {
                char[] characters = dr["Word"].ToString().ToCharArray();
                // Clears the counts left by the previous row before counting this word.
                for (val = 0; val < 26; val++) dictionary[val] = 0;
                for (val = 0; val < characters.Length; val++) dictionary[characters[val] - 65]++;
                int score = wilds;
                // The score is the wildcard count plus, for each letter, the smaller of its query
                // count and word count. For example, "CAT?" against "ACT" scores 1 + 3 = 4, and
                // against "DOG" scores 1.
                for (val = 0; val < 26; val++) score += Math.Min(table[val], dictionary[val]);
                // Any positive score keeps the word. So a query with at least one '?' keeps every
                // word within the length limit.
                if (score > 0) result.Add(Hoot.Conversions.DataRowToHookSet(dr, hayfield));
            }
            result = result.OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();

            if (Flags.listLimited) return Limits.get_LimitedResults(result);
            return result;
        }
        
        public static List<HookSet> get_containsLetters(string word, List<HookSet> hayfield)
        {
            var result = new List<HookSet>();
            char[] input = word.ToCharArray();
            short[] table = new short[26];
            short[] dictionary = new short[26];
            int val = 0;
            int wilds = 0;
            for (val = 0; val < input.Length; val++)
            {
                if (input[val] == '?') { wilds++; continue; }
                table[input[val] - 65]++;
            }
            

            // Applies the same length ceiling as the Select filter in the table overload, since
            // length < lenLimit + 1 means length <= lenLimit.
            foreach (var ws in hayfield.Where(item => item.Word.Length < (Flags.lenLimit+1)))
            {
                char[] characters = ws.Word.ToCharArray();
                for (val = 0; val < 26; val++) dictionary[val] = 0;
                for (val = 0; val < characters.Length; val++) dictionary[characters[val] - 65]++;
                int score = wilds;
                for (val = 0; val < 26; val++) score += Math.Min(table[val], dictionary[val]);
                // Same scoring rule as the table overload. The kept entries are the caller's own
                // HookSet objects.
                if (score > 0) result.Add(ws);
            }
            result = result.OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();

            if (Flags.listLimited) return Limits.get_LimitedResults(result);
            else return result;
        }

        // Allows a min and max:
        public static List<HookSet> get_containsLetters(string word, SQLiteDataSet hayfield, int min, int max)
        {
            List<HookSet> result = new List<HookSet>();
            char[] input = word.ToCharArray();
            short[] table = new short[26];
            short[] dictionary = new short[26];
            int val = 0;
            int wilds = 0;
            for (val = 0; val < input.Length; val++)
            {
                if (input[val] == '?') { wilds++; continue; }
                table[input[val] - 65]++;
            }
            string str = string.Format("Len(Word) < {0}", (Flags.lenLimit+1));
            foreach (System.Data.DataRow dr in hayfield.tblLanneRels.Select(str))
            {
                char[] characters = dr["Word"].ToString().ToCharArray();
                // The range is tested before counting letters, so rows outside it are skipped
                // without scoring.
                if (characters.Length >= min && characters.Length <= max)
                {
                    for (val = 0; val < 26; val++) dictionary[val] = 0;
                    for (val = 0; val < characters.Length; val++) dictionary[characters[val] - 65]++;
                    int score = wilds;
                    for (val = 0; val < 26; val++) score += Math.Min(table[val], dictionary[val]);
                    if (score > 0) result.Add(Hoot.Conversions.DataRowToHookSet(dr, hayfield));
                }
            }
            result = result.OrderBy(item => item.Word.Length)
                .ThenBy(item => item.Word.ToString()).ToList();
            // Same post-sort limiting as the other filters.
            if (Flags.listLimited) return Limits.get_LimitedResults(result);
            return result;
        }


        /// <summary>
        /// Builds a pattern made of the given letter, then a bracketed set of letters chosen by the
        /// switch, then '*'. The pattern is passed to Pattern.get_pattern with Flags.lenLimit.
        /// </summary>
        public static List<HookSet> oddSecondLetter(Char letter, SQLiteDataSet hayfield)
        {
            string pat = "";
            // A letter outside 'A'–'Z', including a lowercase one, matches no case and leaves pat
            // empty, so the bracket set is empty.
            switch (letter)
            {
                case 'A':
                    pat = "HJOY";
                    break;
                case 'B':
                    pat = "BCDFGHJKMNPQSTVWXZ";
                    break;
                case 'C':
                    pat = "BCDFGJKMNPQSTVWXZ";
                    break;
                case 'D':
                    pat = "BCDFGHJKLMNPQSTVWXZ";
                    break;
                case 'E':
                    pat = "BEHJKOWZ";
                    break;
                case 'F':
                    pat = "BCDFGHJKMNPQSTVWXYZ";
                    break;
                case 'G':
                    pat = "BCDFGJKMPQSTVWXZ";
                    break;
                case 'H':
                    pat = "BCDFGHJKLMNPQRSTVWXZ";
                    break;
                case 'I':
                    pat = "ABEFHIJKPQUVWXZ";
                    break;
                case 'J':
                    pat = "BCDFGHJKLMNPQRSTVWXYZ";
                    break;
                case 'K':
                    pat = "BCDFGHJKMPQSTVWXYZ";
                    break;
                case 'L':
                    pat = "BCDFGHJKLMNPQRSTVWXZ";
                    break;
                case 'M':
                    pat = "BCDFGHJKLMNPQRSTVWXZ";
                    break;
                case 'N':
                    pat = "BCDFGHJKLMNPQRSTVWXYZ";
                    break;
                case 'O':
                    pat = "GHJKQWYZ";
                    break;
                case 'P':
                    pat = "BCDFGJKMNPQTVWXZ";
                    break;
                case 'Q':
                    pat = "ABCDEFGHIJKLMNOPQRSTVWXYZ";
                    break;
                case 'R':
                    pat = "BCDFGJKLMNPQRSTVWXYZ";
                    break;
                case 'S':
                    pat = "BDFGJRSVXZ";
                    break;
                case 'T':
                    pat = "BCDFGJKLMNPQSTVXZ";
                    break;
                case 'U':
                    pat = "ABCDEFGHIJKOQVWXYZU";
                    break;
                case 'V':
                    pat = "BCDFGHJKLMNPQRSTVWXYZ";
                    break;
                case 'W':
                    pat = "BCDFGJKLMNPQSTUVWXYZ";
                    break;
                case 'X':
                    pat = "BCDFGHIJKLMNOPQRSTUVWXZ";
                    break;
                case 'Y':
                    pat = "BCDFGHIJKLMNPQRSTVWXYZ";
                    break;
                case 'Z':
                    pat = "BCDFGHJKLMNPQRSTUVWXZ";
                    break;
            }
            // For 'A' this produces "A[HJOY]*". For 'S' it produces "S[BDFGJRSVXZ]*".
            string pattern = string.Concat(letter.ToString(), "[", pat, "]*");
            // Both branches make the same get_pattern call. The flag only decides whether its
            // result is passed through the limit.
            if (Flags.listLimited)
                return Limits.get_LimitedResults(Pattern.get_pattern(pattern, Flags.lenLimit, hayfield));
            else return Pattern.get_pattern(pattern, Flags.lenLimit, hayfield);
        }
    }
}
