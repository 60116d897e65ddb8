/*
 * A Windows form that runs word searches over the shared LocalData.hootData set on a static
 * BackgroundWorker and lists the HookSet results. A run starts from the Search or Test button, or
 * from the constructor that takes BWParameters. That step fills the arguments field, and bw_DoWork
 * reads it on the worker thread. Progress handlers write a word count into lblCounter, and the
 * completion handler binds the list to lstResults. Key and selection handlers keep the search text
 * upper-case and set the min and max length combos for the chosen search type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace Hoot
{
    public partial class Worker : Form
    {
        /// <summary>
        /// Parameters of this form's latest run. bw_DoWork reads param and set from here rather
        /// than from e.Argument, so this must be assigned before RunWorkerAsync.
        /// </summary>
        BWParameters arguments;
        List<HookSet> results = new List<HookSet>();

        /// <summary>
        /// The worker is static, so every Worker form shares it. Each constructor call adds this
        /// form's handlers and closing the form removes them; the engine is hooked only once.
        /// </summary>
        static BackgroundWorker bw = new BackgroundWorker();
        bwSearchEngine bwSE = new bwSearchEngine();
        /// <summary>
        /// Static like bw, so the engine's static ProgressChanged and CheckCancel events get one
        /// forwarding handler however many forms are built. Without it, each new form would add
        /// another relay and each progress report would be raised once per form.
        /// </summary>
        static bool engineHooked;

        /// <summary>
        /// Subscribes this form to the shared worker without starting a run; a run begins later
        /// from the Search or Test button.
        /// </summary>
        public Worker()
        {
            InitializeComponent();

            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            // ReportProgress needs WorkerReportsProgress and CancelAsync needs
            // WorkerSupportsCancellation, or they throw InvalidOperationException; get_Extensions
            // and the engine relays use both.
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            if (!engineHooked)
            {
                // Engine progress goes through bw so it reaches bw_ProgressChanged on the thread
                // that started the run. The engine polls CheckCancel and gets back the worker's
                // CancellationPending.
                bwSearchEngine.ProgressChanged += (s, pe) => bw.ReportProgress(pe.ProgressPercentage, pe.UserState);
                bwSearchEngine.CheckCancel += (sender1, e1) => { e1.Cancel = bw.CancellationPending; };
                engineHooked = true;
            }
        }

        /// <summary>
        /// Same wiring as the default constructor, then starts a run at once with the given
        /// parameters, with their data set replaced by hootData. The shared worker must be idle
        /// here, because RunWorkerAsync on a busy worker throws InvalidOperationException.
        /// </summary>
        public Worker(BWParameters specs)
        {
            InitializeComponent();

            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            if (!engineHooked)
            {
                bwSearchEngine.ProgressChanged += (s, pe) => bw.ReportProgress(pe.ProgressPercentage, pe.UserState);
                bwSearchEngine.CheckCancel += (sender1, e1) => { e1.Cancel = bw.CancellationPending ; };
                engineHooked = true;
            }

            arguments = specs;
            arguments.set = LocalData.hootData;
            bw.RunWorkerAsync(arguments);
        }

        private void Worker_Load(object sender, EventArgs e)
        {
            PopulateResources();
        }

        /// <summary>
        /// Runs a fixed search: action 1, subaction 9, on the literal "ERED". Subaction 9 is the
        /// case that Search() sends to tExtensions.get_Extensions.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            arguments = new BWParameters();
            arguments.action = 1;
            arguments.subaction = 9;
            arguments.param = "ERED";
            arguments.set = LocalData.hootData;

            // IsBusy is true while any Worker form's run is active, because bw is shared. A second
            // start is turned away with a message instead.
            if (bw.IsBusy != true)
            {
                bw.RunWorkerAsync(arguments);
            }
            else
            {
                MessageBox.Show("Process is running. Cancel before running a new process.");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            arguments = new BWParameters();
            arguments.action = 1;
            // SelectedValue is the chosen type's name, because ValueMember is "name".
            arguments.subaction = Searches.getSearchType(cboSearchType.SelectedValue.ToString());
            arguments.param = txtSearch.Text;
            arguments.set = LocalData.hootData;

            if (bw.IsBusy != true)
            {
                bw.RunWorkerAsync(arguments);
            }
            else
            {
                MessageBox.Show("Process is running. Cancel before running a new process.");
            }
        }

        private void cboSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearch.Enabled = true;
            cboMin.Enabled = true;
            cboMax.Enabled = true;

            // For every type but Pattern, the text is cut to letters and '?' and upper-cased,
            // which matches what txtSearch_KeyPress accepts in that mode; for example "ab-c?1"
            // becomes "ABC?".
            if (cboSearchType.SelectedValue.ToString() != "Pattern")
            {
                var newString = "";
                string currentString = txtSearch.Text;

                for (int i = 0; i < currentString.Length; i++)
                {
                    char currentChar = currentString[i];
                    if (Char.IsLetter(currentChar) || currentChar == '?')
                    {
                        newString += Char.ToUpper(currentChar).ToString();
                    }
                }
                txtSearch.Text = newString;
            }

            // Sets the length bounds as combo indexes for each search type. Flags.lenLimit - 1 is
            // the top index used for the maximum, and index 0 is avoided because the min and max
            // handlers treat it as a reset.
            switch (cboSearchType.SelectedValue.ToString())
            {
                // Letter-count and compound searches take no text and no maximum, so both are
                // cleared and disabled and the minimum list drops open.
                case "ByLetterCount":
                    txtSearch.Text = "";
                    txtSearch.Enabled = false;
                    cboMax.Text = " ";
                    cboMax.Enabled = false;
                    cboMin.DroppedDown = true;
                    break;
                case "Compounds":
                    txtSearch.Text = "";
                    txtSearch.Enabled = false;
                    cboMax.Text = " ";
                    cboMax.Enabled = false;
                    cboMin.DroppedDown = true;
                    break;
                case "CompoundAnagram":
                    cboMax.Text = " ";
                    cboMax.Enabled = false;
                    cboMin.DroppedDown = true;
                    break;
                case "Joins":
                    break;
                case "ContainsLetters":
                    break;
                case "ContainsAll":
                    // Raises the minimum so it is not below the text. With "ABCD" and min index 2,
                    // min becomes index 3 and max goes to the top index; a min index of 4 or more
                    // is kept.
                    if (cboMin.SelectedIndex < txtSearch.Text.Length)
                    {
                        cboMin.SelectedIndex = txtSearch.Text.Length - 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                    }
                    break;
                case "Begins":
                    if (cboMin.SelectedIndex < cboBegin.Text.Length)
                    {
                        cboMin.SelectedIndex = cboBegin.Text.Length - 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                    }
                    break;
                case "Ends":
                    if (cboMin.SelectedIndex < cboEnd.Text.Length)
                    {
                        cboMin.SelectedIndex = cboEnd.Text.Length - 1;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                    }
                    break;
                case "Anagrams":
                    cboMin.SelectedIndex = 1;
                    cboMax.SelectedIndex = Flags.lenLimit - 1;
                    break;
                case "SubAnagrams":
                    // Caps the maximum at the text length minus one and resets the minimum to
                    // index 1. With "ABCDE" and max index 9, max becomes index 4.
                    if (cboMax.SelectedIndex > txtSearch.Text.Length - 1)
                    {
                        cboMax.SelectedIndex = txtSearch.Text.Length - 1;
                        cboMin.SelectedIndex = 1;
                    }
                    break;
                case "SuperAnagrams":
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
                    // Extensions and Subwords use the full text length as the index, one higher
                    // than ContainsAll, Begins, Ends and SuperAnagrams.
                    if (cboMin.SelectedIndex < txtSearch.Text.Length)
                    {
                        cboMin.SelectedIndex = txtSearch.Text.Length;
                        cboMax.SelectedIndex = Flags.lenLimit - 1;
                    }
                    break;
                case "Subwords":
                    if (cboMax.SelectedIndex > txtSearch.Text.Length)
                    {
                        cboMax.SelectedIndex = txtSearch.Text.Length;
                        cboMin.SelectedIndex = 1;
                    }
                    break;
                case "BlankAnagrams":
                    // Sets min and max to the same index, the text length, so the two bounds
                    // match.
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
                case "Conjugate":
                    cboMin.SelectedIndex = 1;
                    cboMax.SelectedIndex = Flags.lenLimit - 1;
                    break;
                // Names with no case here, such as "SearchType" and the "Separator" entries, send
                // the selection back to index 0.
                default:
                    cboSearchType.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Index 0 is not accepted as a minimum: it moves to 1. If the maximum is set past index 0,
        /// it is pushed to its top index.
        /// </summary>
        private void cboMin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboMin.SelectedIndex == 0)
                {
                cboMin.SelectedIndex = 1;
                if (cboMax.SelectedIndex > 0)
                    cboMax.SelectedIndex = Flags.lenLimit - 1;
            }
        }

        /// <summary>
        /// Choosing index 0 for the maximum resets both bounds: min to index 1 and max to the top
        /// index.
        /// </summary>
        private void cboMax_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboMax.SelectedIndex == 0)
                {
                cboMin.SelectedIndex = 1;
                cboMax.SelectedIndex = Flags.lenLimit - 1;
            }
        }

        private void cboBegin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
                e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void cboEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar))
                e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Enter starts the search as if Search were clicked, and is marked handled so the box
        /// never receives it; other keys are filtered by search type.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            string regexSpecials = "1234567890*?.,^+[](|){}\\~-<>";
            if (e.KeyChar == (char)13)
            {
                btnSearch_Click(sender, e);
                e.Handled = true;
            }
            else
            {
                // Pattern mode upper-cases letters except lowercase c and v, which stay as typed.
                // It lets digits and the characters in regexSpecials through and drops any other
                // non-control key; control keys such as Backspace pass.
                if (cboSearchType.SelectedValue.ToString() == "Pattern")
                {
                    if (Char.IsLetter(e.KeyChar))
                    {
                        if (!"cv".Contains(e.KeyChar.ToString()))
                        e.KeyChar = Char.ToUpper(e.KeyChar);
                    }
                    else if (!regexSpecials.Contains(e.KeyChar.ToString()))
                        e.Handled = !Char.IsControl(e.KeyChar); 
                }
                else
                {
                    // Other modes upper-case letters, keep '?', let control keys through and drop
                    // everything else.
                    if (Char.IsLetter(e.KeyChar))
                        e.KeyChar = Char.ToUpper(e.KeyChar);
                    else if (e.KeyChar != '?')
                        e.Handled = !Char.IsControl(e.KeyChar);
                }
            }
        }

        private void Worker_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks the running search to stop before the form goes; get_Extensions and the engine
            // see the request through CancellationPending.
            bw.CancelAsync();
        }

        /// <summary>
        /// Removes this form's handlers from the static worker. A new delegate for the same method
        /// and target compares equal, so -= removes the one added in the constructor. If left in
        /// place, they would keep firing on this closed form during later runs.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            bw.DoWork -= new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged -= new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Maps subaction to a search. Only 9 is handled; every other value returns null.
        /// </summary>
        private List<HookSet> Search()
        {
            switch (arguments.subaction)
            {

                case 9:
                    return tExtensions.get_Extensions(arguments.param, arguments.set);
                default:
                    break;
            }
            return null;
        }
               
        /// <summary>
        /// Dispatches on action, sending 1 to Search. It returns with no result while lblCounter
        /// reads "b".
        /// </summary>
        private void bw_DoWork0(object sender, DoWorkEventArgs e)
        {
            if (lblCounter.Text == "b")
                return;
            switch (arguments.action)
            {
                case 1:
                    e.Result = Search();
                    break;
            }
        }

        /// <summary>
        /// This is the DoWork handler attached to bw. It ignores action and subaction and always
        /// calls tExtensions.get_Extensions. Each open Worker form has this handler on the shared
        /// worker, so one RunWorkerAsync runs every form's copy in turn, each on its own arguments.
        /// The last one to set e.Result supplies the result.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = tExtensions.get_Extensions(arguments.param, arguments.set);
        }

        public void btnCancel_Click(object sender, EventArgs e)
        {
            // Only requests cancellation. The run stops at the search's next CancellationPending
            // check; get_Extensions then returns the matches it has so far.
            if (bw.IsBusy == true)
            {
                bw.CancelAsync();
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the running match count, sent from get_Extensions or relayed from
            // the engine.
            lblCounter.Text = string.Format("{0} words", e.UserState.ToString());
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shows each HookSet by its Word, then takes the final count from the bound list
            // rather than from the last progress figure.
            lstResults.DisplayMember = "Word";
            lstResults.DataSource = e.Result;
            lblCounter.Text = string.Format("{0} words", lstResults.Items.Count);
        }

        /// <summary>
        /// Returns the words that contain word as a substring, excluding word itself. For "CAT",
        /// both "CATS" and "SCATTER" match but "CAT" does not. It reports and polls cancellation
        /// through bw.
        /// </summary>
        public List<HookSet> get_Extensions(string word, SQLiteDataSet hayfield)
        {
            List<HookSet> listOfWords = new List<HookSet>();

            // DataTable.Select filter that keeps words of at most lenLimit letters; with lenLimit
            // 15 it reads "Len(Word) < 16".
            string filter = String.Format("Len(Word) < {0}", ((int)Flags.lenLimit + 1));

            foreach (DataRow row in hayfield.tblLanneRels.Select(filter))
            {
                string currentWord = row["Word"].ToString();
                // Both tests are case-sensitive ordinal comparisons, so the search text must match
                // the stored word's case.
                if (!word.Equals(currentWord))
                    if (currentWord.Contains(word))
                    {
                        listOfWords.Add(Conversions.DataRowToHookSet(row, hayfield));

                        // On every 100th match it reports the running count (100, 200, ...) and
                        // pauses the worker for 100 ms.
                        if (listOfWords.Count > 0 && listOfWords.Count % 100 == 0)
                        {
                            bw.ReportProgress(0, listOfWords.Count);
                            Thread.Sleep(100);
                        }
                    }

                // Cancellation is checked after every row, matching or not. Breaking out still
                // sorts and returns the matches found so far.
                if (bw.CancellationPending)
                {
                    break;
                }
            }

            // Shortest words come first, with ties in alphabetical order, so "CATS" comes before
            // "SCATTER".
            listOfWords = listOfWords.OrderBy(item => item.Word.Length).ThenBy(item => item.Word.ToString()).ToList();

            // When Flags.listLimited is set, the sorted list goes through
            // Limits.get_LimitedResults before it is returned.
            if (Flags.listLimited)
                return Limits.get_LimitedResults(listOfWords);
            else
                return listOfWords;
        }

        /// <summary>
        /// Binds the search-type combo to display/name pairs from CultureCombo.comboList.
        /// SelectedValue is then one of these names, and the shown text may differ from it.
        /// </summary>
        private void PopulateResources()
        {
#region var for comboboxes
            string[] valSearchType = { 
                "SearchType",   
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
                "CompoundAnagram",
                "Joins"
            };


#endregion
            // Keeps a selection past the first entry across a rebind. It is stored as an index, so
            // the order of valSearchType must not change between bindings.
            int searchTypeIndex = 0;

            if (cboSearchType.Items.Count > 0)
                if (cboSearchType.SelectedIndex > 0)
                    searchTypeIndex = cboSearchType.SelectedIndex;

            cboSearchType.DataSource = CultureCombo.comboList(valSearchType);
            cboSearchType.DisplayMember = "display";
            cboSearchType.ValueMember = "name";
            cboSearchType.SelectedIndex = searchTypeIndex;
        }
    }
}
