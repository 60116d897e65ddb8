using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace Hoot
{
    /// <summary>
    /// Pairs a word with a numeric value, and optionally its lannerel ID and a rank.
    /// </summary>
    public class OPlay
    {
        public int lexWordID { get; set; }
        public double value;
        public string word;
        public int rank;

        public OPlay()
        { value = 0;
        word = null;
        }

        public OPlay(int val, string wrd)
        {
        value = val;
        word = wrd;
        }
        public OPlay(int val, string wrd, int id)
        {
            value = val;
            word = wrd;
            lexWordID = id;

        }

        /// <summary>
        /// Returns the LanneRelID of the first row whose Word matches exactly, or 0 when none
        /// match. The lexicon argument is not used in the lookup.
        /// </summary>
        public static int getlexWordID(string word, int lexicon)
        {
            // Single quotes are doubled so a word like an apostrophe form stays inside the
            // DataTable filter literal; null is treated as an empty word.
            string searchterm = "Word = '" + (word ?? "").Replace("'", "''") + "'";
            DataRow[] foundrows;
            foundrows = LocalData.hootData.tblLanneRels.Select(searchterm);
            foreach (DataRow eachword in foundrows)
            {
                string w = eachword["Word"].ToString();
                return Convert.ToInt32(eachword["LanneRelID"]);
            }
            return 0;
        }
    }
}
