/*
 * Runs many kinds of word-list search from one window and binds the results to the inherited
 * result list. btnSearch_Click calls normalSearch, which checks the length combos, has doSearch
 * run the type-specific query into resultSet, then narrows it by begins, ends and length and, when
 * a filter is typed, by rack into filterSet. minLen, maxLen and primaryTitle are shared by
 * normalSearch, doSearch and translatePrimaryTitle. Picking a type fires
 * cboSearchType_SelectedIndexChanged, which rewrites the term and length combos, so loaders set
 * the type before the other fields. Saved searches and history rows store types by English name
 * through the english array and rerun the search.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Windows.Forms.Ribbon;
using System.Globalization;

namespace Hoot
{
    public partial class frmCombo : frmSearchBase
    {
        
        /// <summary>
        /// Length range in letters, read from the combos as SelectedIndex + 1: index 0 is the
        /// all-words entry, index 1 is 2 letters, index 4 is 5 letters. normalSearch sets both
        /// before doSearch, and doSearch reads them back from the combos after a search that gets
        /// past its early returns.
        /// </summary>
        private int minLen = 0;
        /// <summary>
        /// Starts at the full length limit, the same value UpdateLengths puts back each time it
        /// rebuilds the lists.
        /// </summary>
        private int maxLen = Flags.lenLimit;
        /// <summary>
        /// Window title for the current search without the filter or length-range suffix; doSearch
        /// and translatePrimaryTitle set it per search type, normalSearch appends any begins and
        /// ends strings, and btnClearAll_Click empties it.
        /// </summary>
        private string primaryTitle = "";
        
        /// <summary>
        /// Last saved search read back by OpenSaved or popLoadSearch_Click; the save and history
        /// methods build their own local SearchSpecs instead.
        /// </summary>
        private SearchSpecs specs;

        /// <summary>
        /// Scratch list rebuilt by each begins or ends pass in normalSearch and then assigned to
        /// resultSet, so after a pass both names refer to the same list.
        /// </summary>
        private List<HookSet> letterFilter;
        /// <summary>
        /// Lexicon name shown in lblLexicon; doSearch refreshes it only when a search gets past its
        /// early returns, and PopulateResources writes it into the label, so the Load handler sets
        /// it first.
        /// </summary>
        private string searchedLexicon;
        /// <summary>
        /// English names of the search types, built in PopulateResources in the same order as the
        /// keys bound to cboSearchType, so english[SelectedIndex] and Array.IndexOf(english, name)
        /// convert between a combo position and the stored type name.
        /// </summary>
        private string[] english;
        
        // Load and save context menu additions
        private ToolStripSeparator topSeparator;
        private ToolStripMenuItem popLoadSearch;
        private ToolStripMenuItem popSaveSearch;
        /// <summary>
        /// Created in the Load handler and used there to fill the users table and look up the
        /// current user.
        /// </summary>
        private SQLiteDataSetTableAdapters.tblUsersTableAdapter tblUsersTableAdapter;

        /// <summary>
        /// Collects the English type names in PopulateResources before they are copied into
        /// english; the method reaches this field as this.types because its local types array of
        /// keys hides it.
        /// </summary>
        List<string> types = new List<string>();

        public frmCombo()
        {
            InitializeComponent();
        }

        #region "Forms Events"

        /// <summary>
        /// Sets up the window in an order the later steps need: the context menu, the lexicon name,
        /// then PopulateResources, which builds the search-type and length lists, and only then the
        /// default length range.
        /// </summary>
        private void frmCombo_Load(object sender, EventArgs e)
        {
            cboSearchType.SelectionStart = 0;
            cboSearchType.SelectionLength = 0;

            cboSearchType.SelectedIndex = cboSearchType.FindString(rm.GetString("Anagrams"));
            AddContextItems();
            // Needed before PopulateResources, which writes searchedLexicon into lblLexicon.
            searchedLexicon = tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon);
            
            PopulateResources();
            UpdateDisplay();
            // Index 1 is 2 letters and index lenLimit - 1 is the longest length, so a new window
            // starts with the full range; both indexes exist only after PopulateResources has
            // called UpdateLengths.
            cboMin.SelectedIndex = 1; ;
            cboMax.SelectedIndex = Flags.lenLimit - 1;
            tblUsersTableAdapter = new SQLiteDataSetTableAdapters.tblUsersTableAdapter();
            tblUsersTableAdapter.Fill(LocalData.hootData.tblUsers);
            // The hidden History Test button, which replays the newest history row, is made
            // visible for one user name only.
            if (tblUsersTableAdapter.CurrentUser(Properties.Settings.Default.User) =="Morgan") btnLastSearch.Visible = true;
        }

        /// <summary>
        /// base.OnLoad raises the Load event, so frmCombo_Load has already run by the time the
        /// control box is hidden and the window is restored and brought forward.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.ControlBox = false;
            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
        }

        private void frmCombo_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adapts the other controls to the newly chosen search type before any search runs. It
        /// re-enables the term and length controls, cleans the term for every type but Pattern,
        /// then per type clears or disables fields and moves the length range to fit the term.
        /// Setting SelectedIndex on the length combos in code does not fire their
        /// SelectionChangeCommitted handlers, since that event follows only user picks.
        /// </summary>
        private void cboSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Special display member is used for compound, joins and stretches results; any
            // type change switches back to Word until doSearch picks a display member again.
            if(lstResults.DisplayMember == "Special") lstResults.DisplayMember = "Word";
            txtSearch.Enabled = true;
            cboMin.Enabled = true;
            // Some types blank the max combo with a single space and disable it; re-enabling puts
            // back the text of the still-selected item so the max is visible again.
            if (!(cboMax.Enabled))
            {
                cboMax.Enabled = true;
                cboMax.Text = cboMax.Items[cboMax.SelectedIndex].ToString();
            };
            // For every type except Pattern the term keeps only letters and '?', upper-cased: for
            // example ab?c1* becomes AB?C. A '*' typed for an Anagrams superanagram is dropped
            // here too.
            if (!(cboSearchType.SelectedIndex == cboSearchType.FindString(rm.GetString("Pattern"))))
            {
                string fitem = "";
                string x = txtSearch.Text;
                for (int i = 0; i < x.Length; i++)
                {
                    char ch = x[i];
                    if (char.IsLetter(ch) || ch == '?') fitem += char.ToUpper(ch);
                }
                txtSearch.Text = fitem;
            }
            if (cboSearchType.SelectedIndex > -1)
            {
                // SelectedValue is the untranslated key from the types array in PopulateResources
                // (the ValueMember is name), so these cases match whatever the display language
                // is.
                switch (cboSearchType.SelectedValue.ToString())
                {
                    // Letter-count, compound and stretch searches take their input from the length
                    // combos, so the term is cleared where it is not used, the max is blanked and
                    // the min list drops open for a length to be picked.
                    case "ByLetterCount":
                        txtSearch.Text = "";
                        txtSearch.Enabled = false;
                        cboMax.Text = " ";
                        cboMin.DroppedDown = true;
                        break;
                    // Compounds and CompoundThree use a single length, so the max is also
                    // disabled; normalSearch then copies the min text into the blank max.
                    case "Compounds":
                        txtSearch.Text = "";
                        txtSearch.Enabled = false;
                        cboMax.Text = " ";
                        cboMax.Enabled = false;
                        cboMin.DroppedDown = true;
                        break;
                    case "CompoundThree":
                        txtSearch.Text = "";
                        txtSearch.Enabled = false;
                        cboMax.Text = " ";
                        cboMax.Enabled = false;
                        cboMin.DroppedDown = true;
                        break;
                    // CompoundAnagram keeps the term, because doSearch builds compounds of the
                    // chosen minimum length from it.
                    case "CompoundAnagram":
                        cboMax.Text = " ";
                        cboMax.Enabled = false;
                        cboMin.DroppedDown = true;
                        break;
                    case "Joins":
                        break;
                    // Stretches clears the term but leaves it enabled; if a term is typed later,
                    // doSearch takes the length from the term instead.
                    case "Stretches":
                        txtSearch.Text = "";
                        cboMax.Text = " ";
                        cboMax.Enabled = false;
                        cboMin.DroppedDown = true;
                        break;
                    case "ContainsLetters":
                        break;
                    case "ContainsAll":
                        // Raises the minimum to the term length: with term QUIZ and min index 1 (2
                        // letters), the min becomes index 3, 4 letters. A minimum already at or
                        // above the length is kept.
                        if(cboMin.SelectedIndex < txtSearch.Text.Length) cboMin.SelectedIndex = txtSearch.Text.Length - 1;
                        break;
                    case "Begins":
                        // Begins and Ends do the same with the prefix or suffix text, so the
                        // minimum is never shorter than the string a result must start or end
                        // with.
                        if (cboMin.SelectedIndex < cboBegin.Text.Length) cboMin.SelectedIndex = cboBegin.Text.Length - 1;
                        break;
                    case "Ends":
                        if (cboMin.SelectedIndex < cboEnd.Text.Length) cboMin.SelectedIndex = cboEnd.Text.Length - 1;
                        break;
                    // These types reset to the full range, 2 letters up to the longest length.
                    case "Anagrams":
                        cboMin.SelectedIndex = 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                        break;
                    case "SubAnagrams":
                        // The maximum is capped at the term length, and the minimum goes back to
                        // 2. With no term yet the bounds stay as they are.
                        if(txtSearch.Text.Length > 0 && cboMax.SelectedIndex > txtSearch.Text.Length - 1)
                        {
                            cboMax.SelectedIndex = txtSearch.Text.Length - 1;
                            cboMin.SelectedIndex = 1;
                        }
                        break;
                    case "SuperAnagrams":
                        // The minimum becomes the term length and the max the longest: term CAT
                        // with min index 1 gives 3 letters up to lenLimit. If the minimum is
                        // already at or past the term length neither bound changes.
                        if (cboMin.SelectedIndex < txtSearch.Text.Length)
                        {
                            cboMin.SelectedIndex = txtSearch.Text.Length - 1;
                            cboMax.SelectedIndex = Flags.lenLimit - 1;
                        }
                        break;
                    case "Hooks":
                        cboMin.SelectedIndex = 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                        break;
                    case "AnagramHooks":
                        cboMin.SelectedIndex = 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                        break;
                    case "Extensions":
                        // The minimum becomes one letter more than the term, since index = length
                        // means length + 1 letters: term CAT sets the min to 4 letters and the max
                        // to the longest length.
                        if (cboMin.SelectedIndex < txtSearch.Text.Length)
                        {
                            cboMin.SelectedIndex = txtSearch.Text.Length;
                            cboMax.SelectedIndex = Flags.lenLimit - 1;
                        }
                        break;
                    case "Subwords":
                        // Caps the maximum one letter above the term length with the same index
                        // offset: term CAT turns a larger max into index 3, 4 letters, and puts
                        // the min back to 2.
                        if (txtSearch.Text.Length > 0 && cboMax.SelectedIndex > txtSearch.Text.Length)
                        {
                            cboMax.SelectedIndex = txtSearch.Text.Length;
                            cboMin.SelectedIndex = 1;
                        }
                        break;
                    case "BlankAnagrams":
                        // Both bounds become the term length + 1, which matches the one blank that
                        // doSearch adds. With no term yet the bounds stay as they are.
                        if (txtSearch.Text.Length == 0) break;
                        cboMin.SelectedIndex = txtSearch.Text.Length;
                        cboMax.SelectedIndex = txtSearch.Text.Length;
                        break;
                    case "Transpositions":
                        cboMin.SelectedIndex = 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                        break;
                    case "Misspells":
                        cboMin.SelectedIndex = 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                        break;
                    case "Pattern":
                        cboMin.SelectedIndex = 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                        break;
                    case "Conjugate"  :
                        cboMin.SelectedIndex = 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                        break;
                    case "Related":
                        cboMin.SelectedIndex = 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                        break;
                    default:
                        // The placeholder SearchType entry and the two Separator rows have no
                        // case, so picking one snaps back to index 0; when 0 is already selected
                        // no further change event follows.
                        cboSearchType.SelectedIndex = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the search and, when history saving is on, records it and tells any open history
        /// window to reload through a form trigger. Loaders call this to replay a search, so a
        /// replay is recorded too.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            normalSearch();
            if (Properties.Settings.Default.usrSaveHistory)
            {
                addHistory();
                // Update history form
                foreach (Form frm in Application.OpenForms)
                    if (frm.Name == "frmHistory")
                        MDIUtils.SetTrigger(FormTrigger.UpdateHistory, frm);
            }
        }

        /// <summary>
        /// Turns the current controls into a result list. It validates the length combos into
        /// minLen and maxLen, runs doSearch with the list limit lifted, then narrows resultSet by
        /// begins text, ends text and length, sorts it, applies the rack filter if one is typed,
        /// and updates the title, status count and elapsed-time label.
        /// </summary>
        private void normalSearch()
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // Closes drop-downs that a type change may have opened so they do not stay over the
            // list during the search.
            cboMin.DroppedDown = false;
            cboBegin.DroppedDown = false;
            cboEnd.DroppedDown = false;
            int v;
            string bfilter = "";
            string efilter = "";
            // Only a min entry whose first two characters parse as a number, as in labels like 2
            // Letters or 10 Letters, lets the search go on.
            if (!(int.TryParse(cboMin.Text.Substring(0, 2).Trim(), out v))) return;
            // A max blanked to a single space, or one that does not start with a number, takes the
            // min's text, so single-length searches such as Compounds run with min equal to max.
            if (cboMax.Text.Length < 2 || !(int.TryParse(cboMax.Text.Substring(0, 2).Trim(), out v))) cboMax.Text = cboMin.Text;
            // Example: min index 3 and max index 6 give lengths 4 to 7.
            minLen = cboMin.SelectedIndex + 1;
            maxLen = cboMax.SelectedIndex + 1;
            // A max below the min is pulled up to it, so min 7 with max 5 becomes 7 to 7.
            if (maxLen < minLen)
            {
                cboMax.SelectedIndex = cboMin.SelectedIndex;
                maxLen = minLen;
            }
            // Index 0 of the max combo is the all-words entry, which gives 1 here; it is read as
            // no upper bound.
            if (maxLen == 1) maxLen = Flags.lenLimit;
            statusCount.Text = rm.GetString("Searching") + " . . .";
            statusStrip2.Refresh();
            // The search runs unlimited, so the prefix, suffix and length filters see every word;
            // get_MinMax applies the list limit once afterwards.
            bool limited = Flags.listLimited;
            Flags.listLimited = false;
            // The finally puts the caller's list-limit setting back even if doSearch throws.
            try { doSearch(); }
            finally { Flags.listLimited = limited; }
            lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon));
            // No results: the list is rebound to the empty or null set with its display member
            // saved and restored around the DataSource change, and the begins, ends and filter
            // steps are skipped.
            if (resultSet == null || resultSet.Count == 0)
            {
                var displayMem = lstResults.DisplayMember;
                lstResults.DataSource = resultSet;
                lstResults.DisplayMember = displayMem;
                lstResults.Refresh();
                statusCount.Text = rm.GetString("ListEmpty");
                this.Text = primaryTitle;
                return;
            }

            // Flips the stored sort direction between 0 and 1 before SortList reapplies the last
            // sort type below.
            if (sortdirection == 0) sortdirection = 1;
            else sortdirection = 0;

            // Filter results by begins string
            if (!((cboBegin.Text == "")| (cboSearchType.SelectedIndex == 5)))
            {
                // Begins filter, skipped when the combo is empty or the type is at position 5,
                // Begins in the key list, because doSearch moves that prefix into the term and
                // clears the combo. The prefix is upper-cased, so a typed un is tested as UN.
                bfilter = cboBegin.Text.ToUpper();
                letterFilter = new List<HookSet>();
                foreach (HookSet hs in resultSet)
                {
                    if (hs.Word.ToString().StartsWith(bfilter))
                        letterFilter.Add(hs);
                }
                resultSet = letterFilter;
                primaryTitle = primaryTitle + " " + rm.GetString("Begins") + ": " + bfilter.ToString();
            }
            // Filter results by ends string
            if (!((cboEnd.Text == "")| (cboSearchType.SelectedIndex == 6)))
            {
                // Ends filter, working like the begins filter but skipped for position 6, Ends;
                // the suffix is appended to primaryTitle as well.
                efilter = cboEnd.Text.ToUpper();
                letterFilter = new List<HookSet>();
                foreach (HookSet hs in resultSet)
                {
                    if (hs.Word.ToString().EndsWith(efilter))
                        letterFilter.Add(hs);
                }
                resultSet = letterFilter;
                primaryTitle = primaryTitle + " " + rm.GetString("Ends") + ": " + efilter.ToString();
            }
            // The length range is applied after both text filters, on the unlimited result; with
            // min 4 and max 7 only words of 4 to 7 letters remain.
            resultSet = Letters.get_MinMax(minLen, maxLen, resultSet);
            SortList(lastsort);
            // A typed filter narrows a copy into filterSet and shows that; otherwise filterSet is
            // cleared and the full resultSet is bound.
            if (!(txtFilter.Text == ""))
            {
                applyFilter();
            }
            else
            {
                filterSet = null;
                this.Text = primaryTitle;
                lstResults.DataSource = resultSet;
            }
            // Positions 0 and 1 are the placeholder and Pattern, so only the other types add the
            // length range, as in (4-7 Letters) with the translated word.
            if (cboSearchType.SelectedIndex > 1) this.Text = this.Text + " (" + minLen.ToString() + "-" + maxLen.ToString() + " " + rm.GetString("Letters") + ")";
            if (lstResults.Items.Count > 0) lstResults.SelectedIndex = 0;
            // The count is taken from the bound list, so it counts filterSet when a filter is on.
            statusCount.Text = lstResults.Items.Count.ToString() + " " +
                   rm.GetString("words");
            stopWatch.Stop();
            // Get the elapsed time as a TimeSpan value.
            TimeSpan ts = stopWatch.Elapsed;
            // The format grows with the duration: 5 s 230 ms shows as 05.230 seconds, 1 min 5 s
            // 230 ms as 01:05.230 minutes, and an hour or more adds a leading hours field.
            if (ts.Hours > 0)
                lblTimer.Text = String.Format("{0:00}:{1:00}:{2:00}.{3:0}",
                    ts.Hours, ts.Minutes, ts.Seconds,
                    ts.Milliseconds);
            else if (ts.Minutes > 0)
                lblTimer.Text = String.Format("{0:00}:{1:00}.{2:0} minutes",
                    ts.Minutes, ts.Seconds, ts.Milliseconds);
            else
                lblTimer.Text = String.Format("{0:00}.{1:0} seconds",
                    ts.Seconds, ts.Milliseconds);
            lblTimer.Refresh();
        }

        /// <summary>
        /// Builds the rack used by the filter: the filter text followed, when Include Search Term
        /// is checked, by the search term passed through hStringUtils.validateString. With the box
        /// unchecked the rack is the filter text alone.
        /// </summary>
        private string normalizedFilter()
        {
            string fwords = "";
            string fits = txtFilter.Text;
            if (chkIncludeSearch.Checked)
            {
                fwords = txtSearch.Text;
                fwords=hStringUtils.validateString(fwords);
            }
            
            fits += fwords;
            return fits;
        }
        /// <summary>
        /// Filters resultSet by the rack from normalizedFilter into filterSet, re-sorts it with the
        /// stored sort type and direction, and binds it; resultSet itself stays whole so the filter
        /// can be cleared later.
        /// </summary>
        private void applyFilter()
        {
            this.Text = primaryTitle + " " + rm.GetString("Filter") + ": " + txtFilter.Text;
            string fits = normalizedFilter();
            filterSet = Anagrams.rackfilter(fits, resultSet);
            filterSet = Hoot.SortList.reSort(filterSet, ref sorttype, ref sortdirection);
            lstResults.DataSource = filterSet;
        }
        /// <summary>
        /// Runs the query for the selected search type into resultSet and sets primaryTitle. Each
        /// case checks its own input and may return early, leaving resultSet, primaryTitle and the
        /// length fields as they were; some cases also move the length combos, which the tail of
        /// the method reads back into minLen and maxLen.
        /// </summary>
        private void doSearch()
        {
            string qword = txtSearch.Text;

            if (!(cboSearchType.SelectedIndex > -1)) return;
            // With the placeholder type selected, a narrowed length range picks a type: no term
            // means ByLetterCount, a term means Anagrams. With lenLimit 15, min 2 and max 15
            // differ by 13, which is not less than 13, so the full range keeps the placeholder and
            // the default case yields no results.
            if (cboSearchType.SelectedValue.ToString() == "SearchType")
            {
                if (maxLen - minLen < Flags.lenLimit - 2)
                    if (qword.Length == 0)
                    {
                        cboSearchType.SelectedValue = "ByLetterCount";
                        // Setting SelectedValue fires the type-change handler, whose ByLetterCount
                        // case opens the min drop-down; it is closed again here.
                        cboMin.DroppedDown = false;
                    }
                    else cboSearchType.SelectedValue = "Anagrams";
            }

            switch (cboSearchType.SelectedValue.ToString())
            {
                case "ByLetterCount":
                case "By Letter":
                    // minLen 1 means the all-words entry, and a letter-count search needs a real
                    // length; otherwise get_MinMax lists every word in the range.
                    if (minLen == 1) return;
                    resultSet = Letters.get_MinMax(minLen, maxLen,LocalData.hootData);
                    primaryTitle = minLen.ToString() + " " + rm.GetString("Letters");
                    break;
                case "Compounds":
                    // Compounds use one length, so the max shows the same entry as the min.
                    cboMax.Text = cboMin.Text;
                    resultSet = Extensions.get_Compound(minLen,LocalData.hootData);
                    primaryTitle = minLen.ToString() + " " + rm.GetString("Compounds");
                    break;
                case "CompoundThree":
                    // Three-part compounds need a multiple of 3 of at least 6: minLen 7 rounds
                    // 2.33 down to 6, minLen 8 rounds 2.67 up to 9, and each part is minLen / 3
                    // letters. The min combo is moved to the adjusted length.
                    if (minLen <6) minLen = 6;
                    if (minLen % 3 != 0) minLen = (int)Math.Round((double)minLen / 3) * 3;
                    cboMin.SelectedIndex = minLen - 1;
                    cboMax.Text = cboMin.Text;
                    resultSet = Extensions.get_Compound(minLen / 3, minLen / 3, minLen / 3,LocalData.hootData);
                    primaryTitle = minLen.ToString() + " " + rm.GetString("Compounds");
                    break;
                case "CompoundAnagram":
                    // The minimum must leave at least three letters beyond the term: term CAT
                    // needs a min of 6 or more.
                    if (minLen < qword.Length + 3) return;
                    cboMax.Text = cboMin.Text;
                    resultSet = Anagrams.get_CompoundAnagram(qword, LocalData.hootData, minLen);
                    primaryTitle = minLen.ToString() + " " + rm.GetString("CompoundAnagram");
                    break;
                case "Joins":
                    if (qword.Length == 0) return;
                    resultSet = Extensions.get_Joins(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Joins") + " " + qword.ToString();
                    break;
                case "Stretches":
                    // With a term the min becomes its length; without one the chosen min is used
                    // and must be at least 2. Either way the max is then set one length above the
                    // min, so term FOO gives 3 to 4 letters.
                    if (qword.Length > 0)
                    {
                        cboMin.SelectedIndex = qword.Length - 1;
                        resultSet = Extensions.get_Stretches(qword, LocalData.hootData);
                    }
                    else
                    {
                        if (minLen < 2) return;
                        resultSet = Extensions.get_Stretches(minLen, LocalData.hootData);
                    }
                    cboMax.SelectedIndex = cboMin.SelectedIndex + 1;
                    primaryTitle = rm.GetString("Stretches") + " " + qword.ToString();
                    break;
                case "ContainsLetters":
                    if (qword.Length == 0) return;
                    resultSet = Letters.get_containsLetters(qword, LocalData.hootData, minLen, maxLen);
                    primaryTitle = rm.GetString("ContainsLetters") + " " + qword.ToString();
                    break;
                case "ContainsAll":
                    if (qword.Length == 0) return;
                    // ContainsAll uses superanagrams up to the full length limit; normalSearch
                    // cuts the range later through get_MinMax.
                    resultSet = Anagrams.get_superanagram(qword, LocalData.hootData, Flags.lenLimit);
                    primaryTitle = rm.GetString("ContainsAll") + " " + qword.ToString();
                    break;
                case "Begins":
                    // A prefix picked in the Begins combo becomes the term and the combo is
                    // cleared, so normalSearch does not filter by it a second time; Ends below
                    // does the same with the suffix.
                    if (cboBegin.Text != "")
                    {
                        txtSearch.Text = cboBegin.Text; cboBegin.Text = "";
                    }
                    else if (txtSearch.Text == "") return;
                    qword = txtSearch.Text;
                    resultSet = BeginEnd.get_prefixWords(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Begins") + " " + qword.ToString();
                    break;
                case "Ends":
                    if (cboEnd.Text != "")
                    {
                        txtSearch.Text = cboEnd.Text; cboEnd.Text = "";
                    }
                    else if (txtSearch.Text == "") return;
                    qword = txtSearch.Text;
                    resultSet = BeginEnd.get_suffixWords(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Ends") + " " + qword.ToString();
                    break;
                case "Anagrams":
                    if (qword.Length == 0) return;
                    // A '*' anywhere asks for superanagrams up to maxLen with the stars removed,
                    // so CAT* lists words holding C, A and T; the title shows CAT without the
                    // star.
                    if (qword.Contains('*'))
                    {
                        qword = qword.Replace("*", "");
                        resultSet = Anagrams.get_superanagram(qword, LocalData.hootData, maxLen);
                    }
                    else resultSet = Anagrams.get_anagrams(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Anagrams") + " " + qword.ToString();
                    break;
                case "SubAnagrams":
                    if (qword.Length == 0) return;
                    resultSet = Anagrams.get_subanagrams(qword,LocalData.hootData,minLen);
                    primaryTitle = rm.GetString("SubAnagrams") + " " + qword.ToString();
                    break;
                case "SuperAnagrams":
                    if (qword.Length == 0) return;
                    resultSet = Anagrams.get_superanagram(qword, LocalData.hootData, maxLen);
                    primaryTitle = rm.GetString("SuperAnagrams") + " " + qword.ToString();
                    break;
                case "Hooks":
                    primaryTitle = rm.GetString("Hooks") + " " + qword.ToString();
                    // With no term, words with hooks in the chosen length range are listed and the
                    // method returns at once. The display member and the lexicon label keep their
                    // previous values.
                    if (qword.Length == 0)
                    {
                        resultSet = Hooks.hasHooks(LocalData.hootData, cboMin.SelectedIndex + 1, cboMax.SelectedIndex + 1);
                        return;
                    }
                    resultSet = Hooks.get_Hooks(qword, LocalData.hootData);
                    break;
                case "AnagramHooks":
                    if (qword.Length == 0) return;
                    resultSet = Hooks.get_AnagramHooks(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("AnagramHooks") + " " + qword.ToString();
                    break;
                case "Extensions":
                    if (qword.Length == 0) return;
                    resultSet = Extensions.get_Extensions(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Extensions") + " " + qword.ToString();
                    break;
                case "Subwords":
                    if (qword.Length == 0) return;
                    resultSet = SubWords.get_subWords(qword,LocalData.hootData);
                    primaryTitle = rm.GetString("Subwords") + " " + qword.ToString();
                    break;
                case "BlankAnagrams":
                    if (qword.Length == 0) return;
                    // One '?' is appended as a blank, so term CAT searches CAT? and the title
                    // shows CAT?.
                    qword += "?";
                    resultSet = Anagrams.get_anagrams(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("BlankAnagrams") + " " + qword.ToString();
                    break;
                case "Transpositions":
                    // Without a term, transpositions are listed for the whole lexicon instead of
                    // returning with nothing.
                    if (qword.Length == 0)
                    {
                        resultSet = Anagrams.get_transpos(LocalData.hootData);
                        primaryTitle = rm.GetString("Transpositions");
                        break;
                    }
                    resultSet = Anagrams.get_transpositions(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Transpositions") + " " + qword.ToString();
                    break;
                case "Misspells":
                    if (qword.Length == 0) return;
                    resultSet = Anagrams.get_misspells(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Misspells") + " " + qword.ToString();
                    break;
                case "Pattern":
                    if (qword.Length == 0) return;
                    // Pattern search takes the max length directly; the all-words entry, which
                    // gives 1, means the full limit.
                    if (maxLen < 2) maxLen = Flags.lenLimit;
                    resultSet = Pattern.get_pattern(qword, maxLen, LocalData.hootData);
                    primaryTitle = rm.GetString("Pattern") + " " + qword.ToString();
                    break;
                case "Conjugate":
                    if (qword.Length == 0) return;
                    resultSet = French.verbConjugation(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Conjugate") + " " + qword.ToString();
                    break;
                case "Related":
                    if (qword.Length == 0) return;
                    resultSet = SpecialLists.relatedWords(qword, LocalData.hootData);
                    primaryTitle = rm.GetString("Related") + " " + qword.ToString();
                    break;
                default:
                    resultSet = null; break;
            }
            // Compound, Joins and Stretches results use the Special display member; any other type
            // switches a list still showing Special to Hooks.
            if (cboSearchType.SelectedValue.ToString().StartsWith("Compound")|
                cboSearchType.SelectedValue.ToString().Equals("Joins")|
                cboSearchType.SelectedValue.ToString().Equals("Stretches"))
                lstResults.DisplayMember = "Special";
            else if(lstResults.DisplayMember == "Special") lstResults.DisplayMember = "Hooks";
            // Reads the range back from the combos because cases above may have moved them, as
            // CompoundThree and Stretches do; normalSearch then applies these values in
            // get_MinMax.
            minLen = cboMin.SelectedIndex + 1;
            maxLen = cboMax.SelectedIndex + 1;
            // Only reached when no case returned early, so the lexicon label names the lexicon of
            // the results just produced.
            searchedLexicon = tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon);
            lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), searchedLexicon);

        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
        }

        private void cboMin_SelectedIndexChanged(object sender, EventArgs e)
        {     
        }
        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an entry, so choosing all-words
        /// (index 0) resets the range to 2 letters up to the longest, and setting the indexes here
        /// does not re-enter this handler.
        /// </summary>
        private void cboMin_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(cboMin.SelectedIndex == 0)
            {
                cboMin.SelectedIndex = 1;
                cboMax.SelectedIndex = Flags.lenLimit - 1;
            }
        }

        private void cboMax_SelectedIndexChanged(object sender, EventArgs e)
        {     
        }

        /// <summary>
        /// Same reset when the user picks the all-words entry of the max combo.
        /// </summary>
        private void cboMax_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMax.SelectedIndex == 0)
            {
                cboMin.SelectedIndex = 1;
                cboMax.SelectedIndex = Flags.lenLimit - 1;
            }
        }
        private void btnClearBegin_Click(object sender, EventArgs e)
        {
            cboBegin.Text = "";
        }
        private void btnClearEnd_Click(object sender, EventArgs e)
        {
            cboEnd.Text = "";
        }

        #endregion

        #region "Filter Actions"
        /// <summary>
        /// Clears the filter and shows the whole result set again, re-sorted with the stored sort
        /// settings; filterSet is dropped so later code sees no filter.
        /// </summary>
        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            txtFilter.Text = "";
            resultSet = Hoot.SortList.reSort(resultSet, ref sorttype, ref sortdirection);
            lstResults.DataSource = resultSet;
            filterSet = null;
            this.Text = primaryTitle;
        }

        /// <summary>
        /// Applies the rack filter to the current results without searching again, and does nothing
        /// with no results or an empty filter. Unlike applyFilter it also adds the length-range
        /// suffix to the title.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (resultSet == null) return;
            if (txtFilter.Text.Length == 0) return;
            string fits = normalizedFilter();
            filterSet = Anagrams.rackfilter(fits, resultSet);
            filterSet = Hoot.SortList.reSort(filterSet, ref sorttype, ref sortdirection);
            this.Text = primaryTitle + " " + rm.GetString("Filter") + ": " + txtFilter.Text;
            if (cboSearchType.SelectedIndex > 1) this.Text = this.Text + " (" + minLen.ToString() + "-" + maxLen.ToString() + " " + rm.GetString("Letters") + ")";
            lstResults.DataSource = filterSet;
        }
        

        #endregion

        #region "Other Actions"
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Index 0 selects the placeholder type; its change event runs first and may touch the
            // term and length combos, which the next lines then reset to the defaults.
            cboSearchType.SelectedIndex = 0;
            txtSearch.Text = "";
            cboMin.SelectedIndex = 1;
            cboMax.SelectedIndex = Flags.lenLimit-1;
            cboBegin.Text = "";
            cboEnd.Text = "";
            txtFilter.Text = "";
            var displayMem = lstResults.DisplayMember;
            // Binding null clears the list's display member, so it is saved before and restored
            // after.
            resultSet = null;
            filterSet = null;
            lstResults.DataSource = resultSet;
            lstResults.DisplayMember = displayMem;
            this.Text = rm.GetString("Combination");
            primaryTitle = "";
            statusCount.Text = rm.GetString("Waiting") + " . . .";
            sorttype = 0;
            sortdirection = 0;
        }

        private void btnNewWindow_Click(object sender, EventArgs e)
        {
            OpenSibling(new frmCombo());
        }
        #endregion

        /// <summary>
        /// Shows the 1-based position of the selected word, such as 3 / 120, and its letter
        /// statistics; with no item selected the index is -1, which gives 0 here and nothing
        /// changes.
        /// </summary>
        private void lstResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = lstResults.SelectedIndex + 1;
            if (index > 0)
            {
                pnlDetail.Visible = false;
                int count = lstResults.Items.Count;
                statusCount.Text = String.Format("{0} / {1}", index, count);
                HookSet hs = (HookSet)lstResults.SelectedItem;
                string fword = string.Copy(hs.Word.ToString());
                string ms = hStringUtils.statString(fword);
                statusWordStats.Text = ms;
            }
        }

        /// <summary>
        /// Controls what can be typed into the term. Enter runs the search and is marked handled so
        /// the multiline box gets no new line. For Pattern, letters are upper-cased except
        /// lower-case c and v, which stay as typed, and besides letters only the listed digits and
        /// symbols pass; Anagrams allows letters, '*' and '?'; every other type allows letters and
        /// '?'. Control keys such as Backspace always pass.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters a Pattern term may hold besides letters.
            string alpha = "1234567890*?.,^+[](|){}\\~-<>";
            if (e.KeyChar == 13)
            {
                btnSearch_Click(sender, e);
                e.Handled = true;
            }
            else if (cboSearchType.SelectedIndex == cboSearchType.FindString(rm.GetString("Pattern")))
            {
                if (char.IsLetter(e.KeyChar))
                {
                    if(!"cv".Contains(e.KeyChar.ToString())) e.KeyChar = char.ToUpper(e.KeyChar);
                }
                else if (!alpha.Contains(e.KeyChar.ToString())) e.Handled = !char.IsControl(e.KeyChar);
            }
            else
            {
                if (cboSearchType.SelectedIndex == cboSearchType.FindString(rm.GetString("Anagrams")))
                {
                    if (char.IsLetter(e.KeyChar))
                        e.KeyChar = char.ToUpper(e.KeyChar);
                    else if (!"*?".Contains(e.KeyChar)) e.Handled = !char.IsControl(e.KeyChar);
                }
                else
                {
                    if (char.IsLetter(e.KeyChar))
                        e.KeyChar = char.ToUpper(e.KeyChar);
                    else if (e.KeyChar != '?') e.Handled = !char.IsControl(e.KeyChar);
                }
            }
        }

        private void frmLetterCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 27 is Escape, handed to greatEscape.
            if (e.KeyChar == 27) greatEscape();
        }
        /// <summary>
        /// Prefixes and suffixes are typed in upper case, matching the upper-casing the begins and
        /// ends filters apply in normalSearch.
        /// </summary>
        private void cboBegin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar)) e.KeyChar = char.ToUpper(e.KeyChar);
         }
        private void cboEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar)) e.KeyChar = char.ToUpper(e.KeyChar);
        }
        /// <summary>
        /// Enter in the filter box runs a full search, which applies the filter through
        /// normalSearch; otherwise letters are upper-cased and only '?' and control keys pass
        /// besides them.
        /// </summary>
        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch_Click(sender, e);
                e.Handled = true;
            }
            else if (char.IsLetter(e.KeyChar))
                e.KeyChar = char.ToUpper(e.KeyChar);
            else if (e.KeyChar != '?') e.Handled = !char.IsControl(e.KeyChar);
            
        }

        private void frmBasicSearches_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) greatEscape();
        }
        /// <summary>
        /// Escape first clears a focused, non-empty term; only when there is nothing to clear does
        /// the base behaviour run.
        /// </summary>
        protected override void greatEscape()
        {
            if ((txtSearch.Focused) && (txtSearch.Text != "")) txtSearch.Text = "";
            else base.greatEscape();
        }
        #region "Forms Support Methods"
        /// <summary>
        /// Reloads everything tied to the lexicon and display language: prefix and suffix lists for
        /// the lexicon's language, translated captions and length labels, and the search-type list
        /// with translated display names. The selected type and term survive the rebinding, and the
        /// English type names are gathered for saving.
        /// </summary>
        protected override void PopulateResources()
        {
            base.PopulateResources();
            SQLiteDataSetTableAdapters.tblPrefixesTableAdapter tblPrefixesTableAdapter = new SQLiteDataSetTableAdapters.tblPrefixesTableAdapter(); ;
            tblPrefixesTableAdapter.FillByLanguage(LocalData.hootData.tblPrefixes, Lexicons.getLexLanguage(Properties.Settings.Default.Lexicon));
            cboBegin.Items.Clear();
            // An empty first item lets the combo go back to no prefix; SelectedIndex -1 then
            // leaves nothing chosen. The suffix list below is built the same way.
            cboBegin.Items.Add("");
            foreach (DataRow r in LocalData.hootData.tblPrefixes.Rows)
                cboBegin.Items.Add(r["Prefix"]);
            cboBegin.DisplayMember = "Prefix";
            cboBegin.SelectedIndex = -1;
            SQLiteDataSetTableAdapters.tblSuffixesTableAdapter tblSuffixesTableAdapter = new SQLiteDataSetTableAdapters.tblSuffixesTableAdapter();
            tblSuffixesTableAdapter.FillByLanguage(LocalData.hootData.tblSuffixes, Lexicons.getLexLanguage(Properties.Settings.Default.Lexicon));
            cboEnd.Items.Clear();
            cboEnd.Items.Add("");
            foreach (DataRow r in LocalData.hootData.tblSuffixes.Rows)
                cboEnd.Items.Add(r["Suffix"]);
            cboEnd.DisplayMember = "Suffix";
            cboEnd.SelectedIndex = -1;
            this.Text = rm.GetString("Combination");
            // The title is rebuilt in the new language only when a real type is selected.
            if (cboSearchType.SelectedIndex > 0) translatePrimaryTitle();
            btnSearch.Text = rm.GetString("Search");
            btnFilter.Text = rm.GetString("Filter");
            btnClearAll.Text = rm.GetString("ClearAll");
            btnNewWindow.Text = rm.GetString("NewWindow");
            lblBegin.Text = rm.GetString("Begins");
            lblEnd.Text = rm.GetString("Ends");
            lblMin.Text = rm.GetString("MinLen");
            lblMax.Text = rm.GetString("MaxLen");
            gbFilter.Text = rm.GetString("Filter");
            chkIncludeSearch.Text = rm.GetString("IncludeSearchTerm");
            lblLexicon.Text =  string.Format("{0}: {1}", rm.GetString("Lexicon"), searchedLexicon);
            // Rebuilds the length labels in the new language while keeping their selections.
            UpdateLengths();
            // Keys bound as ValueMember, in list order; the numeric checks elsewhere rely on it,
            // with 0 the placeholder, 1 Pattern, 5 Begins and 6 Ends. The two Separator rows run
            // no search and snap back to the placeholder.
            string[] types = {"SearchType",
                "Pattern",
                "ByLetterCount",
                "ContainsLetters",
                "ContainsAll",
                "Begins",
                "Ends",
                "Separator",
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
                "Separator",
                "Conjugate",
                "Compounds",
                "CompoundThree",
                "CompoundAnagram",
                "Joins",
                "Stretches",
                "Related"};
            int index = 0;
            string searchword = "";
            // The current type index and term are saved because rebinding the DataSource resets
            // the selection, and the type-change handler it fires can clear the term; both are put
            // back below.
            if (cboSearchType.Items.Count > 0) if(cboSearchType.SelectedIndex > 0)
            {
                index = cboSearchType.SelectedIndex;
                searchword = txtSearch.Text;
            }
            cboSearchType.DataSource = CultureCombo.comboList(types);
            cboSearchType.DisplayMember = "display";
            cboSearchType.ValueMember = "name";
            cboSearchType.SelectedIndex = index;
            txtSearch.Text = searchword;
            // The English names are read with a fixed en culture, so saved searches and history
            // rows store the same type name whatever language the window shows.
            CultureInfo ci = new CultureInfo("en");
            foreach (string type in types)
            {
                this.types.Add(rm.GetString(type, ci));
            }
            english = this.types.ToArray<string>();
        }
        /// <summary>
        /// Adds Load Search and Save Search, after a separator, to the inherited result-list
        /// context menu; called from the Load handler.
        /// </summary>
        private void AddContextItems()
            {
                // New context menu items
                topSeparator = new ToolStripSeparator();
                popLoadSearch = new ToolStripMenuItem();
                popSaveSearch = new ToolStripMenuItem();

                topSeparator.Name = "Separator";
                topSeparator.Size = new System.Drawing.Size(162, 6);

                popLoadSearch.Name = "popLoadSearch";
                popLoadSearch.Size = new System.Drawing.Size(165, 22);
                popLoadSearch.Text = rm.GetString("LoadSearch");
                popLoadSearch.Click +=new System.EventHandler(popLoadSearch_Click);

                popSaveSearch.Name = "popSaveSearch";
                popSaveSearch.Size = new System.Drawing.Size(165, 22);
                popSaveSearch.Text = rm.GetString("SaveSearch");
                popSaveSearch.Click +=new System.EventHandler(popSaveSearch_Click);

            // Add Load and Save to Context Menu Strip
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            topSeparator,
            popLoadSearch,
            popSaveSearch});
            contextMenuStrip1.Size = new System.Drawing.Size(166, 534);
         }
        
        /// <summary>
        /// Replays the saved search named by lblParameters.Text, which is filled before the
        /// SavedSearch trigger. The type is set first, because its change handler rewrites the term
        /// and length combos; the stored values are assigned afterwards so they win. A type name
        /// missing from english gives index -1 and stops before any other field changes.
        /// </summary>
        private void OpenSaved()
        {
            specs = Utilities.LoadSearch(lblParameters.Text);
            if (specs == null) return;
            cboSearchType.SelectedIndex = Array.IndexOf(english, specs.searchtype);
            if (cboSearchType.SelectedIndex==-1) return;
            txtSearch.Text = specs.searchterm;
            cboMin.SelectedIndex = specs.minLen - 1;
            // The stored max can exceed the current length limit; it is then clamped to the last
            // entry, so max 21 with 15 entries selects index 14.
            if(cboMax.Items.Count >= specs.maxLen)
                cboMax.SelectedIndex = specs.maxLen - 1;
            else
                cboMax.SelectedIndex = cboMax.Items.Count - 1;
            cboBegin.Text = specs.begins;
            cboEnd.Text = specs.ends;
            txtFilter.Text = specs.filter;
            this.Refresh();
            // Goes through btnSearch_Click, so the replay is also written to history when that is
            // on.
            btnSearch_Click(this, System.EventArgs.Empty);    
        }

        private void popLoadSearch_Click(object sender, EventArgs e)
         {
             // Any shown filter result is emptied before a search is loaded.
             if (filterSet != null) filterSet.Clear();
             // Same replay as OpenSaved, but LoadSearch is called without a name.
             specs = Utilities.LoadSearch();
             if (specs == null) return;
             cboSearchType.SelectedIndex = Array.IndexOf(english, specs.searchtype);
             if (cboSearchType.SelectedIndex == -1) return;
             txtSearch.Text = specs.searchterm;
             cboMin.SelectedIndex = specs.minLen - 1;
             if (cboMax.Items.Count >= specs.maxLen)
                 cboMax.SelectedIndex = specs.maxLen - 1;
             else
                 cboMax.SelectedIndex = cboMax.Items.Count - 1;
             cboBegin.Text = specs.begins;
             cboEnd.Text = specs.ends;
             txtFilter.Text = specs.filter;
             this.Refresh();
             btnSearch_Click(this, System.EventArgs.Empty);
         }
        private void popSaveSearch_Click(object sender, EventArgs e)
         {
             // Index 0 is the placeholder, so nothing is saved until a type is chosen. The Include
             // Search Term checkbox is not part of a saved search, unlike history rows.
             if (cboSearchType.SelectedIndex < 1) return;
             SearchSpecs specs=new SearchSpecs();
             specs.searchtype = english[cboSearchType.SelectedIndex];
             specs.searchterm = txtSearch.Text;
             specs.minLen = cboMin.SelectedIndex + 1;
             specs.maxLen = cboMax.SelectedIndex + 1;
             specs.begins = cboBegin.Text;
             specs.ends = cboEnd.Text;
             specs.filter = txtFilter.Text;
             Utilities.SaveSearch(specs);
         }
        /// <summary>
        /// Appends the current search as a row of tblHistory, creating the table first if it does
        /// not exist. The type is stored by its English name; in the text fields each single quote
        /// is doubled, as SQL string literals require, so a term like DON'T is stored unchanged.
        /// CURRENT_DATE is filled in by SQLite.
        /// </summary>
        private void addHistory()
        {
            string command = "";
            // The table check runs before the placeholder check, so the table can be created even
            // when no row is added.
            if (!DBManager.tableExists("tblHistory"))
                Utilities.createHistory();
            if (cboSearchType.SelectedIndex < 1) return;
            SearchSpecs specs = new SearchSpecs();
            specs.searchtype = english[cboSearchType.SelectedIndex];
            specs.searchterm = txtSearch.Text;
            specs.minLen = cboMin.SelectedIndex + 1;
            specs.maxLen = cboMax.SelectedIndex + 1;
            specs.begins = cboBegin.Text;
            specs.ends = cboEnd.Text;
            specs.filter = txtFilter.Text;
            specs.includesSearch = chkIncludeSearch.Checked;
            command = "INSERT INTO tblHistory " +
                "(SearchDate, SearchType, SearchTerm, Begins, Ends, " +
                "Length, MaxLength, Filter, FilterIncludesSearch)" +
                "VALUES(" + 
                 "CURRENT_DATE, '" + 
                 specs.searchtype + "', '" +
                 specs.searchterm.Replace("'", "''") + "', '" +
                 specs.begins.Replace("'", "''") + "', '" +
                 specs.ends.Replace("'", "''") + "', " +
                 specs.minLen.ToString() + ", " + 
                 specs.maxLen.ToString() + ", '" + 
                 specs.filter.Replace("'", "''") + "', " +
                 (specs.includesSearch ? 1 : 0).ToString() + ");";
             DBManager.tableCommand(command);
        }
        /// <summary>
        /// Replays the newest history row, the one with the highest SearchID, through
        /// btnSearch_Click; bound to the hidden History Test button. A type name missing from
        /// english leaves the fields as they are, but the search still runs.
        /// </summary>
        private void testlastHistoryEntry()
        {
            string sel_command = "SELECT Max(SearchID) from tblHistory";
            int maxid = DBManager.tableValue(sel_command);
            sel_command = "SELECT SearchType, SearchTerm, Begins, Ends, " +
                " Length, MaxLength, Filter, FilterIncludesSearch from tblHistory WHERE SearchID = '"
               + maxid.ToString() + "' ";
            DataTable tb = DBManager.tableData(sel_command);
            DataRow[] foundRows;
            foundRows = tb.Select();

            cboSearchType.SelectedIndex = Array.IndexOf(english, foundRows[0]["SearchType"]);

            if (cboSearchType.SelectedIndex != -1)
            {
                txtSearch.Text = (string)foundRows[0]["SearchTerm"];
                cboMin.SelectedIndex = Convert.ToInt32(foundRows[0]["Length"]) - 1;
                cboMax.SelectedIndex = Convert.ToInt32(foundRows[0]["MaxLength"]) - 1;
                cboBegin.Text = (string)foundRows[0]["Begins"];
                cboEnd.Text = (string)foundRows[0]["Ends"];
                txtFilter.Text = (string)foundRows[0]["Filter"];
                chkIncludeSearch.Checked = (Convert.ToInt32(foundRows[0]["FilterIncludesSearch"]) == 1)? true : false;
            }
            this.Refresh();
            btnSearch_Click(this, System.EventArgs.Empty);
        }
        /// <summary>
        /// Replays the history row whose SearchID is in lblParameters.Text, filled before the
        /// OpenHistoryItem trigger. It calls normalSearch directly, so the replay adds no new
        /// history row.
        /// </summary>
        private void OpenHistoryItem()
        {
            var id = lblParameters.Text;
            if (id == null) return;
            string sel_command = "SELECT SearchType, SearchTerm, Begins, Ends, " +
                " Length, MaxLength, Filter, FilterIncludesSearch from tblHistory WHERE SearchID = '"
                + id.Replace("'", "''") + "' ";
            DataTable tb = DBManager.tableData(sel_command);
            DataRow[] foundRows;
            foundRows = tb.Select();

            cboSearchType.SelectedIndex = Array.IndexOf(english, foundRows[0]["SearchType"]);

            if (cboSearchType.SelectedIndex != -1)
            {
                txtSearch.Text = (string)foundRows[0]["SearchTerm"];
                int x = Convert.ToInt32(foundRows[0]["Length"]);
                // Stored lengths of 1 or less fall back to defaults: min index 1 (2 letters) and
                // max index 14, the 15 Letters entry.
                if (x > 1) cboMin.SelectedIndex = x - 1;
                else cboMin.SelectedIndex = 1;
                int y = Convert.ToInt32(foundRows[0]["MaxLength"]);
                if (y > 1) cboMax.SelectedIndex = y - 1;
                else cboMax.SelectedIndex = 14;
                cboBegin.Text = (string)foundRows[0]["Begins"];
                cboEnd.Text = (string)foundRows[0]["Ends"];
                txtFilter.Text = (string)foundRows[0]["Filter"];
                chkIncludeSearch.Checked = (Convert.ToInt32(foundRows[0]["FilterIncludesSearch"]) == 1) ? true : false;
            }
            this.Refresh();
            normalSearch();
        }
        /// <summary>
        /// Handles commands sent by other windows through lblTrigger. The Trigger value is the idle
        /// state: it reapplies a typed filter and stops. Other values mostly select a search type,
        /// which fires the type-change handler, or open a saved search, a history row or refreshed
        /// length lists.
        /// </summary>
        protected override void lblFormTrigger_TextChanged(object sender, EventArgs e)
        {
            // Anagrams and Hooks are also the base's sort and display commands; a window with no
            // results takes them as the search type (frmMoreSearch sends them to a new window).
            if (!((resultSet == null || resultSet.Count == 0) &&
                (lblTrigger.Text == FormTrigger.Anagrams || lblTrigger.Text == FormTrigger.Hooks)))
                base.lblFormTrigger_TextChanged(sender, e);
            if (lblTrigger.Text == FormTrigger.Trigger)
            {
                if (!(txtFilter.Text == "")) btnFilter_Click(sender, e);
                return;
            }
            // Selecting by SelectedValue uses the untranslated keys, so it works in any display
            // language. Joins, Stretches and Related have no trigger here.
            switch (lblTrigger.Text)
            {
                case FormTrigger.Pattern:
                    cboSearchType.SelectedValue = "Pattern";
                    break;
                case FormTrigger.ByLetterCount:
                    cboSearchType.SelectedValue = "ByLetterCount";
                    break;
                case FormTrigger.ContainsLetters:
                    cboSearchType.SelectedValue = "ContainsLetters";
                    break;
                case FormTrigger.ContainsAll:
                    cboSearchType.SelectedValue = "ContainsAll";
                    break;
                case FormTrigger.Begins:
                    cboSearchType.SelectedValue = "Begins";
                    break;
                case FormTrigger.Ends:
                    cboSearchType.SelectedValue = "Ends";
                    break;
                case FormTrigger.Anagrams:
                    cboSearchType.SelectedValue = "Anagrams";
                    break;
                case FormTrigger.SubAnagrams:
                    cboSearchType.SelectedValue = "SubAnagrams";
                    break;
                case FormTrigger.SuperAnagrams:
                    cboSearchType.SelectedValue = "SuperAnagrams";
                    break;
                case FormTrigger.Hooks:
                    cboSearchType.SelectedValue = "Hooks";
                    break;
                case FormTrigger.AnagramHooks:
                    cboSearchType.SelectedValue = "AnagramHooks";
                    break;
                case FormTrigger.Extensions:
                    cboSearchType.SelectedValue = "Extensions";
                    break;
                case FormTrigger.Subwords:
                    cboSearchType.SelectedValue = "Subwords";
                    break;
                case FormTrigger.BlankAnagrams:
                    cboSearchType.SelectedValue = "BlankAnagrams";
                    break;
                case FormTrigger.Transpositions:
                    cboSearchType.SelectedValue = "Transpositions";
                    break;
                case FormTrigger.Misspells:
                    cboSearchType.SelectedValue = "Misspells";
                    break;
                case FormTrigger.Conjugate:
                    cboSearchType.SelectedValue = "Conjugate";
                    break;
                case FormTrigger.Compounds:
                    cboSearchType.SelectedValue = "Compounds";
                    break;
                case FormTrigger.CompoundThree:
                    cboSearchType.SelectedValue = "CompoundThree";
                    break;
                case FormTrigger.CompoundAnagram:
                    cboSearchType.SelectedValue = "CompoundAnagram";
                    break;
                case FormTrigger.SavedSearch:
                    OpenSaved();
                    break;
                case FormTrigger.UpdateLengths:
                    UpdateLengths();
                    break;
                case FormTrigger.OpenHistoryItem:
                    OpenHistoryItem();
                    break;
            }
            // Resetting to Trigger fires this handler again, which passes the idle value to the
            // base handler and reapplies any typed filter.
            lblTrigger.Text = FormTrigger.Trigger;
        }
       
        /// <summary>
        /// Rebuilds both length lists in the current language while keeping their selected
        /// positions. Entry 0 is the all-words label and entry i is i + 1 letters; only the first
        /// Flags.lenLimit labels are used, so the limit must not exceed the 21 labels.
        /// </summary>
        private void UpdateLengths()
        {
            maxLen = Flags.lenLimit;
            //translate the length selection text
            string[] x = {rm.GetString("AllWords"),
            "2 " + rm.GetString("Letters"), 
            "3 " + rm.GetString("Letters"),
            "4 " + rm.GetString("Letters"),
            "5 " + rm.GetString("Letters"),
            "6 " + rm.GetString("Letters"),
            "7 " + rm.GetString("Letters"),
            "8 " + rm.GetString("Letters"),
            "9 " + rm.GetString("Letters"),
            "10 " + rm.GetString("Letters"),
            "11 " + rm.GetString("Letters"),
            "12 " + rm.GetString("Letters"),
            "13 " + rm.GetString("Letters"),
            "14 " + rm.GetString("Letters"),
            "15 " + rm.GetString("Letters"),
            "16 " + rm.GetString("Letters"),
            "17 " + rm.GetString("Letters"),
            "18 " + rm.GetString("Letters"),
            "19 " + rm.GetString("Letters"),
            "20 " + rm.GetString("Letters"),
            "21 " + rm.GetString("Letters")};
            List<string> minlength = new List<string>();
            // Min and max get separate lists; two combos bound to one list would share a currency
            // manager and move together.
            List<string> maxlength = new List<string>();
            for (int i = 0; i < Flags.lenLimit; i++)
            {
                minlength.Add(x[i]);
                maxlength.Add(x[i]);
            }
            int minsel = 0;
            int maxsel = 0;
            // Selections are saved before rebinding, since a new DataSource resets them; on the
            // first call the combos are empty and both start at 0.
            if (cboMin.Items.Count > 0)
            {
                minsel = cboMin.SelectedIndex;
            }
            if (cboMax.Items.Count > 0)
            {
                maxsel = cboMax.SelectedIndex;
            }
            cboMin.DataSource = minlength;
            cboMax.DataSource = maxlength;
            cboMin.SelectedIndex = minsel;
            // maxLen was just set to Flags.lenLimit; a saved maximum at or past it becomes the new
            // longest length.
            cboMax.SelectedIndex = Math.Min(maxsel, maxLen - 1);
        }

        /// <summary>
        /// Adds the user's button colours to the two filter buttons after the base display update.
        /// </summary>
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            btnFilter.BackColor = Properties.Settings.Default.usrBtnColor;
            btnFilter.ForeColor = Properties.Settings.Default.usrBtnFore;
            btnClearFilter.BackColor = Properties.Settings.Default.usrBtnColor;
            btnClearFilter.ForeColor = Properties.Settings.Default.usrBtnFore;
        }
#endregion
        
        /// <summary>
        /// Rebuilds primaryTitle and the window title in the current language from the selected
        /// type, the term, minLen and maxLen, as after a language change. Positions 0 and 1, the
        /// placeholder and Pattern, leave the title as it is.
        /// </summary>
        private void translatePrimaryTitle()
        {
            if (cboSearchType.SelectedIndex > 1)
            {
                string word = txtSearch.Text;
                switch (cboSearchType.SelectedValue.ToString())
                {
                    case "ByLetterCount":
                        primaryTitle = minLen.ToString() + " " + rm.GetString("Letters");
                        break;
                    case "CompoundAnagram":
                        primaryTitle = minLen.ToString() + " " + rm.GetString("CompoundAnagram");
                        break;
                    case "Joins":
                    case "Stretches":
                    case "Related":
                        // These three titles use the key itself as the resource name.
                        primaryTitle = rm.GetString(cboSearchType.SelectedValue.ToString()) + " " + word;
                        break;
                    case "Compounds":
                        primaryTitle = minLen.ToString() + " " + rm.GetString("Compounds");
                        break;
                    case "CompoundThree":
                        primaryTitle = minLen.ToString() + " " + rm.GetString("Compounds");
                        break;
                    case "ContainsLetters":
                        primaryTitle = rm.GetString("ContainsLetters") + " " + word;
                        break;
                    case "ContainsAll":
                        primaryTitle = rm.GetString("ContainsAll") + " " + word;
                        break;
                    case "Begins":
                        primaryTitle = rm.GetString("Begins") + " " + word;
                        break;
                    case "Ends":
                        primaryTitle = rm.GetString("Ends") + " " + word;
                        break;
                    case "Anagrams":
                        primaryTitle = rm.GetString("Anagrams") + " " + word;
                        break;
                    case "SubAnagrams":
                        primaryTitle = rm.GetString("SubAnagrams") + " " + word;
                        break;
                    case "SuperAnagrams":
                        primaryTitle = rm.GetString("SuperAnagrams") + " " + word;
                        break;
                    case "Hooks":
                        primaryTitle = rm.GetString("Hooks") + " " + word;
                        break;
                    case "AnagramHooks":
                        primaryTitle = rm.GetString("AnagramHooks") + " " + word;
                        break;
                    case "Extensions":
                        primaryTitle = rm.GetString("Extensions") + " " + word;
                        break;
                    case "Subwords":
                        primaryTitle = rm.GetString("Subwords") + " " + word;
                        break;
                    case "BlankAnagrams":
                        primaryTitle = rm.GetString("BlankAnagrams") + " " + word;
                        break;
                    case "Transpositions":
                        primaryTitle = rm.GetString("Transpositions") + " " + word;
                        break;
                    case "Misspells":
                        primaryTitle = rm.GetString("Misspells") + " " + word;
                        break;
                    case "Pattern":
                        primaryTitle = rm.GetString("Pattern") + " " + word;
                        break;
                    case "Conjugate":
                        primaryTitle = rm.GetString("Conjugate") + " " + word;
                        break;
                }
                this.Text = primaryTitle;
                if (!(txtFilter.Text == ""))
                    this.Text = primaryTitle + " " + rm.GetString("Filter") + ": " + txtFilter.Text;
                // The range suffix uses the current minLen and maxLen, giving for example (4-7
                // Letters) with the translated word.
                this.Text = this.Text + " (" + minLen.ToString() + "-" + maxLen.ToString() + " " + rm.GetString("Letters") + ")";
            }
        }

        /// <summary>
        /// F1 help opens the help page for this window.
        /// </summary>
        private void frmCombo_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("combination.html");
        }
        private void btnLastSearch_Click(object sender, EventArgs e)
        {
            testlastHistoryEntry();
        }
    }
}
