/*
 * Defines the plain data holders the program passes around: tile sets, cardboxes, study-list
 * words, game choice, word and hook records, word lists, definitions, search specs, lexicons,
 * recent items and checklist items. WordSet, HookSet and DefSet also look up rows by word or ID in
 * a SQLiteDataSet. HookSet builds display strings and fetches its definition lazily. LocalData
 * holds one shared SQLiteDataSet, and every HookSet lookup converts its rows against it. The
 * comparer classes make Distinct and similar operations treat two records as equal when their word
 * text or definition text matches.
 */
using System;
using System.Collections.Generic;
using Hoot.Properties;
using Hoot.SQLiteDataSetTableAdapters;
using System.Windows.Forms;
using System.Data;

namespace Hoot
{
    public class TileSet
    {
        public int SetNumber { get; set; }
        public string SetName { get; set; }

        //a character distribution is a 27-element array giving the number of instances of each
        //character - 26 letters, with the "?" blank at the end
        public int[] chardist { get; set; }

        //a character value array is a 27-element array that gives the tile value
        //of each character. The items correspond to the chardist array.
        public int[] charvalue { get; set; }

        //the count of tiles in the set
        public int tilecount { get; set; }

        //create a tile set from scratch by individual elements
        public TileSet()
        {
            SetNumber = 0;
            SetName = "";
            // Both arrays start as 27 zeros, the layout described in the field comments above.
            chardist = new int[27];
            charvalue = new int[27];
            tilecount = 0;
        }

        /// <summary>
        /// The arrays are stored as given rather than copied, so later changes made by the caller
        /// show through. Nothing checks that the arrays have 27 entries or that total matches their
        /// sum.
        /// </summary>
        public TileSet(int ID, string name, int[] dist, int[] values, int total)
        {
            SetNumber = ID;
            SetName = name;
            chardist = dist;
            charvalue = values;
            tilecount = total;
        }
    }

    public class Cardbox
    {
        public string program;
        public string lexicon;
        public string boxtype;
        public string title;

        public Cardbox()
        {
            program = "";
            lexicon = "";
            boxtype = "";
            title = "";
        }

        public Cardbox(string prog, string lex, string cb, string tit)
        {
            program = prog;
            lexicon = lex;
            boxtype = cb;
            title = tit;
        }

        /// <summary>
        /// The three-argument form leaves the title empty.
        /// </summary>
        public Cardbox(string prog, string lex, string cb)
        {
            program = prog;
            lexicon = lex;
            boxtype = cb;
            title = "";
        }
    }

    public class HListWord
    {
        public int listWordID;
        public int listID;
        public string word { get; set; }
        public decimal lastscore;
        public decimal mean;
        public decimal attempts;
        public int last_attempt;
        public decimal difficulty;
        public decimal cardbox;
        public int next_scheduled;

        public HListWord()
        {
            listWordID = 0;
            listID = 0;
            word = "";
            lastscore = 0;
            mean = 0;
            attempts = 0;
            last_attempt = 0;
            difficulty = 0;
            cardbox = 0;
            next_scheduled = 0;
        }

        /// <summary>
        /// Every field is copied; since all are numbers or strings, the copy shares nothing mutable
        /// with orig.
        /// </summary>
        public HListWord(HListWord orig)
        {
            listWordID = orig.listWordID;
            listID = orig.listID;
            word = orig.word;
            lastscore = orig.lastscore;
            mean = orig.mean;
            attempts = orig.attempts;
            last_attempt = orig.last_attempt;
            difficulty = orig.difficulty;
            cardbox = orig.cardbox;
            next_scheduled = orig.next_scheduled;
        }
    }

    //holds a copy of the local dictionary data
    public class LocalData
    {
        /// <summary>
        /// This is static and created once per process. The HookSet lookups below convert their
        /// rows against this dataset whatever table they searched, so their results depend on its
        /// contents.
        /// </summary>
        public static SQLiteDataSet hootData = new SQLiteDataSet();
    }
    public class WordGame
    {
        public int GameID { get; set; }
        public string Game { get; set; }

        public WordGame()
        {
            GameID = 0;
            Game = "";
        }

        //create a game from a selection and save it as the current game
        public WordGame(int selection)
        {
            GameID = selection;
            Game = getWordGame(selection);
            // Building a game from a selection also makes it the current game: the ID is written
            // to Settings.Default.Game and saved immediately.
            Settings.Default.Game = selection;
            Settings.Default.Save();
        }

