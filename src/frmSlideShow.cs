using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace Hoot
{
    public partial class frmSlideShow : Hoot.frmHootBase
    {
        /// <summary>
        /// Words the current user has marked known in the current lexicon, rebuilt from tinyData
        /// when the form loads.
        /// </summary>
        List<HookSet> knownList = new List<HookSet>();
        /// <summary>
        /// Entries of hayfield with no match in knownList under HookSetComparer; bound to
        /// lstBlindSource in place of hayfield while known words are hidden.
        /// </summary>
        List<HookSet> notKnown = new List<HookSet>();
        /// <summary>
        /// Data set handed to the hook and search queries: the caller's set in the first
        /// constructor, LocalData.hootData in the others.
        /// </summary>
        private SQLiteDataSet showData;
        /// <summary>
        /// Receives the known-word rows filled at load before they are converted into knownList.
        /// </summary>
        private SQLiteDataSet tinyData = new SQLiteDataSet();
        /// <summary>
        /// Lexicon name kept so PopulateResources can rebuild the lexicon status label.
        /// </summary>
        private string searchedLexicon;
        /// <summary>
        /// Working list of words; each sort method replaces it with a reordered list.
        /// </summary>
        private List<HookSet> hayfield;
        /// <summary>
        /// Sort kind and direction, passed by ref to every SortList call so a sorter can update
        /// them and reSort then applies the same state to notKnown.
        /// </summary>
        private int sorttype = 1;
        private int sortdirection = 0;
        /// <summary>
        /// 0 shows the front and back hook lists, 1 shows the search result list, 2 shows neither;
        /// WindowFormat maps each value to pane visibility and form height.
        /// </summary>
        private int display = 2;
        /// <summary>
        /// Search code from Searches: 0 means none, 4 switches to the hook panes, 99 keeps the
        /// plain layout and skips the search, and 15 adds a question mark to the shown word.
        /// </summary>
        private int searchtype = 0;
        private Hoot.SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter tblUserKnownWordsTableAdapter;
        private Hoot.SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter tblLanneRelsTableAdapter;
        /// <summary>
        /// Whether the timer was running when something paused it; the drop-down close, picker hide
        /// and selection change handlers restart the timer only when this is true.
        /// </summary>
        private bool timerStatus;
        /// <summary>
        /// MultiColumn setting of lstResults saved while hook strings force a single column,
        /// restored when words are shown again.
        /// </summary>
        private bool statusMultiColumn = false;

        /// <summary>
        /// Takes its data set from the caller and leaves the column-width controls visible.
        /// </summary>
        public frmSlideShow(string title, List<HookSet> InList, SQLiteDataSet dataIn)
        {
            InitializeComponent();
            // A copy, so reordering and rebinding here work on a list object separate from the
            // caller's.
            hayfield = new List<HookSet>(InList);
            lblTitle.Text = title;
            this.Text = title;
            showData = dataIn;
        }

        public frmSlideShow(string title, List<HookSet> InList)
        {
            InitializeComponent();
            hayfield = new List<HookSet>(InList);
            lblTitle.Text = title;
            this.Text = title;
            showData = LocalData.hootData;
            // Hidden until a search type is chosen in the combo, whose change handler shows them
            // again.
            numLetterWidth.Visible = false;
            chkMulticolumn.Visible = false;
        }

        public frmSlideShow(string title, List<HookSet> InList, int subsearch)
        {
            InitializeComponent();
            hayfield = new List<HookSet>(InList);
            lblTitle.Text = title;
            this.Text = title;
            // Starts in the search result layout; Load selects the combo entry for this search
            // type.
            searchtype = subsearch;
            display = 1;
            showData = LocalData.hootData;
        }

        /// <summary>
        /// Sets pane visibility and form height for the current display value; any value other than
        /// 0, 1 or 2 changes nothing.
        /// </summary>
        private void WindowFormat()
        {
            // Format the window based on the display type we have selected.
            switch (display)
            {
                // Show Hooks
                case 0:
                    this.Height = 500;
                    lstFrontHooks.Visible = true;
                    lblFrontHookCount.Visible = true;
                    lstBackHooks.Visible = true;
                    lblBackHookCount.Visible = true;
                    lstResults.Visible = false;
                    lblResultCount.Visible = false;
                    break;
                // Show Search Results
                case 1:
                    this.Height = 500;
                    lstFrontHooks.Visible = false;
                    lblFrontHookCount.Visible = false;
                    lstBackHooks.Visible = false;
                    lblBackHookCount.Visible = false;
                    lstResults.Visible = true;
                    lblResultCount.Visible = true;
                    break;
                // No Search
                case 2:
                    // .NET holds the form to MinimumSize; Mono does not, and the anchored panes
                    // then overgrow the buttons when the form grows again.
                    this.Height = Math.Max(325, MinimumSize.Height);
                    lstFrontHooks.Visible = false;
                    lblFrontHookCount.Visible = false;
                    lstBackHooks.Visible = false;
                    lblBackHookCount.Visible = false;
                    lstResults.Visible = false;
                    lblResultCount.Visible = false;
                    break;
            }

        }

        /// <summary>
        /// Binds the lists, lays out the window, shows the first word, wires the timer to the Next
        /// handler and splits the words into known and unknown for the current user and lexicon.
        /// </summary>
        private void frmSlideShow_Load(object sender, System.EventArgs e)
        {
            // Every list shows the Word property and carries WordID as its value.
            lstBlindSource.DisplayMember = "Word";
            lstBlindSource.ValueMember = "WordID";
            lstBlindSource.DataSource = hayfield;
            lstResults.ValueMember = "WordID";
            lstResults.DisplayMember = "Word";
            lstFrontHooks.ValueMember = "WordID";
            lstFrontHooks.DisplayMember = "Word";
            lstBackHooks.ValueMember = "WordID";
            lstBackHooks.DisplayMember = "Word";

            WindowFormat();

            // With an empty list loading stops here, after the layout, so the timer Tick handler,
            // the table adapters and the known-word lists below are not set up.
            if (lstBlindSource.Items.Count == 0)
                return;

            lstBlindSource.SelectedIndex = 0;
            txtWordShow.Text = lstBlindSource.Text;
            HookSet item = (HookSet)lstBlindSource.SelectedItem;
            string alternate = string.Copy(item.Alphagram.ToString());
            lblAlternate.Text = alternate;
            statusCount.Text = string.Format("{0} {1}", lstBlindSource.Items.Count, bt.GetString("WordsLoaded"));
            // Maximum equals the full word count, matching the index + 1 values the selection
            // handler writes.
            progressBar1.Maximum = lstBlindSource.Items.Count;
            // Each tick acts as a Next click, so timed play follows the same end-of-list and Loop
            // rules.
            wordTimer.Tick += btnNext_Click;

            lstBlindSource.BringToFront();

            Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tblLexiconsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            lblLexicon.Text = string.Format("{0}: {1}", bt.GetString("Lexicon"), tblLexiconsTableAdapter.LexiconName(Hoot.Properties.Settings.Default.Lexicon));
            tblLanneRelsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            tblUserKnownWordsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter();

            // Load the words known by the user.
            tblLanneRelsTableAdapter.FillKnown(tinyData.tblLanneRels, Hoot.Properties.Settings.Default.User, Hoot.Properties.Settings.Default.Lexicon);

            // Create a KnownList.
            knownList = Conversions.dataToHookSet(tinyData.tblLanneRels);

            // The words that aren't known.
            IEnumerable<HookSet> dd = hayfield.Except(knownList, new HookSetComparer());
            // Except yields hayfield's own entries, so notKnown holds the same objects as
            // hayfield.
            notKnown = dd.ToList();

            // Set the result list column width.
            lstResults.ColumnWidth = Convert.ToInt32(numLetterWidth.Value) * (int)lstResults.Font.SizeInPoints;
            // Runs the full per-word refresh for the first word, including any search.
            lstBlindSource_SelectedIndexChanged(sender, e);
            // Width is the digit box value times the font size in whole points: the default 12
            // with the 9-point picker font gives 12 * 9 = 108 pixels.
            lstBlindSource.ColumnWidth = Convert.ToInt32(numSelectWidth.Value) * (int)lstBlindSource.Font.SizeInPoints;

            // Stored for the lexicon label that PopulateResources rebuilds.
            searchedLexicon = tblLexiconsTableAdapter.LexiconName(Hoot.Properties.Settings.Default.Lexicon);
            // When the text matches a combo entry, selecting it goes through the combo's change
            // handler, which sets display and runs the search.
            if (searchtype != 0)
                cboSearchType.SelectedValue = Searches.SearchText(searchtype);

        }

        private void btnShowAlphagrams_Click(object sender, EventArgs e)
        {
            // Toggle whether the lstBlindSource display will
            // be set to the Words or the Alphagrams.
            HookSet item = (HookSet)lstBlindSource.SelectedItem;
            string alternate;
            // The button's localized text is the toggle state: while it reads Alphagram the list
            // is showing words.
            if (btnShowAlphagrams.Text == bt.GetString("Alphagram"))
            {
                lstBlindSource.DisplayMember = "Alphagram";
                btnShowAlphagrams.Text = bt.GetString("Word");
                // lblAlternate shows whichever form the list is not displaying, here the word.
                alternate = string.Copy(item.Word.ToString());
            }
            else
            {
                lstBlindSource.DisplayMember = "Word";
                btnShowAlphagrams.Text = bt.GetString("Alphagram");
                alternate = string.Copy(item.Alphagram.ToString());
            }

            // The shown word follows the new DisplayMember at once, not only on the next slide.
            txtWordShow.Text = lstBlindSource.Text;
            lblAlternate.Text = alternate;
        }

        /// <summary>
        /// Pauses the timer while the drop-down is open, remembering whether it was running.
        /// </summary>
        private void cboSearchType_DropDown(object sender, EventArgs e)
        {
            timerStatus = wordTimer.Enabled;
            if (timerStatus)
                wordTimer.Stop();
        }

        /// <summary>
        /// Resumes only if the timer was running when the list opened.
        /// </summary>
        private void cboSearchType_DropDownClosed(object sender, EventArgs e)
        {
            if (timerStatus)
                wordTimer.Start();
        }

        /// <summary>
        /// Maps the chosen entry onto searchtype and display, re-lays out the window only when
        /// display changed, then reruns the search for the current word.
        /// </summary>
        private void btnSearchType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int temp = display;

            // Index 0 is the placeholder entry listed first in PopulateResources, meaning no
            // search.
            if (cboSearchType.SelectedIndex > 0)
            {
                numLetterWidth.Visible = true;
                chkMulticolumn.Visible = true;
                searchtype = Searches.getSearchType(cboSearchType.SelectedValue.ToString());
                if (searchtype == 4)
                    display = 0;
                else
                    display = 1;
            }
            else
            {
                searchtype = 0;
                display = 2;
                numLetterWidth.Visible = false;
                chkMulticolumn.Visible = false;
            }

            // Type 99 keeps the plain layout even though an entry was chosen; the selection
            // handler then skips the search.
            if (searchtype == 99)
                display = 2;

            if (display != temp)
                WindowFormat();

            lstBlindSource_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Central refresh for the selected word: hides the picker, shows the word, widens the form
        /// for long words, fills hooks or search results, then status, definition, known box,
        /// progress and alternate.
        /// </summary>
        private void lstBlindSource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any pick in the picker list closes it again.
            lstBlindSource.Visible = false;
            numSelectWidth.Visible = false;
            txtWordShow.Text = lstBlindSource.Text;
            // Only the shown text gets the trailing "?"; the search below uses the word without
            // it.
            if (searchtype == 15)
                txtWordShow.Text = lstBlindSource.Text + "?";
            // Example with a 36-point font: (int)(1.7 * 36) = 61, so 12 letters give 72 + 61 * 12
            // = 804 pixels, and the form grows if that exceeds its width; it never shrinks here.
            if (txtWordShow.Text.Length > 10)
            {
                int newwidth = 72 + (int)(1.7 * txtWordShow.Font.SizeInPoints) * txtWordShow.Text.Length;
                if (newwidth > this.Width)
                    this.Width = newwidth;
            }

            // Check for Searching.
            if (display == 0)
            {
                // Display 0 fills the front and back hook lists instead of the result list.
                HookDisplay();
            }
            else
            {
                // Display 1 and 2 both take this branch; with searchtype 99 the list bound below
                // stays empty.
                List<HookSet> data = new List<HookSet>();
                // Update result count to show the Searching is happening.
                lblResultCount.Text = bt.GetString("Searching") + " . . .";
                lblResultCount.Refresh();
                // The stored Word is searched, not the shown text, so the trailing question mark
                // and the alphagram view do not reach the query.
                string target = lstBlindSource.SelectedItem is HookSet shown ? shown.Word : "";
                if (searchtype != 99)
                    data = Searches.Search(searchtype, target, showData);

                lstResults.DataSource = data;
                lstResults.Refresh();
                lstResults.ClearSelected();
                lblResultCount.Text = string.Format("{0} {1}", lstResults.Items.Count, bt.GetString("words"));
            }
            // SelectedIndex is -1 with no selection, so gacount 0 skips the per-word status block.
            int gacount = lstBlindSource.SelectedIndex + 1;
            HookSet item = new HookSet();
            if (gacount > 0)
            {
                int t = lstBlindSource.Items.Count;
                statusCount.Text = string.Format("{0} / {1}", gacount, t);
                item = (HookSet)lstBlindSource.SelectedItem;
                string w = string.Copy(item.Word.ToString());
                txtDefinition.Text = item.Definition;

                // Get word statistics.
                var stat = hStringUtils.statString(w);
                statusWordStats.Text = stat;

                chkIKnow.Checked = item.Known;

                // Index 4 shows as 5 against the Maximum set at load.
                progressBar1.Value = lstBlindSource.SelectedIndex + 1;
                // A selection change restarts the timer when the picker, a drop-down or the tiny
                // view had paused it.
                if (timerStatus) wordTimer.Start();
            }

            // If we have a word, update the alternate though.
            string alternate;
            // Same toggle rule as btnShowAlphagrams_Click: the label shows the form the list is
            // not displaying.
            if (btnShowAlphagrams.Text == bt.GetString("Alphagram"))
                alternate = string.Copy(item.Alphagram.ToString());
            else
                alternate = string.Copy(item.Word.ToString());
            lblAlternate.Text = alternate;

        }

        /// <summary>
        /// Queries the front and back hooks of the selected word against showData and shows each
        /// list with its count, repainting each label with a searching message before its query
        /// runs.
        /// </summary>
        private void HookDisplay()
        {
            // Check for Searching.
            // Update result count to show the Searching is happening.
            lblFrontHookCount.Text = bt.GetString("Searching") + " . . .";
            // Refresh paints the label at once, since the query that follows holds the UI thread.
            lblFrontHookCount.Refresh();
            string front = lstBlindSource.SelectedItem is HookSet shown ? shown.Word : "";
            List<HookSet> data = Hooks.get_FrontHooks(front, showData);
            lstFrontHooks.DataSource = data;
            lstFrontHooks.ClearSelected();
            lblFrontHookCount.Text = string.Format("{0} {1}", lstFrontHooks.Items.Count, bt.GetString("words"));
            // Check for Searching.
            // Update result count to show the Searching is happening.
            lblBackHookCount.Text = bt.GetString("Searching") + " . . .";
            lblBackHookCount.Refresh();
            // Both queries use the same word.
            string back = front;
            List<HookSet> backdata = Hooks.get_BackHooks(back, showData);
            lstBackHooks.DataSource = backdata;
            lstBackHooks.ClearSelected();
            lblBackHookCount.Text = string.Format("{0} {1}", lstBackHooks.Items.Count, bt.GetString("words"));
        }

        /// <summary>
        /// The guard matters because setting index 0 on an empty list box throws.
        /// </summary>
        private void btnFirst_Click(object sender, System.EventArgs e)
        {
            int gacount = lstBlindSource.Items.Count;
            if (gacount != 0)
                lstBlindSource.SelectedIndex = 0;
        }

        /// <summary>
        /// At the first word nothing happens; unlike Next there is no wrap-around.
        /// </summary>
        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            int gacount = lstBlindSource.Items.Count;
            if (gacount != 0)
            {
                gacount = lstBlindSource.SelectedIndex;
                if (gacount != 0)
                {
                    ListBox list = lstBlindSource;
                    gacount = lstBlindSource.SelectedIndex;
                    list.SelectedIndex = gacount - 1;
                }
            }
        }

        /// <summary>
        /// Also the timer Tick handler. Before the last word it steps forward; on the last word it
        /// wraps to the first when Loop is checked, otherwise it stops the timer. Example: three
        /// words at index 2 with Loop off stop the timer and stay put.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            int gacount = lstBlindSource.Items.Count;
            if (gacount != 0)
            {
                if (!lstBlindSource.SelectedIndex.Equals(lstBlindSource.Items.Count - 1))
                {
                    ListBox list = lstBlindSource;
                    gacount = lstBlindSource.SelectedIndex;
                    list.SelectedIndex = gacount + 1;
                }
                else
                {
                    gacount = lstBlindSource.SelectedIndex;
                    if (gacount.Equals(lstBlindSource.Items.Count - 1))
                    {
                        if (chkLoop.Checked)
                            lstBlindSource.SelectedIndex = 0;
                        else
                            StopTimer();
                    }
                }
            }
        }

        private void btnLast_Click(object sender, System.EventArgs e)
        {
            int gacount = lstBlindSource.Items.Count;
            if (gacount != 0)
                lstBlindSource.SelectedIndex = gacount - 1;
        }

        /// <summary>
        /// Opens the picker list over the form and pauses the timer; picking a word, Escape or the
        /// close box hides it again.
        /// </summary>
        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            timerStatus = wordTimer.Enabled;
            if (timerStatus)
                wordTimer.Stop();
            lstBlindSource.Visible = true;
            numSelectWidth.Visible = true;
            lstBlindSource.BringToFront();
        }

        /// <summary>
        /// Example: 20 with the 9-point picker font gives 180-pixel columns.
        /// </summary>
        private void numSelectWidth_ValueChanged(object sender, System.EventArgs e)
        {
            lstBlindSource.ColumnWidth = Convert.ToInt32(numSelectWidth.Value) * (int)lstBlindSource.Font.SizeInPoints;
        }

        /// <summary>
        /// Opens the compact view on the same list, starting at the current word's position, and
        /// pauses this form's timer.
        /// </summary>
        private void btnTiny_Click(object sender, EventArgs e)
        {
            string header = lblTitle.Text;
            timerStatus = wordTimer.Enabled;
            if (timerStatus)
                wordTimer.Stop();

            // IndexOf gives -1 when nothing is selected; while known words are hidden the position
            // is still taken in the full list.
            frmTinyShow TinyShow = new frmTinyShow(header, hayfield, hayfield.IndexOf((HookSet)lstBlindSource.SelectedItem), this);
            TinyShow.Visible = true;
        }

        /// <summary>
        /// The button's localized text carries the state, Stop meaning running. Starting sets the
        /// interval from the seconds box, for example 4 gives 4000 ms.
        /// </summary>
        private void btnTimer_Click(object sender, System.EventArgs e)
        {
            if (btnTimer.Text == bt.GetString("Stop"))
            {
                StopTimer();
            }
            else
            {
                this.wordTimer.Interval = Convert.ToInt16(numTimer.Value) * 1000;
                wordTimer.Start();
                progressBar1.Visible = true;
                btnTimer.Text = bt.GetString("Stop");
                // Starting on the last word wraps to the first when Loop is checked, or stops
                // again at once otherwise.
                if (lstBlindSource.SelectedIndex != lstBlindSource.Items.Count - 1)
                    return;
                if (this.chkLoop.Checked)
                {
                    lstBlindSource.SelectedIndex = 0;
                    return;
                }
                StopTimer();
            }
        }

        /// <summary>
        /// timerStatus ends up false, so later resume points leave the timer off.
        /// </summary>
        private void StopTimer()
        {
            wordTimer.Stop();
            progressBar1.Visible = false;
            btnTimer.Text = bt.GetString("Start");
            timerStatus = wordTimer.Enabled;
        }

        /// <summary>
        /// Also changes a running timer; the designer limits the box to 1 to 30 seconds.
        /// </summary>
        private void numTimer_ValueChanged(object sender, System.EventArgs e)
        {
            this.wordTimer.Interval = Convert.ToInt16(numTimer.Value) * 1000;
        }

        /// <summary>
        /// Switches the lists in use to the Hooks property and the hook font: search type 4 uses
        /// the two hook lists, other searches the result list.
        /// </summary>
        private void ShowHooks()
        {
            btnHooks.Text = bt.GetString("Word");
            if (searchtype == 4)
            {
                lstFrontHooks.Font = Hoot.Properties.Settings.Default.usrHookFont;
                lstFrontHooks.DisplayMember = "Hooks";
                lstFrontHooks.Refresh();
                lstBackHooks.Font = Hoot.Properties.Settings.Default.usrHookFont;
                lstBackHooks.DisplayMember = "Hooks";
                lstBackHooks.Refresh();
            }
            else
            {
                lstResults.Font = Hoot.Properties.Settings.Default.usrHookFont;
                lstResults.DisplayMember = "Hooks";
                lstResults.Refresh();
                // Saved so ShowWord can restore the column mode that the single-column hook view
                // overrides.
                statusMultiColumn = lstResults.MultiColumn;
                lstResults.MultiColumn = false;
            }
        }

        /// <summary>
        /// Reverses ShowHooks: Word property, user font and, for the result list, the saved column
        /// mode.
        /// </summary>
        private void ShowWord()
        {
            btnHooks.Text = bt.GetString("Hooks");
            if (searchtype == 4)
            {
                lstFrontHooks.Font = Hoot.Properties.Settings.Default.usrFont;
                lstFrontHooks.DisplayMember = "Word";
                lstFrontHooks.Refresh();
                lstBackHooks.Font = Hoot.Properties.Settings.Default.usrFont;
                lstBackHooks.DisplayMember = "Word";
                lstBackHooks.Refresh();
            }
            else
            {
                lstResults.Font = Hoot.Properties.Settings.Default.usrFont;
                lstResults.DisplayMember = "Word";
                lstResults.Refresh();
                lstResults.MultiColumn = statusMultiColumn;
            }
        }

        /// <summary>
        /// Toggles by checking the current DisplayMember of the list in use.
        /// </summary>
        private void btnHooks_Click(object sender, System.EventArgs e)
        {
            if (searchtype==4)
            {
                if (lstFrontHooks.DisplayMember == "Word")
                    ShowHooks();
                else
                    ShowWord();
            }
            else
            {
                if (lstResults.DisplayMember == "Word")
                    ShowHooks();
                else
                    ShowWord();
            }
        }

        /// <summary>
        /// Swaps the picker's data source between the full list and the sorted unknown list,
        /// keeping the position near the current word.
        /// </summary>
        private void chkHideKnown_CheckedChanged(object sender, EventArgs e)
        {
            // Taken before rebinding, since a new DataSource can change the selection.
            HookSet check = (HookSet)lstBlindSource.SelectedItem;
            if (!chkHideKnown.Checked)
            {
                lstBlindSource.DataSource = hayfield;
                lstBlindSource.Refresh();
            }
            if (chkHideKnown.Checked)
            {
                // Sorted with the current sort state so the unknown list keeps the same order as
                // hayfield.
                notKnown = SortList.reSort(notKnown, ref sorttype, ref sortdirection);
                lstBlindSource.DataSource = notKnown;
                lstBlindSource.Refresh();
                HookSet next = nextUnknown(check);
                lstBlindSource.SelectedItem = next;
                lstBlindSource_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Adds or removes the current word in the user's known words and updates notKnown; when
        /// known words are hidden, rebinds and moves on to the next unknown word.
        /// </summary>
        private void chkIKnow_Click(object sender, EventArgs e)
        {
            // Stops before any database write when the data is flagged read-only.
            if (Hoot.Flags.readOnlyGet())
            {
                MessageBox.Show("Database is Read-Only");
                return;
            }

            // A word has been checked.
            HookSet word = (HookSet)lstBlindSource.SelectedItem;
            if (word == null)
                return;
            // Is it a real word?
            int wordId = word.WordID;
            // WordID 0 marks an entry with no database row; the box is unchecked and nothing is
            // written.
            if (wordId == 0)
            {
                // This isn't a real word so cancel the database update.
                chkIKnow.Checked = false;
            }
            else
            {
                // The branch follows the entry's Known flag as it stood before this click.
                if (!word.Known)
                {
                    tblUserKnownWordsTableAdapter.Insert(wordId, Hoot.Properties.Settings.Default.User);
                    notKnown.Remove(word);
                }
                else
                {
                    tblUserKnownWordsTableAdapter.Delete(wordId, Hoot.Properties.Settings.Default.User);
                    notKnown.Add(word);
                }
                if (chkHideKnown.Checked)
                {
                    notKnown = SortList.reSort(notKnown, ref sorttype, ref sortdirection);
                    lstBlindSource.DataSource = notKnown;
                    lstBlindSource.Refresh();
                    HookSet next = nextUnknown(word);
                    lstBlindSource.SelectedItem = next;
                    lstBlindSource_SelectedIndexChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Finds the first word at or after current's position in hayfield whose Known flag is
        /// false. It then returns the notKnown entry with the same Word, since notKnown is the
        /// bound list while known words are hidden. With none after it, the first unknown word.
        /// </summary>
        private HookSet nextUnknown(HookSet current)
        {
            // Example: hayfield A, B, C, D with A and B known and current B gives cursor 1; move 1
            // skips B, move 2 finds C, and the C entry of notKnown is returned.
            int cursor = hayfield.IndexOf(current);
            int bound = hayfield.Count;
            string nextWord = "";
            for (int move = cursor; move < bound; move++)
            {
                if (!hayfield[move].Known)
                {
                    nextWord = hayfield[move].Word;
                    break;
                }
            }
            // With no unknown word after current, the show goes back to the first unknown word.
            return notKnown.Find(item => item.Word == nextWord) ?? notKnown.FirstOrDefault();
        }

        /// <summary>
        /// Sets one column mode for all three lists; only lstResults is refreshed here.
        /// </summary>
        private void chkMulticolumn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkMulticolumn.Checked)
            {
                lstResults.MultiColumn = true;
                lstFrontHooks.MultiColumn = true;
                lstBackHooks.MultiColumn = true;
            }
            else
            {
                lstResults.MultiColumn = false;
                lstFrontHooks.MultiColumn = false;
                lstBackHooks.MultiColumn = false;
            }
            lstResults.Refresh();
        }

        /// <summary>
        /// Same pause rule as the search type drop-down.
        /// </summary>
        private void cboSort_DropDown(object sender, EventArgs e)
        {
            timerStatus = wordTimer.Enabled;
            if (timerStatus)
                wordTimer.Stop();
        }

        private void cboSort_DropDownClosed(object sender, EventArgs e)
        {
            if (timerStatus)
                wordTimer.Start();
        }

        /// <summary>
        /// Index order matches the sortTypes array in PopulateResources. Entry 0 is the SortBy
        /// placeholder, which only resumes a paused timer and keeps the current word; the other
        /// entries reorder the lists and return to the first word.
        /// </summary>
        private void cboSort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cboSort.SelectedIndex)
            {
                case 0:
                {
                        if (timerStatus) wordTimer.Start();
                        return;
                }
                case 1:
                {
                        SortLength();
                        break;
                }
                case 2:
                {
                        SortLetter();
                        break;
                }
                case 3:
                {
                        SortRawScore();
                        break;
                }
                case 4:
                {
                        SortProbability();
                        break;
                }
            }

            // Reset ComboBox text
            cboSort.SelectedText = "";

            // Back to the beginning.
            if (lstBlindSource.Items.Count != 0)
                lstBlindSource.SelectedIndex = 0;
        }

        /// <summary>
        /// Each sort method reorders hayfield, applies the resulting sort state to notKnown, and
        /// rebinds whichever list the hide-known box selects.
        /// </summary>
        private void SortLength()
        {
            // Reorder list
            hayfield = SortList.sortNormal(hayfield, ref sorttype, ref sortdirection);
            // Re-create notKnown
            notKnown = SortList.reSort(notKnown, ref sorttype, ref sortdirection);
            if (chkHideKnown.Checked)
                lstBlindSource.DataSource = notKnown;
            else
                lstBlindSource.DataSource = hayfield;
        }

        /// <summary>
        /// Alphabetical order, with the same steps as SortLength.
        /// </summary>
        private void SortLetter()
        {
            // Reorder list
            hayfield = SortList.sortAlpha(hayfield, ref sorttype, ref sortdirection);
            // Re-create notKnown
            notKnown = SortList.reSort(notKnown, ref sorttype, ref sortdirection);
            if (chkHideKnown.Checked)
                lstBlindSource.DataSource = notKnown;
            else
                lstBlindSource.DataSource = hayfield;
        }

        /// <summary>
        /// Raw score order, with the same steps as SortLength.
        /// </summary>
        private void SortRawScore()
        {
            // Reorder list
            hayfield = SortList.sortScore(hayfield, ref sorttype, ref sortdirection);
            // Re-create notKnown
            notKnown = SortList.reSort(notKnown, ref sorttype, ref sortdirection);
            if (chkHideKnown.Checked)
                lstBlindSource.DataSource = notKnown;
            else
                lstBlindSource.DataSource = hayfield;
        }

        /// <summary>
        /// Probability order, with the same steps as SortLength.
        /// </summary>
        private void SortProbability()
        {
            // Reorder list
            hayfield = SortList.sortProbable(hayfield, ref sorttype, ref sortdirection);
            // Re-create notKnown
            notKnown = SortList.reSort(notKnown, ref sorttype, ref sortdirection);
            if (chkHideKnown.Checked)
                lstBlindSource.DataSource = notKnown;
            else
                lstBlindSource.DataSource = hayfield;
        }

        /// <summary>
        /// All three lists take their width from lstResults' font size, for example 12 with
        /// 11.25-point Ubuntu gives 12 * 11 = 132 pixels, even when the hook lists use another
        /// font.
        /// </summary>
        private void numLetterWidth_ValueChanged(object sender, System.EventArgs e)
        {
            this.lstResults.ColumnWidth = Convert.ToInt32(this.numLetterWidth.Value) * (int)this.lstResults.Font.SizeInPoints;
            this.lstFrontHooks.ColumnWidth = Convert.ToInt32(this.numLetterWidth.Value) * (int)this.lstResults.Font.SizeInPoints;
            this.lstBackHooks.ColumnWidth = Convert.ToInt32(this.numLetterWidth.Value) * (int)this.lstResults.Font.SizeInPoints;
        }

        /// <summary>
        /// Fills the visible texts from bt; the order of the sort and search arrays is what the
        /// change handlers index by.
        /// </summary>
        protected override void PopulateResources()
        {
            base.PopulateResources();

            lblLexicon.Text = string.Format("{0}: {1}", bt.GetString("Lexicon"), searchedLexicon);
            btnFirst.Text = bt.GetString("First");
            btnLast.Text = bt.GetString("Last");
            btnNext.Text = bt.GetString("Next");
            btnPrevious.Text = bt.GetString("Previous");
            btnSelect.Text = bt.GetString("Select");
            // This text is not Stop, so btnTimer_Click treats the timer as stopped and the next
            // click starts it.
            btnTimer.Text = bt.GetString("Timer");
            btnHooks.Text = bt.GetString("Hooks");
            btnTiny.Text = bt.GetString("Tiny");
            lblResultCount.Text = bt.GetString("ListEmpty");
            lblFrontHookCount.Text = bt.GetString("ListEmpty");
            lblBackHookCount.Text = bt.GetString("ListEmpty");
            lblSeconds.Text = bt.GetString("seconds");
            // Keeps the toggle button text matching the list's current display.
            if (lstBlindSource.DisplayMember == "Alphagram")
                btnShowAlphagrams.Text = bt.GetString("Word");
            else
                btnShowAlphagrams.Text = bt.GetString("Alphagram");

            chkMulticolumn.Text = bt.GetString("MultiColumn");
            chkHideKnown.Text = bt.GetString("HideKnownWords");
            chkIKnow.Text = bt.GetString("IKnowThisWord");
            chkLoop.Text = bt.GetString("Loop");

            string[] sortTypes = {bt.GetString("SortBy") + "...",
                                  bt.GetString("WordLength"),
                                  bt.GetString("Alphabetical"),
                                  bt.GetString("RawScore"),
                                  bt.GetString("Probability")};
            cboSort.DataSource = sortTypes;

            // Keys with the placeholder first; the combo takes name as its value, which the change
            // handler hands to Searches.getSearchType, and shows display.
            string[] cultureList = {"SearchType",
                                    "Anagrams",
                                    "SubAnagrams",
                                    "SuperAnagrams",
                                    "Hooks",
                                    "AnagramHooks",
                                    "Extensions",
                                    "Subwords",
                                    "BlankAnagrams",
                                    "Transpositions",
                                    "Misspells",
                                    "Joins",
                                    "Conjugate"
            };

            var combolist = CultureCombo.comboList(cultureList);
            cboSearchType.ValueMember = "name";
            cboSearchType.DisplayMember = "display";
            cboSearchType.DataSource = combolist;
        }

        /// <summary>
        /// Applies the user's colours and tile font to the word, alternate and definition boxes.
        /// </summary>
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();

            // Control attributes.
            txtWordShow.BackColor = Hoot.Properties.Settings.Default.usrBgColor;
            txtWordShow.Font = Hoot.Properties.Settings.Default.usrTileFont;
            txtWordShow.ForeColor = Hoot.Properties.Settings.Default.usrTileColor;
            lblAlternate.BackColor = Hoot.Properties.Settings.Default.usrBgColor;
            txtDefinition.BackColor = Hoot.Properties.Settings.Default.usrBgColor;
            txtDefinition.ForeColor = Hoot.Properties.Settings.Default.usrTextColor;
        }

        /// <summary>
        /// Other windows send commands by setting lblTrigger's text; each known command runs its
        /// sort or view switch.
        /// </summary>
        protected override void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);

            switch (lblTrigger.Text)
            {
                case "Score": { SortRawScore(); break; }
                case "Alpha": { SortLetter(); break; }
                case "Prob": { SortProbability(); break; }
                case "Normal": { SortLength(); break; }
                case "Hooks": { ShowHooks(); break; }
                case "Words": { ShowWord(); break; }
            }
            // Resetting lets the same command be sent twice in a row; the reset fires this handler
            // again but matches no case.
            lblTrigger.Text = "Trigger";
        }

        private void frmSlideShow_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("slides.html");
        }

        /// <summary>
        /// While the picker is open, closing only hides it and resumes a paused timer.
        /// </summary>
        private void frmSlideShow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(lstBlindSource.Visible)
            {
                // They just wanted out of the selection list.
                lstBlindSource.Visible = false;
                numSelectWidth.Visible = false;
                e.Cancel = true;
                if (timerStatus) wordTimer.Start();
            }
        }

        /// <summary>
        /// Shows the position and statistics of the picked search result; a cleared selection
        /// leaves the status text unchanged.
        /// </summary>
        private void lstResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            int gacount = lstResults.SelectedIndex + 1;
            if (gacount > 0)
            {
                int t = lstResults.Items.Count;
                statusCount.Text = string.Format("{0} / {1}", gacount, t);
                HookSet item = (HookSet)lstResults.SelectedItem;
                string w = string.Copy(item.Word.ToString());

                // Get word statistics.
                var stat = hStringUtils.statString(w);
                statusWordStats.Text = stat;
            }
        }

        /// <summary>
        /// Clears the other hook list so only one hook is selected at a time.
        /// </summary>
        private void lstFrontHooks_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstBackHooks.SelectedIndex = -1;
            int gacount = lstFrontHooks.SelectedIndex + 1;
            if (gacount > 0)
            {
                int t = lstFrontHooks.Items.Count;
                statusCount.Text = string.Format("{0} / {1}", gacount, t);
                HookSet item = (HookSet)lstFrontHooks.SelectedItem;
                string w = string.Copy(item.Word.ToString());

                // Get word statistics.
                var stat = hStringUtils.statString(w);
                statusWordStats.Text = stat;
            }
        }

        /// <summary>
        /// Mirror of the front-hook handler, clearing the front list instead.
        /// </summary>
        private void lstBackHooks_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstFrontHooks.SelectedIndex = -1;
            int gacount = lstBackHooks.SelectedIndex + 1;
            if (gacount > 0)
            {
                int t = lstBackHooks.Items.Count;
                statusCount.Text = string.Format("{0} / {1}", gacount, t);
                HookSet item = (HookSet)lstBackHooks.SelectedItem;
                string w = string.Copy(item.Word.ToString());

                // Get word statistics.
                var stat = hStringUtils.statString(w);
                statusWordStats.Text = stat;
            }
        }

        /// <summary>
        /// Char 27 is Escape; KeyPreview, set in the designer, lets the form see the key before its
        /// child controls.
        /// </summary>
        private void frmSlideShow_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27) greatEscape();
        }

        /// <summary>
        /// Escape first closes the picker; only with the picker hidden does it close the form.
        /// </summary>
        private void greatEscape()
        {
            if (lstBlindSource.Visible)
            {
                lstBlindSource.Visible = false;
                numSelectWidth.Visible = false;
                if (timerStatus) wordTimer.Start();
            }
            else Close();
        }

        /// <summary>
        /// Redraws the current word each time the form becomes visible.
        /// </summary>
        private void frmSlideShow_VisibleChanged(object sender, EventArgs e)
        {
            if(this.Visible)
                lstBlindSource_SelectedIndexChanged(sender, e);
        }
    }
}
