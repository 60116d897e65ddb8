/*
 * Finds which conjugated forms of a French verb exist in a word store. It cuts the last two
 * letters off the verb and tries a fixed suffix table for that verb class. The two-argument
 * overloads take the class from the verb's own last two letters and pass it to the three-argument
 * overloads, which do the work. Overloads taking an SQLiteDataSet look words up through
 * HookSet.findWord, and those taking a List<HookSet> use Judge.findWord. Found forms come back in
 * suffix-table order, unsorted.
 */
using System.Collections.Generic;

namespace Hoot
{
    class French
    {
        public static List<HookSet> verbConjugation(string verb, SQLiteDataSet hayfield)
        {
            // The class is the verb's last two letters, so PARLER gives ER; a verb shorter than
            // two characters makes Substring throw.
            string vtype = verb.Substring(verb.Length - 2, 2);
            return verbConjugation(verb, vtype, hayfield);
        }
        /// <summary>
        /// Same derivation as the SQLiteDataSet overload above, but the search runs over an
        /// in-memory HookSet list.
        /// </summary>
        public static List<HookSet> verbConjugation(string verb, List<HookSet> hayfield)
        {
            string vtype = verb.Substring(verb.Length - 2, 2);
            return verbConjugation(verb, vtype, hayfield);
        }
        /// <summary>
        /// The match on vtype is case-sensitive, and only ER, RE and IR have tables; any other
        /// value returns an empty list. vtype need not match the verb's ending, because the last
        /// two letters are cut off regardless.
        /// </summary>
        public static List<HookSet> verbConjugation(string verb, string vtype, SQLiteDataSet hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            // The stem is everything but the last two letters, so PARLER gives PARL, and PARL plus
            // A tries PARLA.
            string baseword = verb.Substring(0, verb.Length - 2);
            switch (vtype)
            {
                case "ER":
                    // The table includes ER itself, so the infinitive rebuilt from the stem is
                    // looked up and listed too when present.
                    string[] er_suffix_list = new string[] { "A", "E", "AI", "AS", "AT", "EE", "ER", "ES", "EZ", "AIS", "AIT", "ANT", "EES", "ENT", "ERA", "IEZ", "ONS", "AMES", "ASSE", "ATES", "ERAI", "ERAS", "EREZ", "IONS", "AIENT", "ASSES", "ASSIONS", "ERAIS", "ERAIT", "ERENT", "ERIEZ", "ERONS", "ERONT", "ASSENT", "ASSIEZ", "ERIONS" };
                    foreach (string suffix in er_suffix_list)
                    {
                        string newverb = baseword + suffix;
                        // Each candidate is looked up once; a miss returns null and is dropped, so
                        // the result holds only words found in hayfield.
                        HookSet testword = HookSet.findWord(newverb, hayfield);
                        if (testword != null)
                            results.Add(testword);
                    }
                    break;
                case "RE":
                    // RE is in this table, so the infinitive comes back as well: VENDRE gives stem
                    // VEND, and VEND plus RE rebuilds it.
                    string[] res_suffix_list = new string[] { "AIENT", "AIS", "AIT", "ANT", "ENT", "EZ", "IEZ", "IMES", "IONS", "IRENT", "IS", "ISSE", "ISSENT", "ISSES", "ISSIEZ", "ISSIONS", "IT", "ITES", "ONS", "RAI", "RAIENT", "RAIS", "RAIT", "RAS", "RA", "RE", "REZ", "RIEZ", "RIONS", "RONS", "RONT", "S", "U" };
                    foreach (string suffix in res_suffix_list)
                    {
                        string newverb = baseword + suffix;
                        HookSet testword = HookSet.findWord(newverb, hayfield);
                        if (testword != null)
                            results.Add(testword);
                    }
                    break;
                case "IR":
                    // IR is in this table, so FINIR gives stem FIN and FIN plus IR rebuilds the
                    // infinitive alongside FINIS, FINIT and the rest.
                    string[] irs_suffix_list = new string[] { "AIENT", "AIS", "AIT", "ENT", "E", "ES", "EZ", "IEZ", "IONS", "IR", "IS", "IT", "ISSONS", "ISSEZ", "ISSENT", "ONS", "RAI", "RAIENT", "RAIS", "RAIT", "RAS", "RA", "REZ", "RIEZ", "RIONS", "RONS", "RONT", "S", "T", "U", "US", "UMES", "URENT", "USSE", "USSENT", "USSES", "USSIEZ", "USSIONS", "UT", "UTES" };
                    foreach (string suffix in irs_suffix_list)
                    {
                        string newverb = baseword + suffix;
                        HookSet testword = HookSet.findWord(newverb, hayfield);
                        if (testword != null)
                            results.Add(testword);
                    }
                    break;
            }
            return results;
        }
        /// <summary>
        /// Same tables as the SQLiteDataSet version, with only the lookup differing, so a change to
        /// any suffix table has to be made in both.
        /// </summary>
        public static List<HookSet> verbConjugation(string verb, string vtype, List<HookSet> hayfield)
        {
            List<HookSet> results = new List<HookSet>();
            string baseword = verb.Substring(0, verb.Length - 2);
            switch (vtype)
            {
                case "ER":
                    string[] er_suffix_list = new string[] { "A", "E", "AI", "AS", "AT", "EE", "ER", "ES", "EZ", "AIS", "AIT", "ANT", "EES", "ENT", "ERA", "IEZ", "ONS", "AMES", "ASSE", "ATES", "ERAI", "ERAS", "EREZ", "IONS", "AIENT", "ASSES", "ASSIONS", "ERAIS", "ERAIT", "ERENT", "ERIEZ", "ERONS", "ERONT", "ASSENT", "ASSIEZ", "ERIONS" };
                    foreach (string suffix in er_suffix_list)
                    {
                        string newverb = baseword + suffix;
                        // Judge.findWord searches the given list rather than a data set; a null
                        // result means the form is absent.
                        HookSet testword = Judge.findWord(newverb, hayfield);
                        if (testword != null)
                            results.Add(testword);
                    }
                    break;
                case "RE":
                    string[] res_suffix_list = new string[] { "AIENT", "AIS", "AIT", "ANT", "ENT", "EZ", "IEZ", "IMES", "IONS", "IRENT", "IS", "ISSE", "ISSENT", "ISSES", "ISSIEZ", "ISSIONS", "IT", "ITES", "ONS", "RAI", "RAIENT", "RAIS", "RAIT", "RAS", "RA", "RE", "REZ", "RIEZ", "RIONS", "RONS", "RONT", "S", "U" };
                    foreach (string suffix in res_suffix_list)
                    {
                        string newverb = baseword + suffix;
                        HookSet testword = Judge.findWord(newverb, hayfield);
                        if (testword != null)
                            results.Add(testword);
                    }
                    break;
                case "IR":
                    string[] irs_suffix_list = new string[] { "AIENT", "AIS", "AIT", "ENT", "E", "ES", "EZ", "IEZ", "IONS", "IR", "IS", "IT", "ISSONS", "ISSEZ", "ISSENT", "ONS", "RAI", "RAIENT", "RAIS", "RAIT", "RAS", "RA", "REZ", "RIEZ", "RIONS", "RONS", "RONT", "S", "T", "U", "US", "UMES", "URENT", "USSE", "USSENT", "USSES", "USSIEZ", "USSIONS", "UT", "UTES" };
                    foreach (string suffix in irs_suffix_list)
                    {
                        string newverb = baseword + suffix;
                        HookSet testword = Judge.findWord(newverb, hayfield);
                        if (testword != null)
                            results.Add(testword);
                    }
                    break;
            }
            return results;
        }
    }
}
