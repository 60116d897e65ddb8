/*
 * Builds word-study lists, mostly from the hayfield's tblLanneRels table. Each list method picks
 * rows with a DataTable.Select expression and tests every word against its own rule. It converts
 * hits through Conversions.DataRowToHookSet, sorts them, and passes them through
 * Limits.get_LimitedResults when Flags.listLimited is set. Several methods cap word length at
 * Flags.lenLimit, while noBA and the high-tile methods select one exact length, and one
 * get_HighPlays overload filters a supplied HookSet list instead. relatedWords generates candidate
 * strings from prefix and suffix tables, expands them with SuffixShortCuts and PrefixShortCuts,
 * and keeps those HookSet.findWord locates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Hoot
{
    class SpecialLists
    {
        /// <summary>
        /// Lists seven-letter words that have no front or back hooks and an Anagrams value of 1. A
        /// word is kept only if Anagrams.get_anagrams returns nothing for the word with '?'
        /// appended.
        /// </summary>
        public static List<HookSet> noBA(SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            // In this DataTable.Select expression, Trim on both hook columns means a column
            // holding only spaces also counts as empty.
            string selector = string.Format("Len(Word) = 7 AND Trim(FrontHooks) = '' AND Trim(BackHooks) = '' AND Anagrams = 1");
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                // One get_anagrams call runs per selected row, so run time grows with the number
                // of hookless seven-letter rows.
                List<HookSet> anagrams = Anagrams.get_anagrams(row["Word"].ToString() + "?", hayfield);
                if (anagrams.Count() == 0)
                    results.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            // Every row here has seven letters, so the length key always ties and the order is
            // purely alphabetical.
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            // Limiting runs after sorting, so Limits.get_LimitedResults receives the list already
            // ordered.
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        // Only the first half of each word needs comparing with its mirrored second half.
        public static List<HookSet> get_palins(SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            bool palin = false;
            // Len(Word) < lenLimit + 1 keeps words up to and including Flags.lenLimit letters;
            // with a limit of 8, a nine-letter word is excluded.
            string selector = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                // palin is declared outside the loop, so it must be reset for every row, or one
                // failed word would reject every later one.
                palin = true;
                char[] arr = row["Word"].ToString().ToCharArray();
                // Integer halving skips the middle letter of odd-length words, so LEVEL compares
                // only L with L and E with E. The loop does not stop at the first mismatch. A
                // one-letter word runs no steps and counts as a palindrome.
                for (int i = 0; i < (arr.Length / 2); i++)
                {
                    if (arr[i] != arr[arr.Length - i - 1])
                        palin = false;
                }
                    if (palin)
                        results.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        /// <summary>
        /// Finds words whose reversal is also a valid word, checked against LocalData.hootData and
        /// not against hayfield. Palindromes, which reverse to themselves, are left out.
        /// </summary>
        public static List<HookSet> get_semos(SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string selector = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                string word;
                string revword = "";
                word = row["Word"].ToString();
                char[] arr = row["Word"].ToString().ToCharArray();
                // Swaps letters from both ends inward, reversing the array in place, so STOP
                // becomes POTS; the middle letter of an odd length stays put.
                for (int i = 0; i < (arr.Length / 2); i++)
                {
                    char temp = arr[i];
                    arr[i] = arr[arr.Length - 1 - i];
                    arr[arr.Length - 1 - i] = temp;
                }
                revword = new string(arr);
                // The cheap string comparison runs first, so Judge.wordJudge is called only for
                // words that differ from their reversal.
                if (revword != word && Judge.wordJudge(revword, LocalData.hootData))
                {
                    HookSet tmp = new HookSet(Conversions.DataRowToHookSet(row, hayfield));
                    // Special carries the pair for display, as in STOP⇔POTS. If both words are
                    // among the selected rows, the pair appears twice, once under each word.
                    tmp.Special = word + "⇔" + revword;
                    results.Add(tmp);
                }
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        public static List<HookSet> get_VowelHeavy(SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string selector = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                int vowels = 0;
                string word = row["Word"].ToString();
                // Only uppercase A, E, I, O and U count, so Y is treated as a consonant.
                vowels = word.Count(chr => "AEIOU".Contains(chr));
                // Integer division truncates, so 2 vowels in 3 letters gives 66, not 66.7.
                int vowelPercent = 100 * vowels / word.Length;
                // The tiers are ORed, so the lowest bar that applies wins. Length 3 needs over 74
                // percent: EAU at 100 passes, while 2 of 3 at 66 fails. Lengths 4 to 7 need over
                // 61, and length 8 or more needs over 58, so 6 vowels in 10 letters (60) passes
                // only through the last tier. One- and two-letter words never qualify.
                if (((vowelPercent > 74) && (word.Length > 2)) || ((vowelPercent > 61) && (word.Length > 3)) || ((vowelPercent > 58) && (word.Length > 7)))
                    results.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        public static List<HookSet> get_NoVowel(SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string selector = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                int vowels = 0;
                string word = row["Word"].ToString();
                vowels = word.Count(chr => "AEIOU".Contains(chr));
                // The test finds no uppercase AEIOU, so words whose only vowel-like letter is Y,
                // such as RHYTHM, are kept.
                if (vowels == 0)
                    results.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        public static List<HookSet> get_ConsonantDumps(SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string selector = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                int vowels = 0;
                string word = row["Word"].ToString();
                vowels = word.Count(chr => "AEIOU".Contains(chr));
                int vowelPercent = 100 * vowels / word.Length;
                // The percentage truncates: 1 vowel in 6 letters gives 16 and passes, while 1 in 5
                // gives 20 and fails. Words with no vowels at all also pass, so this list includes
                // everything get_NoVowel returns for the same length range.
                if (vowelPercent < 18)
                    results.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        /// <summary>
        /// including holds the letters wanted at the ends, and excluding holds letters that
        /// disqualify a word wherever they appear. length picks one exact word length, which makes
        /// word[length - 1] the last letter of every selected row.
        /// </summary>
        public static List<HookSet> get_HighEnds(string including, String excluding, int length, SQLiteDataSet hayfield)
        {
            string wanted = including;
            string maxtiles = excluding;
            string selector = string.Format("Len(Word) = {0}", length);
            int goodEnds = 0;
            int excess = 0;
            List<HookSet> results = new List<HookSet>();
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                goodEnds = 0;
                excess = 0;
                string word = row["Word"].ToString();
                // Both ends must be in including: with including JQXZ, JINX qualifies through J
                // and X, but JINK does not.
                if ((wanted.Contains(word[0])) && (wanted.Contains(word[length-1])))
                    goodEnds++;
                // Any single letter from excluding rejects the word whatever its ends are, and an
                // empty excluding rejects nothing.
                excess = word.Count(chr => maxtiles.Contains(chr));
                if (excess > 0) { continue; }
                if (goodEnds > 0) 
                    results.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            // The sort is alphabetical only, since every word has the same length.
            results = results.OrderBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        public static List<HookSet> get_HighPlays(string including, string excluding, int length, SQLiteDataSet hayfield)
        {
            string wanted = including;
            string maxtiles = excluding;
            string selector = string.Format("Len(Word) = {0}", length);
            int goodEnds = 0;
            int excess = 0;
            List<HookSet> results = new List<HookSet>();
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                goodEnds = 0;
                excess = 0;
                string word = row["Word"].ToString();
                // Unlike get_HighEnds, one qualifying end is enough here: with including JQXZ,
                // JINK passes on its J.
                if ((wanted.Contains(word[0])) || (wanted.Contains(word[length - 1])))
                    goodEnds++;
                excess = word.Count(chr => maxtiles.Contains(chr));
                if (excess > 0) { continue; }
                if (goodEnds > 0)
                    results.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            results = results.OrderBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        /// <summary>
        /// Works like the overload above but filters an existing HookSet list by length instead of
        /// querying the table. It adds the same HookSet objects rather than converting rows.
        /// </summary>
        public static List<HookSet> get_HighPlays(string including, string excluding, int length, List<HookSet> prelist)
        {
            string wanted = including;
            string maxtiles = excluding;
            int goodEnds = 0;
            int excess = 0;
            List<HookSet> results = new List<HookSet>();
            foreach (HookSet hook in prelist)
            {
                // Length is checked first because word[length - 1] is the last letter only when
                // the word has exactly that length.
                if (hook.Word.Length == length)
                {
                    goodEnds = 0;
                    excess = 0;
                    string word = hook.Word.ToString();
                    if ((wanted.Contains(word[0])) || (wanted.Contains(word[length - 1])))
                        goodEnds++;
                    excess = word.Count(chr => maxtiles.Contains(chr));
                    if (excess > 0) { continue; }
                    if (goodEnds > 0)
                        results.Add(hook);
                }
            }
            results = results.OrderBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        public static List<HookSet> get_QNotU(SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string selector = string.Format("Len(Word) < {0}", Flags.lenLimit + 1);
            foreach (DataRow row in hayfield.tblLanneRels.Select(selector))
            {
                string word = row["Word"].ToString();
                // Keeps words with at least one Q and no U; a U anywhere rejects the word, even
                // one not next to the Q.
                if (word.Contains('Q'))
                    if (!word.Contains('U'))
                        results.Add(Conversions.DataRowToHookSet(row, hayfield));
            }
            results = results.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        /// <summary>
        /// Collects words from hayfield that are built on baseword: the word itself, baseword plus
        /// each suffix from a table chosen by its last letter, and each prefix placed before
        /// baseword. Results are sorted alphabetically and not deduplicated.
        /// </summary>
        public static List<HookSet> relatedWords(string baseword, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();

            string[] suffix_list;
            // baseword must be at least one character long, or Substring throws.
            string last_letter = baseword.Substring(baseword.Length - 1, 1);
            // Only E and Y have their own tables; every other final letter uses the default table.
            switch (last_letter)
            {
                case "E":
                    // A leading slash tells SuffixShortCuts to drop baseword's last letter first,
                    // so BAKE with /ING gives BAKING. Plain suffixes append directly, as BAKE plus
                    // LESS gives BAKELESS.
                    suffix_list = new string[] { "/ABILITY", "/ABLE", "/ACY", "/AE", "/AGE", "/AL", "/AN", "/ANCE", "/ANE", "/ANT", "/ARY", "/ATE", "/AU", "/AY", "BANE", "BERRY", "CE", "CH", "CK", "CLE", "CY", "DOM", "/EAU", "/EAUX", "/ED", "/EE", "/EN", "/ENCE", "/ENT", "/ER", "/ERS", "/ERY", "/ESQUE", "/ESS", "/EST", "/ETTE", "/EU", "/EY", "FISH", "FOLD", "FORM", "FS", "FT", "FUL", "FULL", "FY", "HEAD", "HOOD", "/IA", "/IAL", "/IBLE", "/IC", "/ICAL", "/IE", "/IER", "/IES", "/IEST", "/IFY", "/II", "/ILE", "/INE", "/ING", "/INGS", "/ION", "/IOUS", "/ISE", "/ISH", "/ISM", "/IST", "/ITE", "/ITIS", "/ITY", "/IUM", "/IVE", "/IZE", "JACK", "KIN", "LE", "LESS", "LET", "LIKE", "LINE", "LINK", "LOGY", "LONG", "LY", "MAN", "MEN", "MENT", "/MENT", "NESS", "NT", "/OCK", "/OFF", "/OR", "/OUS", "/OUT", "/OVER", "PT", "QUE", "RE", "RY", "SE", "SES", "SFUL", "SH", "SHIP", "SIDE", "SION", "SIS", "SOME", "STER", "TH", "TION", "TURE", "TY", "TZ", "/ULE", "/UP", "VE", "WARD", "WAY", "WEED", "WISE", "WORM", "XT", "Y" };
                    break;
                case "Y":
                    // Words ending in Y use the slash form to swap Y for I: PARTY with /IES gives
                    // PARTIES.
                    suffix_list = new string[] { "ABILITY", "BERRY", "/ICE", "/ICK", "/CLE", "DOM", "ED", "EE", "/ED", "/EE", "/EN", "/ENCE", "/ENT", "/ER", "/ERS", "/ERY", "/ESS", "/EST", "/ETTE", "/EY", "FISH", "FOLD", "FORM", "FS", "FT", "FUL", "FULL", "FY", "HEAD", "HOOD", "/IA", "/IABILITY", "/IABLE", "/IAGE", "/IAL", "/IAN", "/IANCE", "/IANT", "/IARY", "/IATE", "/IBLE", "/IC", "/ICAL", "/IE", "/IED", "/IER", "/IERS", "/IES", "/IEST", "/IFY", "/II", "/ILE", "/INE", "/ING", "/INGS", "/ION", "/IOUS", "/ISE", "/ISH", "/ISM", "/IST", "/ITE", "/ITIS", "/ITY", "/IUM", "/IVE", "/IZE", "JACK", "KIN", "LE", "LESS", "LET", "LIKE", "LINE", "LINK", "LOGY", "LONG", "LY", "MAN", "MEN", "MENT", "NESS", "NT", "/OFF", "/OR", "/OUS", "/OUT", "/OVER", "PT", "QUE", "RE", "RY", "SE", "SES", "SFUL", "SH", "SHIP", "SIDE", "SION", "SIS", "SOME", "STER", "TH", "TION", "TURE", "TY", "TZ", "/ULE", "/UP", "VE", "WARD", "WAY", "WEED", "WISE", "WORM", "XT" };
                    break;
                default:
                    // The default table also has a few slashed entries, such as /ANCE, which drop
                    // the final letter before appending.
                    suffix_list = new string[] { "ABILITY", "ABLE", "ACY", "AE", "AGE", "AL", "AN", "/ANCE", "/ANE", "/ANT", "/ARY", "ATE", "AU", "AY", "BANE", "BERRY", "CE", "CH", "CK", "CLE", "CY", "DOM", "EAU", "EAUX", "ED", "EE", "EN", "ENCE", "ENT", "ER", "ERS", "ERY", "ESQUE", "ESS", "EST", "ETTE", "EU", "EY", "FISH", "FOLD", "FORM", "FS", "FT", "FUL", "FULL", "FY", "HEAD", "HOOD", "IA", "IAL", "IBLE", "IC", "ICAL", "IE", "IER", "IES", "IEST", "IFY", "II", "ILE", "INE", "ING", "INGS", "ION", "IOUS", "ISE", "ISH", "ISM", "IST", "ITE", "ITIS", "ITY", "IUM", "IVE", "IZE", "JACK", "KIN", "LE", "LESS", "LET", "LIKE", "LINE", "LINK", "LOGY", "LONG", "LY", "MAN", "MEN", "MENT", "NESS", "NT", "OCK", "OFF", "OR", "OUS", "OUT", "OVER", "PT", "QUE", "RE", "RY", "SE", "SES", "SFUL", "SH", "SHIP", "SIDE", "SION", "SIS", "SOME", "STER", "TH", "TION", "TURE", "TY", "TZ", "ULE", "UP", "VE", "WARD", "WAY", "WEED", "WISE", "WORM", "XT", "Y" };
                    break;
            }
            string[] prefix_list = new string[] { "AB", "AD", "AIR", "ANTE", "ANTI", "AUTO", "AX", "BACK", "BE", "BED", "BLACK", "BLOW", "BLUE", "BULL", "BI", "BY", "CO", "COM", "CON", "COW", "CZ", "DE", "DI", "DJ", "DIA", "DIS", "DOG", "EAR", "ELECTRO", "EM", "EN", "EX", "EYE", "FOOT", "FOR", "FORE", "GOOD", "GREEN", "GUN", "GY", "HAND", "HAY", "HEAD", "HEX", "HIGH", "HYD", "HYP", "ICE", "IL", "IM", "IN", "INNER", "INTER", "INTRO", "IRON", "ISO", "LAY", "LIFE", "LOW", "MACRO", "MAN", "META", "MICRO", "MID", "MIN", "MIS", "MONO", "MOON", "MUD", "NON", "OB", "OFF", "ON", "OO", "OUT", "OUTER", "OVER", "OY", "OZ", "PF", "PAR", "PER", "PH", "PLAY", "POLY", "POST", "POT", "PRE", "PRO", "PSYCHO", "RE", "RED", "SAND", "SC", "SCR", "SEA", "SEMI", "SHOW", "SIDE", "SKY", "SEX", "SF", "STAR", "STICK", "SUB", "SUN", "SUPER", "TELE", "TOP", "TRANS", "TRI", "TUB", "TURN", "TWIN", "TZ", "ULTRA", "UNDER", "UN", "UNI", "UP", "WAR", "WAX", "WIND", "WING", "WITH", "WOOD", "WOOL", "WORK", "WORM", "YT", "ZOO", "ZY", "AN", "CIRCUM", "CONTRA", "CONTRO", "EXTRA", "HETERO", "HOMO", "HOMEO", "HYPER", "IR", "INTRA", "OMNI", "SYM", "SYN" };
            // take base word itself
            if (baseword.Length < 22)
            {
                // This is the same under-22-letter cap that the shortcut helpers apply to
                // generated words.
                HookSet testword = HookSet.findWord(baseword, hayfield);
                if (testword != null)
                    results.Add(testword);
            }
            // take base word and append possible suffixes
            List<string> interim = SuffixShortCuts(baseword + "(" + string.Join(",", suffix_list) + ")");
            HookSet itsTested = null;
            foreach (string itm in interim)
            {
                // Each candidate costs one HookSet.findWord call; a miss returns null and is
                // skipped.
                itsTested = HookSet.findWord(itm, hayfield);
                if (itsTested != null)
                    results.Add(itsTested);
            }
            // take base word and prepend possible prefixes
            interim = PrefixShortCuts("(" + string.Join(",", prefix_list) + ")" + baseword);
            foreach (string itm in interim)
            {
                itsTested = HookSet.findWord(itm, hayfield);
                if (itsTested != null)
                    results.Add(itsTested);
            }
            results = results.OrderBy(item => item.Word.ToString()).ToList();
            if (Flags.listLimited)
                return Limits.get_LimitedResults(results);
            else
                return results;
        }
        /// <summary>
        /// Expands a pattern such as PARTY(/IES,LIKE) into PARTIES and PARTYLIKE.
        /// </summary>
        public static List<string> SuffixShortCuts(string phrase)
        {
            List<string> results = new List<string>();
            // The base is everything before the first '('; a phrase without '(' makes IndexOf
            // return -1 and Substring throw.
            string basePhrase = phrase.Substring(0, phrase.IndexOf('('));
            // Splitting on both brackets puts the base at index 0 and the list inside the brackets
            // at index 1, so the base must not contain a bracket itself.
            string phraseSuf = phrase.Split(new char[] { '(', ')' })[1];
            string[] suffixes = phraseSuf.Split(new char[] { ',' });
            foreach (string suffix in suffixes)
            {
                // Every suffix must be non-empty, since its first character is read
                // unconditionally.
                if (suffix[0] == '/')
                {
                    // One slash drops one letter from the base and two slashes drop two. A slashed
                    // suffix must have a second character, because that character is always
                    // inspected.
                    int slashCount = 1;
                    if (suffix[1] == '/') slashCount++;
                    // A base shorter than the slash count makes Substring throw.
                    string newBasePhrase = basePhrase.Substring(0, basePhrase.Length - slashCount);
                    string tailSuffix = suffix.Substring(slashCount, suffix.Length - slashCount);
                    // Generated words of 22 or more letters are dropped without notice.
                    if ((newBasePhrase + tailSuffix).Length < 22)
                        results.Add(newBasePhrase + tailSuffix);
                }
                else
                {
                    if ((basePhrase + suffix).Length < 22)
                        results.Add(basePhrase + suffix);
                }
            }
            return results;
        }
        /// <summary>
        /// Expands (RE,UN)DO into REDO and UNDO; each prefix is added whole, with no trimming.
        /// </summary>
        public static List<string> PrefixShortCuts(string phrase)
        {
            List<string> results = new List<string>();
            // The base is everything after the first ')'.
            string basePhrase = phrase.Substring(phrase.IndexOf(')') + 1);
            string phraseSuf = phrase.Split(new char[] { '(', ')' })[1];
            string[] prefixes = phraseSuf.Split(new char[] { ',' });
            foreach (string prefix in prefixes)
            {
                // This is the same under-22-letter cap used by SuffixShortCuts.
                if ((prefix + basePhrase).Length < 22)
                    results.Add(prefix + basePhrase);
            }
            return results;
        }
    }
}
