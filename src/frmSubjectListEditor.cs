/*
 * Provides a Windows Forms editor for subject word lists kept in a SQLite database. On show it
 * loads the whole Words table into memory. Words typed in or imported from a file are then split
 * into two lists: resultSet for words already in the dictionary, and newWords for words that are
 * not. Saving runs in a fixed order: write the list details, insert the new words into Words,
 * stage every word of resultSet in the NEWLIST table, and copy that table into the list through
 * ListUtils.addListWords. The editMode and currentList fields decide whether a save updates an
 * existing list or creates a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using Hoot.Properties;

namespace Hoot
{
    // From this form you can load an existing list, create a new list,
    // add new words to the dictionary; add existing words to the list;
    // find words in the dictionary; delete words from the list;
    // and export the list to an external file
    public class frmSubjectListEditor : frmHootBase
    {
        #region Properties

        /// <summary>
        /// Every word in the Words table, filled in the Shown handler and again after each save;
        /// file imports are checked against it.
        /// </summary>
        private List<WordSet> allWordList;
        /// <summary>
        /// Words read from the last imported file, before they are split into found and new words.
        /// </summary>
        private List<WordSet> importList;
        /// <summary>
        /// Words already in the dictionary that belong to the list being edited; shown in
        /// lstResults and written out by CreateList.
        /// </summary>
        private List<WordSet> resultSet;
        /// <summary>
        /// Words not yet in the dictionary; shown in lstUnlisted and inserted into Words by
        /// AddNewWords on save.
        /// </summary>
        private List<WordSet> newWords;
        /// <summary>
        /// Set by btnSave_Click only once CreateList has run, so btnLoad_Click can tell whether a
        /// save it asked for went through.
        /// </summary>
        private bool listSaved;
        private SQLiteDataSetTableAdapters.WordsTableAdapter wordsTableAdapter;
        /// <summary>
        /// Feeds cboListName with all lists; it is queried again after a save or a delete so the
        /// combo shows the current names.
        /// </summary>
        private SQLiteDataSetTableAdapters.WordListsTableAdapter ComboList;
        private ListBox lstResults;
        private Label lblReturnCount;
        private ListBox lstUnlisted;
        private Button btnAddSingle;
        private TextBox txtMyWord;
        private Button btnAddFile;
        private Button btnFindFile;
        private TextBox txtImportFile;
        private Label lblWordsToAdd;
        private Label lblWordsFound;
        private Button btnSave;
        private OpenFileDialog openFileDialog1;
        private Button btnDeleteWord;
        private Button btnDeleteUnlisted;
        private SQLiteDataSetTableAdapters.SubjectListTableAdapter subjectListTableAdapter;
        private SQLiteDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private SQLiteDataSetTableAdapters.WordListsTableAdapter wordListsTableAdapter;
        private SQLiteDataSet SQLiteDataSet1;
        private SQLiteDataSetTableAdapters.WordListTableAdapter wordListTableAdapter;
        private Button btnClearWords;
        private System.Windows.Forms.Label lblUnlistedCount;
        private System.Windows.Forms.BindingSource wordListsBindingSource;
        private System.Windows.Forms.BindingSource wordListBindingSource;
        private TextBox txtProgress;        //custom
        private RadioButton OneWord;
        private RadioButton AllWord;
        private GroupBox gbFileFormat;
        private Button btnDropList;
        private Button btnExport;
        private Button btnClearList;
        private ComboBox cboListName;
        private Button btnLoad;
        private TextBox txtListIDBind;
        private TextBox txtListName;
        private TextBox txtListSource;
        private TextBox txtListDescription;
        private TextBox txtListCredits;
        private TextBox txtListAuthor;
        private Label listSourceLabel;
        private Label listDescriptionLabel;
        private Label listCreditsLabel;
        private Label listAuthorLabel;
        private TextBox txtListLink;
        private Label lblListLink;
        private ComboBox cboListCat;
        private Button btnEditCats;
        private BindingSource tblListCategoriesBindingSource;
        private SQLiteDataSetTableAdapters.tblListCategoriesTableAdapter tblListCategoriesTableAdapter;
        private BindingSource tblListCategoriesBindingSource1;
        private BindingSource wordListsBindingSource1;
        private Label lblCategory;
        private SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter tblLanneRelsTableAdapter1;
        private Label lblListName;

        /// <summary>
        /// The getter returns the whole log; the setter appends rather than replaces, so each
        /// assignment adds one time-stamped line.
        /// </summary>
        public string progressText                        //custom
        {
            get { return txtProgress.Text; }
            set {
                // allow global messaging to progress window
                string message = DateTime.Now.ToShortTimeString() + " " + value + "\r\n";
                txtProgress.AppendText(message);
            }
        }

        /// <summary>
        /// The mode is kept as an int in editMode; create makes SaveListDetails add a new list, and
        /// edit makes it update currentList and makes CreateList delete the stored words first.
        /// </summary>
        private enum mode {create, edit};
        private int editMode = (int)mode.create;
        /// <summary>
        /// ID of the list being edited; 0 until a list is passed in, picked from the combo, or
        /// saved.
        /// </summary>
        private int currentList = 0;
        /// <summary>
        /// Set when a list should be loaded; LoadList does nothing while it is false and clears it
        /// once it has run.
        /// </summary>
        private bool listprocess = false;

        /// <summary>
        /// Path of the last imported file, kept only for progress messages.
        /// </summary>
        private string InFile = "";
        private string ListWordFile = "";
        /// <summary>
        /// Name of the staging table that CreateList drops and rebuilds on each save and CleanUp
        /// drops when the form closes.
        /// </summary>
        private string ListTable = "NEWLIST";
        private string ListName = "";

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        // default constructor
        public frmSubjectListEditor()
        {
            InitializeComponent();
            editMode = (int)mode.create;
        }

        /// <summary>
        /// Opens the form on an existing list; the Load handler sees edit mode and sets
        /// listprocess, so the Shown handler loads this list.
        /// </summary>
        public frmSubjectListEditor(int ListID)
        {
            InitializeComponent();
            currentList = ListID;
            editMode = (int)mode.edit;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Fills the category table that cboListCat is bound to and binds the list picker to every
        /// list. Words are not loaded here but in the Shown handler.
        /// </summary>
        private void frmNamedListEditor_Load(object sender, EventArgs e)
        {
            tblListCategoriesTableAdapter.Fill(this.SQLiteDataSet1.tblListCategories);

           // For database versions above 1, credits, description and link each accept up to 255
           // characters instead of the designer limits.
           if (DBManager.dbversion > 1)
            {
                txtListCredits.MaxLength = 255;
                txtListDescription.MaxLength = 255;
                txtListLink.MaxLength = 255;
            }

            if (editMode == (int)mode.edit) listprocess = true;
            ComboList = new Hoot.SQLiteDataSetTableAdapters.WordListsTableAdapter();
            cboListName.DisplayMember = "ListName";
            cboListName.ValueMember = "ListID";
            cboListName.DataSource = ComboList.GetData();
        }

        /// <summary>
        /// Refresh paints the form before the possibly slow load of the whole dictionary, and the
        /// log line tells the user to wait. LoadList must run after allWordList is filled.
        /// </summary>
        private void frmNamedListEditor_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            // load words in Dictionary; need case insensitive list of all words
            progressText = "Loading words in Dictionary. Please wait...";
            wordsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.WordsTableAdapter();
            wordsTableAdapter.Fill(SQLiteDataSet1.Words);
            allWordList = new List<WordSet>();
            allWordList = Conversions.dataToWordSet(SQLiteDataSet1.Words);
            progressText = string.Format("Loaded {0} words from the Dictionary", allWordList.Count);
            txtImportFile.Focus();

            LoadList();
        }

        /// <summary>
        /// Binds both list boxes to WordSet.Word for display and WordID as value, then, only when
        /// listprocess is set, reads list currentList.
        /// </summary>
        private void LoadList()
        {
            lstResults.ValueMember = "WordID";
            lstUnlisted.ValueMember = "WordID";
            lstResults.DisplayMember = "Word";
            lstUnlisted.DisplayMember = "Word";

            // Populate the editor with the word list for editing
            if (listprocess)
            {
                txtListIDBind.Text = currentList.ToString();
                resultSet = new List<WordSet>();
                newWords = new List<WordSet>();

                lblReturnCount.Text = bt.GetString("Sorting") + " . . .";
                lblReturnCount.Refresh();
                this.Refresh();

                // Filling WordLists by ID fills the bound detail boxes, including txtListName,
                // which the progress message below reads.
                wordListsTableAdapter.FillByID(SQLiteDataSet1.WordLists, currentList);
                wordListTableAdapter.Fill(SQLiteDataSet1.WordList);

                try
                {
                    // An error in reading the list words is only written to the console; resultSet
                    // is then built from whatever the SubjectList table holds.
                    subjectListTableAdapter.FillAll(SQLiteDataSet1.SubjectList, currentList);
                }
                catch (Exception e1)
                {
                    Console.WriteLine(e1);
                }

                resultSet = Conversions.dataToWordSet(SQLiteDataSet1.SubjectList);

                progressText = string.Format("Found {0} words in {1}.", resultSet.Count, txtListName.Text);
                sortLists();

                listprocess = false;
            }
        }

        private void frmNamedListEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            CleanUp();
        }

#endregion

        #region Control Events & Methods

        /// <summary>
        /// If a list name is showing, asks whether to save it first: Cancel keeps editing, Yes
        /// saves and goes on only if listSaved was set, and No discards. In each case that goes on,
        /// it then clears the details and words and opens the list picker.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (txtListName.Text != "")
            {
                const string message1 = "Save List";
                string message2 = ($"Do you need to save the current list {txtListName.Text}?\r\nYes to save and clear window; No to clear window and load; Cancel to continue editing.");

                //then save and replace with new
                DialogResult result1 = MessageBox.Show(message2, message1, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result1 == DialogResult.Cancel) return;
                // btnSave_Click may return early without saving, for example on a read-only
                // database or a new list whose name is taken. Then the window keeps the edits.
                if (result1 == DialogResult.Yes)
                {
                    btnSave_Click(sender, e);
                    if (!listSaved) return;
                }
                btnClearList_Click(sender, e);
                btnClear_Click(sender, e);
            }

            cboListName.Visible = true;
            cboListName.Text = "";
            cboListName.DroppedDown = true;
        }

        /// <summary>
        /// Empties both word lists and their boxes and the two input fields, but leaves the list
        /// details and editMode as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (resultSet != null) resultSet.Clear();
            lstResults.DataSource = null;
            lstResults.Refresh();
            lblReturnCount.ResetText();

            if (newWords != null) newWords.Clear();
            lstUnlisted.DataSource = null;
            lstUnlisted.Refresh();
            lblUnlistedCount.ResetText();

            txtMyWord.Text = "";
            txtImportFile.Text = "";
        }

        private void cboListName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires only when the user picks an entry, not when code sets the data source. It clears
        /// the words, switches to edit mode on the chosen ListID and loads that list.
        /// </summary>
        private void cboListName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            btnClear_Click(sender, e);

            currentList = Convert.ToInt32(cboListName.SelectedValue);
            this.cboListName.Visible = false;
            listprocess = true;
            editMode = (int)mode.edit;

            LoadList();
        }

        private void cboListName_DropDownClosed(object sender, EventArgs e)
        {
            cboListName.Visible = false;
        }

        private void btnFindFile_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            txtImportFile.Text = this.openFileDialog1.FileName;
        }

        /// <summary>
        /// Needs a file path and one of the two format buttons. The file is then read with one word
        /// per line or every word, and the words are split against the dictionary by
        /// WordSetComparer.
        /// </summary>
        private void btnGetFile_Click(object sender, EventArgs e)
        {
            if (txtImportFile.Text == "") return;
            if (!AllWord.Checked && !OneWord.Checked)
            {
                MessageBox.Show("Please select One Per Line or All Words.");
                return;
            }

            InFile = txtImportFile.Text;

            importList = new List<WordSet>();
            if (AllWord.Checked) importList = ListUtils.GetAllWordList(InFile);
            if (OneWord.Checked) importList = ListUtils.GetFirstWordList(InFile);
            // Both lists are created together, so a later check on resultSet alone covers newWords
            // too.
            if (resultSet == null)
            {
                resultSet = new List<WordSet>();
                newWords = new List<WordSet>();
            }
            
            progressText = string.Format("Found {0} words in {1}", importList.Count, InFile);

            lblReturnCount.Text = bt.GetString("Searching") + " . . .";
            lblReturnCount.Refresh();
            // Except gives the distinct imported words that have no match in allWordList. For
            // example, an import of CAT, DOG, ZZZ against a dictionary holding CAT and DOG gives
            // ZZZ.
            IEnumerable<WordSet> except = importList.Except(allWordList, new WordSetComparer());

            foreach (var element in except)             //add new words to unlisted
                newWords.Add(element);

            progressText = string.Format("Found {0} new words in {1} to add to the dictionary.", newWords.Count, InFile);

            // Taking the new words back out of the import leaves the distinct words that do match
            // the dictionary: CAT and DOG in the example above.
            IEnumerable<WordSet> intersect = importList.Except(except, new WordSetComparer());

            foreach (var element in intersect)          //add words that exist to this list
                resultSet.Add(element);

            // The count is of the whole resultSet, so it includes words that were on screen before
            // this import.
            progressText = string.Format("{0} words in {1} already exist in dictionary.", resultSet.Count, InFile);

            sortLists();
        }

        /// <summary>
        /// Each word from the text box is looked up in SQLiteDataSet1.Words, not in allWordList.
        /// Found words go to resultSet and the rest go to newWords.
        /// </summary>
        private void btnAddSingle_Click(object sender, EventArgs e)
        {
            if (txtMyWord.Text == "") return;

            if (resultSet == null)
            {
                resultSet = new List<WordSet>();
                newWords = new List<WordSet>();
                this.lstUnlisted.Items.Clear();
                this.lstResults.Items.Clear();
            }

            List<WordSet> myList = ListUtils.GetMyWordList(txtMyWord.Text);

            foreach (WordSet element in myList)
            {
                string myWord = element.Word;

                // Words of 22 characters or more are skipped without a message.
                if (myWord.Length < 22)                         //allow for apostrophes
                {
                    // Upper-cased before the lookup so the case matches what the key handler types
                    // into the box.
                    myWord = myWord.ToUpper();

                    WordSet tempSet = WordSet.findWord(myWord, SQLiteDataSet1);

                    if (tempSet != null)
                    {
                        resultSet.Add(tempSet);
                    }
                    else
                    {
                        WordSet tempWord = new WordSet(myWord);
                        newWords.Add(tempWord);
                    }
                }
            }

            progressText = string.Format("{0} words already exist in dictionary.", resultSet.Count);
            progressText = string.Format("Found {0} new words to add to the dictionary.", newWords.Count);

            txtMyWord.Text = "";
            sortLists();
        }

        /// <summary>
        /// Removes each selected word from resultSet, then sorts and rebinds the list so the box
        /// and its count show the change.
        /// </summary>
        private void btnDeleteWord_Click(object sender, EventArgs e)
        {
            if (resultSet == null) return;

            // The loop walks the selected indices from last to first.
            for (int i = lstResults.SelectedIndices.Count - 1; i >= 0; i--)
            {
                var index = lstResults.SelectedIndices[i];
                resultSet.Remove((WordSet)lstResults.Items[index]);
            }
            resultSet = resultSet.OrderBy(item => item.Word.ToString()).ToList();
            this.lstResults.DataSource = resultSet;

            this.lstResults.ClearSelected();
            this.lstResults.DisplayMember = "Word";
            this.lstResults.Refresh();
            lblReturnCount.Text = string.Format("{0} {1}", this.lstResults.Items.Count.ToString(), bt.GetString("words"));
        }

        /// <summary>
        /// Same steps as btnDeleteWord_Click, applied to the new-word list.
        /// </summary>
        private void btnDeleteUnlisted_Click(object sender, EventArgs e)
        {
            if (newWords == null) return;

            for (int i = lstUnlisted.SelectedIndices.Count - 1; i >= 0; i--)
            {
                var index = lstUnlisted.SelectedIndices[i];
                newWords.Remove((WordSet)lstUnlisted.Items[index]);
            }
            newWords = newWords.OrderBy(item => item.Word.ToString()).ToList();
            this.lstUnlisted.DataSource = newWords;

            this.lstUnlisted.ClearSelected();
            this.lstUnlisted.DisplayMember = "Word";
            this.lstUnlisted.Refresh();
            lblUnlistedCount.Text = string.Format("{0} {1}", this.lstUnlisted.Items.Count.ToString(), bt.GetString("words"));
        }

        /// <summary>
        /// With ClearBeforeFill set, filling by ID -1 leaves only rows whose ListID is -1. Any that
        /// fail to match leave the bound detail boxes empty, and the form goes back to create mode;
        /// the word lists are left alone.
        /// </summary>
        private void btnClearList_Click(object sender, EventArgs e)
        {
            wordListsTableAdapter.FillByID(SQLiteDataSet1.WordLists, -1);
            editMode = (int)mode.create;
            
        }

        /// <summary>
        /// Returns without saving on a read-only database, when both word lists are empty, or when
        /// the name is blank. It also returns when SaveListDetails refuses, such as a new list
        /// whose name already exists.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            listSaved = false;
            if (Flags.readOnlyGet())
            {
                MessageBox.Show("Database is Read-Only");
                return;
            }

            if ((resultSet == null || resultSet.Count == 0) && (newWords == null || newWords.Count == 0)) return;
            ListName = txtListName.Text;
            if (ListName == "") return;

            if (!SaveListDetails()) return;

            SQLiteDataSetTableAdapters.WordListsTableAdapter wordlistsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.WordListsTableAdapter();
            // The ID is read back by name after SaveListDetails, so a newly added list gets its
            // new ID here.
            int listID = (int)wordlistsTableAdapter.GetListIDFromName(txtListName.Text).Value;
            txtListIDBind.Text = listID.ToString();

            // New words must be in Words before the list is built, because AddNewWords moves them
            // into resultSet, which CreateList writes out.
            if (newWords.Count > 0)
                if (!AddNewWords()) return;

            CreateList(txtListName.Text);
            listSaved = true;

            // After the first save the form edits the saved list, so a second save updates it
            // instead of trying to add it again.
            editMode = (int)mode.edit;
            currentList = listID;

            // When SaveListWords adds no words, the list picker is not refreshed or reselected.
            if (SaveListWords() == 0) return;   //save list for real

            cboListName.DataSource = ComboList.GetData();
            cboListName.SelectedValue = listID;
        }

        /// <summary>
        /// Exports resultSet with the list details; the link field is not set on the exported list.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            WordList list = new WordList();
            list.ListName = txtListName.Text;
            list.ListAuthor = txtListAuthor.Text;
            list.ListCredits = txtListCredits.Text.Trim();
            list.ListSource = txtListSource.Text.Trim();
            list.ListDescription = txtListDescription.Text;
            list.CategoryID = Convert.ToInt32(cboListCat.SelectedValue);

            ListUtils.ExportList(list, resultSet);
        }

        /// <summary>
        /// After a Yes on the confirmation, ListUtils.dropSubjectList deletes the list named in
        /// txtListName. On success the details are cleared and the picker is refreshed; the word
        /// boxes keep their contents.
        /// </summary>
        private void btnDropList_Click(object sender, EventArgs e)
        {
            if (Flags.readOnlyGet())
            {
                MessageBox.Show("Database is Read-Only");
                return;
            }

            txtProgress.Clear();
            txtProgress.Visible = true;
            txtProgress.BringToFront();

            string message = string.Format("Are you sure you want to delete the list {0}?", txtListName.Text);
            const string caption = "Delete Named List";

            DialogResult result = MessageBox.Show(message, caption,
                                                  MessageBoxButtons.YesNoCancel,
                                                  MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                progressText = "Deleting list words for " + txtListName.Text;
                if (ListUtils.dropSubjectList(txtListName.Text, sender))
                {
                    progressText = string.Format("List {0} has been deleted", txtListName.Text);
                    txtProgress.Refresh();
                    
                    this.btnClearList_Click(sender,e);

                    this.cboListName.DataSource = this.ComboList.GetData();         //refresh associated combobox

                }
                else
                    progressText = "Unable to delete words from list " + txtListName.Text;      //should never happen
            }
            else
            {
                //do nothing
            }
        }
        /// <summary>
        /// Upper-cases letters as they are typed into the word box.
        /// </summary>
        private void txtMyWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar)) e.KeyChar = char.ToUpper(e.KeyChar);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a WordList from the detail fields and either updates list currentList in edit
        /// mode or adds a new list. It returns false only when a new list's name is already taken.
        /// </summary>
        private bool SaveListDetails()
        {
            //make sure the list name and information are legal/save  

            WordList list = new WordList();
            list.ListName = txtListName.Text;
            list.ListAuthor = txtListAuthor.Text;
            list.ListCredits = txtListCredits.Text.Trim();
            list.ListSource = txtListSource.Text.Trim();
            list.ListDescription = txtListDescription.Text;
            list.ListLink = txtListLink.Text;
            list.CategoryID = Convert.ToInt32(cboListCat.SelectedValue);

            if (editMode == (int)mode.edit)
            {
                ListUtils.updateSubjectList(list,currentList);
            }
            //else it is a new list
            else
            {
                if (ListUtils.checkListName(txtListName.Text)) return false; //name already exists
                ListUtils.addSubjectList(list);
            }

            if (editMode == (int)mode.edit) progressText = "Updated List Information for " + txtListName.Text;
            else progressText = "Created new List " + txtListName.Text;
            txtProgress.Refresh();
            return true;
        }

        /// <summary>
        /// Inserts every word of newWords into Words inside one transaction on a new connection. A
        /// failing insert is reported in a message box and skipped, and the transaction is still
        /// committed, so ccount counts only the inserts that worked.
        /// </summary>
        private bool AddNewWords()
        {
            //adds new words to the word list
            progressText = "Adding words to global word list";

            // A null list counts as success so btnSave_Click goes on.
            if (newWords == null)
            {
                progressText = string.Format("No words to add to global word list");
                txtProgress.Refresh();
                return true;
            }
           
                SQLiteConnection sqliteConnection = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
                sqliteConnection.Open();
                SQLiteCommand myCommand = new SQLiteCommand();
                myCommand.Connection = sqliteConnection;
                SQLiteTransaction tnx;
                int ccount = 0;

                tnx = sqliteConnection.BeginTransaction();
                myCommand.Transaction = tnx;

                foreach (WordSet word in newWords)
                {
                    try
                    {
                        myCommand.CommandText = "INSERT INTO Words (Word) VALUES (@word);";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@word", word.Word);
                        myCommand.ExecuteNonQuery();
                        ccount++;
                    }
                    catch (Exception e) 
                    {
                        MessageBox.Show(string.Format("{0}: {1}", bt.GetString("ErrorSaving"), e));
                    }
                }
                tnx.Commit();
                progressText = string.Format("Added {0} words to global word list", ccount );
                txtProgress.Refresh();
                sqliteConnection.Close();

                //for now we flush the unlisted list and move your words to the list
                // Only words that findWord does not locate in SQLiteDataSet1 move to resultSet.
                // The in-memory Words table is not refilled until SaveListWords, so findWord looks
                // at the data as it was before these inserts.
                foreach (WordSet word in newWords)
                {
                    WordSet tempSet = WordSet.findWord(word.Word, SQLiteDataSet1);
                    if (tempSet == null) resultSet.Add(word);
                }
                newWords.Clear();
                lstUnlisted.DataSource = null;
                lstUnlisted.Refresh();
                lstResults.DataSource = resultSet;
                lstResults.DisplayMember = "Word";
                lstResults.Refresh();
                progressText = "Results updated to reflect added words";
                txtProgress.Refresh();
                return true;
            
        }

        /// <summary>
        /// Writes newWords to a temp file under the user folder, then runs one INSERT that reads
        /// that file as a text table. DBManager.tableCommand returning -1 makes this method return
        /// false. It then moves the words into resultSet in the same way as AddNewWords.
        /// </summary>
        private bool OrigAddNewWords()
        {
            //adds new words to the word list
            progressText = "Creating filtered file for " + ListName;

            string extractPath = Settings.Default.usrFolder + "Temp\\";
            Directory.CreateDirectory(extractPath);
            string newWordFilePath = extractPath + "NewWords.tmp";

            if (ListUtils.listToFile(newWords, newWordFilePath))
            {
                progressText = string.Format("Added {0} words to Dictionary.", newWords.Count);
                txtProgress.Refresh();
            }
            else return false;

           progressText = "Adding words to list " + ListName;
           string SQLstring = "INSERT INTO Words (Word) SELECT DISTINCT Word" +
                                " FROM [Text; HDR=Yes; DATABASE=" + Path.GetDirectoryName(newWordFilePath) + "].[" +
                                Path.GetFileName(newWordFilePath) + "] ;";
            int newrecords = DBManager.tableCommand(SQLstring);
            // On this failure path the temp file is left on disk.
            if (newrecords == -1) return false;

            progressText = string.Format("Added {0} words to Dictionary", newrecords);
            txtProgress.Refresh();
            if (File.Exists(newWordFilePath)) File.Delete(newWordFilePath);

            //for now we flush the unlisted list and move your words to the list
            foreach (WordSet word in newWords)
            {
                WordSet tempSet = WordSet.findWord(word.Word, SQLiteDataSet1);
                if (tempSet == null) resultSet.Add(word);
            }
            newWords.Clear();
            lstUnlisted.DataSource = null;
            lstUnlisted.Refresh();
            lstResults.DataSource = resultSet;
            lstResults.DisplayMember = "Word";
            lstResults.Refresh();
            progressText = "Results updated to reflect added words";
            txtProgress.Refresh();
            return true;


        }

        /// <summary>
        /// Rebuilds the NEWLIST table with a UNIQUE Word column and inserts the distinct words of
        /// resultSet into it in one transaction. In edit mode it first deletes the list's stored
        /// WordList rows in the same transaction. It always returns true.
        /// </summary>
        private bool CreateList(string list)
        {
            //create the list

            //handle new words correctly and needed words in the list already
            List<WordSet> listWords = new List<WordSet>();

            // Every shown word is staged once; in edit mode the stored words are deleted first
            // (below), so words deleted on screen leave the list.
            IEnumerable<WordSet> addWords = resultSet.Except(listWords, new WordSetComparer());

            //create new table and drop existing if necessary
            DBManager.dropTable(ListTable);

            // The text starts with the table name; the CREATE part is added by
            // DBManager.createTable.
            string SQLstring = ListTable + " (Word TEXT(30) UNIQUE);";
            DBManager.createTable(SQLstring);
            progressText = "Created new table for " + list;

            progressText = "Adding words to list " + list;
            SQLiteConnection sqliteConnection = new SQLiteConnection(Hoot.Properties.Settings.Default.SQLiteConnectionString);
            sqliteConnection.Open();
            SQLiteCommand myCommand = new SQLiteCommand();
            myCommand.Connection = sqliteConnection;
            SQLiteTransaction tnx;
            int ccount = 0;

            tnx = sqliteConnection.BeginTransaction();
            myCommand.Transaction = tnx;
            if (editMode == (int)mode.edit)
            {
                myCommand.CommandText = "DELETE FROM WordList WHERE ListID = @list;";
                // The @list parameter is cleared again by the first insert below, so each insert
                // command carries only @word.
                myCommand.Parameters.AddWithValue("@list", currentList);
                myCommand.ExecuteNonQuery();
            }
            
            foreach (WordSet dr in addWords)
            {
                  try
                    {
                        // A word that would break the UNIQUE column throws; the exception is shown
                        // and the loop goes on with the next word.
                        myCommand.CommandText = "INSERT INTO " + ListTable + " (Word) VALUES (@word);";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@word", dr.Word);
                        myCommand.ExecuteNonQuery();
                        ccount++;
                    }
                    catch (Exception e) 
                    {
                        MessageBox.Show(string.Format("{0}: {1}", bt.GetString("ErrorSaving"), e));
                    }
            }
                tnx.Commit();
                progressText = string.Format("Added {0} words to list {1}", ccount, list );
                    txtProgress.Refresh();

            progressText = "Added words to list " + list;
            sqliteConnection.Close();
            return true;
        }

        /// <summary>
        /// Copies the staged NEWLIST words into the list whose ID is in txtListIDBind and returns
        /// how many were added. It then reloads Words and allWordList, so later imports see the
        /// words just inserted.
        /// </summary>
        private int SaveListWords()
        {
            string ListIDTemp = txtListIDBind.Text;

            int added = ListUtils.addListWords(ListTable, ListIDTemp);

            progressText = string.Format("Added {0} words to list {1} ", added, ListName);
            txtProgress.Refresh();

            wordsTableAdapter.Fill(SQLiteDataSet1.Words);
            allWordList = Conversions.dataToWordSet(SQLiteDataSet1.Words);
            progressText = "Finished . . .";
            txtProgress.Refresh();
            return added;
        }

        /// <summary>
        /// Sorts both lists by word and rebinds them; both resultSet and newWords must be non-null
        /// before this is called.
        /// </summary>
        private void sortLists()
        {
            resultSet = resultSet.OrderBy(item => item.Word.ToString()).ToList();
            lstResults.DataSource = resultSet;
            lstResults.ClearSelected();
            lstResults.DisplayMember = "Word";
            lstResults.Refresh();
            lblReturnCount.Text = string.Format("{0} {1}", lstResults.Items.Count.ToString(), bt.GetString("words"));

            newWords = newWords.OrderBy(item => item.Word.ToString()).ToList();
            this.lstUnlisted.DataSource = newWords;
            this.lstUnlisted.ClearSelected();
            this.lstUnlisted.DisplayMember = "Word";
            this.lstUnlisted.Refresh();
            lblUnlistedCount.Text = string.Format("{0} {1}", this.lstUnlisted.Items.Count.ToString(), bt.GetString("words"));
        }

        /// <summary>
        /// Runs when the form closes. It empties the in-memory dictionary and word lists, deletes
        /// ListWordFile if it exists, and drops the NEWLIST staging table.
        /// </summary>
        private void CleanUp()
        {
            // clean up data table and temp files
            if (SQLiteDataSet1 != null)
            {
                foreach (DataRow data in SQLiteDataSet1.Words) data.Delete();
                SQLiteDataSet1.Words.Clear();
            }

            if (allWordList != null) allWordList.Clear();
            if (resultSet != null) resultSet.Clear();
            if (newWords != null) newWords.Clear();

            if (File.Exists(ListWordFile)) File.Delete(ListWordFile);
            DBManager.dropTable(ListTable);
        }

        #endregion               

        #region Language

        /// <summary>
        /// Sets the form title, button text and label text from the resource strings held by bt.
        /// </summary>
        protected override void PopulateResources()
        {
            base.PopulateResources();

            Text = bt.GetString("SubjectListEditor");

            btnAddFile.Text = bt.GetString("AddFile");
            gbFileFormat.Text = bt.GetString("FileFormat");
            OneWord.Text = bt.GetString("OnePerLine");
            AllWord.Text = bt.GetString("AllWords");
            btnAddSingle.Text = bt.GetString("AddMyWords");
            btnClearWords.Text = bt.GetString("ClearWords");
            btnClearList.Text = bt.GetString("ClearList");
            btnDeleteUnlisted.Text = bt.GetString("DeleteWords");
            btnDeleteWord.Text = bt.GetString("DeleteWords");
            btnDropList.Text = bt.GetString("DeleteList");
            btnExport.Text = bt.GetString("Export");
            btnFindFile.Text = bt.GetString("Search");
            btnLoad.Text = bt.GetString("LoadList");
            btnSave.Text = bt.GetString("SaveList");
            lblReturnCount.Text = bt.GetString("ListEmpty");
            lblUnlistedCount.Text = bt.GetString("ListEmpty");
            lblWordsFound.Text = bt.GetString("WordsFound");
            lblWordsToAdd.Text = bt.GetString("WordsToAdd");
            lblCategory.Text = bt.GetString("Category");
            btnEditCats.Text = bt.GetString("Edit");

            listSourceLabel.Text = bt.GetString("ListSource")+ ":";
            listAuthorLabel.Text = bt.GetString("ListAuthor") + ":";
            listCreditsLabel.Text = bt.GetString("ListCredits") + ":";
            listDescriptionLabel.Text = bt.GetString("ListDescription") + ":";
            lblListLink.Text = bt.GetString("ListLink");
        }

        /// <summary>
        /// Applies the user's chosen font to both word lists after the base display update.
        /// </summary>
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();

            lstResults.Font = Settings.Default.usrFont;
            lstUnlisted.Font = Settings.Default.usrFont;
        }

        /// <summary>
        /// On the text UpdateCategories, reloads the categories and refreshes cboListCat's binding.
        /// The text is then set back to Trigger, so the same request can be sent again.
        /// </summary>
        protected override void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);


            // do any special handling
            switch (lblTrigger.Text)
            {
                case "UpdateCategories":
                    tblListCategoriesTableAdapter.Fill(SQLiteDataSet1.tblListCategories);
                    tblListCategoriesBindingSource.ResetBindings(false);
                    break;
                default:
                    break;
            }

            lblTrigger.Text = "Trigger";        // reset to dummy
        }

        #endregion

        /// <summary>
        /// Opens the category editor through OpenSibling.
        /// </summary>
        private void btnEditCats_Click(object sender, EventArgs e)
        {
            OpenSibling(new frmListCategories());
        }

        private void frmSubjectListEditor_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("namededitor.html");
        }

        /// <summary>
        /// Puts dropped text into the word box, replacing what was there, without the upper-casing
        /// done on key presses.
        /// </summary>
        private void txtMyWord_DragDrop(object sender, DragEventArgs e)
        {
            txtMyWord.Text = e.Data.GetData(DataFormats.Text).ToString();
        }

        /// <summary>
        /// Accepts a drag only when it carries text, and shows it as a copy.
        /// </summary>
        private void txtMyWord_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only when called from Dispose, not from
            // a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubjectListEditor));
            this.listSourceLabel = new System.Windows.Forms.Label();
            this.listDescriptionLabel = new System.Windows.Forms.Label();
            this.listCreditsLabel = new System.Windows.Forms.Label();
            this.listAuthorLabel = new System.Windows.Forms.Label();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.lblReturnCount = new System.Windows.Forms.Label();
            this.wordListsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SQLiteDataSet1 = new Hoot.SQLiteDataSet();
            this.lstUnlisted = new System.Windows.Forms.ListBox();
            this.btnAddSingle = new System.Windows.Forms.Button();
            this.txtMyWord = new System.Windows.Forms.TextBox();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.btnFindFile = new System.Windows.Forms.Button();
            this.txtImportFile = new System.Windows.Forms.TextBox();
            this.lblWordsToAdd = new System.Windows.Forms.Label();
            this.lblWordsFound = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnDeleteWord = new System.Windows.Forms.Button();
            this.btnDeleteUnlisted = new System.Windows.Forms.Button();
            this.btnClearWords = new System.Windows.Forms.Button();
            this.lblUnlistedCount = new System.Windows.Forms.Label();
            this.subjectListTableAdapter = new Hoot.SQLiteDataSetTableAdapters.SubjectListTableAdapter();
            this.tableAdapterManager = new Hoot.SQLiteDataSetTableAdapters.TableAdapterManager();
            this.wordListsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.WordListsTableAdapter();
            this.wordListTableAdapter = new Hoot.SQLiteDataSetTableAdapters.WordListTableAdapter();
            this.wordListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtProgress = new System.Windows.Forms.TextBox();
            this.OneWord = new System.Windows.Forms.RadioButton();
            this.AllWord = new System.Windows.Forms.RadioButton();
            this.gbFileFormat = new System.Windows.Forms.GroupBox();
            this.btnDropList = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClearList = new System.Windows.Forms.Button();
            this.cboListName = new System.Windows.Forms.ComboBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.txtListIDBind = new System.Windows.Forms.TextBox();
            this.txtListName = new System.Windows.Forms.TextBox();
            this.txtListSource = new System.Windows.Forms.TextBox();
            this.txtListDescription = new System.Windows.Forms.TextBox();
            this.txtListCredits = new System.Windows.Forms.TextBox();
            this.txtListAuthor = new System.Windows.Forms.TextBox();
            this.txtListLink = new System.Windows.Forms.TextBox();
            this.lblListLink = new System.Windows.Forms.Label();
            this.cboListCat = new System.Windows.Forms.ComboBox();
            this.tblListCategoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnEditCats = new System.Windows.Forms.Button();
            this.tblListCategoriesTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblListCategoriesTableAdapter();
            this.tblListCategoriesBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.wordListsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.lblCategory = new System.Windows.Forms.Label();
            this.tblLanneRelsTableAdapter1 = new Hoot.SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            this.lblListName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.wordListsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLiteDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordListBindingSource)).BeginInit();
            this.gbFileFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblListCategoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblListCategoriesBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordListsBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // listSourceLabel
            // 
            this.listSourceLabel.AutoEllipsis = true;
            this.listSourceLabel.AutoSize = true;
            this.listSourceLabel.BackColor = System.Drawing.Color.Transparent;
            this.listSourceLabel.Location = new System.Drawing.Point(529, 198);
            this.listSourceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.listSourceLabel.Name = "listSourceLabel";
            this.listSourceLabel.Size = new System.Drawing.Size(83, 17);
            this.listSourceLabel.TabIndex = 69;
            this.listSourceLabel.Text = "List Source:";
            // 
            // listDescriptionLabel
            // 
            this.listDescriptionLabel.AutoEllipsis = true;
            this.listDescriptionLabel.AutoSize = true;
            this.listDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.listDescriptionLabel.Location = new System.Drawing.Point(529, 363);
            this.listDescriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.listDescriptionLabel.Name = "listDescriptionLabel";
            this.listDescriptionLabel.Size = new System.Drawing.Size(109, 17);
            this.listDescriptionLabel.TabIndex = 66;
            this.listDescriptionLabel.Text = "List Description:";
            // 
            // listCreditsLabel
            // 
            this.listCreditsLabel.AutoEllipsis = true;
            this.listCreditsLabel.AutoSize = true;
            this.listCreditsLabel.BackColor = System.Drawing.Color.Transparent;
            this.listCreditsLabel.Location = new System.Drawing.Point(529, 281);
            this.listCreditsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.listCreditsLabel.Name = "listCreditsLabel";
            this.listCreditsLabel.Size = new System.Drawing.Size(82, 17);
            this.listCreditsLabel.TabIndex = 64;
            this.listCreditsLabel.Text = "List Credits:";
            // 
            // listAuthorLabel
            // 
            this.listAuthorLabel.AutoEllipsis = true;
            this.listAuthorLabel.AutoSize = true;
            this.listAuthorLabel.BackColor = System.Drawing.Color.Transparent;
            this.listAuthorLabel.Location = new System.Drawing.Point(529, 133);
            this.listAuthorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.listAuthorLabel.Name = "listAuthorLabel";
            this.listAuthorLabel.Size = new System.Drawing.Size(80, 17);
            this.listAuthorLabel.TabIndex = 63;
            this.listAuthorLabel.Text = "List Author:";
            // 
            // lstResults
            // 
            this.lstResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstResults.DisplayMember = "Word";
            this.lstResults.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstResults.FormattingEnabled = true;
            this.lstResults.ItemHeight = 20;
            this.lstResults.Location = new System.Drawing.Point(17, 164);
            this.lstResults.Margin = new System.Windows.Forms.Padding(4);
            this.lstResults.MinimumSize = new System.Drawing.Size(232, 25);
            this.lstResults.Name = "lstResults";
            this.lstResults.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstResults.Size = new System.Drawing.Size(232, 184);
            this.lstResults.TabIndex = 2;
            this.lstResults.ValueMember = "WordID";
            // 
            // lblReturnCount
            // 
            this.lblReturnCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReturnCount.AutoEllipsis = true;
            this.lblReturnCount.BackColor = System.Drawing.Color.Transparent;
            this.lblReturnCount.Location = new System.Drawing.Point(17, 359);
            this.lblReturnCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReturnCount.Name = "lblReturnCount";
            this.lblReturnCount.Size = new System.Drawing.Size(209, 16);
            this.lblReturnCount.TabIndex = 12;
            this.lblReturnCount.Text = "List is Empty";
            // 
            // wordListsBindingSource
            // 
            this.wordListsBindingSource.DataMember = "WordLists";
            this.wordListsBindingSource.DataSource = this.SQLiteDataSet1;
            // 
            // SQLiteDataSet1
            // 
            this.SQLiteDataSet1.DataSetName = "SQLiteDataSet";
            this.SQLiteDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lstUnlisted
            // 
            this.lstUnlisted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstUnlisted.DisplayMember = "Word";
            this.lstUnlisted.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstUnlisted.FormattingEnabled = true;
            this.lstUnlisted.ItemHeight = 20;
            this.lstUnlisted.Location = new System.Drawing.Point(273, 185);
            this.lstUnlisted.Margin = new System.Windows.Forms.Padding(4);
            this.lstUnlisted.MinimumSize = new System.Drawing.Size(232, 25);
            this.lstUnlisted.Name = "lstUnlisted";
            this.lstUnlisted.Size = new System.Drawing.Size(232, 164);
            this.lstUnlisted.TabIndex = 44;
            this.lstUnlisted.ValueMember = "WordID";
            // 
            // btnAddSingle
            // 
            this.btnAddSingle.AutoEllipsis = true;
            this.btnAddSingle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnAddSingle.ForeColor = System.Drawing.Color.White;
            this.btnAddSingle.Location = new System.Drawing.Point(355, 130);
            this.btnAddSingle.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddSingle.Name = "btnAddSingle";
            this.btnAddSingle.Size = new System.Drawing.Size(144, 26);
            this.btnAddSingle.TabIndex = 11;
            this.btnAddSingle.Text = "Add These Words";
            this.btnAddSingle.UseVisualStyleBackColor = false;
            this.btnAddSingle.Click += new System.EventHandler(this.btnAddSingle_Click);
            // 
            // txtMyWord
            // 
            this.txtMyWord.AllowDrop = true;
            this.txtMyWord.Location = new System.Drawing.Point(273, 16);
            this.txtMyWord.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyWord.Multiline = true;
            this.txtMyWord.Name = "txtMyWord";
            this.txtMyWord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMyWord.Size = new System.Drawing.Size(232, 107);
            this.txtMyWord.TabIndex = 10;
            this.txtMyWord.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtMyWord_DragDrop);
            this.txtMyWord.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtMyWord_DragEnter);
            this.txtMyWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMyWord_KeyPress);
            // 
            // btnAddFile
            // 
            this.btnAddFile.AutoEllipsis = true;
            this.btnAddFile.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnAddFile.ForeColor = System.Drawing.Color.White;
            this.btnAddFile.Location = new System.Drawing.Point(140, 18);
            this.btnAddFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(111, 31);
            this.btnAddFile.TabIndex = 9;
            this.btnAddFile.Text = "Get Words";
            this.btnAddFile.UseVisualStyleBackColor = false;
            this.btnAddFile.Click += new System.EventHandler(this.btnGetFile_Click);
            // 
            // btnFindFile
            // 
            this.btnFindFile.AutoEllipsis = true;
            this.btnFindFile.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnFindFile.ForeColor = System.Drawing.Color.White;
            this.btnFindFile.Location = new System.Drawing.Point(17, 18);
            this.btnFindFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnFindFile.Name = "btnFindFile";
            this.btnFindFile.Size = new System.Drawing.Size(89, 31);
            this.btnFindFile.TabIndex = 8;
            this.btnFindFile.Text = "Search";
            this.btnFindFile.UseVisualStyleBackColor = false;
            this.btnFindFile.Click += new System.EventHandler(this.btnFindFile_Click);
            // 
            // txtImportFile
            // 
            this.txtImportFile.Location = new System.Drawing.Point(17, 54);
            this.txtImportFile.Margin = new System.Windows.Forms.Padding(4);
            this.txtImportFile.MaxLength = 255;
            this.txtImportFile.Name = "txtImportFile";
            this.txtImportFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImportFile.Size = new System.Drawing.Size(232, 22);
            this.txtImportFile.TabIndex = 39;
            // 
            // lblWordsToAdd
            // 
            this.lblWordsToAdd.AutoEllipsis = true;
            this.lblWordsToAdd.AutoSize = true;
            this.lblWordsToAdd.BackColor = System.Drawing.Color.Transparent;
            this.lblWordsToAdd.Location = new System.Drawing.Point(272, 166);
            this.lblWordsToAdd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWordsToAdd.Name = "lblWordsToAdd";
            this.lblWordsToAdd.Size = new System.Drawing.Size(94, 17);
            this.lblWordsToAdd.TabIndex = 45;
            this.lblWordsToAdd.Text = "Words to Add";
            // 
            // lblWordsFound
            // 
            this.lblWordsFound.AutoEllipsis = true;
            this.lblWordsFound.AutoSize = true;
            this.lblWordsFound.BackColor = System.Drawing.Color.Transparent;
            this.lblWordsFound.Location = new System.Drawing.Point(20, 145);
            this.lblWordsFound.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWordsFound.Name = "lblWordsFound";
            this.lblWordsFound.Size = new System.Drawing.Size(93, 17);
            this.lblWordsFound.TabIndex = 46;
            this.lblWordsFound.Text = "Words Found";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.AutoEllipsis = true;
            this.btnSave.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(133, 495);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 31);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnDeleteWord
            // 
            this.btnDeleteWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteWord.AutoEllipsis = true;
            this.btnDeleteWord.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDeleteWord.ForeColor = System.Drawing.Color.White;
            this.btnDeleteWord.Location = new System.Drawing.Point(125, 357);
            this.btnDeleteWord.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteWord.Name = "btnDeleteWord";
            this.btnDeleteWord.Size = new System.Drawing.Size(115, 26);
            this.btnDeleteWord.TabIndex = 12;
            this.btnDeleteWord.Text = "Delete Word(s)";
            this.btnDeleteWord.UseVisualStyleBackColor = false;
            this.btnDeleteWord.Click += new System.EventHandler(this.btnDeleteWord_Click);
            // 
            // btnDeleteUnlisted
            // 
            this.btnDeleteUnlisted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteUnlisted.AutoEllipsis = true;
            this.btnDeleteUnlisted.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDeleteUnlisted.ForeColor = System.Drawing.Color.White;
            this.btnDeleteUnlisted.Location = new System.Drawing.Point(381, 357);
            this.btnDeleteUnlisted.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteUnlisted.Name = "btnDeleteUnlisted";
            this.btnDeleteUnlisted.Size = new System.Drawing.Size(115, 26);
            this.btnDeleteUnlisted.TabIndex = 13;
            this.btnDeleteUnlisted.Text = "Delete Word(s)";
            this.btnDeleteUnlisted.UseVisualStyleBackColor = false;
            this.btnDeleteUnlisted.Click += new System.EventHandler(this.btnDeleteUnlisted_Click);
            // 
            // btnClearWords
            // 
            this.btnClearWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearWords.AutoEllipsis = true;
            this.btnClearWords.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnClearWords.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearWords.ForeColor = System.Drawing.Color.White;
            this.btnClearWords.Location = new System.Drawing.Point(20, 495);
            this.btnClearWords.Margin = new System.Windows.Forms.Padding(4);
            this.btnClearWords.Name = "btnClearWords";
            this.btnClearWords.Size = new System.Drawing.Size(107, 31);
            this.btnClearWords.TabIndex = 14;
            this.btnClearWords.Text = "Clear Words";
            this.btnClearWords.UseVisualStyleBackColor = false;
            this.btnClearWords.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblUnlistedCount
            // 
            this.lblUnlistedCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUnlistedCount.AutoEllipsis = true;
            this.lblUnlistedCount.BackColor = System.Drawing.Color.Transparent;
            this.lblUnlistedCount.Location = new System.Drawing.Point(272, 359);
            this.lblUnlistedCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnlistedCount.Name = "lblUnlistedCount";
            this.lblUnlistedCount.Size = new System.Drawing.Size(213, 16);
            this.lblUnlistedCount.TabIndex = 51;
            this.lblUnlistedCount.Text = "List is Empty";
            // 
            // subjectListTableAdapter
            // 
            this.subjectListTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.tblDictionariesTableAdapter = null;
            this.tableAdapterManager.tblLexiconsTableAdapter = null;
            this.tableAdapterManager.tblListCategoriesTableAdapter = null;
            this.tableAdapterManager.tblPrefixesTableAdapter = null;
            this.tableAdapterManager.tblStemsTableAdapter = null;
            this.tableAdapterManager.tblSuffixesTableAdapter = null;
            this.tableAdapterManager.tblUserKnownWordsTableAdapter = null;
            this.tableAdapterManager.tblUsersTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = Hoot.SQLiteDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.WordListsTableAdapter = null;
            this.tableAdapterManager.WordListTableAdapter = null;
            this.tableAdapterManager.WordsTableAdapter = null;
            // 
            // wordListsTableAdapter
            // 
            this.wordListsTableAdapter.ClearBeforeFill = true;
            // 
            // wordListTableAdapter
            // 
            this.wordListTableAdapter.ClearBeforeFill = true;
            // 
            // wordListBindingSource
            // 
            this.wordListBindingSource.DataMember = "WordList";
            this.wordListBindingSource.DataSource = this.SQLiteDataSet1;
            // 
            // txtProgress
            // 
            this.txtProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtProgress.Location = new System.Drawing.Point(19, 391);
            this.txtProgress.Margin = new System.Windows.Forms.Padding(4);
            this.txtProgress.Multiline = true;
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.ReadOnly = true;
            this.txtProgress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProgress.Size = new System.Drawing.Size(487, 98);
            this.txtProgress.TabIndex = 53;
            // 
            // OneWord
            // 
            this.OneWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OneWord.AutoSize = true;
            this.OneWord.Location = new System.Drawing.Point(11, 17);
            this.OneWord.Margin = new System.Windows.Forms.Padding(4);
            this.OneWord.Name = "OneWord";
            this.OneWord.Size = new System.Drawing.Size(113, 21);
            this.OneWord.TabIndex = 0;
            this.OneWord.TabStop = true;
            this.OneWord.Text = "One Per Line";
            this.OneWord.UseVisualStyleBackColor = true;
            // 
            // AllWord
            // 
            this.AllWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AllWord.AutoSize = true;
            this.AllWord.Location = new System.Drawing.Point(137, 17);
            this.AllWord.Margin = new System.Windows.Forms.Padding(4);
            this.AllWord.Name = "AllWord";
            this.AllWord.Size = new System.Drawing.Size(89, 21);
            this.AllWord.TabIndex = 1;
            this.AllWord.TabStop = true;
            this.AllWord.Text = "All Words";
            this.AllWord.UseVisualStyleBackColor = true;
            // 
            // gbFileFormat
            // 
            this.gbFileFormat.Controls.Add(this.OneWord);
            this.gbFileFormat.Controls.Add(this.AllWord);
            this.gbFileFormat.Location = new System.Drawing.Point(19, 86);
            this.gbFileFormat.Margin = new System.Windows.Forms.Padding(4);
            this.gbFileFormat.Name = "gbFileFormat";
            this.gbFileFormat.Padding = new System.Windows.Forms.Padding(4);
            this.gbFileFormat.Size = new System.Drawing.Size(232, 46);
            this.gbFileFormat.TabIndex = 57;
            this.gbFileFormat.TabStop = false;
            this.gbFileFormat.Text = "File Format";
            // 
            // btnDropList
            // 
            this.btnDropList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDropList.AutoEllipsis = true;
            this.btnDropList.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDropList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDropList.ForeColor = System.Drawing.Color.White;
            this.btnDropList.Location = new System.Drawing.Point(407, 495);
            this.btnDropList.Margin = new System.Windows.Forms.Padding(4);
            this.btnDropList.Name = "btnDropList";
            this.btnDropList.Size = new System.Drawing.Size(100, 31);
            this.btnDropList.TabIndex = 17;
            this.btnDropList.Text = "Delete List";
            this.btnDropList.UseVisualStyleBackColor = false;
            this.btnDropList.Click += new System.EventHandler(this.btnDropList_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.AutoEllipsis = true;
            this.btnExport.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(299, 495);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 31);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "Export List";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClearList
            // 
            this.btnClearList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearList.AutoEllipsis = true;
            this.btnClearList.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnClearList.ForeColor = System.Drawing.Color.White;
            this.btnClearList.Location = new System.Drawing.Point(775, 12);
            this.btnClearList.Margin = new System.Windows.Forms.Padding(4);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(109, 31);
            this.btnClearList.TabIndex = 75;
            this.btnClearList.Text = "Clear List";
            this.btnClearList.UseVisualStyleBackColor = false;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // cboListName
            // 
            this.cboListName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboListName.FormattingEnabled = true;
            this.cboListName.Location = new System.Drawing.Point(572, 53);
            this.cboListName.Margin = new System.Windows.Forms.Padding(4);
            this.cboListName.Name = "cboListName";
            this.cboListName.Size = new System.Drawing.Size(311, 24);
            this.cboListName.TabIndex = 1;
            this.cboListName.Visible = false;
            this.cboListName.SelectedIndexChanged += new System.EventHandler(this.cboListName_SelectedIndexChanged);
            this.cboListName.SelectionChangeCommitted += new System.EventHandler(this.cboListName_SelectionChangeCommitted);
            this.cboListName.DropDownClosed += new System.EventHandler(this.cboListName_DropDownClosed);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.AutoEllipsis = true;
            this.btnLoad.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnLoad.ForeColor = System.Drawing.Color.White;
            this.btnLoad.Location = new System.Drawing.Point(645, 12);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(109, 31);
            this.btnLoad.TabIndex = 73;
            this.btnLoad.Text = "Load List";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // txtListIDBind
            // 
            this.txtListIDBind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListIDBind.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wordListsBindingSource, "ListID", true));
            this.txtListIDBind.Location = new System.Drawing.Point(645, 16);
            this.txtListIDBind.Margin = new System.Windows.Forms.Padding(4);
            this.txtListIDBind.Name = "txtListIDBind";
            this.txtListIDBind.Size = new System.Drawing.Size(61, 22);
            this.txtListIDBind.TabIndex = 72;
            // 
            // txtListName
            // 
            this.txtListName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wordListsBindingSource, "ListName", true));
            this.txtListName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtListName.Location = new System.Drawing.Point(531, 53);
            this.txtListName.Margin = new System.Windows.Forms.Padding(4);
            this.txtListName.MaxLength = 80;
            this.txtListName.Name = "txtListName";
            this.txtListName.Size = new System.Drawing.Size(353, 26);
            this.txtListName.TabIndex = 0;
            // 
            // txtListSource
            // 
            this.txtListSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wordListsBindingSource, "ListSource", true));
            this.txtListSource.Location = new System.Drawing.Point(529, 215);
            this.txtListSource.Margin = new System.Windows.Forms.Padding(4);
            this.txtListSource.MaxLength = 80;
            this.txtListSource.Multiline = true;
            this.txtListSource.Name = "txtListSource";
            this.txtListSource.Size = new System.Drawing.Size(353, 61);
            this.txtListSource.TabIndex = 4;
            // 
            // txtListDescription
            // 
            this.txtListDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wordListsBindingSource, "ListDescription", true));
            this.txtListDescription.Location = new System.Drawing.Point(528, 380);
            this.txtListDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtListDescription.Multiline = true;
            this.txtListDescription.Name = "txtListDescription";
            this.txtListDescription.Size = new System.Drawing.Size(353, 90);
            this.txtListDescription.TabIndex = 6;
            // 
            // txtListCredits
            // 
            this.txtListCredits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListCredits.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wordListsBindingSource, "ListCredits", true));
            this.txtListCredits.Location = new System.Drawing.Point(529, 298);
            this.txtListCredits.Margin = new System.Windows.Forms.Padding(4);
            this.txtListCredits.MaxLength = 80;
            this.txtListCredits.Multiline = true;
            this.txtListCredits.Name = "txtListCredits";
            this.txtListCredits.Size = new System.Drawing.Size(353, 61);
            this.txtListCredits.TabIndex = 5;
            // 
            // txtListAuthor
            // 
            this.txtListAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListAuthor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wordListsBindingSource, "ListAuthor", true));
            this.txtListAuthor.Location = new System.Drawing.Point(529, 150);
            this.txtListAuthor.Margin = new System.Windows.Forms.Padding(4);
            this.txtListAuthor.MaxLength = 80;
            this.txtListAuthor.Multiline = true;
            this.txtListAuthor.Name = "txtListAuthor";
            this.txtListAuthor.Size = new System.Drawing.Size(353, 45);
            this.txtListAuthor.TabIndex = 3;
            // 
            // txtListLink
            // 
            this.txtListLink.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wordListsBindingSource, "ListLink", true));
            this.txtListLink.Location = new System.Drawing.Point(529, 494);
            this.txtListLink.Margin = new System.Windows.Forms.Padding(4);
            this.txtListLink.MaxLength = 255;
            this.txtListLink.Multiline = true;
            this.txtListLink.Name = "txtListLink";
            this.txtListLink.Size = new System.Drawing.Size(352, 30);
            this.txtListLink.TabIndex = 7;
            // 
            // lblListLink
            // 
            this.lblListLink.AutoEllipsis = true;
            this.lblListLink.AutoSize = true;
            this.lblListLink.BackColor = System.Drawing.Color.Transparent;
            this.lblListLink.Location = new System.Drawing.Point(529, 476);
            this.lblListLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblListLink.Name = "lblListLink";
            this.lblListLink.Size = new System.Drawing.Size(64, 17);
            this.lblListLink.TabIndex = 78;
            this.lblListLink.Text = "List Link:";
            // 
            // cboListCat
            // 
            this.cboListCat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.wordListsBindingSource, "CategoryID", true));
            this.cboListCat.DataSource = this.tblListCategoriesBindingSource;
            this.cboListCat.DisplayMember = "Category";
            this.cboListCat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboListCat.FormattingEnabled = true;
            this.cboListCat.Location = new System.Drawing.Point(528, 105);
            this.cboListCat.Margin = new System.Windows.Forms.Padding(4);
            this.cboListCat.Name = "cboListCat";
            this.cboListCat.Size = new System.Drawing.Size(277, 26);
            this.cboListCat.TabIndex = 2;
            this.cboListCat.ValueMember = "CategoryID";
            // 
            // tblListCategoriesBindingSource
            // 
            this.tblListCategoriesBindingSource.DataMember = "tblListCategories";
            this.tblListCategoriesBindingSource.DataSource = this.SQLiteDataSet1;
            // 
            // btnEditCats
            // 
            this.btnEditCats.AutoEllipsis = true;
            this.btnEditCats.Location = new System.Drawing.Point(815, 102);
            this.btnEditCats.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditCats.Name = "btnEditCats";
            this.btnEditCats.Size = new System.Drawing.Size(68, 31);
            this.btnEditCats.TabIndex = 80;
            this.btnEditCats.Text = "Edit";
            this.btnEditCats.UseVisualStyleBackColor = true;
            this.btnEditCats.Click += new System.EventHandler(this.btnEditCats_Click);
            // 
            // tblListCategoriesTableAdapter
            // 
            this.tblListCategoriesTableAdapter.ClearBeforeFill = true;
            // 
            // tblListCategoriesBindingSource1
            // 
            this.tblListCategoriesBindingSource1.DataMember = "tblListCategories";
            this.tblListCategoriesBindingSource1.DataSource = this.SQLiteDataSet1;
            // 
            // wordListsBindingSource1
            // 
            this.wordListsBindingSource1.DataMember = "WordLists";
            this.wordListsBindingSource1.DataSource = this.SQLiteDataSet1;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(529, 85);
            this.lblCategory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(69, 17);
            this.lblCategory.TabIndex = 81;
            this.lblCategory.Text = "Category:";
            // 
            // tblLanneRelsTableAdapter1
            // 
            this.tblLanneRelsTableAdapter1.ClearBeforeFill = true;
            // 
            // lblListName
            // 
            this.lblListName.AutoSize = true;
            this.lblListName.Location = new System.Drawing.Point(529, 26);
            this.lblListName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblListName.Name = "lblListName";
            this.lblListName.Size = new System.Drawing.Size(75, 17);
            this.lblListName.TabIndex = 82;
            this.lblListName.Text = "List Name:";
            // 
            // frmSubjectListEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PeachPuff;
            this.ClientSize = new System.Drawing.Size(904, 544);
            this.Controls.Add(this.lblListName);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.btnEditCats);
            this.Controls.Add(this.cboListCat);
            this.Controls.Add(this.lblListLink);
            this.Controls.Add(this.txtListLink);
            this.Controls.Add(this.btnClearList);
            this.Controls.Add(this.cboListName);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.txtListIDBind);
            this.Controls.Add(this.txtListName);
            this.Controls.Add(this.listSourceLabel);
            this.Controls.Add(this.txtListSource);
            this.Controls.Add(this.listDescriptionLabel);
            this.Controls.Add(this.txtListDescription);
            this.Controls.Add(this.listCreditsLabel);
            this.Controls.Add(this.txtListCredits);
            this.Controls.Add(this.listAuthorLabel);
            this.Controls.Add(this.txtListAuthor);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnDropList);
            this.Controls.Add(this.gbFileFormat);
            this.Controls.Add(this.txtProgress);
            this.Controls.Add(this.btnDeleteUnlisted);
            this.Controls.Add(this.lblUnlistedCount);
            this.Controls.Add(this.btnClearWords);
            this.Controls.Add(this.btnDeleteWord);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblWordsFound);
            this.Controls.Add(this.lblWordsToAdd);
            this.Controls.Add(this.lstUnlisted);
            this.Controls.Add(this.btnAddSingle);
            this.Controls.Add(this.txtMyWord);
            this.Controls.Add(this.btnAddFile);
            this.Controls.Add(this.btnFindFile);
            this.Controls.Add(this.txtImportFile);
            this.Controls.Add(this.lblReturnCount);
            this.Controls.Add(this.lstResults);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(803, 580);
            this.Name = "frmSubjectListEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Subject Lists";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNamedListEditor_FormClosing);
            this.Load += new System.EventHandler(this.frmNamedListEditor_Load);
            this.Shown += new System.EventHandler(this.frmNamedListEditor_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSubjectListEditor_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.wordListsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLiteDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordListBindingSource)).EndInit();
            this.gbFileFormat.ResumeLayout(false);
            this.gbFileFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblListCategoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblListCategoriesBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordListsBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