        //provides a name of the available word game given a GameID
        public string getWordGame(int selection)
        {
            // Only IDs 1 and 2 have names; any other value, including the 0 left by the
            // parameterless constructor, gives an empty string.
            switch (selection)
            {
                case 1:
                    return "Scrabble";
                case 2:
                    return "Words with Friends";
                default:
                    return "";
            }
        }
    }

    public class WordSet
    {
        public int WordID { get; set; }
        public string Word { get; set; }

        //set fields blank
        public WordSet()
        {
            // WordID -1 marks a WordSet that has not been matched to a database row.
            WordID = -1;
            Word = "";
        }

        //create object from just a word
        public WordSet(string word)
        {
            WordID = -1;
            Word = word;
        }

        //look up a word in the master word list and return complete WordSet data.
        public static WordSet findWord(string word, SQLiteDataSet wordTable)
        {
            string condition = "Word = '" + word + "'";
            // The first matching row of the Words table is returned, and null means the word is
            // absent; further matches are never read.
            DataRow[] r = wordTable.Words.Select(condition);

            foreach (DataRow dr in r)
            {
                string defword = dr["Word"].ToString();
                int realid = Convert.ToInt32(dr["WordID"]);

                return new WordSet()
                {
                    WordID = realid,
                    Word = defword
                };
            }

            return null;
        }

        //look up a word in the local lexicon copy and return complete WordSet data
        public static WordSet findLexWord(string word, SQLiteDataSet lexwordTable)
        {
            string condition = "Word = '" + word + "'";
            // This is the same lookup as findWord, but over tblLanneRels, the table that
            // LexiconLists fills with the rows of a single lexicon.
            DataRow[] r = lexwordTable.tblLanneRels.Select(condition);

            foreach (DataRow dr in r)
            {
                string lexword = dr["Word"].ToString();
                int realid = Convert.ToInt32(dr["WordID"]);

                return new WordSet()
                {
                    WordID = realid,
                    Word = lexword
                };
            }

            return null;
        }

        //for a given word ID, get the word 
        public static string getWord(int wordID, SQLiteDataSet wordTable)
        {
            var wTable = wordTable;

            string condition = "WordID = '" + wordID.ToString() + "'";
            DataRow[] r = wTable.Words.Select(condition);

            foreach (DataRow dr in r)
            {
                // Returns the text of the first row with that ID, or null when no row has it.
                return dr["Word"].ToString();
            }
            return null;
        }
    }

    /// <summary>
    /// Treats two WordSets as equal when their Word text matches, ignoring WordID, so Distinct
    /// keeps one entry per word.
    /// </summary>
    class WordSetComparer : IEqualityComparer<WordSet>
    {
        public bool Equals(WordSet x, WordSet y)
        {
            // Check whether the compared objects reference the same data. 
            if (ReferenceEquals(x, y)) return true;

            // Check whether any of the compared objects is null. 
            if (x is null || y is null)
                return false;

            // Check whether the words are equal. 
            return x.Word == y.Word;
        }

        // If Equals() returns true for a pair of objects  
        // then GetHashCode() must return the same value for these objects. 

        public int GetHashCode(WordSet wordset)
        {
            // Check whether the object is null 
            if (wordset is null) return 0;

            // Get hash code for the Word field. 
            return wordset.Word.GetHashCode();
        }
    }

    public class HookSet
    {
        public int LexWordID { get; set; }
        public int WordID { get; set; }
        public string Word { get; set; }
        public string Fhooks { get; set; }
        public string Bhooks { get; set; }
        public bool InnerFront { get; set; }
        public bool InnerBack { get; set; }
        public int ProbFactor { get; set; }
        public int PlayFactor { get; set; }
        public int OPlayFactor { get; set; }
        public int Anagrams { get; set; }

        /// <summary>
        /// Both fields use the empty string to mean not set: Special then falls back to Word, and
        /// Definition fetches its text on first read.
        /// </summary>
        private string special = "";
        private string definition = "";

        //set fields blank
        public HookSet()
        {
            // LexWordID and OPlayFactor are not assigned here, so they keep the int default of 0.
            WordID = 0;
            Word = "";
            Fhooks = "";
            Bhooks = "";
            InnerFront = false;
            InnerBack = false;
            ProbFactor = 0;
            PlayFactor = 0;
            Anagrams = 0;
        }

        //create object from just a word
        public HookSet(string word)
        {
            WordID = 0;
            Word = word;
            Fhooks = "";
            Bhooks = "";
            InnerFront = false;
            InnerBack = false;
            ProbFactor = 0;
            PlayFactor = 0;
            Anagrams = 0;
        }

