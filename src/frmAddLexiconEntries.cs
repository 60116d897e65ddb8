/*
 * Imports words into a chosen lexicon of the SQLite word database, either from a file or from
 * words typed into the form. Both add buttons run the same four-step chain, and each step runs
 * only when the one before it returned true. CreateList stages the unique words shorter than 22
 * letters in the table named by LexTable. ReadWords keeps the staged words missing from Words in
 * newWords, sorted by length and then alphabetically, and AddNewWords inserts them into Words.
 * AddLanneRels links every staged word to the lexicon in tblLanneRels and then drops the staging
 * table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Data.SQLite;

namespace Hoot
{
    public partial class frmAddLexiconEntries : frmHootBase
    {

        private OpenFileDialog opener;
        /// <summary>
        /// Filled by CreateList from the chosen reader, then reduced to unique words under 22
        /// letters; it is cleared once its words are in the staging table.
        /// </summary>
        private List<WordSet> importList;
        private List<WordSet> allWordList;                               // List of all words in dictionary
        private List<WordSet> lexWordList;                               // List of words in lexicon
        /// <summary>
        /// The hand-off from ReadWords to AddNewWords: staged words that Words does not hold yet,
        /// ordered by length and then by spelling.
        /// </summary>
        private List<WordSet> newWords;
        private SQLiteDataSet hootData;
        private SQLiteConnection lexiconConnection;
        /// <summary>
        /// Built at field initialisation, so its Connection string is available to Load, ReadWords
        /// and the lexiconConnection set up in Load.
        /// </summary>
        private Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tblLexiconsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
        private Hoot.SQLiteDataSetTableAdapters.WordsTableAdapter wordsTableAdapter;
        /// <summary>
        /// Set by AddLanneRels from a name lookup and pasted as a literal into its INSERT
        /// statement.
        /// </summary>
        private int LexID = 0; // ID of lexicon being imported
        /// <summary>
        /// The staging table is dropped and recreated at the start of CreateList, and dropped again
        /// only after AddLanneRels succeeds. After an unfinished run it stays in place until the
        /// next CreateList.
        /// </summary>
        private string LexTable = "ADDITIONS"; // name of temp table with words being added.

        public frmAddLexiconEntries()
        {
            InitializeComponent();
        }

        private void frmAddLexiconEntries_Load(object sender, EventArgs e)
        {
            opener = new OpenFileDialog();
            hootData = new SQLiteDataSet();

            // The lexicon list must be filled before binding, so the combo box has rows to select.
            // The DisplayMember set here replaces the designer's LexiconID, so users see lexicon
            // names.
            tblLexiconsTableAdapter.Fill(hootData.tblLexicons);
            cboLexicon.DataSource = hootData.tblLexicons;
            cboLexicon.DisplayMember = "LexiconName";
            cboLexicon.ValueMember = "LexiconID";

            wordsTableAdapter = new SQLiteDataSetTableAdapters.WordsTableAdapter();
            // Separate connection with the adapter's connection string; AddLanneRels opens and
            // closes it around the ID lookup.
            lexiconConnection = new SQLiteConnection(tblLexiconsTableAdapter.Connection.ConnectionString);
            // Runs the selection handler once by hand for the initial selection, as it would on a
            // user change.
            cboLexicon_SelectedIndexChanged(sender, e);                             
        }

        private void cboLexicon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLexicon.SelectedValue == null) return;
        }

        public string progressText
        {
            get { return txtProgress.Text; }
            set
            {
                // Each assignment appends one timestamped line instead of replacing the text, so
                // the getter returns the whole log. For example, setting "Finished . . ." adds
                // "<short time> Finished . . .", followed by CRLF.
                string s = DateTime.Now.ToShortTimeString() + " " + value + "\r\n";
                txtProgress.AppendText(s);
            }
        }

        private void btnFindFile_Click(object sender, EventArgs e)
        {
            // Plain concatenation, so usrFolder has to end with a path separator for this to name
            // the Lexicons subfolder.
            string inipath = Properties.Settings.Default.usrFolder + "Lexicons\\";
            opener.InitialDirectory = inipath;
            if (opener.ShowDialog() == DialogResult.OK) txtImportFile.Text = opener.FileName;
        }

        private void btnAddLexiconFile_Click(object sender, EventArgs e)
        {

            // Guards run in order: read-only database, empty file path, no selected lexicon, no
            // file format. Each one ends the click before any prompt is shown.
            if (Flags.readOnlyGet())
            {
                MessageBox.Show(bt.GetString("DBReadOnlyMessage"), bt.GetString("DBReadOnly"));
                return;
            }

            if (txtImportFile.Text == "") return;
            if (cboLexicon.SelectedValue == null) return;
            if (!AllWord.Checked && !OneWord.Checked)
            {
                MessageBox.Show(bt.GetString("SelectFormat"), bt.GetString("FileFormat"));
                return;
            }

            string message = "Are you sure you want to add words to lexicon " + cboLexicon.Text + "?";
            string title = "Add Words?";
            DialogResult result = MessageBox.Show(message, title, MessageBoxButtons.YesNo);
            if (result == DialogResult.No) return;           

            // backup dictionary first
            string m = "Do you want to backup the database before beginning?";
            // Cancel ends the click here. Yes backs up first and ends the click if the backup
            // fails. No goes on without a backup.
            DialogResult r = MessageBox.Show(m, "Backup?", MessageBoxButtons.YesNoCancel);
            if (r == DialogResult.Cancel) return;

            if (r == DialogResult.Yes)
            {
                if (!DBManager.BackupDatabase()) return;
            }

            Utilities.LogAction("Adding words to " + cboLexicon.Text);

            // CreateList and ReadWords return true whenever they finish, so only AddLanneRels can
            // stop the chain by returning false. In that case the final progress line is not
            // written.
            if (CreateList(txtImportFile.Text, cboLexicon.Text))                  // create import table and populate with words from import file
            {
                if (ReadWords(cboLexicon.Text))             // Read words from previous and selected lexicons
                {
                    if (AddNewWords())                      // Check lexicon words with all words and insert new ones                                           
                    {
                        if (AddLanneRels(cboLexicon.Text))
                        {
                            progressText = "Finished . . .";
                            Utilities.LogAction("Finished adding words to " + cboLexicon.Text);
                        }
                    }                                                 
                }                    
            }
        }

        /// <summary>
        /// Add to lexicon from words entered manualy on the right.
        /// First saves them to a file and then adds them as a lexicon.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddSingle_Click(object sender, EventArgs e)
        {

            // Same guards as the file import, except that the text box is not checked for being
            // empty.
            if (Flags.readOnlyGet())
            {
                MessageBox.Show(bt.GetString("DBReadOnlyMessage"), bt.GetString("DBReadOnly"));
                return;
            }

            if (cboLexicon.SelectedValue == null) return;
            if (!AllWord.Checked && !OneWord.Checked)
            {
                MessageBox.Show(bt.GetString("SelectFormat"), bt.GetString("FileFormat"));
                return;
            }

            string message = "Are you sure you want to add words to lexicon " + cboLexicon.Text + "?";
            string title = "Add Words?";
            DialogResult result = MessageBox.Show(message, title, MessageBoxButtons.YesNo);
            if (result == DialogResult.No) return;

            // backup dictionary first
            string m = "Do you want to backup the database before beginning?";
            DialogResult r = MessageBox.Show(m, "Backup?", MessageBoxButtons.YesNoCancel);
            if (r == DialogResult.Cancel) return;

            if (r == DialogResult.Yes)
            {
                if (!DBManager.BackupDatabase()) return;
            }

            Utilities.LogAction("Adding words to " + cboLexicon.Text);

            progressText = "Creating temporary file for " + cboLexicon.Text;
            // The typed words go to usrFolder\Temp\MYWORDS.tmp. The folder is created if needed,
            // and any earlier temp file is deleted first.
            string fold = Properties.Settings.Default.usrFolder + "Temp\\";
            System.IO.Directory.CreateDirectory(fold);
            string fname = fold + "MYWORDS.tmp";
            File.Delete(fname);

            StreamWriter sw = new StreamWriter(fname);
            // Splitting on both '\r' and '\n' gives an empty entry between the two characters of
            // every CRLF, so the temp file has a blank line between words. The format radio button
            // still decides how CreateList reads this file.
            string[] lines = txtMyWord.Text.Split(new char[] { '\r', '\n' });
            foreach (string line in lines)
            {
                try
                {
                    sw.WriteLine(line);
                    
                }
                catch (Exception ex)
                {
                    sw.Close();
                    MessageBox.Show(String.Format("{0} {1} ({2})", bt.GetString("ErrorSaving"), fname, ex));   
                }  
            }
            sw.Close();
           
            // From here on the temp file goes through the same chain as a file chosen with Browse.
            if (CreateList(fname, cboLexicon.Text))              // create import table and populate with words from import file
            {
                if (ReadWords(cboLexicon.Text))                  // Read words from previous and selected lexicons
                {
                    if (AddNewWords())                           // Check lexicon words with all words and insert new ones                                           
                    {
                        if (AddLanneRels(cboLexicon.Text))
                        {
                            progressText = "Finished . . .";
                            Utilities.LogAction("Finished adding words to " + cboLexicon.Text);
                        }
                    }
                }
            }                                    
        }

        /// <summary>
        /// First create a table in the database and populate it with the import data.
        /// </summary>
        /// <returns></returns>        
        private bool CreateList(string source, string lexicon)
        {
            // Open the import file and fill a list with WordSets taking modification 
            //   into account. (Only valid rows are retained.)
            importList = new List<WordSet>();
            // The two format radio buttons are exclusive, so at most one reader replaces the empty
            // list. If neither is checked, an empty list goes on, but both click handlers refuse
            // to start in that case.
            if (AllWord.Checked) importList = ListUtils.GetAllWordList(source);
            if (OneWord.Checked) importList = ListUtils.GetFirstWordList(source);

            // Take only unique words. Sorting by length is done later.
            var distincted = importList.GroupBy(elem => elem.Word).Select(group => group.First());

            // Only include words shorter than 22 letters.
            var selected = distincted.Where(x => x.Word.Length < 22);
            // GroupBy keeps the first WordSet for each spelling, which avoids breaking the UNIQUE
            // column with duplicate inserts. The length filter keeps a 21-letter word and drops a
            // 22-letter one.
            importList = selected.ToList();

            // Create a new table in the database to hold the import data.
            DBManager.dropTable(LexTable);
            // Creates the staging table with one UNIQUE text column.
            string tableCommand = LexTable + " (Word TEXT(30) UNIQUE);";
            DBManager.createTable(tableCommand);
            progressText = "Created new table for " + lexicon;

            progressText = "Adding words to table " + lexicon;
            SQLiteConnection sqlite_conn;
            sqlite_conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            sqlite_conn.Open();

            SQLiteCommand sqlite_cmd = new SQLiteCommand();
            sqlite_cmd.Connection = sqlite_conn;

            SQLiteTransaction trans;
            // All inserts share one transaction, committed once after the loop, so the rows are
            // written in a single batch.
            trans = sqlite_conn.BeginTransaction();
            sqlite_cmd.Transaction = trans;

            int numlines = 0;

            // Fill the new table with all words from the imported list.
            foreach (WordSet ws in importList)
            {
                try
                {
                    sqlite_cmd.CommandText = "INSERT INTO " + LexTable + " (Word) VALUES (@word);";
                    sqlite_cmd.Parameters.Clear();
                    sqlite_cmd.Parameters.AddWithValue("@word", ws.Word);
                    sqlite_cmd.ExecuteNonQuery();
                    numlines++;
                }
                catch (Exception ex)
                {
                    // A failed insert shows its error and the loop goes on, so numlines counts
                    // only the rows that went in. The transaction is committed either way.
                    MessageBox.Show(string.Format("{0}: {1}", bt.GetString("ErrorSaving"), ex));
                }
            }
            trans.Commit();
            progressText = String.Format("Added {0} words to table {1}", numlines, lexicon);
            sqlite_conn.Close();
            importList.Clear();
            return true;
        }

        /// <summary>
        /// First read all words into AllWordList. Then read list of words in 
        /// the import table and remove all words already in the dictionary.
        /// Remainder is list of new words for lexicon.
        /// </summary>
        /// <returns></returns>
        private bool ReadWords(string lexicon)
        {
            // Reloads the whole Words table into the shared dataset, so the comparison sees words
            // added by earlier runs.
            wordsTableAdapter.Fill(hootData.Words);
            allWordList = Conversions.dataToWordSet(hootData.Words);
            progressText = string.Format("There are {0} words in Dictionary", allWordList.Count);

            lexWordList = new List<WordSet>();
            
            string SQLString1 = "SELECT Word from " + LexTable + ";";
            SQLiteConnection sqlite_conn = new SQLiteConnection(tblLexiconsTableAdapter.Connection.ConnectionString);
            sqlite_conn.Open();
            progressText = "Getting list of words in " + lexicon;
            SQLiteCommand sqlite_cmd = new SQLiteCommand(SQLString1, sqlite_conn);                         
            SQLiteDataReader sqlite_reader = sqlite_cmd.ExecuteReader();
            while (sqlite_reader.Read())
            {
                string word = sqlite_reader.GetString(0);
                WordSet w = new WordSet(word);
                lexWordList.Add(w);
            }
            sqlite_conn.Close();

            // This count is every staged word; the next message gives the ones that are really
            // new.
            progressText = string.Format("There are {0} new words in {1}", lexWordList.Count, lexicon);

            newWords = new List<WordSet>();
            // Except returns the distinct staged words that have no match in the dictionary, as
            // judged by WordSetComparer.
            IEnumerable<WordSet> query2 = lexWordList.Except(allWordList, new WordSetComparer());
            newWords = query2.ToList<WordSet>();

            progressText = string.Format("Found {0} new words in {1}", newWords.Count, lexicon);
            // Ordered by length, then alphabetically, so "ZA", "ABA", "AAH" becomes "ZA", "AAH",
            // "ABA".
            if (newWords.Count > 0) newWords = newWords.OrderBy(item => item.Word.ToString().Length).ThenBy(item => item.Word.ToString()).ToList();

            // Only newWords is kept after this step; the two large lists are emptied.
            allWordList.Clear();
            lexWordList.Clear();
            return true;
        }

        private bool AddNewWords()
        {
            progressText = "Adding words to global word list";
            // ReadWords always assigns newWords before this point in the chain, so an empty list
            // takes the insert path and reports 0 words.
            if (newWords == null)
            {
                progressText = string.Format("No words to add to global word list");
                txtProgress.Refresh();
                return true;
            }

            SQLiteConnection sqlite_conn;
            sqlite_conn = new SQLiteConnection(Properties.Settings.Default.SQLiteConnectionString);
            sqlite_conn.Open();

            SQLiteCommand sqlite_cmd = new SQLiteCommand();
            sqlite_cmd.Connection = sqlite_conn;

            SQLiteTransaction trans;
            int numlines = 0;
            // As in CreateList, one transaction wraps every insert. A failing word is reported,
            // skipped and left out of the count.
            trans = sqlite_conn.BeginTransaction();
            sqlite_cmd.Transaction = trans;

            // Add words to Words table
            foreach (WordSet x in newWords)
            {
                try
                {
                    sqlite_cmd.CommandText = "INSERT INTO Words (Word) VALUES (@word);";
                    sqlite_cmd.Parameters.Clear();
                    sqlite_cmd.Parameters.AddWithValue("@word", x.Word);
                    sqlite_cmd.ExecuteNonQuery();
                    numlines++;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("{0}: {1}", bt.GetString("ErrorSaving"), ex));
                }
            }
            trans.Commit();
            progressText = string.Format("Added {0} words to global word list", numlines);
            txtProgress.Refresh();

            sqlite_conn.Close();
            return true;
        }

        private bool AddLanneRels(string lexicon)
        {
            progressText = "Creating lexicon entries for " + lexicon;
            // The lexicon is looked up by the name shown in the combo box, not by its selected
            // value. If no row matches, ExecuteScalar gives null and Convert.ToInt32 turns it into
            // 0.
            lexiconConnection.Open();
            string lookupSQLString = "SELECT [LexiconID] FROM tblLexicons WHERE [LexiconName] = @name;";
            SQLiteCommand sqlite_cmd = new SQLiteCommand(lookupSQLString, lexiconConnection);
            sqlite_cmd.Parameters.AddWithValue("@name", lexicon);
            LexID = Convert.ToInt32(sqlite_cmd.ExecuteScalar());
            lexiconConnection.Close();

            // Add entries to tblLanneRels table
            string SQLString = "INSERT INTO tblLanneRels ( LexiconID, WordID ) ";
            SQLString += "SELECT " + LexID.ToString() + ", Words.WordID ";
            // The join covers every word in the import table, both those just added and those
            // already in the dictionary, that the lexicon does not hold yet.
            SQLString += "FROM Words INNER JOIN " + LexTable + " ON Words.Word = " + LexTable + ".Word ";
            // Single-letter words are never linked to the lexicon, even if they were staged and
            // added to Words.
            SQLString += "WHERE (((Length(Words.Word))>1)) ";
            // Words already in the lexicon are not linked again.
            SQLString += "AND Words.WordID NOT IN (SELECT WordID FROM tblLanneRels WHERE LexiconID = " + LexID.ToString() + ") ";
            SQLString += "ORDER BY Words.WordID;";

            int numlines = DBManager.tableCommand(SQLString);
            // A return of -1 from tableCommand is taken as failure. The method then returns false
            // before the staging table is dropped.
            if (numlines == -1) return false;            
            else
            {
                progressText = string.Format("Created {0} lexicon entries for {1} ", numlines, lexicon);
                txtProgress.Refresh();

                // If the changed lexicon is the one set as current in the settings, the parent
                // form is told through the ChangeLexicon trigger to reload it.
                if (lexicon == tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon))
                {
                    MDIUtils.SetTrigger("ChangeLexicon", this.ParentForm);
                    progressText = "Reloading modified lexicon";
                }

                // The staging table is dropped only on this success path.
                DBManager.dropTable(LexTable);
                return true;
            }
        }

        protected override void PopulateResources()
        {
            // The base resources load first, and then this form's title and controls get their
            // localized strings.
            base.PopulateResources();
            this.Text = bt.GetString("Lexicons");
            chkHooksIndexed.Text = bt.GetString("IndexHooks");
            chkInnersIndexed.Text = bt.GetString("IndexInners");
            chkProbability.Text = bt.GetString("AddProbability");
            lblSelectLexicon.Text = bt.GetString("SelectLexicon");

        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();

            // Only controls directly inside a group box that is a child of the form are recolored.
            // The radio buttons in gbFileFormat sit one level deeper, and the combo box, label and
            // check boxes on the form itself are left out.
            foreach (Control group in this.Controls)
            {
                if (group is GroupBox)
                {
                    foreach (Control ctrl in group.Controls)
                        if (ctrl is Button)
                        {
                            ((Button)ctrl).BackColor = Properties.Settings.Default.usrBtnColor;
                            ((Button)ctrl).ForeColor = Properties.Settings.Default.usrBtnFore;                           
                        }
                        else if (ctrl is Label || ctrl is CheckBox || ctrl is ComboBox)
                            ctrl.ForeColor = Properties.Settings.Default.usrTextColor;                    
                }
            }
        }

        protected override void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);

            // Another form asks for the lexicon list to be reloaded by setting this label to
            // "UpdateLexicons".
            switch (lblTrigger.Text)
            {
                case "UpdateLexicons":
                    tblLexiconsTableAdapter.Fill(hootData.tblLexicons);
                    break;
            }
            // Resetting the text lets the same request change the text, and so raise the event,
            // again next time. The TextChanged this raises carries "Trigger", which matches no
            // case.
            lblTrigger.Text = "Trigger";
        }

        private void frmLexicons_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the lexicons help page when the user asks for help on this form.
            Helpful.ShowHelp("lexicons.html");
        }

    }
}
