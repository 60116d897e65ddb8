/*
 * Turns a compact search notation into a .NET regular expression and lists the HookSets whose
 * words match it. get_pattern anchors the term and expands each <...> group into a letter class
 * using get_ReplacementLetters and get_simple_pattern. It then rewrites v, c, ~, * and the digits
 * 1 to 10, and matches words up to maxlength letters. get_frontparallel and get_backparallel build
 * such a term from the hook letters of each letter of a word. get_parallel runs both terms through
 * get_pattern and tags every result with a marker showing which term found it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Hoot
{
    class Pattern
    {
        /// <summary>
        /// Collects a letter from each word that matches pattern and returns them as one regex
        /// class. For example, if .AT matched BAT, CAT and HAT, the result is [BCH]. Letters may
        /// repeat inside the class. When no letter is found, the method returns the literal XXX,
        /// and get_pattern splices it into its regex unchanged.
        /// </summary>
        public static string get_ReplacementLetters(string pattern, SQLiteDataSet hayfield)
        {
            StringBuilder sb = new StringBuilder();
            List<HookSet> newlist = get_simple_pattern(pattern, hayfield);
            foreach (HookSet hs in newlist)
            {
                // Only the first '.' counts, so a pattern with several wildcards yields letters
                // from one position. A pattern without one has no letter to give.
                int n = pattern.IndexOf('.');
                if (n < 0) break;
                // get_simple_pattern keeps only words whose length equals the pattern length, so
                // index n in the pattern is the same position in every matched word.
                string x = hs.Word.Substring(n, 1);
                sb.Append(x);
            }
            string retval = sb.ToString();
            if (retval.Length > 0)
                return "[" + retval + "]";
            else
                return "XXX";
        }
        /// <summary>
        /// The pattern is anchored with ^ and $, so it must match a whole word, and only rows with
        /// exactly word.Length letters are read. Unlike the other searches, this result is neither
        /// sorted nor limited.
        /// </summary>
        public static List<HookSet> get_simple_pattern(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> retval = new List<HookSet>();

            string pattern = "^" + word.Replace('?', '.') + "$";
            pattern = hStringUtils.validateString(pattern);
            // The pattern is uppercased after validation. Regex matching here is case-sensitive by
            // default, so pattern letters are compared in uppercase.
            pattern = pattern.ToUpper();
            MatchCollection mc;
            Regex rx = new Regex(pattern);
            string filt = $"Len(Word) = {word.Length}";
            foreach (DataRow dr in hayfield.tblLanneRels.Select(filt))
            {
                string stest = dr["Word"].ToString();
                mc = rx.Matches(stest);
                // With ^ and $ anchors, a word can produce at most one match, so a count of 1
                // means the whole word matched.
                if (mc.Count == 1)
                    retval.Add(Conversions.DataRowToHookSet(dr, hayfield));
            }
            return retval;
        }

        public static List<HookSet> get_pattern(string word, int maxlength, SQLiteDataSet hayfield)
        {
            List<HookSet> retval = new List<HookSet>();
            // Build math symbols as strings with parentheses.
            string q10 = Tiles.valueSet(new[] { 10 } );
            string q9 = Tiles.valueSet(new[] { 9 });
            string q8 = Tiles.valueSet(new[] { 8 });
            string q7 = Tiles.valueSet(new[] { 7 });
            string q6 = Tiles.valueSet(new[] { 6 });
            string q5 = Tiles.valueSet(new[] { 5 });
            string q4 = Tiles.valueSet(new[] { 4 });
            string q3 = Tiles.valueSet(new[] { 3 });
            string q2 = Tiles.valueSet(new[] { 2 });
            string q1 = Tiles.valueSet(new[] { 1 });

            // '?' is turned into '.' before '~' is turned into '?' further down. In the reverse
            // order, the quantifier made from '~' would become a wildcard.
            string pattern = "^" + word.Replace('?', '.') + "$";

            string stest;
            string stest2;
            int iterations = 0;
            // Each <...> group is replaced in turn by the letter class its inner pattern yields.
            // The loop stops when no '<' or no '>' remains. When there is no '<' at all, any stray
            // '>' is removed instead.
            if (pattern.Contains("<"))
            {
                stest = pattern;
                while (true)
                {
                    // Splitting on both delimiters puts the text after the first '<' at index 1.
                    // For example, "^<.AT>S$" splits into "^", ".AT" and "S$", and if .AT gives
                    // [BCH], the pattern becomes "^[BCH]S$".
                    stest2 = pattern.Split(new char[] { '<', '>' })[1];
                    string letters = get_ReplacementLetters(stest2, hayfield);
                    stest2 = "<" + stest2 + ">";
                    pattern = pattern.Replace(stest2, letters);
                    // If a replacement left the pattern unchanged, the loop would repeat forever,
                    // so it reports an error and stops.
                    if (pattern == stest)
                    {
                        MessageBox.Show("Error in search term.");
                        break;
                    }
                    stest = pattern;
                    if (pattern.Contains("<") == false)
                        break;
                    if (pattern.Contains(">") == false)
                        break;
                }
            }
            else
                pattern = pattern.Replace(">", "");

            // v and c are replaced while still lowercase, and the whole pattern is uppercased only
            // later. As a result, an uppercase V or C in the term stays a literal letter.
            pattern = pattern.Replace("v", "[AEIOU]");
            pattern = pattern.Replace("c", "[^AEIOU]");
            pattern = pattern.Replace("~", "?");

            // "10" is replaced before "1". Otherwise "10" would become q1 followed by "0", and the
            // "0" would then be removed.
            pattern = pattern.Replace("10", q10);
            pattern = pattern.Replace("1", q1);
            // After each digit is swapped for its letter class, "{n" and "\n" are restored, so
            // quantifiers and backreferences survive. For example, "A{2}" briefly becomes "A{" +
            // q2 + "}" and is then turned back into "A{2}".
            pattern = pattern.Replace("{" + q1, "{1");
            pattern = pattern.Replace("\\" + q1, @"\1");

            pattern = pattern.Replace("2", q2);
            pattern = pattern.Replace("{" + q2, "{2");
            pattern = pattern.Replace("\\" + q2, @"\2");

            pattern = pattern.Replace("3", q3);
            pattern = pattern.Replace("{" + q3, "{3");
            pattern = pattern.Replace("\\" + q3, @"\3");

            pattern = pattern.Replace("4", q4);
            pattern = pattern.Replace("{" + q4, "{4");
            pattern = pattern.Replace("\\" + q4, @"\4");

            pattern = pattern.Replace("5", q5);
            pattern = pattern.Replace("{" + q5, "{5");
            pattern = pattern.Replace("\\" + q5, @"\5");

            pattern = pattern.Replace("6", q6);
            pattern = pattern.Replace("{" + q6, "{6");
            pattern = pattern.Replace("\\" + q6, @"\6");

            pattern = pattern.Replace("7", q7);
            pattern = pattern.Replace("{" + q7, "{7");
            pattern = pattern.Replace("\\" + q7, @"\7");

            pattern = pattern.Replace("8", q8);
            pattern = pattern.Replace("{" + q8, "{8");
            pattern = pattern.Replace("\\" + q8, @"\8");

            pattern = pattern.Replace("9", q9);
            pattern = pattern.Replace("{" + q9, "{9");
            pattern = pattern.Replace("\\" + q9, @"\9");

            // Any '0' that was not part of "10" has no class and is dropped.
            pattern = pattern.Replace("0", "");
            // '*' becomes ".*", so it stands for any run of letters, including none.
            pattern = pattern.Replace("*", ".*");
            pattern = pattern.ToUpper();
            MatchCollection mc;
            Regex rx = new Regex(pattern);
            string filt = $"Len(Word) < {Flags.lenLimit + 1}";
            foreach (DataRow dr in hayfield.tblLanneRels.Select(filt))
            {
                string stest3 = dr["Word"].ToString();
                // Rows are limited both by Flags.lenLimit in the filter and by maxlength here.
                if (stest3.Length > maxlength)
                    continue;
                mc = rx.Matches(stest3);

                if (mc.Count == 1)
                    retval.Add(Conversions.DataRowToHookSet(dr, hayfield));
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        /// <summary>
        /// List overload with fixed value classes. It has no classes for values 6, 7 or 9, and it
        /// has no &lt;...&gt; handling, so those digits stay literal.
        /// </summary>
        public static List<HookSet> get_pattern(string word, int maxlength, List<HookSet> hayfield)
        {
            List<HookSet> retval = new List<HookSet>();

            string pattern = "^" + word.Replace('?', '.') + "$";

            pattern = pattern.Replace("v", "[AEIOU]");
            pattern = pattern.Replace("c", "[^AEIOU]");
            pattern = pattern.Replace("~", "?");
            // "10" is replaced before "1" for the same reason as in the data-set overload.
            pattern = pattern.Replace("10", "[QZ]");
            pattern = pattern.Replace("1", "[AEIOULNRST]");
            pattern = pattern.Replace("{[AEIOULNRST]", "{1");
            pattern = pattern.Replace(@"\[AEIOULNRST]", @"\1");

            pattern = pattern.Replace("2", "[DG]");
            pattern = pattern.Replace("{[DG]", "{2");
            pattern = pattern.Replace(@"\[DG]", @"\2");

            pattern = pattern.Replace("3", "[BCMP]");
            pattern = pattern.Replace("{[BCMP]", "{3");
            pattern = pattern.Replace(@"\[BCMP]", @"\3");

            pattern = pattern.Replace("4", "[FHVWY]");
            pattern = pattern.Replace("{[FHVWY]", "{4");
            pattern = pattern.Replace(@"\[FHVWY]", @"\4");

            // Value 5 is the single letter K, with no brackets, so the restored forms to look for
            // are "{K" and "\K".
            pattern = pattern.Replace("5", "K");
            pattern = pattern.Replace("{K", "{5");
            pattern = pattern.Replace(@"\K", @"\5");

            pattern = pattern.Replace("8", "[JX]");
            pattern = pattern.Replace("{[JX]", "{8");
            pattern = pattern.Replace(@"\[JX]", @"\8");

            pattern = pattern.Replace("0", "");
            pattern = pattern.Replace("*", ".*");
            pattern = pattern.ToUpper();
            MatchCollection mc;
            Regex rx = new Regex(pattern);
            // The Where clause applies the Flags.lenLimit cap that the data-set overload puts in
            // its row filter. The maxlength check follows it.
            foreach (HookSet dr in hayfield.Where(x => x.Word.Length < Flags.lenLimit + 1))
            {
                string stest = dr.Word;
                if (stest.Length > maxlength)
                    continue;
                mc = rx.Matches(stest);

                if (mc.Count == 1)
                    retval.Add(dr);
            }
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }
        /// <summary>
        /// Builds a get_pattern term from Hooks.get_FrontHookLetters for each single letter of
        /// word. A hook string of more than one letter becomes a bracket class, a single letter is
        /// used as is, and an empty string adds nothing. An empty word returns "".
        /// </summary>
        public static string get_frontparallel(string word, SQLiteDataSet hayfield)
        {
            string[] front = new string[word.Length];
            string retval = "";

            for (int i = 0; i < word.Length; i++)
            {
                front[i] = Hooks.get_FrontHookLetters(word[i].ToString(), hayfield);
                if (front[i].Length > 1)
                    front[i] = "[" + front[i] + "]";
                else
                {
                    // If an interior letter has no hook letters, the word has no parallel and the
                    // method returns "". Empty hook strings are allowed only at the first and last
                    // positions.
                    if ((front[i].Length == 0) && (i > 0) && (i < word.Length - 1))
                        return ""; 
                }
                retval += front[i];
            }
            if (retval == "")
                return retval;
            if (front[0].Length > 0)
                retval = "*" + retval;
            if (front[word.Length - 1].Length > 0)
                retval += "*";

            // The result has up to three alternatives, and '~' later becomes the regex '?'. For
            // example, for two letters with hooks [AB] and [CD], the term is
            // "(*[AB][CD]~|*[AB][CD]*|[AB]~[CD]*)".
            string hook1 = "";
            string hook2 = "";
            string pattern = "(";
            if (front[0].Length > 0)
            {
                for (int i = 0; i < word.Length; i++)
                    hook1 += front[i];
                pattern += "*" + hook1;
                if (front[word.Length - 1].Length > 0)
                    pattern += "~";
            }
            if ((front[0].Length > 0) && (front[word.Length - 1].Length > 0))
                pattern += "|" + retval + "|";
            // When only the last position has hooks, hook2 starts at index 1. front[0] is empty in
            // that case, so nothing is lost.
            if (front[word.Length - 1].Length > 0)
            {
                if (front[0].Length > 0)
                    hook2 = front[0] + "~";
                for (int i = 1; i < word.Length; i++)
                    hook2 += front[i];
                pattern += hook2 + "*";
            }
            pattern += ")";
            return pattern;
        }

        /// <summary>
        /// This mirrors get_frontparallel, using Hooks.get_BackHookLetters for each letter. It
        /// follows the same rules for brackets, empty interior positions and the three-way
        /// alternation.
        /// </summary>
        public static string get_backparallel(string word, SQLiteDataSet hayfield)
        {
            string[] back = new string[word.Length];
            string retval = "";

            for (int i = 0; i < word.Length; i++)
            {
                back[i] = Hooks.get_BackHookLetters(word[i].ToString(), hayfield);
                if (back[i].Length > 1)
                    back[i] = "[" + back[i] + "]";
                else
                {
                    if ((back[i].Length == 0) && (i > 0) && (i < word.Length - 1))
                        return "";
                }
                retval += back[i];
            }
            if (retval == "")
                return retval;
            if (back[0].Length > 0)
                retval = "*" + retval;
            if (back[word.Length - 1].Length > 0)
                retval += "*";

            string hook1 = "";
            string hook2 = "";
            string pattern = "(";
            if (back[0].Length > 0)
            {
                for (int i = 0; i < word.Length; i++)
                    hook1 += back[i];
                pattern += "*" + hook1;
                if (back[word.Length - 1].Length > 0)
                    pattern += "~";
            }
            if ((back[0].Length > 0) && (back[word.Length - 1].Length > 0))
                pattern += "|" + retval + "|";
            if (back[word.Length - 1].Length > 0)
            {
                if (back[0].Length > 0)
                    hook2 = back[0] + "~";
                for (int i = 1; i < word.Length; i++)
                    hook2 += back[i];
                pattern += hook2 + "*";
            }
            pattern += ")";
            return pattern;
        }
        /// <summary>
        /// When a parallel term is "", get_pattern turns it into "^$". That regex matches only an
        /// empty word, so that side returns no words.
        /// </summary>
        public static List<HookSet> get_parallel(string word, int maxlength, SQLiteDataSet hayfield)
        {
            List<HookSet> front;
            List<HookSet> back;

            // Hook letters always come from LocalData.hootData, while the matching uses hayfield.
            string stset2 = get_backparallel(word, LocalData.hootData);
            string stset1 = get_frontparallel(word, LocalData.hootData);

            // The list limit applies to the final list only.
            bool limited = Flags.listLimited;
            Flags.listLimited = false;
            back = get_pattern(stset2, maxlength, hayfield);
            front = get_pattern(stset1, maxlength, hayfield);
            Flags.listLimited = limited;

            // set3 holds the back-only words, set1 the front-only words, and intersection the
            // words found by both, taken from front's objects. These queries are deferred, so the
            // marking loops enumerate them, and Union enumerates them again.
            var set3 = back.Except(front, new HookSetComparer());
            var set1 = front.Except(back, new HookSetComparer());
            var intersection = front.Intersect(back, new HookSetComparer());

            foreach (HookSet hs in set3)
                hs.Special = "◂\u2009" + hs.Word;

            foreach (HookSet hs in set1)
                hs.Special = "▸\u2009" + hs.Word;

            foreach (HookSet hs in intersection)
                hs.Special = "⬥\u2009" + hs.Word;


            // The union is sorted again below, so the order of the sets does not matter.
            IEnumerable<HookSet> union_with_set1 = set1.Union(set3, new HookSetComparer());
            IEnumerable<HookSet> union_with_intersection = union_with_set1.Union(intersection, new HookSetComparer());
            List<HookSet> retval = union_with_intersection.ToList();
            
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

        /// <summary>
        /// Unlike the data-set overload, this one leaves Flags.listLimited alone, so each
        /// get_pattern call applies the limit to its own list.
        /// </summary>
        public static List<HookSet> get_parallel(string word, int maxlength, List<HookSet> hayfield)
        {
            List<HookSet> front;
            List<HookSet> back;

            string stset2 = get_backparallel(word, LocalData.hootData);
            string stset1 = get_frontparallel(word, LocalData.hootData);
            back = get_pattern(stset2, maxlength, hayfield);
            front = get_pattern(stset1, maxlength, hayfield);


            // Both lists hold the hayfield's own objects, so a word found by both searches is the
            // same object in each. Because the front loop runs second, that word ends up with the
            // ⏴ marker.
            foreach (HookSet hs in back)
                hs.Special = "⏵" + hs.Word;

            foreach (HookSet hs in front)
                hs.Special = "⏴" + hs.Word;

            IEnumerable<HookSet> union_with_set3 = front.Union(back, new HookSetComparer());
            List<HookSet> retval = union_with_set3.ToList();
            retval = retval.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(retval);
            return retval;
        }

    }
}
