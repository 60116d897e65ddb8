/*
 * Runs fixed word-list searches: a group combo picks one of four option sets, a search combo picks
 * a named query, and two length combos bound the word length of the results. On load,
 * PopulateResources fills the combos with localized text and UpdateCounts binds resultSet to
 * lstResults. The group combo's change handler rebinds the search combo from the matching string
 * array. btnSearch_Click runs the chosen query against LocalData.hootData with the list limit
 * switched off, trims the result to the length range through Letters.get_MinMax, re-sorts,
 * refreshes the counts and shows the elapsed time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Hoot
{
    public partial class frmPredefine : frmSearchBase
    {
        #region Global Variables

        /// <summary>
        /// Display name of the current lexicon; UpdateCounts reads it again from the table adapter
        /// so the label follows the Lexicon setting.
        /// </summary>
        private string searchedLexicon;
        /// <summary>
        /// Letter counts passed to Letters.get_MinMax; minLen keeps its previous value when a
        /// search runs with cboSearch at index 0.
        /// </summary>
        private int minLen = 0;
        private int maxLen = Flags.lenLimit;
        /// <summary>
        /// Selected indexes of cboGroup and cboSearch, saved on load and restored by
        /// PopulateResources after it rebinds the combos.
        /// </summary>
        private int grp = 0;
        private int srch = 0;
        /// <summary>
        /// List bound to cboSearch; a group name with no matching case leaves the previous list in
        /// place.
        /// </summary>
        private List<CultureCombo> searchOptions;
        /// <summary>
        /// Every entry except "Select" matches a case label in btnSearch_Click and is also used as
        /// a resource key by UpdateStatus; "Select" matches no case, so searching with it leaves
        /// resultSet as it was.
        /// </summary>
        private string[] beginners = new string[] { "Select", "TwoLetter", "ThreeLetter", "FourLetter", "TopThreeLetter", "TopFourLetter", "QNotU", "Vowels", "Consonants" };
        private string[] special = new string[] { "Select", "Vowels", "DoubleI", "DoubleU", "NoVowels", "Consonants", "QNotU", "Palins", "Semordnilaps", "NoHooks" };
        private string[] highplays = new string[] { "Select", "HighFives", "HighFours", "TopFours", "TopFives", "HighEndFours", "HighEndFives", "HighEndSixes" };
        private string[] french = new string[] { "Select", "TwoLetter", "ThreeLetter", "QNotU", "Vowels", "Consonants", "TopFours", "TopFives" };
        #endregion

        /// <summary>
        /// Zero argument Constructor
        /// </summary>
        public frmPredefine()
        {
            InitializeComponent();
        }

        #region Events

        private void frmPredefine_Load(object sender, EventArgs e)
        {
            // Read before PopulateResources because that method builds the lexicon label from this
            // field.
            searchedLexicon = tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon);
            PopulateResources();
            UpdateCounts();
            // Taken after PopulateResources has bound the combos, so these are the indexes the
            // bindings produced.
            grp = cboGroup.SelectedIndex;
            srch = cboSearch.SelectedIndex;
        }

        private void frmPredefined_Shown(object sender, EventArgs e)
        {
            cboSearch.DroppedDown = false;
            cboGroup.DroppedDown = false;
        }

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the invariant name (ValueMember "name"), not the localized display
            // text, so the switch works in any UI language.
            switch (cboGroup.SelectedValue.ToString())
            {
                case "Beginners":
                    searchOptions = CultureCombo.comboList(beginners);
                    break;
                case "Special":
                    searchOptions = CultureCombo.comboList(special);
                    break;
                case "HighPlays":
                    searchOptions = CultureCombo.comboList(highplays);
                    break;
                case "French":
                    searchOptions = CultureCombo.comboList(french);
                    break;
            }
            // ValueMember and DisplayMember are set before DataSource so the new binding uses them
            // at once.
            cboSearch.ValueMember = "name";
            cboSearch.DisplayMember = "display";
            cboSearch.DataSource = searchOptions;
            cboSearch.DroppedDown = false;
            // Index 0 never overwrites grp.
            if (cboGroup.SelectedIndex > 0) grp = cboGroup.SelectedIndex;
        }

        private void cboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Updates the display labels before search is started
        /// </summary>
        private void UpdateStatus(string text)
        {
            // Refresh paints the status strip right away; the search runs synchronously on the UI
            // thread, which would otherwise hold back painting until it finished.
            statusCount.Text = rm.GetString("Searching") + " . . .";
            statusStrip2.Refresh();
            // The text is the search's invariant name, used as a resource key; the window caption
            // copies the localized result.
            lblTitle.Text = rm.GetString(text);
            this.Text = lblTitle.Text;
        }

        private void UpdateCounts()
        {
            // Rebinding shows the current resultSet, and the word count is taken from the list's
            // items rather than from resultSet.
            lstResults.DataSource = resultSet;
            statusCount.Text = string.Format("{0} {1}", lstResults.Items.Count.ToString(), rm.GetString("words"));
            searchedLexicon = tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon);
            lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), searchedLexicon);
        }
        /// <summary>
        /// Process culture resources for messages
        /// </summary>
        protected override void PopulateResources()
        {
            base.PopulateResources();
            this.Text = rm.GetString("PredefinedLists");
            lblTitle.Text = rm.GetString("Title");
            lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), searchedLexicon);
            // Index i holds the label for i + 1 letters and index 0 means all words, so labels run
            // from 2 to 21 letters.
            string[] alllenstring = new string[] { rm.GetString("AllWords"), "2 " + rm.GetString("Letters"), "3 " + rm.GetString("Letters"), "4 " + rm.GetString("Letters"), "5 " + rm.GetString("Letters"),
                                                    "6 " + rm.GetString("Letters"), "7 " + rm.GetString("Letters"), "8 " + rm.GetString("Letters"), "9 " + rm.GetString("Letters"),
                                                    "10 " + rm.GetString("Letters"), "11 " + rm.GetString("Letters"), "12 " + rm.GetString("Letters"), "13 " + rm.GetString("Letters"),
                                                    "14 " + rm.GetString("Letters"), "15 " + rm.GetString("Letters"), "16 " + rm.GetString("Letters"), "17 " + rm.GetString("Letters"),
                                                    "18 " + rm.GetString("Letters"), "19 " + rm.GetString("Letters"), "20 " + rm.GetString("Letters"), "21 " + rm.GetString("Letters") };
            List<string> minlen = new List<string>(), maxlen = new List<string>();
            // Only the first Flags.lenLimit labels are used; min and max get separate lists so the
            // two combos don't share one binding's current item.
            for (int i = 0; i < Flags.lenLimit; i++)
            {
                minlen.Add(alllenstring[i]);
                maxlen.Add(alllenstring[i]);
            }
            // Current selections are captured before DataSource is replaced, since rebinding
            // resets them; both stay 0 on the first call when the combos are empty.
            int tempind = 0, max = 0;
            if (cboMin.Items.Count > 0)
            {
                tempind = cboMin.SelectedIndex;
            }
            if (cboMax.Items.Count > 0)
            {
                max = cboMax.SelectedIndex;
            }
            cboMin.DataSource = minlen;
            cboMax.DataSource = maxlen;
            cboMin.SelectedIndex = tempind;
            if (cboMax.SelectedIndex > 0) cboMax.SelectedIndex = max;
            string[] groups = new string[] { "Beginners", "Special", "HighPlays", "French" };
            List<CultureCombo> groupset = new List<CultureCombo>();
            // name is the invariant key matched by the switch in cboGroup_SelectedIndexChanged;
            // display is the localized text.
            foreach (string val in groups) groupset.Add(new CultureCombo() { name = val, display = rm.GetString(val) });
            cboGroup.ValueMember = "name";
            cboGroup.DisplayMember = "display";
            cboGroup.DataSource = groupset;
            // cboGroup is bound and selected before srch is applied, because its change handler
            // rebinds cboSearch and resets that combo's selection.
            cboGroup.SelectedIndex = grp;
            cboSearch.SelectedIndex = srch;
        }

        /// <summary>
        /// Update the text displayed in the search controls
        /// </summary>
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
        }
        #endregion Methods

        private void frmPredefine_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the help page for this form when F1 is pressed.
            Helpful.ShowHelp("predefined.html");
        }

        private void cboMin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "All words" is not kept as a minimum: it becomes index 1 (2 letters) and the maximum
            // jumps to the last entry unless it is itself at 0. Re-entering this handler with
            // index 1 changes nothing.
            if (cboMin.SelectedIndex == 0)
            {
                cboMin.SelectedIndex = 1;
                if (cboMax.SelectedIndex > 0) cboMax.SelectedIndex = Flags.lenLimit - 1;
            }
        }

        private void cboMax_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking "all words" as the maximum resets the full range: minimum 2 letters, maximum
            // the last entry (Flags.lenLimit letters).
            if (cboMax.SelectedIndex == 0)
            {
                cboMin.SelectedIndex = 1;
                cboMax.SelectedIndex = Flags.lenLimit - 1;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Times the whole search, including filtering, sorting and rebinding.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            cboMin.DroppedDown = false;
            // The selected value is the invariant option name, which UpdateStatus uses as the
            // resource key for the title.
            UpdateStatus(cboSearch.SelectedValue.ToString());
            // The list runs unlimited, so the length filter sees every word; get_MinMax applies
            // the list limit once afterwards.
            bool limited = Flags.listLimited;
            Flags.listLimited = false;
            // A value with no case, such as "Select", leaves resultSet from the previous search,
            // which is then filtered again.
            switch (cboSearch.SelectedValue.ToString())
            {
                case "TwoLetter":
                    resultSet = Letters.get_ByLetterCount(2, LocalData.hootData);
                    break;
                case "TopThreeLetter":
                    resultSet = Letters.get_containsLetters(Tiles.valueLetters(new int[] { 7, 8, 9, 10 }), LocalData.hootData, 3, 3);
                    break;
                case "QNotU":
                    resultSet = SpecialLists.get_QNotU(LocalData.hootData);
                    break;
                case "TopFourLetter":
                    resultSet = Letters.get_containsLetters(Tiles.valueLetters(new int[] { 7, 8, 9, 10 }), LocalData.hootData, 4, 4);
                    break;
                case "ThreeLetter":
                    resultSet = Letters.get_ByLetterCount(3, LocalData.hootData);
                    break;
                case "Vowels":
                    resultSet = SpecialLists.get_VowelHeavy(LocalData.hootData);
                    break;
                case "Consonants":
                    resultSet = SpecialLists.get_ConsonantDumps(LocalData.hootData);
                    break;
                case "FourLetter":
                    resultSet = Letters.get_ByLetterCount(4, LocalData.hootData);
                    break;
                case "DoubleI":
                    resultSet = Pattern.get_pattern("*I*I*", Flags.lenLimit, LocalData.hootData);
                    break;
                case "DoubleU":
                    resultSet = Pattern.get_pattern("*U*U*", Flags.lenLimit, LocalData.hootData);
                    break;
                case "NoVowels":
                    resultSet = SpecialLists.get_NoVowel(LocalData.hootData);
                    break;
                case "Palins":
                    resultSet = SpecialLists.get_palins(LocalData.hootData);
                    break;
                case "Semordnilaps": 
                    resultSet = SpecialLists.get_semos(LocalData.hootData);
                    break;
                case "NoHooks":
                    // NoHooks needs a lexicon indexed for hooks; before the early return the saved
                    // list-limit flag is restored so the global setting isn't left off.
                    if (tblLexiconsTableAdapter.CurrentIndexState(Properties.Settings.Default.Lexicon) == false)
                    {
                        string msg = string.Format("Lexicon {0} has NOT been indexed for hooks.", tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon));
                        Flags.listLimited = limited;
                        MessageBox.Show(msg);
                        return;
                    }
                    // Adding 1 turns combo indexes into letter counts, e.g. index 1 gives 2 and
                    // index 20 gives 21.
                    resultSet = Hooks.noHooks(LocalData.hootData, cboMin.SelectedIndex + 1, cboMax.SelectedIndex + 1);
                    break;
                case "HighFours":
                    resultSet = SpecialLists.get_HighPlays(Tiles.valueLetters(new int[] { 4, 5, 6 }), "", 4, LocalData.hootData);
                    break;
                case "HighFives":
                    resultSet = SpecialLists.get_HighPlays(Tiles.valueLetters(new int[] { 4, 5, 6 }), "", 5, LocalData.hootData);
                    break;
                case "TopFours":
                    resultSet = SpecialLists.get_HighPlays(Tiles.valueLetters(new int[] { 7, 8, 9, 10 }), "", 4, LocalData.hootData);
                    break;
                case "TopFives":
                    resultSet = SpecialLists.get_HighPlays(Tiles.valueLetters(new int[] { 7, 8, 9, 10 }), "", 5, LocalData.hootData);
                    break;
                case "HighEndFours":
                    resultSet = SpecialLists.get_HighEnds(Tiles.valueLetters(new int[] { 4, 5, 6, 7, 8, 9, 10 }), "", 4, LocalData.hootData);
                    break;
                case "HighEndFives":
                    resultSet = SpecialLists.get_HighEnds(Tiles.valueLetters(new int[] { 4, 5, 6, 7, 8, 9, 10 }), "", 5, LocalData.hootData);
                    break;
                case "HighEndSixes":
                    resultSet = SpecialLists.get_HighEnds(Tiles.valueLetters(new int[] { 4, 5, 6, 7, 8, 9, 10 }), "", 6, LocalData.hootData);
                    break;
            }
            // Restored before get_MinMax so the limit applies once to the length-filtered result.
            Flags.listLimited = limited;
            // minLen changes only when cboSearch is past its first entry; otherwise the previous
            // minLen (initially 0) is used.
            if (cboSearch.SelectedIndex > 0) minLen = cboMin.SelectedIndex + 1;
            maxLen = cboMax.SelectedIndex + 1;
            // Example: max index 0 ("all words") gives 1, which is replaced by Flags.lenLimit; max
            // index 6 ("7 Letters") gives 7.
            if (maxLen == 1) maxLen = Flags.lenLimit;
            resultSet = Letters.get_MinMax(minLen, maxLen, resultSet);
            // sortdirection is flipped between 0 and 1 before SortList re-applies the last sort
            // key.
            if (sortdirection == 0) sortdirection = 1; else sortdirection = 0;
            this.SortList(lastsort);
            UpdateCounts();
            stopwatch.Stop();
            TimeSpan ts = stopwatch.Elapsed;
            // Example: an elapsed time of 1.5 seconds shows as "01.500 seconds"; 2 minutes 3.004
            // seconds shows as "02:03.004 minutes".
            if (ts.Hours > 0)
                lblTimer.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:000}",ts.Hours,ts.Minutes,ts.Seconds,ts.Milliseconds);
            else if (ts.Minutes > 0)
                lblTimer.Text = string.Format("{0:00}:{1:00}.{2:000} minutes", ts.Minutes, ts.Seconds, ts.Milliseconds);
            else
                lblTimer.Text = string.Format("{0:00}.{1:000} seconds", ts.Seconds, ts.Milliseconds);
            // Forces the label to repaint now, before control returns to the message loop.
            lblTimer.Refresh();
        }

    }
}
