/*
 * Gives the commands that windows pass to one another fixed string values, so the sender and the
 * receiver compare the same literal. Because each value is const, it is copied into the code that
 * uses it when that code is built.
 */
namespace Hoot
{
    /// <summary>
    /// Commands sent to a window through its lblTrigger label; each equals its own name.
    /// </summary>
    public static class FormTrigger
    {
        public const string Trigger = "Trigger";
        /// <summary>
        /// Pattern through Ends are not in Searches.names, so Searches.getSearchType returns 99 for
        /// them. The same holds for the compound, saved-search, length and history commands below.
        /// </summary>
        public const string Pattern = "Pattern";
        public const string ByLetterCount = "ByLetterCount";
        public const string ContainsLetters = "ContainsLetters";
        public const string ContainsAll = "ContainsAll";
        public const string Begins = "Begins";
        public const string Ends = "Ends";
        /// <summary>
        /// Each value from Anagrams to Conjugate is spelled exactly as in Searches.names, so
        /// Searches.getSearchType maps it to a code, e.g. Hooks to 4 and Conjugate to 20.
        /// </summary>
        public const string Anagrams = "Anagrams";
        public const string SubAnagrams = "SubAnagrams";
        public const string SuperAnagrams = "SuperAnagrams";
        public const string Hooks = "Hooks";
        public const string AnagramHooks = "AnagramHooks";
        public const string Extensions = "Extensions";
        public const string Subwords = "Subwords";
        public const string BlankAnagrams = "BlankAnagrams";
        public const string Transpositions = "Transpositions";
        public const string Misspells = "Misspells";
        public const string Conjugate = "Conjugate";
        public const string Compounds = "Compounds";
        public const string CompoundThree = "CompoundThree";
        public const string CompoundAnagram = "CompoundAnagram";
        public const string SavedSearch = "SavedSearch";
        public const string UpdateLengths = "UpdateLengths";
        public const string OpenHistoryItem = "OpenHistoryItem";
        public const string UpdateHistory = "UpdateHistory";
    }
}
