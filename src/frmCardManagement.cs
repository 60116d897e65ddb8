/*
 * A Windows Forms window for browsing and editing flashcard card boxes, each stored as a database
 * file under a program folder and a lexicon folder. Three combo boxes cascade: the program lists
 * lexicon subfolders, the lexicon lists database files, and a "List" card box fills the list
 * titles. Each button handler builds a fresh Cardbox from the three combo texts, checks the path
 * from CardUtils.dbSource, and calls CardUtils to read, add, drop, move or reschedule cards or
 * whole lists. Most handlers then refresh by calling btnGetBox_Click or
 * cboCardBox_SelectedIndexChanged. Selecting one word shows its anagrams and its card statistics.
 */
namespace Hoot
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// No Cardbox is kept between events: every handler rebuilds one from cboProgram, cboLexicon
    /// and cboCardBox, so changing any of those combo boxes redirects the next action to another
    /// database. Inside each handler, the text "List" in cboCardBox picks the list-specific
    /// CardUtils calls, and every other value takes the card path.
    /// </summary>
    public class frmCardManagement : frmHootBase
    {
        /// <summary>
        /// Created and filled in frmCardManagement_Load; its Fill loads the shared lexicon table
        /// rather than holding any data for this form.
        /// </summary>
        private Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tblLexiconsTableAdapter;
        /// <summary>
        /// Its text is both the database name passed to Cardbox and the switch key in every
        /// handler; the value "List" routes to the HList/HListWord calls.
        /// </summary>
        private ComboBox cboCardBox;
        private ComboBox cboLexicon;
        private ComboBox cboProgram;
        private Button btnGetBox;
        /// <summary>
        /// Holds ZWord items shown by "question" or HListWord items shown by "word", depending on
        /// which branch loaded it; GetItemText and Text therefore return the question or the word.
        /// </summary>
        private ListBox lstWords;
        private NumericUpDown numBox;
        private TextBox txtAdditions;
        /// <summary>
        /// Box number for newly added cards; the designer limits it to 0 through 10, and
        /// CardUtils.boxDays turns it into a day count.
        /// </summary>
        private NumericUpDown numAddBox;
        private Button btnAddWords;
        private TextBox txtListName;
        private Label lblListTitle;
        private Label lblCardGetter;
        private Label label2;
        private Label lblAdditions;
        /// <summary>
        /// Refilled only by cboCardBox_SelectedIndexChanged, which selects the first title when any
        /// exist.
        /// </summary>
        private ComboBox cboListTitles;
        private Label label3;
        private Button btnMoveZero;
        private Button btnMoveBack;
        private Button btnMoveNext;
        private Button btnDropList;
        private Button btnDropCard;
        private ListBox lstAnagrams;
        private Label lblCards;
        private Label lblAnagrams;
        private Button btnDropListWord;
        private Button btnAddListWords;
        private DateTimePicker dtScheduled;
        private Button btnGetScheduled;
        private Button btnAddCardbox;
        /// <summary>
        /// Hidden until the "+" button shows it; choosing an entry here creates the new card box
        /// and selects it in cboCardBox.
        /// </summary>
        private ComboBox cboNewCardbox;
        private Button btnMoveSpecific;
        private NumericUpDown numMoveBox;
        private Button btnEditList;
        private Button btnGetAll;
        private Label lblCount;
        private ComboBox cboQuizType;
        private Label lblQuizType;
        /// <summary>
        /// Must parse as an int before a new list is added; the designer starts it at "70".
        /// </summary>
        private TextBox txtPass;
        private Label lblPass;
        private Button btnReschedule;
        private DateTimePicker dtReschedule;
        /// <summary>
        /// Multiplier, from 4 to 28, that sets lstWords.ColumnWidth together with the list font
        /// size.
        /// </summary>
        private NumericUpDown numLetterWidth;
        private Label lblWordInfo;
        private IContainer components = null;

        public frmCardManagement()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the hidden type picker already dropped open, so one click in it both creates the
        /// database and selects it.
        /// </summary>
        private void btnAddCardbox_Click(object sender, EventArgs e)
        {
            this.cboNewCardbox.Visible = true;
            this.cboNewCardbox.DroppedDown = true;
        }

        private void btnAddListWords_Click(object sender, EventArgs e)
        {
            // Forces the card box to "List" before the Cardbox is built, so new lists always go to
            // the List database whatever was selected before.
            this.cboCardBox.Text = "List";
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                // The database is created before the name and pass checks, so it exists even when
                // those checks stop the add.
                CardUtils.createDatabase(cb);
            }
            // Uppercasing here covers pasted text, which the KeyPress filter never sees.
            this.txtAdditions.Text = this.txtAdditions.Text.ToUpper();
            // Splits on spaces, tabs and line breaks and drops empty entries; for example "cat
            // dog\r\nemu" gives CAT, DOG, EMU.
            string[] source = this.txtAdditions.Text.Split(new char[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> list = source.ToList<string>();
            int boxDays = CardUtils.boxDays((int) this.numAddBox.Value);
            if (this.txtListName.Text == "")
            {
                MessageBox.Show("Enter list name");
            }
            else if (!int.TryParse(this.txtPass.Text, out int pass))
            {
                MessageBox.Show("Enter pass value");
            }
            else
            {
                if (this.cboQuizType.Text == "")
                {
                    this.cboQuizType.Text = "Anagrams";
                }
                // The designer default for txtPass is "70".
                CardUtils.addList(cb, list, this.txtListName.Text, this.cboQuizType.Text, pass);
                // Reloading the titles makes the new list appear and selects the first title.
                this.cboCardBox_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Adds the typed words to the selected card box, creating its database first if the file
        /// is missing. The card box type picks the CardUtils call: "List" adds words to the
        /// selected title, "Anagrams" uses addCards, and every other value, named or not, falls to
        /// addWords. The card calls receive both the raw box number and the day count derived from
        /// it.
        /// </summary>
        private void btnAddWords_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            if (!File.Exists(CardUtils.dbSource(cb)))
            {
                CardUtils.createDatabase(cb);
            }
            this.txtAdditions.Text = this.txtAdditions.Text.ToUpper();
            string[] source = this.txtAdditions.Text.Split(new char[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> list = source.ToList<string>();
            int boxDays = CardUtils.boxDays((int) this.numAddBox.Value);
            switch (this.cboCardBox.Text)
            {
                case "List":
                    CardUtils.addListWords(cb, list, this.cboListTitles.Text);
                    // Only the List branch refreshes the title list; the card branches leave
                    // lstWords as it was.
                    this.cboCardBox_SelectedIndexChanged(sender, e);
                    break;

                case "Anagrams":
                    CardUtils.addCards(cb, this.numAddBox.Value, list, boxDays);
                    break;

                case "Hooks":
                case "SubAnagrams":
                case "SuperAnagrams":
                case "AnagramHooks":
                case "BlankAnagrams":
                case "Extensions":
                case "Subwords":
                case "Transpositions":
                case "Misspells":
                case "Conjugate":
                default:
                    CardUtils.addWords(cb, this.numAddBox.Value, list, boxDays);
                    break;
            }
        }

        /// <summary>
        /// Drops the selected entries by their displayed text, so the ListBox must have been filled
        /// by the branch that matches the current card box. The SelectedIndex check is true
        /// whenever any item is selected, so every selected index is collected.
        /// </summary>
        private void btnDropCard_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            List<string> xs = new List<string>();
            foreach (int num in this.lstWords.SelectedIndices)
            {
                if (this.lstWords.SelectedIndex != -1)
                {
                    xs.Add(this.lstWords.GetItemText(this.lstWords.Items[num]));
                }
            }
            // With nothing selected, nothing is dropped, but the view still reloads.
            if (xs.Count > 0)
            {
                switch (this.cboCardBox.Text)
                {
                    case "List":
                        CardUtils.dropListCards(cb, this.cboListTitles.Text, xs);
                        break;

                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                        CardUtils.dropCards(cb, xs);
                        break;
                }
            }
            // The reload always shows box numBox.Value, even if the words were loaded by Get All
            // or Get Scheduled.
            this.btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Deletes the whole selected list; the bool result from dropList only chooses which
        /// message is shown, and the titles are reloaded in both cases.
        /// </summary>
        private void btnDropList_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            if (this.cboListTitles.Text == "")
            {
                MessageBox.Show("Select List Title");
            }
            else
            {
                bool flag = CardUtils.dropList(cb, this.cboListTitles.Text);
                if (flag)
                {
                    MessageBox.Show("Deleted list " + this.cboListTitles.Text);
                }
                else
                {
                    MessageBox.Show("Unable to delete list " + this.cboListTitles.Text);
                }
                this.cboCardBox_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Unlike btnDropCard_Click, this always calls dropListCards with the current title,
        /// whatever the card box type, and refreshes the titles instead of the words.
        /// </summary>
        private void btnDropListWord_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            List<string> xs = new List<string>();
            foreach (int num in this.lstWords.SelectedIndices)
            {
                if (this.lstWords.SelectedIndex != -1)
                {
                    xs.Add(this.lstWords.GetItemText(this.lstWords.Items[num]));
                }
            }
            if (xs.Count > 0)
            {
                CardUtils.dropListCards(cb, this.cboListTitles.Text, xs);
            }
            this.cboCardBox_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Opens the list-details dialog modally, only when a title is present and the card box is
        /// "List".
        /// </summary>
        private void btnEditList_Click(object sender, EventArgs e)
        {
            if (this.cboListTitles.Text != "")
            {
                if (this.cboCardBox.Text == "List")
                {
                    Cardbox cardbox = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
                    frmListSpecs specs = new frmListSpecs(cardbox, this.cboListTitles.Text);
                    specs.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Loads every card, or every word of the selected list, with no box or date filter. The
        /// ListBox and count are cleared first, so a missing database or an empty title leaves both
        /// blank.
        /// </summary>
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            this.lstWords.Items.Clear();
            this.lblCount.Text = "";
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            string path = CardUtils.dbSource(cb);
            if (!File.Exists(path))
            {
                MessageBox.Show("Database does not exist");
            }
            else
            {
                List<ZWord> list = new List<ZWord>();
                List<HListWord> list2 = new List<HListWord>();
                switch (this.cboCardBox.Text)
                {
                    case "List":
                        if (this.cboListTitles.Text == "")
                        {
                            MessageBox.Show("Select title");
                        }
                        else
                        {
                            // DisplayMember is set before items are added so each HListWord shows
                            // its word field.
                            this.lstWords.DisplayMember = "word";
                            list2 = CardUtils.getListWords(cb, this.cboListTitles.Text);
                            foreach (HListWord word in list2)
                            {
                                this.lstWords.Items.Add(word);
                            }
                            this.lblCount.Text = string.Format("{0} cards", this.lstWords.Items.Count);
                        }
                        break;

                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                        this.lstWords.DisplayMember = "question";
                        list = CardUtils.getCards(cb);
                        foreach (ZWord word2 in list)
                        {
                            this.lstWords.Items.Add(word2);
                        }
                        this.lblCount.Text = string.Format("{0} cards", this.lstWords.Items.Count);
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow as btnGetAll_Click, but limited to box numBox.Value, which the designer limits
        /// to 0 through 15. The move, drop and reschedule handlers call this to redraw after they
        /// change data.
        /// </summary>
        private void btnGetBox_Click(object sender, EventArgs e)
        {
            this.lstWords.Items.Clear();
            this.lblCount.Text = "";
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            string path = CardUtils.dbSource(cb);
            if (!File.Exists(path))
            {
                MessageBox.Show("Database does not exist");
            }
            else
            {
                List<ZWord> list = new List<ZWord>();
                List<HListWord> list2 = new List<HListWord>();
                switch (this.cboCardBox.Text)
                {
                    case "List":
                        if (this.cboListTitles.Text == "")
                        {
                            MessageBox.Show("Select title");
                        }
                        else
                        {
                            this.lstWords.DisplayMember = "word";
                            list2 = CardUtils.getListBox(cb, this.numBox.Value, this.cboListTitles.Text);
                            foreach (HListWord word in list2)
                            {
                                this.lstWords.Items.Add(word);
                            }
                            this.lblCount.Text = string.Format("{0} cards", this.lstWords.Items.Count);
                        }
                        break;

                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                        this.lstWords.DisplayMember = "question";
                        list = CardUtils.getCardBox(cb, this.numBox.Value);
                        foreach (ZWord word2 in list)
                        {
                            this.lstWords.Items.Add(word2);
                        }
                        this.lblCount.Text = string.Format("{0} cards", this.lstWords.Items.Count);
                        break;
                }
            }
        }

        /// <summary>
        /// Loads cards or list words due on the date picked in dtScheduled; only the date part is
        /// passed, so the picker's time of day has no effect. The count comes from the returned
        /// list, which here matches the number of items added.
        /// </summary>
        private void btnGetScheduled_Click(object sender, EventArgs e)
        {
            this.lstWords.Items.Clear();
            this.lblCount.Text = "";
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            string path = CardUtils.dbSource(cb);
            if (!File.Exists(path))
            {
                MessageBox.Show("Database does not exist");
            }
            else
            {
                List<ZWord> list = new List<ZWord>();
                List<HListWord> list2 = new List<HListWord>();
                switch (this.cboCardBox.Text)
                {
                    case "List":
                        if (this.cboListTitles.Text == "")
                        {
                            MessageBox.Show("Select title");
                        }
                        else
                        {
                            this.lstWords.DisplayMember = "word";
                            list2 = CardUtils.getListWordsDue(cb, this.cboListTitles.Text, this.dtScheduled.Value.Date);
                            foreach (HListWord word in list2)
                            {
                                this.lstWords.Items.Add(word);
                            }
                            this.lblCount.Text = $"{ list2.Count } cards";
                        }
                        break;

                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                        this.lstWords.DisplayMember = "question";
                        list = CardUtils.getCardsDue(cb, this.dtScheduled.Value.Date);
                        foreach (ZWord word2 in list)
                        {
                            this.lstWords.Items.Add(word2);
                        }
                        this.lblCount.Text = $"{ list.Count } cards";
                        break;
                }
            }
        }

        /// <summary>
        /// Moves cards back one box, or moves the whole selected list when the card box is "List".
        /// The list branch needs a title picked from the drop-down list (SelectedIndex not -1);
        /// typed text alone is ignored. The card branch casts each selected item to ZWord, which
        /// matches what the non-List loaders put in lstWords.
        /// </summary>
        private void btnMoveBack_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            if (File.Exists(CardUtils.dbSource(cb)))
            {
                switch (this.cboCardBox.Text)
                {
                    case "List":
                        if (this.cboListTitles.SelectedIndex != -1)
                        {
                            string title = this.cboListTitles.Text;
                            // The boxmove value is cast to int because moveList and moveCards take
                            // a numeric box argument.
                            CardUtils.moveList(cb, title, (int)CardUtils.boxmove.back);
                        }
                        this.cboCardBox_SelectedIndexChanged(sender, e);
                        break;

                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                    {
                        List<string> xs = new List<string>();
                        foreach (int num in this.lstWords.SelectedIndices)
                        {
                            if (this.lstWords.SelectedIndex != -1)
                            {
                                ZWord item = (ZWord) this.lstWords.Items[num];
                                string str = string.Copy(item.question.ToString());
                                xs.Add(str);
                            }
                        }
                        if (xs.Count > 0)
                        {
                            CardUtils.moveCards(cb, xs, (int)CardUtils.boxmove.back);
                        }
                        break;
                    }
                }
            }
            else
            {
                MessageBox.Show("Database does not exist");
            }
            // Runs even when the database is missing, so the "Database does not exist" message is
            // then shown a second time by the reload.
            this.btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Same shape as btnMoveBack_Click, passing boxmove.forward: the whole list or each
        /// selected card advances one box.
        /// </summary>
        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            if (File.Exists(CardUtils.dbSource(cb)))
            {
                switch (this.cboCardBox.Text)
                {
                    case "List":
                        if (this.cboListTitles.SelectedIndex != -1)
                        {
                            string title = this.cboListTitles.Text;
                            CardUtils.moveList(cb, title, (int)CardUtils.boxmove.forward);
                        }
                        this.cboCardBox_SelectedIndexChanged(sender, e);
                        break;

                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                    {
                        List<string> xs = new List<string>();
                        foreach (int num in this.lstWords.SelectedIndices)
                        {
                            if (this.lstWords.SelectedIndex != -1)
                            {
                                ZWord item = (ZWord) this.lstWords.Items[num];
                                string str = string.Copy(item.question.ToString());
                                xs.Add(str);
                            }
                        }
                        if (xs.Count > 0)
                        {
                            CardUtils.moveCards(cb, xs, (int)CardUtils.boxmove.forward);
                        }
                        break;
                    }
                }
            }
            else
            {
                MessageBox.Show("Database does not exist");
            }
            this.btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Sends the list or the selected cards to the box in numMoveBox, from 0 to 10. For a list,
        /// the HList is loaded, its cardbox is set, next_scheduled is recomputed from that box with
        /// CardUtils.nextDate, and then the list is saved. Cards pass the decimal value straight to
        /// moveCards.
        /// </summary>
        private void btnMoveSpecific_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            if (File.Exists(CardUtils.dbSource(cb)))
            {
                switch (this.cboCardBox.Text)
                {
                    case "List":
                        if (this.cboListTitles.SelectedIndex != -1)
                        {
                            string title = this.cboListTitles.Text;
                            HList list = CardUtils.getList(cb, title);
                            list.cardbox = this.numMoveBox.Value;
                            list.next_scheduled = CardUtils.nextDate((int) list.cardbox);
                            CardUtils.saveList(cb, list);
                        }
                        this.cboCardBox_SelectedIndexChanged(sender, e);
                        break;

                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                    {
                        List<string> xs = new List<string>();
                        foreach (int num in this.lstWords.SelectedIndices)
                        {
                            if (this.lstWords.SelectedIndex != -1)
                            {
                                ZWord item = (ZWord) this.lstWords.Items[num];
                                string str = string.Copy(item.question.ToString());
                                xs.Add(str);
                            }
                        }
                        if (xs.Count > 0)
                        {
                            CardUtils.moveCards(cb, xs, this.numMoveBox.Value);
                        }
                        break;
                    }
                }
            }
            else
            {
                MessageBox.Show("Database does not exist");
            }
            this.btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Same shape as the other move handlers, passing boxmove.zero to reset the list or the
        /// selected cards.
        /// </summary>
        private void btnMoveZero_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            if (File.Exists(CardUtils.dbSource(cb)))
            {
                switch (this.cboCardBox.Text)
                {
                    case "List":
                        if (this.cboListTitles.SelectedIndex != -1)
                        {
                            string title = this.cboListTitles.Text;
                            CardUtils.moveList(cb, title, (int)CardUtils.boxmove.zero);
                        }
                        this.cboCardBox_SelectedIndexChanged(sender, e);
                        break;

                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                    {
                        List<string> xs = new List<string>();
                        foreach (int num in this.lstWords.SelectedIndices)
                        {
                            if (this.lstWords.SelectedIndex != -1)
                            {
                                ZWord item = (ZWord) this.lstWords.Items[num];
                                string str = string.Copy(item.question.ToString());
                                xs.Add(str);
                            }
                        }
                        if (xs.Count > 0)
                        {
                            CardUtils.moveCards(cb, xs, (int)CardUtils.boxmove.zero);
                        }
                        break;
                    }
                }
            }
            else
            {
                MessageBox.Show("Database does not exist");
            }
            this.btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Sets a new due date from dtReschedule for the whole list or for the selected cards.
        /// Unlike the scheduled query, it passes the full picker Value, not just its Date. The list
        /// branch does not check for an empty title before calling rescheduleList.
        /// </summary>
        private void btnReschedule_Click(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
            if (File.Exists(CardUtils.dbSource(cb)))
            {
                switch (this.cboCardBox.Text)
                {
                    case "List":
                    {
                        CardUtils.rescheduleList(cb, this.cboListTitles.Text, this.dtReschedule.Value);
                        this.cboCardBox_SelectedIndexChanged(sender, e);
                        break;
                    }
                    case "Anagrams":
                    case "Anagrams with Hooks":
                    case "Hooks":
                    default:
                    {
                        List<string> xs = new List<string>();
                        foreach (int num in this.lstWords.SelectedIndices)
                        {
                            if (this.lstWords.SelectedIndex != -1)
                            {
                                ZWord item = (ZWord) this.lstWords.Items[num];
                                string str = string.Copy(item.question.ToString());
                                xs.Add(str);
                            }
                        }
                        if (xs.Count > 0)
                        {
                            CardUtils.rescheduleCards(cb, xs, this.dtReschedule.Value);
                        }
                        break;
                    }
                }
            }
            else
            {
                MessageBox.Show("Database does not exist");
            }
            this.btnGetBox_Click(sender, e);
        }

        /// <summary>
        /// Keeps cboListTitles in step with the card box. For "List" it reloads the titles from the
        /// database and selects the first. For any other value it clears both the items and the
        /// text, so list-only handlers see an empty title. Other handlers call this directly as
        /// their refresh step.
        /// </summary>
        private void cboCardBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboCardBox.Text == "List")
            {
                Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text);
                this.cboListTitles.Items.Clear();
                List<string> list = CardUtils.getListTitles(cb);
                foreach (string str in list)
                {
                    this.cboListTitles.Items.Add(str);
                }
                if (this.cboListTitles.Items.Count > 0)
                {
                    this.cboListTitles.SelectedIndex = 0;
                }
            }
            else
            {
                this.cboListTitles.Items.Clear();
                this.cboListTitles.Text = "";
            }
        }

        /// <summary>
        /// Rebuilds the card box choices for the current program and lexicon. Each file in the
        /// lexicon folder with extension .db, .db3, .sqlite or .sqlite3 is listed by its name
        /// without extension; for example "Hooks.db3" gives "Hooks". The switch compares the
        /// extension exactly, so upper-case extensions are skipped.
        /// </summary>
        private void cboLexicon_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboCardBox.Items.Clear();
            this.cboCardBox.Text = "";
            // Called directly so the list titles are cleared now that the card box text is empty.
            this.cboCardBox_SelectedIndexChanged(sender, e);
            // A missing lexicon folder leaves the card box list empty.
            if (!Directory.Exists(CardUtils.lexiconData(this.cboProgram.Text, this.cboLexicon.Text))) return;
            List<string> list = new List<string>(Directory.GetFiles(CardUtils.lexiconData(this.cboProgram.Text, this.cboLexicon.Text)));
            foreach (string str2 in list)
            {
                switch (Path.GetExtension(str2))
                {
                    case ".db":
                    case ".db3":
                    case ".sqlite":
                    case ".sqlite3":
                        this.cboCardBox.Items.Add(Path.GetFileNameWithoutExtension(str2));
                        break;
                }
            }
            if (this.cboCardBox.Items.Count > 0)
            {
                this.cboCardBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Hides the type picker again when focus leaves it without a choice.
        /// </summary>
        private void cboNewCardbox_Leave(object sender, EventArgs e)
        {
            this.cboNewCardbox.Visible = false;
        }

        /// <summary>
        /// Creates the database named after the chosen type when its file is missing, and only
        /// reports when it already exists; either way the type is then offered in cboCardBox.
        /// </summary>
        private void cboNewCardbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cardbox cb = new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboNewCardbox.Text);
            string path = CardUtils.dbSource(cb);
            if (!File.Exists(path))
            {
                CardUtils.createDatabase(cb);
            }
            else
            {
                MessageBox.Show("Database already exists");
            }
        }

        /// <summary>
        /// Hides the picker and adds the chosen type to cboCardBox unless it is already there.
        /// Selecting it there runs the card box handler, so list titles load when the type is
        /// "List".
        /// </summary>
        private void cboNewCardbox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.cboNewCardbox.Visible = false;
            if (!this.cboCardBox.Items.Contains(this.cboNewCardbox.SelectedItem))
                this.cboCardBox.Items.Add(this.cboNewCardbox.SelectedItem);
            this.cboCardBox.SelectedItem = this.cboNewCardbox.SelectedItem;
            this.cboCardBox.Focus();
        }

        /// <summary>
        /// Rebuilds the lexicon choices from the subfolders of the program's data folder, using
        /// each folder name as a lexicon name. The lexicon handler runs first on the cleared combo
        /// box to empty the card boxes and titles, and it runs again after the first lexicon is
        /// selected.
        /// </summary>
        private void cboProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboLexicon.Items.Clear();
            this.cboLexicon.Text = "";
            this.cboLexicon_SelectedIndexChanged(sender, e);
            if (!Directory.Exists(CardUtils.programData(this.cboProgram.Text))) return;
            List<string> list = new List<string>(Directory.GetDirectories(CardUtils.programData(this.cboProgram.Text)));
            foreach (string str2 in list)
            {
                this.cboLexicon.Items.Add(Path.GetFileName(str2));
            }
            if (list.Count > 0)
            {
                this.cboLexicon.SelectedIndex = 0;
                this.cboLexicon_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Selecting program index 0 starts the whole cascade of program, lexicon, card box and
        /// list titles. Both date pickers start at today's date. The lexicon table is filled before
        /// any word can be selected, because the anagram lookup reads it.
        /// </summary>
        private void frmCardManagement_Load(object sender, EventArgs e)
        {
            this.cboProgram.SelectedIndex = 0;
            this.dtScheduled.Value = DateTime.Today.Date;
            this.dtReschedule.Value = DateTime.Today.Date;
            this.tblLexiconsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            // Fills the shared LocalData.hootData lexicon table, which anagram lookups later read.
            this.tblLexiconsTableAdapter.Fill(LocalData.hootData.tblLexicons);
            this.UpdateDisplay();
            this.numLetterWidth.Value = 8M;
            // Column width is letters times font point size; for example 8 letters with a 10-point
            // font gives 80 pixels. Setting the value to 8 also raises ValueChanged, which
            // computes the same width.
            this.lstWords.ColumnWidth = ((int) this.numLetterWidth.Value) * ((int) this.lstWords.Font.SizeInPoints);
        }

        /// <summary>
        /// Reacts to command strings written into lblTrigger; "UpdateDisplay" redraws the form.
        /// Resetting the text to "Trigger" afterwards means the same command can be sent again and
        /// still count as a text change.
        /// </summary>
        protected override void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);
            string text = this.lblTrigger.Text;
            if (text == "UpdateDisplay")
            {
                this.UpdateDisplay();
            }
            this.lblTrigger.Text = "Trigger";
        }

        /// <summary>
        /// F1 on the word list opens the options help page.
        /// </summary>
        private void lstWords_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("options.html");
        }

        /// <summary>
        /// With several words selected, only their count is shown. With one word, its anagrams are
        /// listed, and if the item is a ZWord its card is fetched again by question text. The info
        /// line shows the word's box, due date, correct count, streak and last-correct date, with
        /// both dates converted through CardUtils.dtDate. HListWord items get anagrams but no card
        /// details.
        /// </summary>
        private void lstWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lstAnagrams.Items.Clear();
            this.lblWordInfo.Text = "";
            if (this.lstWords.SelectedIndices.Count > 1)
            {
                this.lblWordInfo.Text = $"{ this.lstWords.SelectedIndices.Count } words selected";
            }
            else if (this.lstWords.SelectedIndex != -1)
            {
                // get_anagrams reads LocalData.hootData, so it runs only when the chosen lexicon's
                // ID equals the configured Lexicon setting. Otherwise the anagram panel and word
                // info stay empty.
                if (Lexicons.getLexID(this.cboLexicon.Text) == Hoot.Properties.Settings.Default.Lexicon)
                {
                    List<HookSet> anagrams = Anagrams.get_anagrams(this.lstWords.Text, LocalData.hootData);
                    foreach (HookSet set in anagrams)
                    {
                        this.lstAnagrams.Items.Add(set);
                    }
                    // List words are HListWord, so the card lookup and statistics are skipped for
                    // them.
                    if (!(this.lstWords.SelectedItem is ZWord)) return;
                    ZWord item = CardUtils.getCard(new Cardbox(this.cboProgram.Text, this.cboLexicon.Text, this.cboCardBox.Text), this.lstWords.Text);
                    this.lblWordInfo.Text = string.Format("Word: {0}  box {1}  Due: {2}\r\n", item.question, item.cardbox, CardUtils.dtDate(item.next_scheduled).ToShortDateString()) + string.Format("Correct: {0} times  Streak:{1}  Last Correct:{2}", item.correct, item.streak, CardUtils.dtDate(item.last_correct));
                }
            }
        }

        /// <summary>
        /// Recomputes the column width from the letter count and the list font size, as the Load
        /// handler does.
        /// </summary>
        private void numLetterWidth_ValueChanged(object sender, EventArgs e)
        {
            this.lstWords.ColumnWidth = ((int) this.numLetterWidth.Value) * ((int) this.lstWords.Font.SizeInPoints);
        }

        /// <summary>
        /// Adds nothing of its own; all resource setup is left to frmHootBase.
        /// </summary>
        protected override void PopulateResources()
        {
            base.PopulateResources();
        }

        /// <summary>
        /// Uppercases typed letters and swallows every other printable key. Control characters such
        /// as Backspace and Enter pass through, so editing and new lines still work in the
        /// multiline box.
        /// </summary>
        private void txtAdditions_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
            else
            {
                e.Handled = !char.IsControl(e.KeyChar);
            }
        }

        /// <summary>
        /// Adds nothing of its own; all redrawing is left to frmHootBase.
        /// </summary>
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. It fixes the value ranges relied on above: numBox 0 to
        /// 15, numAddBox and numMoveBox 0 to 10, numLetterWidth 4 to 28. It also supplies the
        /// program names, the fixed card box choices and the new card box types. It hooks up every
        /// handler in this form, including Load and the hidden picker's three events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCardManagement));
            this.cboCardBox = new ComboBox();
            this.cboLexicon = new ComboBox();
            this.cboProgram = new ComboBox();
            this.btnGetBox = new Button();
            this.lstWords = new ListBox();
            this.numBox = new NumericUpDown();
            this.txtAdditions = new TextBox();
            this.numAddBox = new NumericUpDown();
            this.btnAddWords = new Button();
            this.txtListName = new TextBox();
            this.lblListTitle = new Label();
            this.lblCardGetter = new Label();
            this.label2 = new Label();
            this.btnAddListWords = new Button();
            this.dtScheduled = new DateTimePicker();
            this.btnGetScheduled = new Button();
            this.btnDropListWord = new Button();
            this.lblCards = new Label();
            this.lblAnagrams = new Label();
            this.lblAdditions = new Label();
            this.lstAnagrams = new ListBox();
            this.btnDropCard = new Button();
            this.btnDropList = new Button();
            this.btnMoveZero = new Button();
            this.btnMoveBack = new Button();
            this.btnMoveNext = new Button();
            this.label3 = new Label();
            this.cboListTitles = new ComboBox();
            this.btnAddCardbox = new Button();
            this.cboNewCardbox = new ComboBox();
            this.btnMoveSpecific = new Button();
            this.numMoveBox = new NumericUpDown();
            this.btnEditList = new Button();
            this.btnGetAll = new Button();
            this.lblCount = new Label();
            this.cboQuizType = new ComboBox();
            this.lblQuizType = new Label();
            this.txtPass = new TextBox();
            this.lblPass = new Label();
            this.btnReschedule = new Button();
            this.dtReschedule = new DateTimePicker();
            this.numLetterWidth = new NumericUpDown();
            this.lblWordInfo = new Label();
            ((ISupportInitialize) this.numBox).BeginInit();
            ((ISupportInitialize) this.numAddBox).BeginInit();
            ((ISupportInitialize) this.numMoveBox).BeginInit();
            ((ISupportInitialize) this.numLetterWidth).BeginInit();
            this.SuspendLayout();
            this.lblTrigger.ForeColor = Color.Black;
            this.btnRestore.BackColor = Color.CornflowerBlue;
            this.btnRestore.ForeColor = Color.White;
            this.btnRestore.Location = new Point(778, 1);
            this.btnRestore.UseVisualStyleBackColor = false;
            this.cboCardBox.FormattingEnabled = true;
            this.cboCardBox.Items.AddRange(new object[] { "Anagrams", "Hooks", "Anagrams and Hooks", "List" });
            this.cboCardBox.Location = new Point(24, 149);
            this.cboCardBox.Name = "cboCardBox";
            this.cboCardBox.Size = new Size(169, 24);
            this.cboCardBox.TabIndex = 1;
            this.cboCardBox.SelectedIndexChanged += new EventHandler(this.cboCardBox_SelectedIndexChanged);
            this.cboLexicon.FormattingEnabled = true;
            this.cboLexicon.Location = new Point(24, 121);
            this.cboLexicon.Name = "cboLexicon";
            this.cboLexicon.Size = new Size(169, 24);
            this.cboLexicon.TabIndex = 2;
            this.cboLexicon.SelectedIndexChanged += new EventHandler(this.cboLexicon_SelectedIndexChanged);
            this.cboProgram.FormattingEnabled = true;
            this.cboProgram.Items.AddRange(new object[] { "Hoot", "Zyzzyva", "Collins Zyzzyva" });
            this.cboProgram.Location = new Point(24, 93);
            this.cboProgram.Name = "cboProgram";
            this.cboProgram.Size = new Size(169, 24);
            this.cboProgram.TabIndex = 3;
            this.cboProgram.SelectedIndexChanged += new EventHandler(this.cboProgram_SelectedIndexChanged);
            this.btnGetBox.Location = new Point(24, 235);
            this.btnGetBox.Name = "btnGetBox";
            this.btnGetBox.Size = new Size(98, 43);
            this.btnGetBox.TabIndex = 4;
            this.btnGetBox.Text = "Get Cards/Words";
            this.btnGetBox.UseVisualStyleBackColor = true;
            this.btnGetBox.Click += new EventHandler(this.btnGetBox_Click);
            this.lstWords.FormattingEnabled = true;
            this.lstWords.ItemHeight = 16;
            this.lstWords.Location = new Point(220, 78);
            this.lstWords.MultiColumn = true;
            this.lstWords.Name = "lstWords";
            this.lstWords.ScrollAlwaysVisible = true;
            this.lstWords.SelectionMode = SelectionMode.MultiExtended;
            this.lstWords.Size = new Size(208, 260);
            this.lstWords.TabIndex = 5;
            this.lstWords.SelectedIndexChanged += new EventHandler(this.lstWords_SelectedIndexChanged);
            this.lstWords.HelpRequested += new HelpEventHandler(this.lstWords_HelpRequested);
            this.numBox.Font = new Font("Ubuntu", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.numBox.Location = new Point(134, 243);
            this.numBox.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numBox.Name = "numBox";
            this.numBox.Size = new Size(54, 30);
            this.numBox.TabIndex = 6;
            this.txtAdditions.Location = new Point(697, 107);
            this.txtAdditions.Multiline = true;
            this.txtAdditions.Name = "txtAdditions";
            this.txtAdditions.Size = new Size(191, 155);
            this.txtAdditions.TabIndex = 8;
            this.txtAdditions.KeyPress += new KeyPressEventHandler(this.txtAdditions_KeyPress);
            this.numAddBox.Font = new Font("Ubuntu", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.numAddBox.Location = new Point(834, 51);
            this.numAddBox.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numAddBox.Name = "numAddBox";
            this.numAddBox.Size = new Size(54, 30);
            this.numAddBox.TabIndex = 9;
            this.btnAddWords.Location = new Point(697, 401);
            this.btnAddWords.Name = "btnAddWords";
            this.btnAddWords.Size = new Size(191, 33);
            this.btnAddWords.TabIndex = 10;
            this.btnAddWords.Text = "Add Words to Selected";
            this.btnAddWords.UseVisualStyleBackColor = true;
            this.btnAddWords.Click += new EventHandler(this.btnAddWords_Click);
            this.txtListName.Location = new Point(697, 282);
            this.txtListName.Name = "txtListName";
            this.txtListName.Size = new Size(191, 22);
            this.txtListName.TabIndex = 12;
            this.lblListTitle.Location = new Point(697, 263);
            this.lblListTitle.Name = "lblListTitle";
            this.lblListTitle.Size = new Size(173, 17);
            this.lblListTitle.TabIndex = 16;
            this.lblListTitle.Text = "New List Title (if list)";
            this.lblCardGetter.Font = new Font("Ubuntu", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lblCardGetter.ForeColor = SystemColors.ControlDark;
            this.lblCardGetter.Location = new Point(24, 53);
            this.lblCardGetter.Name = "lblCardGetter";
            this.lblCardGetter.Size = new Size(169, 25);
            this.lblCardGetter.TabIndex = 17;
            this.lblCardGetter.Text = "Query";
            this.lblCardGetter.TextAlign = ContentAlignment.TopCenter;
            this.label2.Font = new Font("Ubuntu", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.label2.ForeColor = SystemColors.ControlDark;
            this.label2.Location = new Point(703, 53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(125, 25);
            this.label2.TabIndex = 18;
            this.label2.Text = "Additions";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            this.btnAddListWords.Location = new Point(697, 354);
            this.btnAddListWords.Name = "btnAddListWords";
            this.btnAddListWords.Size = new Size(191, 36);
            this.btnAddListWords.TabIndex = 36;
            this.btnAddListWords.Text = "Add Words to New List";
            this.btnAddListWords.UseVisualStyleBackColor = true;
            this.btnAddListWords.Click += new EventHandler(this.btnAddListWords_Click);
            this.dtScheduled.Font = new Font("Ubuntu", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.dtScheduled.Format = DateTimePickerFormat.Short;
            this.dtScheduled.Location = new Point(24, 368);
            this.dtScheduled.Name = "dtScheduled";
            this.dtScheduled.Size = new Size(169, 27);
            this.dtScheduled.TabIndex = 37;
            this.dtScheduled.Value = new DateTime(2018, 6, 28, 11, 46, 12, 0);
            this.btnGetScheduled.Location = new Point(24, 331);
            this.btnGetScheduled.Name = "btnGetScheduled";
            this.btnGetScheduled.Size = new Size(169, 31);
            this.btnGetScheduled.TabIndex = 36;
            this.btnGetScheduled.Text = "Get Scheduled Cards";
            this.btnGetScheduled.UseVisualStyleBackColor = true;
            this.btnGetScheduled.Click += new EventHandler(this.btnGetScheduled_Click);
            this.btnDropListWord.Location = new Point(504, 200);
            this.btnDropListWord.Name = "btnDropListWord";
            this.btnDropListWord.Size = new Size(132, 35);
            this.btnDropListWord.TabIndex = 35;
            this.btnDropListWord.Text = "Drop List Word";
            this.btnDropListWord.UseVisualStyleBackColor = true;
            this.btnDropListWord.Click += new EventHandler(this.btnDropListWord_Click);
            this.lblCards.Location = new Point(219, 57);
            this.lblCards.Name = "lblCards";
            this.lblCards.Size = new Size(235, 30);
            this.lblCards.TabIndex = 34;
            this.lblCards.Text = "Shows cards from selected card box";
            this.lblAnagrams.Location = new Point(451, 277);
            this.lblAnagrams.Name = "lblAnagrams";
            this.lblAnagrams.Size = new Size(226, 24);
            this.lblAnagrams.TabIndex = 32;
            this.lblAnagrams.Text = "Shows anagrams of selection";
            this.lblAdditions.AutoEllipsis = true;
            this.lblAdditions.Location = new Point(691, 87);
            this.lblAdditions.Name = "lblAdditions";
            this.lblAdditions.Size = new Size(194, 17);
            this.lblAdditions.TabIndex = 19;
            this.lblAdditions.Text = "Words to Add to Card Box";
            this.lstAnagrams.DisplayMember = "Hooks";
            this.lstAnagrams.FormattingEnabled = true;
            this.lstAnagrams.ItemHeight = 16;
            this.lstAnagrams.Location = new Point(453, 303);
            this.lstAnagrams.MultiColumn = true;
            this.lstAnagrams.Name = "lstAnagrams";
            this.lstAnagrams.Size = new Size(226, 116);
            this.lstAnagrams.TabIndex = 31;
            this.btnDropCard.Location = new Point(466, 163);
            this.btnDropCard.Name = "btnDropCard";
            this.btnDropCard.Size = new Size(98, 35);
            this.btnDropCard.TabIndex = 30;
            this.btnDropCard.Text = "Drop Card";
            this.btnDropCard.UseVisualStyleBackColor = true;
            this.btnDropCard.Click += new EventHandler(this.btnDropCard_Click);
            this.btnDropList.Location = new Point(579, 163);
            this.btnDropList.Name = "btnDropList";
            this.btnDropList.Size = new Size(100, 35);
            this.btnDropList.TabIndex = 29;
            this.btnDropList.Text = "Drop List";
            this.btnDropList.UseVisualStyleBackColor = true;
            this.btnDropList.Click += new EventHandler(this.btnDropList_Click);
            this.btnMoveZero.Location = new Point(466, 128);
            this.btnMoveZero.Name = "btnMoveZero";
            this.btnMoveZero.Size = new Size(98, 33);
            this.btnMoveZero.TabIndex = 25;
            this.btnMoveZero.Text = "Box 0";
            this.btnMoveZero.UseVisualStyleBackColor = true;
            this.btnMoveZero.Click += new EventHandler(this.btnMoveZero_Click);
            this.btnMoveBack.Location = new Point(579, 93);
            this.btnMoveBack.Name = "btnMoveBack";
            this.btnMoveBack.Size = new Size(100, 33);
            this.btnMoveBack.TabIndex = 24;
            this.btnMoveBack.Text = "Move Back";
            this.btnMoveBack.UseVisualStyleBackColor = true;
            this.btnMoveBack.Click += new EventHandler(this.btnMoveBack_Click);
            this.btnMoveNext.Location = new Point(467, 93);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new Size(98, 33);
            this.btnMoveNext.TabIndex = 23;
            this.btnMoveNext.Text = "Next Box";
            this.btnMoveNext.UseVisualStyleBackColor = true;
            this.btnMoveNext.Click += new EventHandler(this.btnMoveNext_Click);
            this.label3.Font = new Font("Ubuntu", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.label3.ForeColor = SystemColors.ControlDark;
            this.label3.Location = new Point(467, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(169, 39);
            this.label3.TabIndex = 21;
            this.label3.Text = "Card/List Move";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            this.cboListTitles.FormattingEnabled = true;
            this.cboListTitles.Location = new Point(24, 177);
            this.cboListTitles.Name = "cboListTitles";
            this.cboListTitles.Size = new Size(169, 24);
            this.cboListTitles.TabIndex = 22;
            this.btnAddCardbox.FlatStyle = FlatStyle.Popup;
            this.btnAddCardbox.Font = new Font("Ubuntu", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.btnAddCardbox.ImageAlign = ContentAlignment.TopCenter;
            this.btnAddCardbox.Location = new Point(197, 150);
            this.btnAddCardbox.Margin = new Padding(0);
            this.btnAddCardbox.Name = "btnAddCardbox";
            this.btnAddCardbox.Size = new Size(23, 24);
            this.btnAddCardbox.TabIndex = 38;
            this.btnAddCardbox.Text = "+";
            this.btnAddCardbox.TextAlign = ContentAlignment.TopCenter;
            this.btnAddCardbox.UseVisualStyleBackColor = true;
            this.btnAddCardbox.Click += new EventHandler(this.btnAddCardbox_Click);
            this.cboNewCardbox.FormattingEnabled = true;
            this.cboNewCardbox.Items.AddRange(new object[] { "List", "Hooks", "Anagrams", "BlankAnagrams", "SubAnagrams", "SuperAnagrams", "AnagramHooks", "Extensions", "Subwords", "Transpositions", "Misspells", "Conjugate" });
            this.cboNewCardbox.Location = new Point(18, 153);
            this.cboNewCardbox.Name = "cboNewCardbox";
            this.cboNewCardbox.Size = new Size(168, 24);
            this.cboNewCardbox.TabIndex = 39;
            this.cboNewCardbox.Visible = false;
            this.cboNewCardbox.SelectedIndexChanged += new EventHandler(this.cboNewCardbox_SelectedIndexChanged);
            this.cboNewCardbox.SelectionChangeCommitted += new EventHandler(this.cboNewCardbox_SelectionChangeCommitted);
            this.cboNewCardbox.Leave += new EventHandler(this.cboNewCardbox_Leave);
            this.btnMoveSpecific.Location = new Point(579, 128);
            this.btnMoveSpecific.Name = "btnMoveSpecific";
            this.btnMoveSpecific.Size = new Size(48, 31);
            this.btnMoveSpecific.TabIndex = 40;
            this.btnMoveSpecific.Text = "Box";
            this.btnMoveSpecific.UseVisualStyleBackColor = true;
            this.btnMoveSpecific.Click += new EventHandler(this.btnMoveSpecific_Click);
            this.numMoveBox.Font = new Font("Ubuntu", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.numMoveBox.Location = new Point(625, 128);
            this.numMoveBox.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numMoveBox.Name = "numMoveBox";
            this.numMoveBox.Size = new Size(54, 30);
            this.numMoveBox.TabIndex = 41;
            this.btnEditList.Location = new Point(24, 198);
            this.btnEditList.Name = "btnEditList";
            this.btnEditList.Size = new Size(169, 28);
            this.btnEditList.TabIndex = 42;
            this.btnEditList.Text = "Edit List Information";
            this.btnEditList.UseVisualStyleBackColor = true;
            this.btnEditList.Click += new EventHandler(this.btnEditList_Click);
            this.btnGetAll.Location = new Point(24, 289);
            this.btnGetAll.Name = "btnGetAll";
            this.btnGetAll.Size = new Size(169, 31);
            this.btnGetAll.TabIndex = 43;
            this.btnGetAll.Text = "Get All Cards/Words";
            this.btnGetAll.UseVisualStyleBackColor = true;
            this.btnGetAll.Click += new EventHandler(this.btnGetAll_Click);
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new Point(221, 340);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(45, 17);
            this.lblCount.TabIndex = 44;
            this.lblCount.Text = "Count";
            this.cboQuizType.FormattingEnabled = true;
            this.cboQuizType.Items.AddRange(new object[] { "Anagrams", "Hooks" });
            this.cboQuizType.Location = new Point(758, 324);
            this.cboQuizType.Name = "cboQuizType";
            this.cboQuizType.Size = new Size(130, 24);
            this.cboQuizType.TabIndex = 45;
            this.lblQuizType.Location = new Point(830, 306);
            this.lblQuizType.Name = "lblQuizType";
            this.lblQuizType.Size = new Size(58, 17);
            this.lblQuizType.TabIndex = 46;
            this.lblQuizType.Text = "Type";
            this.lblQuizType.TextAlign = ContentAlignment.MiddleRight;
            this.txtPass.Location = new Point(697, 326);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new Size(55, 22);
            this.txtPass.TabIndex = 47;
            this.txtPass.Text = "70";
            this.lblPass.Location = new Point(697, 306);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new Size(55, 17);
            this.lblPass.TabIndex = 48;
            this.lblPass.Text = "Pass";
            this.lblPass.TextAlign = ContentAlignment.MiddleLeft;
            this.btnReschedule.Location = new Point(453, 243);
            this.btnReschedule.Name = "btnReschedule";
            this.btnReschedule.Size = new Size(95, 31);
            this.btnReschedule.TabIndex = 49;
            this.btnReschedule.Text = "Reschedule";
            this.btnReschedule.UseVisualStyleBackColor = true;
            this.btnReschedule.Click += new EventHandler(this.btnReschedule_Click);
            this.dtReschedule.Font = new Font("Ubuntu", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.dtReschedule.Format = DateTimePickerFormat.Short;
            this.dtReschedule.Location = new Point(554, 245);
            this.dtReschedule.Name = "dtReschedule";
            this.dtReschedule.Size = new Size(125, 27);
            this.dtReschedule.TabIndex = 50;
            this.dtReschedule.Value = new DateTime(2018, 6, 28, 11, 46, 12, 0);
            this.numLetterWidth.Location = new Point(368, 340);
            this.numLetterWidth.Maximum = new decimal(new int[] { 28, 0, 0, 0 });
            this.numLetterWidth.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numLetterWidth.Name = "numLetterWidth";
            this.numLetterWidth.Size = new Size(59, 22);
            this.numLetterWidth.TabIndex = 51;
            this.numLetterWidth.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numLetterWidth.ValueChanged += new EventHandler(this.numLetterWidth_ValueChanged);
            this.lblWordInfo.Location = new Point(220, 371);
            this.lblWordInfo.Name = "lblWordInfo";
            this.lblWordInfo.Size = new Size(206, 62);
            this.lblWordInfo.TabIndex = 52;
            this.lblWordInfo.Text = "Word Info";
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(912, 453);
            this.Controls.Add(this.lblWordInfo);
            this.Controls.Add(this.numLetterWidth);
            this.Controls.Add(this.dtReschedule);
            this.Controls.Add(this.btnReschedule);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.lblQuizType);
            this.Controls.Add(this.cboQuizType);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnGetAll);
            this.Controls.Add(this.btnEditList);
            this.Controls.Add(this.numMoveBox);
            this.Controls.Add(this.btnMoveSpecific);
            this.Controls.Add(this.cboNewCardbox);
            this.Controls.Add(this.btnAddCardbox);
            this.Controls.Add(this.btnAddListWords);
            this.Controls.Add(this.dtScheduled);
            this.Controls.Add(this.lstWords);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboLexicon);
            this.Controls.Add(this.numAddBox);
            this.Controls.Add(this.cboProgram);
            this.Controls.Add(this.btnGetScheduled);
            this.Controls.Add(this.btnGetBox);
            this.Controls.Add(this.btnAddWords);
            this.Controls.Add(this.numBox);
            this.Controls.Add(this.btnDropListWord);
            this.Controls.Add(this.lblCardGetter);
            this.Controls.Add(this.txtListName);
            this.Controls.Add(this.cboListTitles);
            this.Controls.Add(this.lblCards);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblListTitle);
            this.Controls.Add(this.btnMoveNext);
            this.Controls.Add(this.lblAnagrams);
            this.Controls.Add(this.btnMoveBack);
            this.Controls.Add(this.lblAdditions);
            this.Controls.Add(this.btnMoveZero);
            this.Controls.Add(this.lstAnagrams);
            this.Controls.Add(this.btnDropList);
            this.Controls.Add(this.btnDropCard);
            this.Controls.Add(this.cboCardBox);
            this.Controls.Add(this.txtAdditions);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "frmCardManagement";
            this.Text = "Card Management";
            this.Load += new EventHandler(this.frmCardManagement_Load);
            this.Controls.SetChildIndex(this.txtAdditions, 0);
            this.Controls.SetChildIndex(this.cboCardBox, 0);
            this.Controls.SetChildIndex(this.btnDropCard, 0);
            this.Controls.SetChildIndex(this.btnDropList, 0);
            this.Controls.SetChildIndex(this.lstAnagrams, 0);
            this.Controls.SetChildIndex(this.btnMoveZero, 0);
            this.Controls.SetChildIndex(this.lblAdditions, 0);
            this.Controls.SetChildIndex(this.btnMoveBack, 0);
            this.Controls.SetChildIndex(this.lblAnagrams, 0);
            this.Controls.SetChildIndex(this.btnMoveNext, 0);
            this.Controls.SetChildIndex(this.lblListTitle, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lblCards, 0);
            this.Controls.SetChildIndex(this.cboListTitles, 0);
            this.Controls.SetChildIndex(this.txtListName, 0);
            this.Controls.SetChildIndex(this.lblCardGetter, 0);
            this.Controls.SetChildIndex(this.btnDropListWord, 0);
            this.Controls.SetChildIndex(this.numBox, 0);
            this.Controls.SetChildIndex(this.btnAddWords, 0);
            this.Controls.SetChildIndex(this.btnGetBox, 0);
            this.Controls.SetChildIndex(this.btnGetScheduled, 0);
            this.Controls.SetChildIndex(this.cboProgram, 0);
            this.Controls.SetChildIndex(this.numAddBox, 0);
            this.Controls.SetChildIndex(this.cboLexicon, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lstWords, 0);
            this.Controls.SetChildIndex(this.dtScheduled, 0);
            this.Controls.SetChildIndex(this.btnAddListWords, 0);
            this.Controls.SetChildIndex(this.btnAddCardbox, 0);
            this.Controls.SetChildIndex(this.cboNewCardbox, 0);
            this.Controls.SetChildIndex(this.btnMoveSpecific, 0);
            this.Controls.SetChildIndex(this.numMoveBox, 0);
            this.Controls.SetChildIndex(this.btnEditList, 0);
            this.Controls.SetChildIndex(this.btnGetAll, 0);
            this.Controls.SetChildIndex(this.lblCount, 0);
            this.Controls.SetChildIndex(this.cboQuizType, 0);
            this.Controls.SetChildIndex(this.lblQuizType, 0);
            this.Controls.SetChildIndex(this.txtPass, 0);
            this.Controls.SetChildIndex(this.lblPass, 0);
            this.Controls.SetChildIndex(this.btnReschedule, 0);
            this.Controls.SetChildIndex(this.dtReschedule, 0);
            this.Controls.SetChildIndex(this.numLetterWidth, 0);
            this.Controls.SetChildIndex(this.lblWordInfo, 0);
            this.Controls.SetChildIndex(this.btnRestore, 0);
            this.Controls.SetChildIndex(this.lblTrigger, 0);
            ((ISupportInitialize) this.numBox).EndInit();
            ((ISupportInitialize) this.numAddBox).EndInit();
            ((ISupportInitialize) this.numMoveBox).EndInit();
            ((ISupportInitialize) this.numLetterWidth).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
