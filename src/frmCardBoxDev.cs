/*
 * A developer form for creating, browsing and editing card box databases, each picked by a
 * program, a lexicon and a box name. Query controls cascade: cboProgram lists lexicon subfolders
 * in cboLexicon, which lists database files in cboCardBox, and a "List" box fills cboListTitles.
 * Creation controls (cboProgramSelect, cboHootLexicons, cboNewCardBox) are separate and offer only
 * box types with no file yet. Handlers build a Cardbox from the combo texts and hand it to
 * CardUtils. Most of them then refresh the view by calling btnGetBox_Click or
 * cboCardBox_SelectedIndexChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Hoot
{
    public partial class frmCardBoxDev : Form
    {
        /// <summary>
        /// Created in frmCardBoxDev_Load and kept on the form; no other method here reads it.
        /// </summary>
        SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tblLexiconsTableAdapter;

        public frmCardBoxDev()
        {
            // InitializeComponent attaches every event handler below, so setting SelectedIndex in
            // Load already runs them.
            InitializeComponent();
        }

        private void frmCardBoxDev_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which fills cboLexicon and then
            // cboCardBox through the cascade of handlers.
            cboProgram.SelectedIndex = 0;
            // Raises cboProgramSelect_SelectedIndexChanged; index 0 is "Hoot", so populateHoot
            // runs here.
            cboProgramSelect.SelectedIndex = 0;

            tblLexiconsTableAdapter = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            // Loads the lexicon table that populateHoot and the anagram lookups read from
            // LocalData.hootData.
            tblLexiconsTableAdapter.Fill(LocalData.hootData.tblLexicons);
            // Applies the saved colour settings after the controls exist and are filled.
            UpdateDisplay();
        }

        /// <summary>
        /// Loads the cards in the box numbered by numBox (0 to 10) into lstWords; the drop and move
        /// handlers call it as their refresh.
        /// </summary>
        private void btnGetBox_Click(object sender, EventArgs e)
        {
            // The list is cleared before the existence check, so a missing database leaves it
            // empty instead of stale.
            lstWords.Items.Clear();
            Cardbox cbDetails = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
            string strDBSource = CardUtils.dbSource(cbDetails);

            if (!File.Exists(strDBSource))
            {
                MessageBox.Show("Database does not exist");
                return;
            }

            List<ZWord> box = new List<ZWord>();
            List<HListWord> hlist = new List<HListWord>();

            // Any name other than "List", including box files with custom names, is read as a card
            // box of ZWord items.
            switch (cboCardBox.Text)
            {
                case "Hooks":
                case "Anagrams":
                case "Anagrams with Hooks":
                default:
                    // DisplayMember names the property the list box shows; GetItemText in other
                    // handlers then returns this same text.
                    lstWords.DisplayMember = "question";
                    box = CardUtils.getCardBox(cbDetails, numBox.Value);
                    foreach (ZWord zw in box)
                    {
                        lstWords.Items.Add(zw);
                    }
                    break;
                case "List":
                    lstWords.DisplayMember = "word";
                    // A list box holds several titled lists, so a title is needed to know which
                    // list's words to load.
                    if (cboListTitles.Text == "")
                    {
                        MessageBox.Show("Select title");
                        return;
                    }

                    hlist = CardUtils.getListBox(cbDetails, numBox.Value, cboListTitles.Text);
                    foreach (HListWord hw in hlist)
                    {
                        lstWords.Items.Add(hw);
                    }
                    break;
            }
        }

        /// <summary>
        /// Like btnGetBox_Click, but shows cards due by the picked date rather than cards in one
        /// box.
        /// </summary>
        private void btnGetScheduled_Click(object sender, EventArgs e)
        {
            lstWords.Items.Clear();
            Cardbox cbDetails = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
            string strDBSource = CardUtils.dbSource(cbDetails);

            if (!File.Exists(strDBSource))
            {
                MessageBox.Show("Database does not exist");
                return;
            }

            List<ZWord> box = new List<ZWord>();

            switch (cboCardBox.Text)
            {
                case "Hooks":
                case "Anagrams":
                case "Anagrams with Hooks":
                    lstWords.DisplayMember = "question";
                    // Date strips the time of day, so the query gets midnight of the picked day.
                    box = CardUtils.getCardsDue(cbDetails, dtScheduled.Value.Date);
                    foreach (ZWord zw in box)
                    {
                        lstWords.Items.Add(zw);
                    }
                    break;
                // Other box names, "List" among them, leave lstWords empty.
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills lstResults with lexicon entries for the cards in the selected box: anagram sets
        /// per card for card boxes, hook sets for a list's words.
        /// </summary>
        private void btnGetHookList_Click(object sender, EventArgs e)
        {
            Cardbox cbDetails = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
            string strDBSource = CardUtils.dbSource(cbDetails);

            if (!File.Exists(strDBSource))
            {
                MessageBox.Show("Database does not exist");
                return;
            }

            List<ZWord> box = new List<ZWord>();
            List<HListWord> hlist = new List<HListWord>();

            switch (cboCardBox.Text)
            {
                case "Hooks":
                case "Anagrams":
                case "Anagrams with Hooks":
                    lstWords.DisplayMember = "question";
                    box = CardUtils.getCardBox(cbDetails, numBox.Value);
                    // lstResults is not cleared in this branch, so each click appends to what it
                    // already holds.
                    foreach (ZWord w in box)
                    {
                        // Each card's question is looked up one at a time against the lexicon
                        // table loaded in frmCardBoxDev_Load.
                        List<HookSet> hk = Anagrams.get_anagrams(w.question, LocalData.hootData);
                        foreach (HookSet hs in hk)
                        {
                            lstResults.Items.Add(hs);
                        }
                    }
                    break;
                case "List":
                    lstResults.Items.Clear();
                    if (cboListTitles.Text == "")
                    {
                        MessageBox.Show("Select title");
                        return;
                    }
                    lstWords.DisplayMember = "word";

                    hlist = CardUtils.getListBox(cbDetails, numBox.Value, cboListTitles.Text);
                    List<string> words = new List<string>();
                    foreach (HListWord hw in hlist)
                    {
                        words.Add(hw.word);
                    }
                    // A list's words go to CardUtils.getHookSets in one call instead of one lookup
                    // per word.
                    List<HookSet> hslist = CardUtils.getHookSets(words);
                    foreach (HookSet hs in hslist)
                    {
                        lstResults.Items.Add(hs);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds cboLexicon from the subfolder names under the chosen program's data folder; a
        /// missing folder leaves it empty.
        /// </summary>
        private void cboProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboLexicon.Items.Clear();

            if (!Directory.Exists(CardUtils.programData(cboProgram.Text))) return;
            List<string> lexicons = new List<string>(Directory.GetDirectories(CardUtils.programData(cboProgram.Text)));

            foreach (string lex in lexicons)
            {
                cboLexicon.Items.Add(Path.GetFileName(lex));
            }

            if (lexicons.Count > 0)
            {
                // This raises cboLexicon_SelectedIndexChanged, and the next line runs it again;
                // each run clears cboCardBox first, so both runs yield the same items.
                cboLexicon.SelectedIndex = 0;
                cboLexicon_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Lists the database files in the lexicon folder as box names, without their extensions.
        /// </summary>
        private void cboLexicon_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboCardBox.Items.Clear();

            if (!Directory.Exists(CardUtils.lexiconData(cboProgram.Text, cboLexicon.Text))) return;
            List<string> boxes = new List<string>(Directory.GetFiles(CardUtils.lexiconData(cboProgram.Text, cboLexicon.Text)));

            foreach (string strCB in boxes)
            {
                // The switch compares exact strings, so only lower-case extensions match. For
                // example, files Anagrams.db, notes.txt and List.sqlite3 give the items Anagrams
                // and List.
                switch (Path.GetExtension(strCB))
                {
                    case ".db":
                    case ".db3":
                    case ".sqlite":
                    case ".sqlite3":
                        break;
                    default:
                        continue;
                }

                cboCardBox.Items.Add(Path.GetFileNameWithoutExtension(strCB));
            }

            // Raises cboCardBox_SelectedIndexChanged, which shows or hides the list controls for
            // the first box.
            if (cboCardBox.Items.Count > 0) cboCardBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Other handlers call this directly as a refresh, since it clears and reloads
        /// cboListTitles every time "List" is selected.
        /// </summary>
        private void cboCardBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCardBox.Text == "List")
            {
                Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
                txtListName.Visible = true;

                cboListTitles.Items.Clear();
                List<string> ltitles = CardUtils.getListTitles(cb);
                foreach (string x in ltitles)
                {
                    cboListTitles.Items.Add(x);
                }

                // Selecting the first title lets the get, drop and move buttons work without a
                // manual pick.
                if (cboListTitles.Items.Count > 0) cboListTitles.SelectedIndex = 0;
            }
            else
            {
                txtListName.Visible = false;
            }
        }

        /// <summary>
        /// Adds the typed words to the selected box, first creating its database if the file is
        /// missing.
        /// </summary>
        private void btnAddWords_Click(object sender, EventArgs e)
        {
            Cardbox cbDetails = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
            string strDBSource = CardUtils.dbSource(cbDetails);

            if (!File.Exists(strDBSource))
            {
                CardUtils.createDatabase(cbDetails);
            }

            // Pasted text skips the KeyPress filter, so it is upper-cased here as well.
            txtAdditions.Text = txtAdditions.Text.ToUpper();
            // Splits on whitespace and drops empty pieces, e.g. "CAT  DOG\r\nEEL" gives CAT, DOG
            // and EEL.
            string[] handAdditions = txtAdditions.Text.Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);

            // The box number in numAddBox is turned into a day delay by CardUtils.boxDays.
            int boxDelay = CardUtils.boxDays((int)numAddBox.Value);

            switch (cboCardBox.Text)
            {
                case "Anagrams":
                case "Anagrams with Hooks":
                    CardUtils.addCards(cbDetails, numAddBox.Value, handAdditions.ToList<string>(), boxDelay);
                    break;
                case "Hooks":
                case "BlankAnagrams":
                    // Hook boxes take plain words through addWords, while anagram boxes take cards
                    // through addCards.
                    CardUtils.addWords(cbDetails, numAddBox.Value, handAdditions.ToList<string>(), boxDelay);
                    break;
                case "List":
                    if (txtListName.Text == "")
                    {
                        MessageBox.Show("Enter list name");
                    }
                    else
                    {
                        // A new list is written under the name in txtListName, and the titles are
                        // then reloaded so it shows in cboListTitles.
                        CardUtils.addList(cbDetails, handAdditions.ToList<string>(), txtListName.Text, "Anagrams", 70);
                        cboCardBox_SelectedIndexChanged(sender, e);
                    }
                    break;
            }

        }

        /// <summary>
        /// Bound to both the "Drop Card" and "Drop List Word" buttons; the box name decides whether
        /// cards or list words are removed.
        /// </summary>
        private void btnDropCard_Click(object sender, EventArgs e)
        {
            Cardbox cbDetails = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
            List<string> lstCards = new List<string>();

            // lstWords keeps the default single selection, so at most one item is collected here.
            foreach (int aw in lstWords.SelectedIndices)
            {
                if (lstWords.SelectedIndex != -1)
                {
                    // GetItemText returns the DisplayMember text (question or word), which is what
                    // the drop calls match on.
                    lstCards.Add(lstWords.GetItemText(lstWords.Items[aw]));
                }
            }

            if (lstCards.Count > 0)
            {
                switch (cboCardBox.Text)
                {
                    case "Hooks":
                    case "Anagrams":
                    case "Anagrams with Hooks":
                    default:
                        CardUtils.dropCards(cbDetails, lstCards);
                        break;
                    case "List":
                        CardUtils.dropListCards(cbDetails, cboListTitles.Text, lstCards);
                        break;
                }
            }
            // remove display from listbox
            btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Adds the typed words to the list selected in cboListTitles, then reloads the titles.
        /// </summary>
        private void btnAddListWords_Click(object sender, EventArgs e)
        {
            Cardbox cbDetails = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);

            txtAdditions.Text = txtAdditions.Text.ToUpper();
            string[] handAdditions = txtAdditions.Text.Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);

            CardUtils.addListWords(cbDetails, handAdditions.ToList(), cboListTitles.Text);
            cboCardBox_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Deletes the whole list named in cboListTitles and reports whether CardUtils managed it.
        /// </summary>
        private void btnDropList_Click(object sender, EventArgs e)
        {
            Cardbox cbDetails = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);

            if (cboListTitles.Text == "")
            {
                MessageBox.Show("Select List Title");
                return;
            }

            bool bDrop = CardUtils.dropList(cbDetails, cboListTitles.Text);

            if (bDrop) MessageBox.Show("Deleted list " + cboListTitles.Text);
            else MessageBox.Show("Unable to delete list " + cboListTitles.Text);

            cboCardBox_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Reads the creation-side combos, not the query ones, to decide which database to create.
        /// </summary>
        private void btnCreateCardDatabase_Click(object sender, EventArgs e)
        {
            Cardbox cbDetails = new Cardbox(cboProgramSelect.Text, cboHootLexicons.Text, cboNewCardBox.Text);

            string dbSource = CardUtils.dbSource(cbDetails);
            if (!File.Exists(dbSource)) CardUtils.createDatabase(cbDetails);
            else MessageBox.Show("Database already exists");
            // Reloads the query cascade so a newly created box can appear in cboCardBox.
            cboProgram_SelectedIndexChanged(sender, e);
        }

        private void btnCardQuizzes_Click(object sender, EventArgs e)
        {
            OpenSibling(new frmCardQuizzes());
        }

        /// <summary>
        /// "Hoot" takes its lexicons from the loaded lexicon table; both Zyzzyva entries take them
        /// from folders.
        /// </summary>
        private void cboProgramSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboProgramSelect.Text)
            {
                case "Zyzzyva":
                    populateZyzzyva();
                    break;
                case "Hoot":
                    populateHoot();
                    break;
                case "Collins Zyzzyva":
                    populateZyzzyva();
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// For card boxes it moves the selected card one box forward; for a list box it moves the
        /// whole selected list.
        /// </summary>
        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
            }
            else
            {
                string word = "";

                switch (cboCardBox.Text)
                {
                    case "Hooks":
                    case "Anagrams":
                    case "Anagrams with Hooks":
                        if (lstWords.SelectedIndex != -1)
                        {
                            // Sends the item's ToString text, not its GetItemText text, to
                            // moveCard.
                            word = lstWords.SelectedItem.ToString();
                            CardUtils.moveCard(cb, word, (int)CardUtils.boxmove.forward);
                        }
                        break;
                    case "List":
                        if (cboListTitles.SelectedIndex != -1)
                        {
                            string ltitle = cboListTitles.Text;
                            CardUtils.moveList(cb, ltitle, (int)CardUtils.boxmove.forward);
                        }
                        cboCardBox_SelectedIndexChanged(sender, e);
                        break;
                    default:
                        break;
                }
            }
            // Runs whether or not the move happened, so lstWords always shows the box's current
            // contents.
            btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Moves the selected card back one box, then reloads lstWords.
        /// </summary>
        private void btnMoveBack_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);

            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
            }
            else
            {
                switch (cboCardBox.Text)
                {
                    case "Hooks":
                    case "Anagrams":
                    case "Anagrams with Hooks":
                        if (lstWords.SelectedIndex != -1)
                        {
                            string word = lstWords.SelectedItem.ToString();
                            CardUtils.moveCard(cb, word, (int)CardUtils.boxmove.back);
                        }
                        break;
                    case "List":
                        cboCardBox_SelectedIndexChanged(sender, e);
                        break;
                    default:
                        break;
                }
            }
            btnGetBox_Click(sender, e);

        }

        /// <summary>
        /// Sends the selected card back to box 0, then reloads lstWords.
        /// </summary>
        private void btnMoveZero_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);

            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                MessageBox.Show("Database does not exist");
            }
            else
            {
                switch (cboCardBox.Text)
                {
                    case "Hooks":
                    case "Anagrams":
                    case "Anagrams with Hooks":
                        if (lstWords.SelectedIndex != -1)
                        {
                            string word = lstWords.SelectedItem.ToString();
                            CardUtils.moveCard(cb, word, (int)CardUtils.boxmove.zero);
                        }
                        break;
                    case "List":
                        cboCardBox_SelectedIndexChanged(sender, e);
                        break;
                    default:
                        break;
                }
            }

            btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Starts a quiz on the cards due by the picked date and time in the selected box.
        /// </summary>
        private void btnCardQuiz_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
            string strDBSource = CardUtils.dbSource(cb);

            List<ZWord> cards = new List<ZWord>();

            switch (cboCardBox.Text)
            {
                case "Hooks":
                case "Anagrams":
                case "Anagrams with Hooks":
                    // Unlike btnGetScheduled_Click, this passes the full picker value, time of day
                    // included.
                    cards = CardUtils.getCardsDue(cb, dtScheduled.Value);
                    break;
                default:
                    break;
            }
            // A null or empty result opens no quiz window.
            if (cards == null) return;
            if (cards.Count == 0) return;

            // Exactly Ctrl held opens the quiz as a free window; Ctrl with another modifier fails
            // this test and goes to OpenSibling.
            if (ModifierKeys == Keys.Control)
            {
                frmCardQuiz oDisplay = new frmCardQuiz(cb, cards);
                oDisplay.Show();
            }
            else
            {
                OpenSibling(new frmCardQuiz(cb, cards));
            }
        }

        #region UI FUNCTIONS

        /// <summary>
        /// Applies the user colour settings to the form and to the direct children of each group
        /// box; controls placed straight on the form get only the form's background.
        /// </summary>
        private void UpdateDisplay()
        {
            this.BackColor = Properties.Settings.Default.usrBgColor;

            foreach (Control c in this.Controls)
            {
                if (c is GroupBox)
                {
                    foreach (Control ct in c.Controls)
                    {
                        // Buttons get background and text colours; labels, check boxes and combos
                        // get only the text colour, and list and text boxes keep theirs.
                        if (ct is Button)
                        {
                            ct.BackColor = Properties.Settings.Default.usrBtnColor;
                            ct.ForeColor = Properties.Settings.Default.usrBtnFore;
                        }
                        else if (ct is Label || ct is CheckBox || ct is ComboBox)
                            ct.ForeColor = Properties.Settings.Default.usrTextColor;
                    }
                }
            }
        }

        /// <summary>
        /// The hidden lblTrigger serves as a message slot: code sets its Text to a command name and
        /// this handler carries it out.
        /// </summary>
        private void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            switch (lblTrigger.Text)
            {
                case "UpdateDisplay":
                    UpdateDisplay();
                    break;
                case "UpdateLexicons":
                    break;
            }
            // Resetting the text raises TextChanged once more with "Trigger", which matches no
            // case, so the chain stops there.
            lblTrigger.Text = "Trigger";
        }

        #endregion

        #region FORMS Populate

        /// <summary>
        /// Fills the creation lexicon combo from the program's folders, then offers only box types
        /// that have no database file yet.
        /// </summary>
        private void populateZyzzyva()
        {
            // handle cboHootLexicons
            cboHootLexicons.Items.Clear();
            if (!Directory.Exists(CardUtils.programData(cboProgramSelect.Text))) return;
            List<string> subdirectoryEntries = new List<string>(Directory.GetDirectories(CardUtils.programData(cboProgramSelect.Text)));
            foreach (string s in subdirectoryEntries) cboHootLexicons.Items.Add(Path.GetFileName(s));
            // With no lexicon folders it returns here and leaves cboNewCardBox as it was. Setting
            // SelectedIndex also raises the handler the designer wired to this combo, which
            // rebuilds the query-side cboCardBox.
            if (subdirectoryEntries.Count > 0) cboHootLexicons.SelectedIndex = 0;
            else return;

            // handle cboCardBox
            cboNewCardBox.Items.Clear();
            setBoxOptions();

            // remove boxes already existing
            List<string> sourceCardboxes = new List<string>(Directory.GetFiles(CardUtils.lexiconData(cboProgramSelect.Text, cboHootLexicons.Text)));
            foreach (string strCB in sourceCardboxes)
            {
                switch (Path.GetExtension(strCB))
                {
                    case ".db":
                    case ".db3":
                    case ".sqlite":
                    case ".sqlite3":
                        break;
                    default:
                        continue;
                }

                // Removes by box name; e.g. Hooks.db and Anagrams.sqlite leave "Anagrams with
                // Hooks", "Anagram Hooks" and "List".
                cboNewCardBox.Items.Remove(Path.GetFileNameWithoutExtension(strCB));
            }
            if (cboNewCardBox.Items.Count > 0) cboNewCardBox.SelectedIndex = 0;

        }

        /// <summary>
        /// Takes lexicon names from the LexiconName column of the loaded lexicon table rather than
        /// from folders, then filters box types as populateZyzzyva does.
        /// </summary>
        private void populateHoot()
        {
            // handle cboHootLexicons 
            cboHootLexicons.Items.Clear();

            foreach (DataRow dr in LocalData.hootData.tblLexicons)
            {
                string name = dr["LexiconName"].ToString();
                cboHootLexicons.Items.Add(name);
            }

            cboProgramSelect.SelectedValue = "Hoot";
            // Picks the first lexicon row; the filter below checks only that lexicon's folder.
            cboHootLexicons.SelectedIndex = 0;
            // handle cboCardBox
            setBoxOptions();

            // remove boxes already existing
            if (!Directory.Exists(CardUtils.lexiconData(cboProgramSelect.Text, cboHootLexicons.Text))) return;
            // If the lexicon folder is missing, the return above keeps all five box types.
            List<string> lexicons = new List<string>(Directory.GetFiles(CardUtils.lexiconData(cboProgramSelect.Text, cboHootLexicons.Text)));
            foreach (string strL in lexicons)
            {
                switch (Path.GetExtension(strL))
                {
                    case ".db":
                    case ".db3":
                    case ".sqlite":
                    case ".sqlite3":
                        break;
                    default:
                        continue;
                }

                cboNewCardBox.Items.Remove(Path.GetFileNameWithoutExtension(strL));
            }
            if (cboNewCardBox.Items.Count > 0) cboNewCardBox.SelectedIndex = 0;

        }

        /// <summary>
        /// Resets the creation choices to the five box types that can be made; the populate methods
        /// then remove the ones already present.
        /// </summary>
        private void setBoxOptions()
        {
            cboNewCardBox.Items.Clear();

            string[] boxOpts = { "Hooks", "Anagrams", "Anagrams with Hooks", "Anagram Hooks", "List" };
            foreach (string s in boxOpts)
            {
                cboNewCardBox.Items.Add(s);
            }

            cboNewCardBox.SelectedIndex = 0;

        }

        #endregion

        /// <summary>
        /// Shows the anagram sets of the selected card's display text; clearing first leaves
        /// lstAnagrams empty when nothing is selected.
        /// </summary>
        private void lstWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstAnagrams.Items.Clear();
            if (lstWords.SelectedIndex != -1)
            {
                List<HookSet> hk = Anagrams.get_anagrams(lstWords.GetItemText(lstWords.SelectedItem), LocalData.hootData);
                foreach (HookSet hs in hk)
                {
                    lstAnagrams.Items.Add(hs);
                }
            }
        }

        /// <summary>
        /// Upper-cases letters as they are typed and blocks every other printable key, spaces
        /// included; control keys such as Enter and Backspace pass, so words are split by new
        /// lines.
        /// </summary>
        private void txtAdditions_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
                e.KeyChar = char.ToUpper(e.KeyChar);
            else
                e.Handled = !char.IsControl(e.KeyChar);
        }

        #region OPEN SIBLING

        /// <summary>
        /// Shows a form next to this one, offset 25 pixels right and down. Alone, it offsets from
        /// this form, e.g. (100, 80) gives (125, 105); under an MDI parent, it offsets from the
        /// active MDI child.
        /// </summary>
        protected void OpenSibling(Form child)
        {

            if (MdiParent == null)
            {
                child.Show();
                // Location is set after Show, so the offset applies to the window already on
                // screen.
                child.Location = new Point(Location.X + 25, Location.Y + 25);
            }
            else
            {
                child.MdiParent = this.ParentForm;
                // A placeholder; if no child is active, the new form keeps its default position.
                Form oParent = new Form();
                if (this.ParentForm.MdiChildren.Count() > 0)
                {
                    foreach (Form f in this.ParentForm.MdiChildren)
                        if (f == this.ParentForm.ActiveMdiChild)
                        {
                            oParent = f;
                            child.Location = new Point(oParent.Location.X + 25, oParent.Location.Y + 25);
                            break;
                        }
                }
                child.Show();

                child.ControlBox = true;
                child.MaximizeBox = true;
                child.MinimizeBox = true;
            }
        }

        /// <summary>
        /// Detaches the form from its MDI parent and centres it on screen the next time it is
        /// shown.
        /// </summary>
        protected void FloatWindow()
        {
            MdiParent = null;
            StartPosition = FormStartPosition.CenterScreen;
        }

        #endregion

    }
}
