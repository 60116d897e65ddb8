/*
 * Runs a small slide show that shows one word at a time from a list of HookSet items, bound
 * through a hidden list box whose selection drives everything shown. Navigation buttons, the timer
 * and the picker all just change the list box's SelectedIndex, and
 * lstBlindSource_SelectedIndexChanged then updates the big text, the status labels, the known
 * checkbox and the progress bar, and restarts a paused timer. The form keeps the full list
 * (hayfield) and a list of words not yet known (notKnown), built on Load from the user's known
 * words in the database. Sorting is applied to both lists with the same shared sort state, and the
 * list box is bound to whichever one "Hide known words" selects. Other forms can send commands by
 * setting lblTrigger's text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Resources;                 //Language

namespace Hoot {
    public partial class frmTinyShow : Form {

        /* Trigger: use invisible text box to cue sort, prevents circular streams while updating boxes
        */
        #region Variable Declarations
        ResourceManager rm;		            //Assign caller during run-time
        /// <summary>
        /// Private copy of the caller's list, so sorting it here leaves the caller's list
        /// untouched; it is replaced with a new sorted list on each sort.
        /// </summary>
        List<HookSet> hayfield;             //Create list from which to fly
        /// <summary>
        /// Words the user already knows, read from the database on Load.
        /// </summary>
        List<HookSet> knownList = new List<HookSet>();
        /// <summary>
        /// hayfield minus knownList, kept in step by chkIKnow_Click and bound to the list box while
        /// known words are hidden.
        /// </summary>
        List<HookSet> notKnown = new List<HookSet>();

        // Known Words
        SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter tblUserKnownWordsTableAdapter;
        SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter tblLanneRelsTableAdapter;
        SQLiteDataSet tinyData = new SQLiteDataSet();

        // Whether the timer was running before the list was shown
        private bool timerStatus;
        // Next Word
        private int nextWord;
        // Calling form with its stats
        System.Windows.Forms.Form calling;
        /// <summary>
        /// Current sort key and direction; both are passed by ref to SortList, so the last sort's
        /// choice is stored here and reused by reSort.
        /// </summary>
        int sorttype = 1, sortdirection = 0;

        #endregion

        #region START, STOP, Housekeeping

        /// <summary>
        /// start is the index of the first word to show; it is applied on Load, after the list box
        /// has been bound.
        /// </summary>
        public frmTinyShow(string title, List<HookSet> InList, int start, Form caller) {
            InitializeComponent();
            this.hayfield = new List<HookSet>(InList);      // Copy List
            this.Text = title;
            this.nextWord = start;
            this.calling = caller;
        }

        /// <summary>
        /// Order matters here: rm must exist before the combo box and button texts are built, and
        /// the list must be bound before nextWord is selected.
        /// </summary>
        private void frmTinyShow_Load(object sender, EventArgs e) {
            // Pull in resource manager
            System.Reflection.Assembly a = this.GetType().Assembly;
            rm = new System.Resources.ResourceManager("Hoot.Resources.Strings", a);

            // Render
            lstBlindSource.DisplayMember = "Word";
            // Binding selects the first item, so txtWordShow can be filled straight from the list
            // box text on the next line.
            lstBlindSource.DataSource = this.hayfield;          // DataBind from List
            txtWordShow.Text = lstBlindSource.Text;
            // The progress bar counts words shown, so a list of 25 words gives a maximum of 25.
            progressBar1.Maximum = lstBlindSource.Items.Count;

            // Timer mechanics
            timer1.Tick += new System.EventHandler(btnNext_Click);

            // Nudge ListBox down so that word shows
            lstBlindSource.BringToFront();

            // ComboBox String
            string[] sortValues = { rm.GetString("SortBy") + " ...", rm.GetString("WordLength"), rm.GetString("Alphabetical"), rm.GetString("RawScore"), rm.GetString("Probability"), };
            // Item 0 is only a "Sort by ..." prompt; cboSort_SelectedIndexChanged ignores index 0.
            cboSort.DataSource = sortValues;
            // Show word
            lstBlindSource.SelectedIndex = nextWord;

            PopulateResources();
            UpdateDisplay();
            tblLanneRelsTableAdapter = new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            tblUserKnownWordsTableAdapter = new SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter();
            // Fills tblLanneRels with the rows for the current user and lexicon from the
            // application settings.
            this.tblLanneRelsTableAdapter.FillKnown(this.tinyData.tblLanneRels, Properties.Settings.Default.User, (long?)Properties.Settings.Default.Lexicon);
            knownList = Conversions.dataToHookSet(tinyData.tblLanneRels);    // Load database into list
            // Can't easily do set_intersect data tables, do sets instead, where k and hayfield are known, 100% overlap
            var justunknowns = hayfield.Except(knownList, new HookSetComparer());    // Assuming same order
            // HookSetComparer decides which items count as equal, so a word in hayfield drops out
            // here when the comparer matches it to a known row.
            notKnown = justunknowns.ToList();
        }

        #endregion

        /* Simple procedure call buttons */
        #region Control Logic

        private void chkTop_CheckedChanged(object sender, EventArgs e) {
            // Bound to the "Top" checkbox: when checked, the window stays above other windows.
            TopMost = chkTop.Checked;
        }

        // Where all display things are linked
        private void lstBlindSource_SelectedIndexChanged(object sender, EventArgs e) {
            // Choosing a word in the picker hides the picker again, which shows the word behind
            // it.
            lstBlindSource.Visible = false;
            this.txtWordShow.Text = lstBlindSource.Text;
            // One-based position for display; SelectedIndex is -1 when nothing is selected, which
            // gives 0 and skips the status update.
            int source = lstBlindSource.SelectedIndex + 1;
            if (source > 0) {
                int total = lstBlindSource.Items.Count;
                // Update count
                statusCount.Text = String.Format("{0} / {1}", source, total);
                // Example: with the third of 10 words selected, the count reads "3 / 10", and the
                // stats string is built from the selected word's text.
                HookSet current = (HookSet)lstBlindSource.SelectedItem; string tempStat = String.Copy(current.Word.ToString());
                string sformula = hStringUtils.statString(tempStat);
                statusWordStats.Text = sformula;
                chkIKnow.Checked = current.Known;
            }
            // Edge case for exhausting List
            progressBar1.Value = lstBlindSource.SelectedIndex + 1;
            // timerStatus is true only if a running timer was paused by the picker or the sort
            // drop-down, so the slide show resumes after the selection.
            if (timerStatus) timer1.Start();
        }

        // Brutes
        private void btnFirst_Click(object sender, EventArgs e) {
            // Every navigation button checks for an empty list, because setting an index on an
            // empty list box would fail.
            if (lstBlindSource.Items.Count != 0) lstBlindSource.SelectedIndex = 0;
        }

        private void btnPrevious_Click(object sender, EventArgs e) {
            if (lstBlindSource.Items.Count != 0) {
                // At the first word Previous does nothing; it never wraps to the end.
                if (!lstBlindSource.SelectedIndex.Equals(0)) lstBlindSource.SelectedIndex--;
            }
        }

        /// <summary>
        /// Also the timer's Tick handler, so each tick moves one word forward.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) {
            if (lstBlindSource.Items.Count != 0) {
                // Before the last word, move forward; at the last word, jump back to index 0 when
                // Loop is checked, otherwise stop the timer.
                if (!lstBlindSource.SelectedIndex.Equals(lstBlindSource.Items.Count - 1)) lstBlindSource.SelectedIndex++;
                // Eliminate wraparound
                else if (lstBlindSource.SelectedIndex.Equals(lstBlindSource.Items.Count - 1) && chkLoop.Checked) lstBlindSource.SelectedIndex = 0;
                else StopTimer();
            }
        }

        /// <summary>
        /// Jumps straight to the last word; nothing is selected on an empty list.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e) {
            if (lstBlindSource.Items.Count != 0) lstBlindSource.SelectedIndex = lstBlindSource.Items.Count - 1;
        }

        /// <summary>
        /// Pauses the show while the picker is open; the saved state lets the selection handler or
        /// Escape restart it.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e) {
            timerStatus = timer1.Enabled;
            if (timerStatus) timer1.Stop();
            lstBlindSource.Visible = true;
            lstBlindSource.BringToFront();
        }

        private void btnTimer_Click(object sender, EventArgs e) {
            // The button text is the toggle state: if it reads the localized "Stop", the timer is
            // running.
            if (btnTimer.Text == rm.GetString("Stop")) StopTimer();
            else {
                // Seconds to milliseconds: the default 4 gives 4000 ms, and the 1 to 30 range
                // gives 1000 to 30000 ms.
                timer1.Interval = Convert.ToInt16(numericUpDown1.Value) * 1000;
                timer1.Start();
                this.progressBar1.Visible = true;
                btnTimer.Text = rm.GetString("Stop");
                // Starting at the last word either stops at once (no Loop) or goes back to the
                // first word; the else belongs to the inner if.
                if (lstBlindSource.SelectedIndex == lstBlindSource.Items.Count - 1) if (!chkLoop.Checked) StopTimer();
                    else lstBlindSource.SelectedIndex = 0;
            }
        }

        private void StopTimer() {
            timer1.Stop();
            this.progressBar1.Visible = false;
            btnTimer.Text = rm.GetString("Start");
            // Read after Stop, so this is false and later selections will not restart the timer.
            timerStatus = timer1.Enabled;   // Should be false
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e) {
            // Takes effect at once, even while the timer is running.
            timer1.Interval = Convert.ToInt16(numericUpDown1.Value) * 1000;
        }

        /* Interactive user control for displaying list minus its known words */
        private void chkHideKnown_CheckedChanged(object sender, EventArgs e) {
            // Since the whole list gets redisplayed, we just need to single out the current position
            HookSet current = (HookSet)lstBlindSource.SelectedItem;
            // Unchecking shows the full list again in its current order.
            if (!chkHideKnown.Checked) {
                this.lstBlindSource.DataSource = this.hayfield;
                this.lstBlindSource.Refresh();
            }
            if (chkHideKnown.Checked) {
                // notKnown is re-sorted with the stored sort state so that its order matches
                // hayfield's before it is shown.
                notKnown = SortList.reSort(notKnown, ref sorttype, ref sortdirection);
                lstBlindSource.DataSource = this.notKnown;
                lstBlindSource.Refresh();
                var next = nextUnknown(current);
                this.lstBlindSource.SelectedItem = next;
                // Reload after highlighting next in series
                this.lstBlindSource_SelectedIndexChanged(sender, e);
            }
        }

        // User adds or removes wordIDs from userKnownWords
        private void chkIKnow_Click(object sender, EventArgs e) {
            // When the database is read-only, nothing is written and both lists stay as they are.
            if (Flags.readOnlyGet() == true) MessageBox.Show("Database is Read-Only");
            else {
                HookSet current = (HookSet)lstBlindSource.SelectedItem;
                if (current == null) return;
                // A word with WordID 0 cannot be recorded, so the box is cleared again.
                if (current.WordID == 0) chkIKnow.Checked = false;
                else {
                    if (!current.Known) {
                        // Known status is stored as a (word, user) row: inserting marks the word
                        // known and deleting unmarks it, with notKnown updated to match.
                        tblUserKnownWordsTableAdapter.Insert((long?)current.WordID, (long?)Properties.Settings.Default.User);
                        notKnown.Remove(current);
                    }
                    else {
                        tblUserKnownWordsTableAdapter.Delete((long?)current.WordID, (long?)Properties.Settings.Default.User);
                        notKnown.Add(current);
                    }

                    // While known words are hidden, the word just marked no longer belongs in the
                    // shown list, so the list is rebuilt and the next unknown word is selected.
                    if (chkHideKnown.Checked) {
                        notKnown = SortList.reSort(notKnown, ref sorttype, ref sortdirection);
                        this.lstBlindSource.DataSource = this.notKnown;
                        lstBlindSource.Refresh();
                        var next = nextUnknown(current);
                        this.lstBlindSource.SelectedItem = next;
                        this.lstBlindSource_SelectedIndexChanged(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Walks hayfield from current's own position, so current is returned if it is still
        /// unknown; the check uses each item's Known flag, not membership in notKnown.
        /// </summary>
        private HookSet nextUnknown(HookSet current) {
            int start = hayfield.IndexOf(current);
            int end = hayfield.Count;
            string nextWord = "";
            // Find unknown word after current position
            for (int i = start; i < end; i++) if (!hayfield[i].Known) {
                    nextWord = hayfield[i].Word;
                    break;
                }
            // Matching is by Word text, so the first notKnown item with that spelling is returned.
            // With no unknown word after current, the show goes back to the first unknown word.
            return notKnown.Find(item => item.Word == nextWord) ?? notKnown.FirstOrDefault();
        }

        // Timer control belongs here
        private void cboSort_DropDown(object sender, EventArgs e) {
            // Pauses the timer while the sort list is open, so the word does not change under the
            // user.
            timerStatus = timer1.Enabled;
            if (timerStatus) timer1.Stop();
        }

        private void cboSort_DropDownClosed(object sender, EventArgs e) {
            // Resumes only if the timer was running when the drop-down opened.
            if (timerStatus) timer1.Start();
        }

        private void cboSort_SelectedIndexChanged(object sender, EventArgs e) {
            // Indices 1 to 4 match the sortValues order built in Load; 0 (the prompt) and -1 fall
            // through with no sort.
            switch (cboSort.SelectedIndex) {
                case 1: this.SortLength(); break;
                case 2: this.SortLetter(); break;
                case 3: this.SortRawScore(); break;
                case 4: this.SortProbability(); break;
            }
            cboSort.SelectedText = "";      // Keep the combo box text blank
            // Restore staring point
            if (lstBlindSource.Items.Count != 0) lstBlindSource.SelectedIndex = 0;
        }

        /// <summary>
        /// Each sort method sorts hayfield, re-sorts notKnown with the updated sort state, and
        /// rebinds the list box to the list now on show.
        /// </summary>
        private void SortLength() {
            this.hayfield = SortList.sortNormal(this.hayfield, ref this.sorttype, ref this.sortdirection);
            this.notKnown = SortList.reSort(this.notKnown, ref this.sorttype, ref this.sortdirection);
            if (this.chkHideKnown.Checked) this.lstBlindSource.DataSource = this.notKnown;
            else this.lstBlindSource.DataSource = this.hayfield;
        }

        private void SortLetter() {
            this.hayfield = SortList.sortAlpha(this.hayfield, ref sorttype, ref sortdirection);
            this.notKnown = SortList.reSort(this.notKnown, ref this.sorttype, ref this.sortdirection);
            if (this.chkHideKnown.Checked) this.lstBlindSource.DataSource = this.notKnown;
            else this.lstBlindSource.DataSource = this.hayfield;
        }

        private void SortRawScore() {
            this.hayfield = SortList.sortScore(this.hayfield, ref this.sorttype, ref this.sortdirection);
            this.notKnown = SortList.reSort(this.notKnown, ref this.sorttype, ref this.sortdirection);
            if (this.chkHideKnown.Checked) this.lstBlindSource.DataSource = this.notKnown;
            else this.lstBlindSource.DataSource = this.hayfield;
        }

        private void SortProbability() {
            this.hayfield = SortList.sortProbable(this.hayfield, ref this.sorttype, ref this.sortdirection);
            this.notKnown = SortList.reSort(this.notKnown, ref this.sorttype, ref this.sortdirection);
            if (this.chkHideKnown.Checked) this.lstBlindSource.DataSource = this.notKnown;
            else this.lstBlindSource.DataSource = this.hayfield;
        }

        /// <summary>
        /// Closing while the picker is open only closes the picker: the close is cancelled and a
        /// paused timer restarted.
        /// </summary>
        private void frmTinyShow_FormClosing(object sender, FormClosingEventArgs e) {
            if (lstBlindSource.Visible) {
                this.lstBlindSource.Visible = false;
                e.Cancel = true;
                if (timerStatus) this.timer1.Start();
            }
            else if (this.calling != null) this.calling.Focus();
        }

        private void frmTinyShow_KeyPress(object sender, KeyPressEventArgs e) {
            // Key char 27 is Escape; KeyPreview lets the form see it before the focused control
            // does.
            if (e.KeyChar == 27) this.greatEscape();
        }

        /// <summary>
        /// Escape first closes the picker if it is open, and closes the form only when the picker
        /// is already hidden.
        /// </summary>
        private void greatEscape() {
            if (this.lstBlindSource.Visible) {
                this.lstBlindSource.Visible = false;
                if (timerStatus) this.timer1.Start();
            }
            else this.Close();
        }

        private void PopulateResources() {
            btnFirst.Text = rm.GetString("First");
            btnLast.Text = rm.GetString("Last");
            btnNext.Text = rm.GetString("Next");
            btnPrevious.Text = rm.GetString("Previous");
            btnSelect.Text = rm.GetString("Select");
            btnTimer.Text = rm.GetString("Timer");
            lblSeconds.Text = rm.GetString("seconds");
            chkHideKnown.Text = rm.GetString("HideKnownWords");
            chkIKnow.Text = rm.GetString("IKnowThisWord");
            chkLoop.Text = rm.GetString("Loop");
            chkTop.Text = rm.GetString("Top");
            // Status String
            lblLexicon.Text = rm.GetString("Lexicon") + ":";
            // Shows the number of words loaded until the first selection change replaces it with
            // the "n / total" position.
            statusCount.Text = string.Format("{0} {1}", lstBlindSource.Items.Count, rm.GetString("WordsLoaded"));
            // Overwrites the label set two lines up, adding the current lexicon's name.
            lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), Lexicons.getLexName(Properties.Settings.Default.Lexicon));
        }

        // System Colors
        private void UpdateDisplay() {
            // Window Background
            this.BackColor = Properties.Settings.Default.usrBgColor;
            txtWordShow.BackColor = Properties.Settings.Default.usrBgColor;
            // Loops for buttons and labels with known properties
            txtWordShow.Font = Properties.Settings.Default.usrTileFont;
            txtWordShow.ForeColor = Properties.Settings.Default.usrTileColor;
            // Only top-level controls are visited; the status strip labels are ToolStripItems, not
            // Controls, so they keep their own colours.
            foreach (Control c in this.Controls) {
                if (c is Button) {
                    c.BackColor = Properties.Settings.Default.usrBtnColor;
                    c.ForeColor = Properties.Settings.Default.usrBtnFore;
                }
                else if (c is Label | c is GroupBox | c is CheckBox | c is Panel) c.ForeColor = Properties.Settings.Default.usrTextColor;
            }
        }

        // Main trigger for sorting and updating boxes
        private void lblTrigger_TextChanged(object sender, EventArgs e) {
            // Other forms set this text as a command; unknown texts do nothing.
            switch (lblTrigger.Text) {
                case "Score": SortRawScore(); break;
                case "Alpha": SortLetter(); break;
                case "Prob": SortProbability(); break;
                case "Normal": SortLength(); break;
                case "ChangeLanguage": PopulateResources(); break;
                case "UpdateDisplay": this.UpdateDisplay(); break;
            }
            // Resetting to "Trigger" fires this handler once more, but that text matches no case,
            // so nothing runs and the next command is seen as a change.
            lblTrigger.Text = "Trigger";
        }

        private void frmTinyShow_HelpRequested(object sender, HelpEventArgs hlpevent) {
            // Opens the slide show help page when the user asks for help.
            Helpful.ShowHelp("slides.html");
        }
        #endregion

    }
}