        public HookSet(int ID, string word, string fhooks, string bhooks)
        {
            WordID = ID;
            Word = word;
            Fhooks = fhooks;
            Bhooks = bhooks;
            InnerFront = false;
            InnerBack = false;
            ProbFactor = 0;
            PlayFactor = 0;
            Anagrams = 0;
        }

        /// <summary>
        /// This is the only constructor that sets LexWordID; this constructor and the copy
        /// constructor are the only ones that set OPlayFactor.
        /// </summary>
        public HookSet(int lwID, int ID, string word, string fhooks, string bhooks, bool front, bool back, int prob, int play, int oplay, int ana)
        {
            LexWordID = lwID;
            WordID = ID;
            Word = word;
            Fhooks = fhooks;
            Bhooks = bhooks;
            InnerFront = front;
            InnerBack = back;
            ProbFactor = prob;
            PlayFactor = play;
            OPlayFactor = oplay;
            Anagrams = ana;
        }

        /// <summary>
        /// Copies every property except LexWordID, which stays 0. The special and definition fields
        /// start empty, so the copy fetches its own definition on first read.
        /// </summary>
        public HookSet(HookSet set)
        {
            WordID = set.WordID;
            Word = set.Word;
            Fhooks = set.Fhooks;
            Bhooks = set.Bhooks;
            InnerFront = set.InnerFront;
            InnerBack = set.InnerBack;
            ProbFactor = set.ProbFactor;
            PlayFactor = set.PlayFactor;
            OPlayFactor = set.OPlayFactor;
            Anagrams = set.Anagrams;
        }

        public bool Known
        {
            get
            {
                // Evaluated on every read through Utilities.wordKnown; the result is not cached.
                return Utilities.wordKnown(WordID);
            }
        }

        public string Inners
        {
            get
            {
                // With Flags.InnerHooks on, one character is placed on each side of the word: a
                // dot where the matching inner flag is set, a space where it is not. For CAT with
                // only InnerFront set, this gives a dot, CAT and a trailing space.
                if (Flags.InnerHooks)
                {
                    char Front = ' ';
                    char Back = ' ';

                    if (InnerFront)
                        Front = '∙';

                    if (InnerBack)
                        Back = '∙';

                    string output = "{0}{1}{2}";

                    return string.Format(output, Front, Word, Back);
                }
                else
                    return Word;
            }
        }

        public string Hooks
        {
            get
            {
                if (Flags.InnerHooks)
                {
                    char Front = ' ';
                    char Back = ' ';

                    if (InnerFront)
                        Front = '∙';

                    if (InnerBack)
                        Back = '∙';

                    // The front hooks are right-aligned in a 20-character field so that words line
                    // up in a column, and placeholders 3 and 4 sit directly against the word. For
                    // example, Fhooks SC, word AT, Bhooks E and both flags set give 18 spaces, SC,
                    // a space, a dot, AT, a dot, a space and E.
                    string output = "{0, 20} {3}{1}{4} {2}";
                    return string.Format(output, Fhooks, Word, Bhooks, Front, Back);
                }
                else
                {
                    // Without inner markers, the word has no padding characters around it, so it
                    // sits one column further left than in the marked layout.
                    string output = "{0, 20} {1} {2}";
                    return string.Format(output, Fhooks, Word, Bhooks);
                }
            }
        }

        public string Special
        {
            get
            {
                // An empty value means no override, so Special shows Word until something else is
                // assigned; assigning an empty string restores that.
                if (special == "")
                    return Word;
                else
                    return special;
            }

            set
            {
                special = value;
            }
        }

        //Return length
        public int Length()
        {
            return Word.Length;
        }

        //Retrieve the definition of a set; if none is stored yet,
        //perform a TA lookup.
        public string Definition
        {
            get
            {
                // The lookup result is cached in the field; if the lookup returns an empty string,
                // it runs again on the next read.
                if (definition == "")
                    definition = (Definitions.TALookup(Word));

                return definition;
            }
        }

        public string Alphagram
        {
            get
            {
                // Recomputed from Word on every read, with no caching.
                return hStringUtils.SortString(Word);
            }
        }

