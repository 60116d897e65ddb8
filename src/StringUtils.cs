/*
 * Static string helpers: accent stripping through Unicode decomposition, a one-line word
 * statistics summary built from localized resources and word lookups, a version label,
 * single-quote doubling for SQL text, and sorting or shuffling a string's characters. The shuffle
 * draws from one Random that every call shares.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Text;

namespace Hoot
{
    class StringUtils
    {
        /* Removes accent marks e.g. for Czech*/
        public static string RemoveDiacritics(string text)
        {
            // FormD splits an accented letter into a base letter plus combining marks, e.g. "é"
            // becomes "e" followed by U+0301, so dropping NonSpacingMark characters keeps just
            // "e".
            var normalizedString = text.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (char c in normalizedString)
            {
                UnicodeCategory unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            // Recomposing to FormC returns whatever sequences remain in composed form.
            return stringBuilder.ToString().Normalize(NormalizationForm.FormC);

        }

        public static string statString(string word)
        {
            ResourceManager resources;
            Assembly asm = typeof(Utilities).Assembly;
            resources = new ResourceManager("Hoot.Resources.Strings", asm);
            string str1, str2;
            int probN = 0;
            int playN = 0;
            int oPlayN = 0;
            int anaN = 0;
            // The tile set setting is treated as 1-based, so setting 1 selects index 0.
            str2 = Tiles.getTileSets()[Properties.Settings.Default.usrTileSet - 1];
            str1 = resources.GetString("Score") + ": " + ValueCalc.getValue(word).ToString();
            HookSet isWord = Judge.wordGet(word, LocalData.hootData);
            // If the lookup returns null, all four statistics stay 0 in the output.
            if (isWord != null)
            {
                probN = isWord.ProbFactor;
                // A stored probability factor of 0 makes the relative probability be computed from
                // the word instead.
                if (probN == 0) probN = Probability.getRelProbable(isWord);
                playN = isWord.PlayFactor;
                oPlayN = isWord.OPlayFactor;
                anaN = isWord.Anagrams;
            }
            return String.Format("{0} {1,2} Prob:{2,3} OPlay:{3,3} Anagrams:{4}", str2, str1, probN.ToString(),
                  oPlayN.ToString(), anaN.ToString());
        }


        public static string versionString()
        {
            Assembly asm = typeof(Utilities).Assembly;
            ResourceManager resources = new ResourceManager("Hoot.Resources.Strings", asm);
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            return resources.GetString("Version") + " " + ver.Major + "." + ver.Minor + "." + ver.Build +
                         " (" + resources.GetString("Revision") + " " + ver.Revision + ")" + " DB:" + DBManager.dbversion;
        }

        public static string CleanSQL(string field)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil.
            return field.Replace("'", "''");
        }

        // Sorts a string
        public static string SortString(string input)
        {
            char[] characters = input.ToCharArray();
            // Sorting is by char value, so "care" becomes "acer", and uppercase sorts before
            // lowercase.
            Array.Sort(characters);
            return new string(characters);
        }

        private static Random rand = new Random();

        public static string ShuffleString(string input)
        {
            // Null and empty input are returned unchanged.
            if (string.IsNullOrEmpty(input)) return input;
            char[] characters = input.ToCharArray();
            char temp;
            int j;
            // Fisher–Yates: walking down from the end, position i swaps with a random index in
            // 0..i, so every ordering is equally likely.
            for (int i=characters.Length-1; i>0; i--)
            {
                j = rand.Next(i + 1);
                if (j == i)
                {
                }
                else
                {
                    temp = characters[j];
                    characters[j] = characters[i];
                    characters[i] = temp;
                }
            }
            return new string(characters);
        }
    }
}
