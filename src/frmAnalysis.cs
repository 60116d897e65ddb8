/*
 * Rates how playable each word of the loaded lexicon is, one word length at a time, and writes the
 * resulting ranks back to tblLanneRels in the SQLite database. valueHooks first builds per-letter
 * hook totals and weighted probabilities. Analyze then scores every word of a length on three
 * measures (hook letters, parallel patterns and extensions), scales each measure to 1..100,
 * averages them and rescales that average into a Rank. Pass 0 reads neighbours' ProbFactor and
 * stores ranks in tempPlay; pass 1 reloads lexicon data, reads tempPlay and stores PlayFactor, so
 * its results depend on tempPlay values that a pass 0 run wrote. The fields pass, nextSize, pCount
 * and eCount carry state between the button handlers and the scoring helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hoot.Properties;
using System.Resources;

namespace Hoot
{
    public partial class frmAnalysis : Form
    {
        protected enum step
        {
            prob,
            play,
        }

        /// <summary>
        /// Words of the length being scored; Analyze clears and refills it for each length, and the
        /// scoring, scaling and list-filling loops all read it.
        /// </summary>
        System.Collections.Generic.List<Playability> studySet;
        /// <summary>
        /// Side result of valueWord and valueParallels; Analyze copies it into the word right after
        /// calling valueParallels, so nothing may run between the call and the copy.
        /// </summary>
        int pCount = 0;
        /// <summary>
        /// Side result of valueExtensions, copied into the word right after that call in the same
        /// way as pCount.
        /// </summary>
        int eCount = 0;
        /// <summary>
        /// Word length at which btnContinueAnalysis resumes; Analyze sets it to one past the length
        /// after which the user answered No.
        /// </summary>
        int nextSize = 0;
        /// <summary>
        /// Lexicon ID that cboLexicon_DropDownItemClicked compares the clicked entry against and
        /// whose name it writes back into the box.
        /// </summary>
        int processLexicon = 1;
        /// <summary>
        /// Set by nbtnAnalyze_Click from the selected entry and reused by nbtnPass2_Click, so pass
        /// two goes to the same lexicon.
        /// </summary>
        int LexID = 1;
        /// <summary>
        /// Indexed 0..25 with A at 0; valueHooks stores each letter's hook total times that
        /// letter's share of the tile bag.
        /// </summary>
        System.Collections.Generic.List<float> letterProb = new List<float>();
        /// <summary>
        /// Indexed like letterProb; holds how many FrontHooks and BackHooks entries contain each
        /// letter.
        /// </summary>
        System.Collections.Generic.List<int> hookCount = new List<int>();
        System.Collections.Generic.List<int> letterCount = new List<int>();
        Assembly myAssembly;
        /// <summary>
        /// Looks up localized strings such as "Letters" and "Lexicon"; frmAnalysis_Load creates it
        /// before UpdateLexicons, which needs it.
        /// </summary>
        ResourceManager rm;
        /// <summary>
        /// Created in UpdateLexicons; the drop-down handler uses it to turn a lexicon ID into a
        /// name.
        /// </summary>
        Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tblLexiconsTableAdapter;
        /// <summary>
        /// 0 or 1; chooses whether helpers read ProbFactor or tempPlay and whether Analyze writes
        /// tempPlay or PlayFactor.
        /// </summary>
        int pass = 0;
        /// <summary>
        /// Items for cboPlayStart: a placeholder at index 0, then one entry per length from 2 to
        /// Flags.lenLimit.
        /// </summary>
        List<string> sizes = new List<string>();

        public frmAnalysis()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reading returns the whole log; setting appends the value as a new line prefixed with the
        /// short time, so each assignment adds a line instead of replacing the text.
        /// </summary>
        public string progressText
        {
            get { return this.txtProgress.Text; }
            set
            {
                string txt = DateTime.Now.ToShortTimeString() + " " + value + "\r\n";
                txtProgress.AppendText(txt);
            }
        }
        /// <summary>
        /// Resources and the lexicon list are set up here, and the start-size choices are built
        /// before they are bound to cboPlayStart.
        /// </summary>
        private void frmAnalysis_Load(object sender, EventArgs e)
        {
            myAssembly = typeof(Utilities).Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", myAssembly);

            studySet = new List<Playability>();
            this.UpdateLexicons();
            sizes.Add("Select Start Size");
            // With a lenLimit of 8 this adds "2 Letters" through "8 Letters", giving eight items
            // in all with the placeholder.
            for (int i = 2; i < Flags.lenLimit + 1; i++)
            {
                sizes.Add(string.Format("{0} {1}", i, rm.GetString("Letters")));
            }
            // Binds a copy of sizes, so later changes to the field do not alter the combo box
            // items.
            this.cboPlayStart.DataSource = new List<string>(sizes);
        }
        /// <summary>
        /// Looks up the clicked name's ID; 0 means no match and the click is ignored. When the
        /// clicked lexicon differs from processLexicon, the drop-down closes and the text is reset
        /// to processLexicon's name, so the box keeps showing that lexicon.
        /// </summary>
        private void cboLexicon_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int selectedLexicon = Lexicons.getLexID(e.ClickedItem.ToString());
            if (selectedLexicon == 0) return;

            if (this.processLexicon != selectedLexicon)
            {
                this.cboLexicon.DroppedDown = false;
                this.cboLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), tblLexiconsTableAdapter.LexiconName(this.processLexicon));
            }
        }
        /// <summary>
        /// Refills the shared tblLexicons table from the database, lists each lexicon name in
        /// cboLexicon and sets the box text to the name of the lexicon saved in Settings.
        /// </summary>
        private void UpdateLexicons()
        {
            this.tblLexiconsTableAdapter = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            this.tblLexiconsTableAdapter.Fill(LocalData.hootData.tblLexicons);
            this.cboLexicon.Items.Clear();
            foreach (DataRow thisrow in LocalData.hootData.tblLexicons)
            {
                string lexiconName = thisrow["LexiconName"].ToString();
                this.cboLexicon.Items.Add(lexiconName);
            }
            this.cboLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon));
            // The analysis runs on the loaded lexicon, so the box only shows it.
            this.cboLexicon.Enabled = false;
        }
        /// <summary>
        /// Logs first, then returns when no entry is selected; otherwise stores the chosen ID in
        /// LexID and hands it to Lexicons.Analyze with 2 as the second argument.
        /// </summary>
        private void nbtnAnalyze_Click(object sender, EventArgs e)
        {
            this.progressText = "Collecting Lexicon Information";
            if (this.cboLexicon.SelectedItem == null) return;
            this.LexID = Lexicons.getLexID(this.cboLexicon.SelectedItem.ToString());
            Lexicons.Analyze(this.LexID, 2);
        }
        private void nbtnPass2_Click(object sender, EventArgs e)
        {
            Lexicons.PassTwo(this.LexID, 2);
        }
        /// <summary>
        /// Rebuilds the per-letter tables, clears the list and runs pass 0 from the chosen start
        /// length. Only if pass 0 finished every length does it ask whether to run pass 1 from the
        /// same start; the default button is No.
        /// </summary>
        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            this.progressText = "Collecting Lexicon Information";
            valueHooks();
            lvAnalysis.Items.Clear();
            this.nextSize = 2;
            this.pass = 0;
            // Index 1 of cboPlayStart is 2 letters; the placeholder also starts at 2.
            int start = Math.Max(2, cboPlayStart.SelectedIndex + 1);
            if (Analyze(start)) // only proceed if continue is yes
            {
                this.pass = 1;
                DialogResult dr = MessageBoxEx.Show("Finished 1st Pass..\r\nContinue processing, Yes or No?", "Caption", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, (uint)5000);
                if (dr == DialogResult.No) return;
                Analyze(start);
            }
        }
        /// <summary>
        /// Scores every length from sizeStart to Flags.lenLimit. Returns true only when all lengths
        /// finish, and false when a database update fails or the user answers No between lengths.
        /// </summary>
        private bool Analyze(int sizeStart)
        {
            // Pass 1 reads the tempPlay that pass 0 wrote to the database.
            if (pass == 1) frmHootGold.LoadLexiconData();
            for (int j = sizeStart; j < Flags.lenLimit + 1; j++)
            {
                // studySet is shared across lengths, so it is emptied before collecting the words
                // of length j.
                this.studySet.Clear();
                string expressionString = string.Format("Len(Word) = {0}", j);
                foreach (DataRow row in LocalData.hootData.tblLanneRels.Select(expressionString))
                {
                    // Each entry keeps the row's WordID, text and ProbFactor; the scores below are
                    // filled in on the same object.
                    this.studySet.Add(new Playability(Convert.ToInt32(row["WordID"]), row["Word"].ToString(),
                              Convert.ToInt32(row["ProbFactor"])));
                }
                foreach (Playability word in studySet)
                {
                    float alpha = 0;
                    int letterHooks = 0; int baseHooks = 0;
                    string baseWord = word.Word;
                    // c - 65 maps 'A'..'Z' to 0..25, so words and hook letters must be uppercase A
                    // to Z; any other character indexes outside the 26-entry lists.
                    foreach (char c in baseWord)
                    {
                        letterHooks += hookCount[c - 65];
                        alpha += letterProb[c - 65];
                    }
                    // Front and back hook letters are joined, and each hook letter adds its own
                    // hook total and probability in the loop below.
                    string tempPartial = Hooks.get_FrontHookLetters(word.Word, LocalData.hootData) + Hooks.get_BackHookLetters(word.Word, LocalData.hootData);
                    foreach (char letter in tempPartial)
                    {
                        int partial = Tiles.tiles.chardist[letter - 65] - tempPartial.Count(x => x == letter);
                        baseHooks += hookCount[letter - 65];
                        alpha += letterProb[letter - 65];
                    }
                    // For a word "AB" with hookCount A = 10 and B = 4, hCount is 14; hbCount sums
                    // the same totals over its hook letters, and hRating sums letterProb over both
                    // sets of letters.
                    word.hCount = letterHooks;
                    word.hbCount = baseHooks;
                    word.hRating = alpha;
                    // valueParallels sets pCount as a side effect, which the next line copies
                    // before valueExtensions runs.
                    float kappa = valueParallels(baseWord);
                    word.pCount = pCount;
                    word.pRating = kappa;
                    float delta = valueExtensions(baseWord, LocalData.hootData);
                    word.eCount = eCount;
                    word.eRating = delta;
                    progressText = string.Format("{0}: h{1}({2}) p{3}({4}) e{5}({6})", word.Word, word.hRating, word.hCount, word.pRating, word.pCount, word.eRating, word.eCount);
                }
                
                float maxAlpha = 0; float maxKappa = 0; float maxDelta = 0;
                // FindMaxValue throws on an empty list, so a length with zero or one word is
                // skipped. A maximum of 0 counts as 1, so the scaling below never divides by 0.
                if (this.studySet.Count > 1)
                {
                    maxAlpha = FindMaxValue(studySet, x => x.hRating);
                    maxKappa = FindMaxValue(studySet, x => x.pRating);
                    maxDelta = FindMaxValue(studySet, x => x.eRating);
                }
                else continue;
                if (maxAlpha == 0) maxAlpha = 1;
                if (maxKappa == 0) maxKappa = 1;
                if (maxDelta == 0) maxDelta = 1;
                Hoot.SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter adapter = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
                // One connection is opened per length and closed after its updates, or on the
                // first failed update.
                SQLiteConnection conn = new SQLiteConnection(Settings.Default.SQLiteConnectionString);
                conn.Open();
                lvAnalysis.BeginUpdate();
                foreach (Playability word in studySet)
                {
                    // Each measure becomes 1..100: an hRating of 2.5 with a maximum of 5 gives
                    // (int)49.5 + 1 = 50. The average uses integer division, so factors 50, 100
                    // and 1 give 151 / 3 = 50.
                    int factor = (int)(word.hRating * 99 / maxAlpha) + 1;
                    int factor2 = (int)(word.pRating * 99 / maxKappa) + 1;
                    int factor3 = (int)(word.eRating * 99 / maxDelta) + 1;
                    int play = (factor + factor2 + factor3) / 3;
                    word.Rating = play;
                    word.Rank = play;
                }
                // The highest averaged score of this length; it is at least 1 because every factor
                // is at least 1.
                float maxRating = FindMaxValue(studySet, x => x.Rank);
                foreach (Playability word in studySet)
                {
                    ListViewItem myItem = new ListViewItem();
                    // Rescales so the top word gets 100: a Rank of 50 with a maximum of 75 gives
                    // 50 * 99 / 75 = 66, plus 1 = 67, using integer division.
                    word.Rank = word.Rank * 99 / (int)maxRating + 1;
                    myItem.Text = word.Word;
                    // Subitems are added in the order of the designer's columns, from hCount to
                    // Rank, after the word itself.
                    myItem.SubItems.Add(word.hCount.ToString()); //sX
                    myItem.SubItems.Add(word.hbCount.ToString()); //sX
                    myItem.SubItems.Add(word.hRating.ToString()); //sX
                    myItem.SubItems.Add(word.pCount.ToString()); //sX
                    myItem.SubItems.Add(word.pRating.ToString()); //sX
                    myItem.SubItems.Add(word.eCount.ToString()); //sX
                    myItem.SubItems.Add(word.eRating.ToString()); //sX
                    myItem.SubItems.Add(word.Rating.ToString()); //sX
                    myItem.SubItems.Add(word.Rank.ToString()); //sX
                    lvAnalysis.Items.Add(myItem);
                    string cmdText = "";
                    // Pass 0 stores its ranks in tempPlay. Pass 1 scores neighbours by the
                    // tempPlay column of LocalData.hootData and writes the final PlayFactor.
                    if (pass == 0) cmdText = string.Format("UPDATE tblLanneRels SET tempPlay = {0} WHERE WordID = {1} AND LexiconID = {2}", word.Rank, word.WordID, Settings.Default.Lexicon);
                    if (pass == 1) cmdText = string.Format("UPDATE tblLanneRels SET PlayFactor = {0} WHERE WordID = {1} AND LexiconID = {2}", word.Rank, word.WordID, Settings.Default.Lexicon);

                    // Each word is updated on its own; a failure shows the command and the error,
                    // closes the connection and stops the run, leaving later words and lengths
                    // unwritten.
                    try
                    {
                        SQLiteCommand cmd = new SQLiteCommand(cmdText, conn);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SQLiteException ex)
                    {
                        MessageBox.Show(string.Format("Error executing command {0}\r\nError code: {1}", cmdText, ex));
                        conn.Close();
                        return false;
                    }
                }
                lvAnalysis.EndUpdate();
                conn.Close();
                // Unless NonStop is checked, the user is asked between lengths; the default button
                // is No.
                if (!chkNonStop.Checked)
                {
                    DialogResult dr = MessageBoxEx.Show("Continue processing " + (j + 1) + " letter words, Yes or No?", "Caption", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, (uint)5000);
                    if (dr == DialogResult.No)
                    {
                        // After 3-letter words, answering No sets nextSize to 4, the length named
                        // in the prompt.
                        nextSize = j += 1;
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Runs pass 1 alone from length 2, so neighbours are scored by whatever tempPlay values
        /// the database already holds.
        /// </summary>
        private void btnPass2_Click(object sender, EventArgs e)
        {
            valueHooks();
            lvAnalysis.Items.Clear();
            nextSize = 2;
            this.pass = 1;
            Analyze(2);
        }
        /// <summary>
        /// Starts at int.MinValue converted to float, so the first finite value replaces it; an
        /// empty list throws.
        /// </summary>
        public float FindMaxValue<T>(List<T> list, Converter<T, float> projection)
        {
            if (list.Count == 0)
            {
                throw new InvalidOperationException("Empty list");
            }
            float maxValue = int.MinValue;
            foreach (T item in list)
            {
                float value = projection(item);
                if (value > maxValue)
                {
                    maxValue = value;
                }
            }
            return maxValue;
        }
        /// <summary>
        /// For each letter a to z, counts the rows whose FrontHooks contain it plus the rows whose
        /// BackHooks contain it, so one row adds at most 2. Hook strings are matched in lowercase.
        /// </summary>
        private void valueHooks()
        {
            float totalLetters = Tiles.tiles.tilecount;
            for (int i = 0; i < 26; i++) // repeat for each letter
            {
                int thisSum = 0;
                char ltr = (char)(i + 97);
                char LTR = (char)(i + 65);
                foreach (DataRow temp in LocalData.hootData.tblLanneRels)
                {
                    string frontHooks = temp["FrontHooks"].ToString();
                    if (frontHooks.Contains<char>(ltr)) thisSum += 1;
                    string backHooks = temp["BackHooks"].ToString();
                    if (backHooks.Contains<char>(ltr)) thisSum += 1;
                }
                float thisProb = Tiles.tiles.chardist[ltr - 97];
                // A letter found in 300 hook strings, with 9 of 100 tiles, gets 300 * 0.09 = 27.
                this.letterProb.Add(thisSum * (thisProb / totalLetters));
                this.hookCount.Add(thisSum);
            }
        }
        /// <summary>
        /// Words of up to three letters look at patterns of up to 4 letters; longer words look up
        /// to their length + 1, so "HORSE" gives 6.
        /// </summary>
        private float valueParallels(string word)
        {
            float kappa = 0;
            this.pCount = 0;
            int maxLength = 4;
            if (word.Length > 3) maxLength = word.Length + 1;
            string tempBP = Pattern.get_backparallel(word, LocalData.hootData);
            kappa += valueWord(tempBP, maxLength, LocalData.hootData);
            // valueWord overwrites pCount, so the back-parallel count is saved here and added to
            // the front-parallel count, leaving pCount as the total of both.
            int intTemp = pCount;
            string tempFP = Pattern.get_frontparallel(word, LocalData.hootData);
            kappa += valueWord(tempFP, maxLength, LocalData.hootData);
            pCount += intTemp;
            return kappa;
        }
        /// <summary>
        /// Counts words that end with or start with the word and have fewer than word.Length + 7
        /// letters, so at most six added letters. The word itself meets both filters and so counts
        /// in each loop.
        /// </summary>
        private float valueExtensions(string word, SQLiteDataSet hayfield)
        {
            float kappa = 0;
            this.eCount = 0;
            int maxLength = word.Length + 7;
            string strExpress = string.Format("Word LIKE '*{0}'", word);
            string strExpress2 = string.Format("Word LIKE '{0}*'", word);
            strExpress += string.Format(" AND Len(Word) < {0}", maxLength);
            strExpress2 += string.Format(" AND Len(Word) < {0}", maxLength);
            foreach (DataRow row in hayfield.tblLanneRels.Select(strExpress))
            {
                eCount++;
                string str2 = row["Word"].ToString();
                // Each match adds its factor divided by 100, so a ProbFactor of 80 adds 0.8.
                if (pass == 0) kappa += Convert.ToSingle(row["ProbFactor"]) / 100;
                if (pass == 1) kappa += Convert.ToSingle(row["tempPlay"]) / 100;
            }
            foreach (DataRow row in hayfield.tblLanneRels.Select(strExpress2))
            {
                eCount++;
                string str2 = row["Word"].ToString();
                if (pass == 0) kappa += Convert.ToSingle(row["ProbFactor"]) / 100;
                if (pass == 1) kappa += Convert.ToSingle(row["tempPlay"]) / 100;
            }
            return kappa;
        }
        /// <summary>
        /// Turns the pattern into an anchored regex: '?' becomes '.', '*' becomes '.*', then '~'
        /// becomes the regex '?'. '?' is replaced first so the '?' made from '~' is left as it is;
        /// "?AT" becomes ^.AT$. Only words of up to maxlength letters are tested.
        /// </summary>
        private float valueWord(string word, int maxlength, SQLiteDataSet hayfield)
        {
            string strExpress = string.Format("Len(Word) < {0}", (maxlength + 1));
            float kappa = 0;
            int found = 0;
            string regText = @"^" + word.Replace('?', '.') + @"$";
            regText = regText.Replace("*", ".*").Replace("~", "?");
            foreach (DataRow row in hayfield.tblLanneRels.Select(strExpress))
            {
                System.Text.RegularExpressions.MatchCollection theMatches;
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(regText);
                string curWord = row["Word"].ToString();
                theMatches = rx.Matches(curWord);
                // The pattern is anchored at both ends, so a word matches at most once.
                if (theMatches.Count == 1)
                {
                    found += 1;
                    if (pass == 0) kappa += Convert.ToSingle(row["ProbFactor"]) / 100;
                    if (pass == 1) kappa += Convert.ToSingle(row["tempPlay"]) / 100;
                }
            }
            // Replaces pCount instead of adding to it; valueParallels combines the two calls.
            pCount = found;
            return kappa;
        }
        /// <summary>
        /// Resumes at nextSize with the current pass. If that run finishes every length, pass
        /// becomes 1 and, on Yes, a full pass 1 runs from length 2.
        /// </summary>
        private void btnContinueAnalysis_Click(object sender, EventArgs e)
        {
            if (Analyze(nextSize)) // only proceed if continue is yes
            {
                this.pass = 1;
                DialogResult dr = MessageBoxEx.Show("Continue processing " + this.nextSize + " letter words, Yes or No?", "Caption", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, (uint)5000);
                if (dr == DialogResult.No) return;
                if (this.pass < 2) Analyze(2);
            }
        }
        /// <summary>
        /// Hands the whole list view to ListUtils.SaveList.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ListUtils.SaveList(this.lvAnalysis);
        }
        /// <summary>
        /// Last sorted column; it starts at 0, so a first click on the Word column flips the order
        /// instead of starting ascending.
        /// </summary>
        int sameColumn;
        /// <summary>
        /// Clicking the same column flips the order, while a new column starts ascending. Setting
        /// ListViewItemSorter then re-sorts the items with a comparer for that column and order.
        /// </summary>
        private void lvAnalysis_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == sameColumn)
            {
                if (lvAnalysis.Sorting == SortOrder.Ascending)
                    lvAnalysis.Sorting = SortOrder.Descending;
                else
                    lvAnalysis.Sorting = SortOrder.Ascending;
            }
            else
            {
                lvAnalysis.Sorting = SortOrder.Ascending;
                sameColumn = e.Column;
            }
            lvAnalysis.Sort();
            this.lvAnalysis.ListViewItemSorter = new ListViewItemComparer(e.Column, this.lvAnalysis.Sorting);
        }
        /// <summary>
        /// Scores lengths like Analyze but keeps adding to studySet without clearing it, so every
        /// query filters by length. Rating is the sum of the three measures, the maximum is 50 when
        /// fewer than two words exist, and the list's sorter is turned off while filling and
        /// restored afterwards.
        /// </summary>
        private void OldAnalyze(int sizeStart)
        {
            for (int j = sizeStart; j < Flags.lenLimit + 1; j++)
            {
                string expressionString = string.Format("Len(Word) = {0}", j);
                foreach (DataRow row in LocalData.hootData.tblLanneRels.Select(expressionString))
                {
                    this.studySet.Add(new Playability((int)row["WordID"], row["Word"].ToString(),
                        (int)row["ProbFactor"]));
                }
                foreach (var word in studySet.Where(x => x.Word.Length == j))
                {
                    float alpha = 0;
                    int sumHookValue = 0;
                    string baseWord = word.Word;
                    foreach (char c in baseWord)
                    {
                        sumHookValue += hookCount[c - 65];
                        alpha += letterProb[c - 65];
                    }
                    string tempPartial = Hooks.get_FrontHookLetters(word.Word, LocalData.hootData) + Hooks.get_BackHookLetters(word.Word, LocalData.hootData);
                    int partial = 0;
                    foreach (char letter in tempPartial)
                    {
                        // Each hook letter adds its tile count minus its occurrences among the
                        // hook letters.
                        partial = Tiles.tiles.chardist[letter - 65] - tempPartial.Count(x => x == letter);
                        sumHookValue += partial;
                        alpha += letterProb[letter - 65];
                    }
                    // Averages the probability sum over the word's letters, so longer words are
                    // not favoured by length alone.
                    alpha /= baseWord.Length;
                    word.hCount = sumHookValue;
                    word.hRating = alpha;
                    float kappa = valueParallels(baseWord);
                    word.pCount = pCount;
                    word.pRating = kappa;
                    float delta = valueExtensions(baseWord, LocalData.hootData);
                    word.eCount = eCount;
                    word.eRating = delta;
                    word.Rating = word.hRating + word.pRating + word.eRating;
                    progressText = string.Format("{0}: h{1}({2}) p{3}({4}) e{5}({6})", word.Word, word.hRating, word.hCount, word.pRating, word.pCount, word.eRating, word.eCount);
                }
                var pSet = studySet.Where(x => x.Word.Length == j).ToList();
                float maxScore;
                if (pSet.Count > 1)
                    maxScore = FindMaxValue(pSet, x => x.Rating);
                else
                    maxScore = 50;
                SortOrder current = this.lvAnalysis.Sorting;
                IComparer currentSorter = this.lvAnalysis.ListViewItemSorter;
                this.lvAnalysis.ListViewItemSorter = null;
                this.lvAnalysis.Sorting = SortOrder.None;
                this.lvAnalysis.BeginUpdate();
                foreach (var word in studySet.Where(x => x.Word.Length == j))
                {
                    ListViewItem myItem = new ListViewItem();
                    word.Rank = (int)(word.Rating * 99 / maxScore) + 1;
                    myItem.Text = word.Word;
                    myItem.SubItems.Add(word.hCount.ToString()); //sX
                    myItem.SubItems.Add(word.hRating.ToString()); //sX
                    myItem.SubItems.Add(word.pCount.ToString()); //sX
                    myItem.SubItems.Add(word.pRating.ToString()); //sX
                    myItem.SubItems.Add(word.eCount.ToString()); //sX
                    myItem.SubItems.Add(word.eRating.ToString()); //sX
                    myItem.SubItems.Add(word.Rating.ToString()); //sX
                    myItem.SubItems.Add(word.Rank.ToString()); //sX
                    this.lvAnalysis.Items.Add(myItem);
                }
                this.lvAnalysis.EndUpdate();
                lvAnalysis.Sorting = current;
                lvAnalysis.ListViewItemSorter = currentSorter;
                lvAnalysis.Sort();
                if (!chkNonStop.Checked) // process pause between word lengths
                {
                    DialogResult dr = MessageBoxEx.Show("Continue processing, Yes or No?", "Caption", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, (uint)5000);
                    if (dr == DialogResult.No)
                    {
                        nextSize = j += 1;
                        return; //stop processing at this word length
                    }
                }
            }
        }
        /// <summary>
        /// Orders list rows by one column, as text for the Word column and as numbers for all
        /// others.
        /// </summary>
        private class ListViewItemComparer : IComparer
        {
            private int col;
            private SortOrder order;
            public ListViewItemComparer()
            {
                col = 0;
                order = SortOrder.Ascending;
            }
            public ListViewItemComparer(int column, SortOrder order)
            {
                col = column;
                this.order = order;
            }
            /// <summary>
            /// Column 0 is compared as strings; any other column goes through ValueCompare.
            /// Descending order negates the result.
            /// </summary>
            public int Compare(object x, object y)
            {
                int returnVal = -1;
                if (col > 0)
                    returnVal = ValueCompare(x, y);
                else
                returnVal = String.Compare(((ListViewItem)x).SubItems[col].Text,
                                            ((ListViewItem)y).SubItems[col].Text);
                // Determine whether the sort order is descending.
                if (order == SortOrder.Descending)
                    // Invert the comparison result.
                    returnVal *= -1;
                return returnVal;
            }
            /// <summary>
            /// Parses both cells as floats, so every column other than Word must hold numeric text
            /// such as the ToString output written in Analyze.
            /// </summary>
            public int ValueCompare(object x, object y)
            {
                ListViewItem left = (ListViewItem)x;
                ListViewItem right = (ListViewItem)y;
                if (float.Parse(left.SubItems[col].Text) < float.Parse(right.SubItems[col].Text)) return -1;
                else if (float.Parse(left.SubItems[col].Text) > float.Parse(right.SubItems[col].Text)) return 1;
                else return 0;
            }
        }
    }
}