        public string Stats
        {
            get
            {
                // Reading Stats can change the object: a ProbFactor of 0 is replaced by
                // Probability.getRelProbable(Word) and kept.
                string value = ValueCalc.getValue(Word).ToString();
                if (ProbFactor == 0)
                    ProbFactor = Probability.getRelProbable(Word);

                // The word is right-aligned to Flags.lenLimit characters, so with lenLimit 8 the
                // word CAT gets five leading spaces before its point value.
                return string.Format("{0," + Flags.lenLimit + "} {1,2} points  Prob:{2,3} OPlay:{3,3} Anagrams:{4}", Word, value, ProbFactor, OPlayFactor, Anagrams);
            }
        }

        //given a word and a list of known entries, return a whole HookSet
        public static HookSet findWord(string word, SQLiteDataSet wordTable)
        {
            var wTable = wordTable;

            // Quoted filter: the word must not contain a single quote. The row is converted
            // against LocalData.hootData, not wordTable.
            string condition = "Word = '" + word + "'";
            DataRow[] r = wTable.tblLanneRels.Select(condition);

            // Only the first match is converted, so duplicate rows for the same word are ignored;
            // null means no row matched.
            foreach (DataRow dr in r)
            {
                return Conversions.DataRowToHookSet(dr, LocalData.hootData);
            }

            return null;
        }

        //given a wordID and a list of known entries, return a whole HookSet for that word
        public static HookSet findWord(int wordid, SQLiteDataSet wordTable)
        {
            var wTable = wordTable;

            // The ID is compared as a number, without quotes. As in the text overload, only the
            // first matching row is converted against LocalData.hootData, and null means no match.
            string condition = "WordID = " + wordid.ToString();
            DataRow[] r = wTable.tblLanneRels.Select(condition);

            foreach (DataRow dr in r)
            {
                return Conversions.DataRowToHookSet(dr, LocalData.hootData);
            }

            return null;
        }
    }

    /// <summary>
    /// Equality is by Word text only, which Dictionary.inDefinition relies on to drop repeated
    /// words after sorting; two nulls count as equal.
    /// </summary>
    class HookSetComparer : IEqualityComparer<HookSet>
    {
        public bool Equals(HookSet x, HookSet y)
        {
            // Check whether both compared objects are null. 
            if (x is null && y is null)
            {
                return true;
            }

            // Check whether any of the compared objects is null. 
            if (x is null || y is null)
                return false;

            // Check whether the words are equal. 
            return x.Word == y.Word;
        }

        // If Equals() returns true for a pair of objects  
        // then GetHashCode() must return the same value for these objects. 

        public int GetHashCode(HookSet hookset)
        {
            // Check whether the object is null 
            if (hookset is null) return 0;

            // Get hash code for the Word field. 
            return hookset.Word.GetHashCode();
        }
    }

    public class WordList
    {
        public int ListID { get; set; }
        public string ListName { get; set; }
        public string ListAuthor { get; set; }
        public string ListCredits { get; set; }
        public string ListDescription { get; set; }
        public string ListSource { get; set; }
        public string ListLink { get; set; }
        public string ListAuthorEmail { get; set; }
        public int CategoryID { get; set; }

        public WordList()
        {
        }

        /// <summary>
        /// ListID is not among the arguments, so it stays 0 until it is assigned through its
        /// property.
        /// </summary>
        public WordList(string name, string author, string credits, string description, string source, string link, string email, int category)
        {
            ListName = name;
            ListAuthor = author;
            ListCredits = credits;
            ListDescription = description;
            ListSource = source;
            ListLink = link;
            ListAuthorEmail = email;
            CategoryID = category;
        }
    }

    public class DefSet
    {
        public int WordID { get; set; }
        public string Word { get; set; }
        public int DefinitionID { get; set; }
        public string Definition { get; set; }

        public DefSet()
        {
            WordID = 0;
            Word = "";
            DefinitionID = 0;
            Definition = "";
        }

        /// <summary>
        /// This form leaves WordID and DefinitionID at 0.
        /// </summary>
        public DefSet(string word, string definition)
        {
            Word = word;
            Definition = definition;
        }

        /// <summary>
        /// This is the same lookup as WordSet.getWord: the word from the first Words row with that
        /// ID, or null.
        /// </summary>
        public static string getWord(int wordID, SQLiteDataSet wordTable)
        {
            var wTable = wordTable;

            string condition = "WordID = '" + wordID.ToString() + "'";
            DataRow[] r = wTable.Words.Select(condition);

            foreach (DataRow dr in r)
            {
                return dr["Word"].ToString();
            }
            return null;
        }
    }

