/*
 * Strips accents, builds a status line from a word's score and stored figures, formats the version
 * text, escapes quotes for SQL, sorts and shuffles letters, and filters user input. statString and
 * versionString both load their labels from the Hoot.Resources.Strings resource set. ShuffleString
 * draws from one Random that is shared across calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using AutoUpdaterDotNET;
using System.Globalization;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// String related code
    /// </summary>
    class hStringUtils
    {
        public static string RemoveDiacritics(string text)
        {
            // FormD splits an accented letter into its base letter plus combining marks, so "é"
            // becomes "e" plus U+0301. Dropping the non-spacing marks leaves "e", and the
            // recompose step on the return joins what is left.
            string formD = text.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            foreach (char ch in formD)
            {
                UnicodeCategory uc = CharUnicodeInfo.GetUnicodeCategory(ch);
                if (uc != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(ch);
                }
            }

            return sb.ToString().Normalize(NormalizationForm.FormC);
        }


        public static string statString(string word)
        {
            System.Resources.ResourceManager rm;

            System.Reflection.Assembly assem = typeof(Utilities).Assembly;
            rm = new System.Resources.ResourceManager("Hoot.Resources.Strings", assem);

            string st, ti;
            int moveWProb = 0;
            int moveWPlay = 0;
            int moveWOPlay = 0;
            int moveAnagram = 0;

            // The tile set setting is used as 1-based, so a setting of 1 picks the first entry of
            // the array.
            ti = Tiles.getTileSets()[Properties.Settings.Default.usrTileSet-1];
            st = rm.GetString("Score") + ": " + ValueCalc.getValue(word).ToString();
            HookSet aResult = Judge.wordGet(word, LocalData.hootData);
            // If the word is not found, all four figures stay at 0.
            if(aResult != null)
            {
                moveWProb = aResult.ProbFactor;
                // A stored probability factor of zero is replaced with one computed from the
                // result.
                if (moveWProb == 0) moveWProb = Probability.getRelProbable(aResult);
                moveWPlay = aResult.PlayFactor;
                moveWOPlay = aResult.OPlayFactor;
                moveAnagram = aResult.Anagrams;
            }
            // The score text is right-aligned to width 2, and Prob and OPlay to width 3. For
            // example, a probability of 7 shows as "Prob:  7".
            return string.Format("{0} {1,2} Prob:{2,3} OPlay:{3,3} Anagrams:{4}", ti, st, moveWProb.ToString(), moveWOPlay.ToString(), moveAnagram.ToString());
        }

        /// <summary>
        /// app version
        /// </summary>
        /// <returns></returns>
        public static string versionString()
        {
            System.Reflection.Assembly assem = typeof(Utilities).Assembly;
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Hoot.Resources.Strings", assem);

            // The version numbers come from the executing assembly, while the labels come from the
            // assembly that holds Utilities.
            System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string s = rm.GetString("Version") + " " + version.Major.ToString() + "."
                + version.Minor.ToString() + "."
                + version.Build.ToString() + " ("
                + rm.GetString("Revision") + " "
                + version.Revision.ToString() + ") DB:" + Hoot.DBManager.dbversion.ToString();
            return s;
        }

        /// <summary>
        ///  Must use this routine for SQL Insert with a field that has single quotes in them.
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public static string CleanSQL(string field)
        {
            // Doubling each quote keeps it inside a SQL literal, so "O'Neil" becomes "O''Neil".
            return field.Replace("'", "''");
        }

        /// <summary>
        /// Sort characters in a string
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string SortString(string input)
        {
            char[] characters = input.ToCharArray();
            // Array.Sort orders chars by their code value, so "CAB" becomes "ABC" and uppercase
            // letters sort before lowercase.
            Array.Sort(characters);
            return new string(characters);
        } 



        private static Random rand = new Random();
        /// <summary>
        /// shuffle characters of a word.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ShuffleString(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;
            char[] characters = input.ToCharArray();
            char tmpString;
            int rndSpot;
            // Fisher–Yates shuffle: it walks from the last index down and swaps each slot with a
            // random index from 0 to dest inclusive. For a length of 4, the first pick is from
            // 0..3.
            for (int dest = characters.Length - 1; dest > 0; --dest)
            {
                rndSpot = rand.Next(dest + 1);
                if (rndSpot == dest) continue; // Same character
                tmpString = characters[rndSpot];
                characters[rndSpot] = characters[dest];
                characters[dest] = tmpString;
            }
            return new string(characters);
        }


/// <summary>
/// Hunt down certain forbidden characters in user input text.
/// </summary>
/// <param name="text"></param>
/// <returns></returns>
public static string validateString(string text)
{
    // Digits and these pattern symbols are removed one character at a time after the bracket
    // groups are stripped.
    string sr = "1234567890*?,+[](|){}\\~-<>";
    StringBuilder sb = new StringBuilder();
    // Uppercasing first means the result is always uppercase.
    text = text.ToUpper();

    if (text.Contains("<"))
    {
        // Removes every "<...>" group including its contents. A "<" with no closing ">" after it
        // is stripped alone, so the loop ends.
        do
        {
            int open = text.IndexOf('<');
            // For "AB<CD>E", open is 2 and close is 5, so "<CD>" is removed and "ABE" is left.
            // Replace removes every copy of that same group at once.
            int close = text.IndexOf('>', open);
            string wildcard = close < 0 ? "" : text.Substring(open + 1, close - open - 1);
            string tgs = close < 0 ? "<" : "<" + wildcard + ">";
            text = text.Replace(tgs, "");
        } while (text.Contains("<"));
    }
    foreach (char c in text)
    {
        if (sr.Contains(c))
        {
            continue;
        }
        else
        {
            sb.Append(c);
        }
    }
    return sb.ToString();
}
    }
}
