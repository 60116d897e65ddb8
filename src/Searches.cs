/*
 * Keeps a fixed array of search names in which each name's index is its numeric code.
 * getSearchType and SearchText convert between names and codes. Search sends a code and a word to
 * the matching Anagrams, Hooks, Extensions, SubWords or French method.
 */
using System.Collections.Generic;

namespace Hoot
{
    /// <summary>
    /// Maps search names to the numeric codes used by popups, slide shows and card boxes, and runs
    /// the search of a code for one word.
    /// </summary>
    public class Searches
    {
        /// <summary>
        /// Index 0 is empty, so codes start at 1. The order must match the cases in Search, e.g.
        /// "Hooks" at index 4 goes to case 4. A new name must be added at the end, or every later
        /// code shifts.
        /// </summary>
        static readonly string[] names = {"", "Anagrams", "SubAnagrams", "SuperAnagrams", "Hooks",
            "FrontHooks", "BackHooks", "SurpriseHooks", "AnagramHooks", "Extensions", "FrontExtensions",
            "BackExtensions", "DoubleExtensions", "ShortExtensions", "Subwords", "BlankAnagrams",
            "Transpositions", "Misspells", "Joins", "Stretches", "Conjugate"};

        /// <summary>
        /// 0 for an empty name, 99 for a name that is no search.
        /// </summary>
        public static int getSearchType(string name)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            // Array.IndexOf compares with exact, case-sensitive equality, so "anagrams" is not
            // found. It returns -1, which becomes 99 below.
            int code = System.Array.IndexOf(names, name);
            return code > 0 ? code : 99;
        }

        public static string SearchText(int code)
        {
            // Codes 0 and 99, and any code outside the array, give an empty string.
            return code > 0 && code < names.Length ? names[code] : "";
        }

        public static List<HookSet> Search(int code, string word, SQLiteDataSet data)
        {
            switch (code)
            {
                case 1: return Anagrams.get_anagrams(word, data);
                case 2: return Anagrams.get_subanagrams(word, data, 2);
                case 3: return Anagrams.get_superanagram(word, data, Flags.lenLimit);
                case 4: return Hooks.get_Hooks(word, data);
                case 5: return Hooks.get_FrontHooks(word, data);
                case 6: return Hooks.get_BackHooks(word, data);
                case 7: return Hooks.get_SurpriseHooks(word, data);
                case 8: return Hooks.get_AnagramHooks(word, data);
                case 9: return Extensions.get_Extensions(word, data);
                case 10: return Extensions.get_frontExtension(word, data);
                case 11: return Extensions.get_backExtension(word, data);
                case 12: return Extensions.get_DoubleExtension(word, data);
                case 13: return Extensions.get_ShortExtensions(word, data);
                case 14: return SubWords.get_subWords(word, data);
                // Code 15 reuses the anagram search with "?" appended to the word, e.g. "CAT"
                // becomes "CAT?".
                case 15: return Anagrams.get_anagrams(word + "?", data);
                case 16: return Anagrams.get_transpositions(word, data);
                case 17: return Anagrams.get_misspells(word, data);
                case 18: return Extensions.get_Joins(word, data);
                case 19: return Extensions.get_Stretches(word, data);
                case 20: return French.verbConjugation(word, data);
                // Codes 0, 99 and any other unknown code give an empty list, never null.
                default: return new List<HookSet>();
            }
        }
    }
}