    /// <summary>
    /// Equality is by definition text, so Distinct keeps one DefSet per distinct definition,
    /// whichever word it belongs to.
    /// </summary>
    class DefSetComparer : IEqualityComparer<DefSet>
    {
        public bool Equals(DefSet x, DefSet y)
        {
            // Check whether the compared objects reference the same data. 
            if (ReferenceEquals(x, y)) return true;

            // Check whether any of the compared objects is null. 
            if (x is null || y is null)
                return false;

            // Check whether the definitions are equal. 
            return x.Definition == y.Definition;
        }

        // If Equals() returns true for a pair of objects  
        // then GetHashCode() must return the same value for these objects. 

        public int GetHashCode(DefSet definition)
        {
            // Check whether the object is null 
            if (definition is null) return 0;

            // Get hash code for the Definition field. 
            return definition.Definition.GetHashCode();
        }
    }

    public class SearchSpecs
    {
        public int searchID { get; set; }
        public string searchdate { get; set; }
        public string searchtype { get; set; }
        public string searchterm { get; set; }
        public int minLen { get; set; }
        public int maxLen { get; set; }
        public string begins { get; set; }
        public string ends { get; set; }
        public string filter { get; set; }
        public bool includesSearch { get; set; }

        public SearchSpecs()
        {
            searchID = 0;
            searchdate = "";
            searchtype = "";
            searchterm = "";
            // By default, lengths run from 2 to 21, includesSearch is on, and begins, ends and
            // filter are empty.
            minLen = 2;
            maxLen = 21;
            begins = "";
            ends = "";
            filter = "";
            includesSearch = true;
        }
    }

    public class Lexicon
    {
        public int LexiconID;
        public string LexiconName;
        public string LexiconSource;
        public string LexiconStuff;
        public string LexiconNotice;
        public string LexiconLanguage;

        public Lexicon()
        {
            LexiconID = 0;
            LexiconName = "";
            LexiconSource = "";
            LexiconStuff = "";
            LexiconNotice = "";
            LexiconLanguage = "";
        }

        /// <summary>
        /// This form leaves LexiconID at 0.
        /// </summary>
        public Lexicon(string name, string source, string stuff, string notice, string language)
        {
            LexiconName = name;
            LexiconSource = source;
            LexiconStuff = stuff;
            LexiconNotice = notice;
            LexiconLanguage = language;
        }

        public Lexicon(int id, string name, string source, string stuff, string notice, string language)
        {
            LexiconID = id;
            LexiconName = name;
            LexiconSource = source;
            LexiconStuff = stuff;
            LexiconNotice = notice;
            LexiconLanguage = language;
        }
    }

    public class RecentItem
    {
        public int ItemID { get; set; }
        public string ItemTag { get; set; }
        public string ItemText { get; set; }
        public int UserID { get; set; }

        public RecentItem()
        {
            ItemID = 0;
            ItemTag = "";
            ItemText = "";
            // Every constructor records the user currently held in Settings.Default.User, so each
            // item belongs to the user set at the time it was created.
            UserID = Settings.Default.User;
        }

        public RecentItem(string tag, string text)
        {
            ItemID = 0;
            ItemTag = tag;
            ItemText = text;
            UserID = Settings.Default.User;
        }

        public RecentItem(int itemID, string tag, string text)
        {
            ItemID = itemID;
            ItemTag = tag;
            ItemText = text;
            UserID = Settings.Default.User;
        }
    }

    public class UserCheckItem
    {
        public int ItemID { get; set; }
        public int Completion { get; set; }
        public string Task { get; set; }
        public int UserID { get; set; }

        public UserCheckItem()
        {
            ItemID = 0;
            UserID = Settings.Default.User;
            Completion = 0;
            Task = "";
        }

        public UserCheckItem(string task)
        {
            ItemID = 0;
            UserID = Settings.Default.User;
            Completion = 0;
            Task = task;
        }

        public UserCheckItem(int itemID, int completion, string task)
        {
            ItemID = itemID;
            UserID = Settings.Default.User;
            Completion = completion;
            Task = task;
        }

        public UserCheckItem(ListViewItem lvi)
        {
            // The item ID is read from the second subitem's text, and int.Parse throws if that
            // text is not an integer. The checkbox maps to Completion 1 or 0, and the item's main
            // text becomes the task.
            ItemID = int.Parse(lvi.SubItems[1].Text);
            UserID = Settings.Default.User;
            if (lvi.Checked)
                Completion = 1;
            else
                Completion = 0;
            Task = lvi.Text;
        }
    }
}
