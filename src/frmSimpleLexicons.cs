using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    /// <summary>
    /// Lexicon maintenance: creates a lexicon (optionally from a word or lexicon file), deletes,
    /// exports and counts one, and runs the indexing jobs of Lexicons and the word-part imports of
    /// DBManager. Those jobs write their progress to this form, found by its Name.
    /// </summary>
    public class frmSimpleLexicons : frmHootBase
    {
        private SQLiteDataSet lexData = new SQLiteDataSet();
        private SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tblLexiconsTableAdapter = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
        private ComboBox cboLexicon = new ComboBox();
        private Label lblSelectLexicon = new Label();
        private GroupBox grpCreate = new GroupBox();
        private TextBox txtName = new TextBox();
        private TextBox txtSource = new TextBox();
        private TextBox txtDescription = new TextBox();
        private TextBox txtNotice = new TextBox();
        private TextBox txtLanguage = new TextBox();
        private TextBox txtFile = new TextBox();
        private Button btnFindFile = new Button();
        private Button btnCreate = new Button();
        private GroupBox grpJobs = new GroupBox();
        private GroupBox grpParts = new GroupBox();
        private TextBox txtProgress = new TextBox();

        public frmSimpleLexicons()
        {
            Name = "frmSimpleLexicons";
            Text = "Lexicons";
            ClientSize = new System.Drawing.Size(760, 560);

            lblSelectLexicon.Text = "Select Lexicon";
            lblSelectLexicon.SetBounds(12, 15, 120, 20);
            cboLexicon.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLexicon.SetBounds(135, 12, 250, 24);

            grpCreate.Text = "Create Lexicon";
            grpCreate.SetBounds(12, 45, 373, 250);
            int y = 22;
            foreach (var field in new[] { Tuple.Create("Name", txtName), Tuple.Create("Source", txtSource),
                Tuple.Create("Description", txtDescription), Tuple.Create("Notice", txtNotice),
                Tuple.Create("Language", txtLanguage), Tuple.Create("Word File", txtFile) })
            {
                Label label = new Label();
                label.Text = field.Item1;
                label.SetBounds(10, y + 3, 85, 20);
                field.Item2.SetBounds(100, y, 260, 22);
                grpCreate.Controls.Add(label);
                grpCreate.Controls.Add(field.Item2);
                y += 30;
            }
            txtLanguage.Text = "en";
            txtFile.Width = 175;
            btnFindFile.Text = "Browse";
            btnFindFile.SetBounds(280, y - 31, 80, 25);
            btnFindFile.Click += new EventHandler(btnFindFile_Click);
            btnCreate.Text = "Create";
            btnCreate.SetBounds(100, y + 2, 120, 28);
            btnCreate.Click += new EventHandler(btnCreate_Click);
            grpCreate.Controls.Add(btnFindFile);
            grpCreate.Controls.Add(btnCreate);

            grpJobs.Text = "Selected Lexicon";
            grpJobs.SetBounds(400, 12, 348, 150);
            Job(grpJobs, 0, "Delete", btnDelete_Click);
            Job(grpJobs, 1, "Export", btnExport_Click);
            Job(grpJobs, 2, "Stats", btnStats_Click);
            Job(grpJobs, 3, "Index Hooks", btnIndexHooks_Click);
            Job(grpJobs, 4, "Index Inners", btnInnerHooks_Click);
            Job(grpJobs, 5, "Add Probability", btnProbability_Click);
            Job(grpJobs, 6, "Count Anagrams", btnAnagrams_Click);
            Job(grpJobs, 7, "Import Playability", btnPlayability_Click);
            Job(grpJobs, 8, "Mobile Database", btnMobile_Click);

            grpParts.Text = "Word Parts";
            grpParts.SetBounds(400, 170, 348, 70);
            Job(grpParts, 0, "Import Stems", btnStems_Click);
            Job(grpParts, 1, "Import Prefixes", btnPrefixes_Click);
            Job(grpParts, 2, "Import Suffixes", btnSuffixes_Click);

            txtProgress.Multiline = true;
            txtProgress.ReadOnly = true;
            txtProgress.ScrollBars = ScrollBars.Vertical;
            txtProgress.SetBounds(12, 305, 736, 243);
            txtProgress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Controls.Add(lblSelectLexicon);
            Controls.Add(cboLexicon);
            Controls.Add(grpCreate);
            Controls.Add(grpJobs);
            Controls.Add(grpParts);
            Controls.Add(txtProgress);
            btnRestore.Location = new System.Drawing.Point(12, 270);
            Load += new EventHandler(frmSimpleLexicons_Load);
            HelpRequested += new HelpEventHandler(frmSimpleLexicons_HelpRequested);
        }

        private void Job(GroupBox box, int n, string text, EventHandler handler)
        {
            Button b = new Button();
            b.Text = text;
            b.SetBounds(10 + (n % 3) * 112, 22 + (n / 3) * 40, 106, 32);
            b.Click += handler;
            box.Controls.Add(b);
        }

        private void frmSimpleLexicons_Load(object sender, EventArgs e)
        {
            FillLexicons();
        }

        /// <summary>
        /// Refills the lexicon list, keeping the selected lexicon (at first the loaded one).
        /// </summary>
        private void FillLexicons()
        {
            object keep = cboLexicon.SelectedValue ?? Settings.Default.Lexicon;
            tblLexiconsTableAdapter.Fill(lexData.tblLexicons);
            cboLexicon.DataSource = null;
            cboLexicon.DataSource = lexData.tblLexicons;
            cboLexicon.DisplayMember = "LexiconName";
            cboLexicon.ValueMember = "LexiconID";
            cboLexicon.SelectedValue = keep;
        }

        public string progressText
        {
            get { return txtProgress.Text; }
            set
            {
                // Assigning appends a timestamped line; reading returns the whole log.
                string s = DateTime.Now.ToShortTimeString() + " " + value + "\r\n";
                txtProgress.AppendText(s);
                txtProgress.Refresh();
            }
        }

        /// <summary>
        /// Appends a line as it is, as the lexicon statistics are written.
        /// </summary>
        public string rawText
        {
            set { txtProgress.AppendText(value + "\r\n"); }
        }

        private int LexID
        {
            get { return Convert.ToInt32(cboLexicon.SelectedValue); }
        }

        /// <summary>
        /// Tells the main window that the loaded lexicon's words changed, when the job ran on it.
        /// </summary>
        private void Changed(int lexicon)
        {
            if (lexicon == Settings.Default.Lexicon)
                MDIUtils.SetTrigger("ChangeLexicon", Application.OpenForms["frmHootGold"]);
        }

        private string PickFile()
        {
            OpenFileDialog opener = new OpenFileDialog();
            opener.InitialDirectory = Settings.Default.usrFolder + "Lexicons\\";
            if (opener.ShowDialog() != DialogResult.OK) return "";
            return opener.FileName;
        }

        private void btnFindFile_Click(object sender, EventArgs e)
        {
            txtFile.Text = PickFile();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "") return;
            Lexicon lex = new Lexicon(txtName.Text, txtSource.Text, txtDescription.Text, txtNotice.Text, txtLanguage.Text);
            if (!Lexicons.AddLexiconEntry(lex)) return;
            progressText = string.Format("{0} {1}", bt.GetString("Creating"), lex.LexiconName);
            if (txtFile.Text != "") ImportWords(txtFile.Text, lex.LexiconName);
            FillLexicons();
            cboLexicon.SelectedValue = Lexicons.getLexID(lex.LexiconName);
            MDIUtils.SetTrigger("UpdateLexicons", Application.OpenForms["frmHootGold"]);
            progressText = bt.GetString("Finished") + " . . .";
        }

        /// <summary>
        /// Reads a word list or an exported lexicon into the staging table, adds its new words to
        /// Words and links them all to the lexicon. The number of tab fields on the first word
        /// line picks the reader: 9 with anagram counts, 8 with flags and factors, else words and
        /// hooks.
        /// </summary>
        private void ImportWords(string file, string lexicon)
        {
            string first = File.ReadLines(file).FirstOrDefault(l => l.Length > 0 && char.IsLetter(l[0])) ?? "";
            int fields = first.Split('\t').Length;
            DBManager.dropTable(Lexicons.LexTable);
            DBManager.createTable(Lexicons.LexTable + " (Word TEXT NOT NULL, FrontHooks TEXT NOT NULL DEFAULT '', " +
                "BackHooks TEXT NOT NULL DEFAULT '', InnerFront BOOLEAN NOT NULL DEFAULT 0, InnerBack BOOLEAN NOT NULL DEFAULT 0, " +
                "ProbFactor INTEGER NOT NULL DEFAULT 0, PlayFactor INTEGER NOT NULL DEFAULT 0, OPlayFactor INTEGER NOT NULL DEFAULT 0, " +
                "Anagrams INTEGER NOT NULL DEFAULT 0);");
            int read;
            if (fields >= 9) read = Lexicons.getCountedLexicon(file, lexicon);
            else if (fields == 8) read = Lexicons.getExpandedLexicon(file, lexicon);
            else read = Lexicons.getLexicon(file, lexicon);
            progressText = string.Format("Read {0} words from {1}", read, file);
            int added = DBManager.tableCommand("INSERT OR IGNORE INTO Words (Word) SELECT DISTINCT Word FROM " + Lexicons.LexTable + ";");
            progressText = string.Format("Added {0} words to global word list", added);
            int linked;
            if (fields >= 9) linked = Lexicons.AddLanneRelsAndCounts(lexicon);
            else if (fields == 8) linked = Lexicons.AddLanneRelsAndAll(lexicon);
            else linked = Lexicons.AddLanneRelsAndHooks(lexicon);
            progressText = string.Format("Created {0} lexicon entries for {1}", linked, lexicon);
            DBManager.dropTable(Lexicons.LexTable);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cboLexicon.SelectedValue == null) return;
            if (LexID == Settings.Default.Lexicon)
            {
                MessageBox.Show(cboLexicon.Text + " is the lexicon in use. Select another lexicon in the main window first.", "Lexicons");
                return;
            }
            if (MessageBox.Show("Delete lexicon " + cboLexicon.Text + "?", "Lexicons", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            int id = LexID;
            string name = cboLexicon.Text;
            if (!Lexicons.DeleteLexiconEntry(name)) return;
            using (SQLiteConnection conn = new SQLiteConnection(Settings.Default.SQLiteConnectionString))
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand("DELETE FROM tblLanneRels WHERE LexiconID = @id;", conn);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
            }
            progressText = "Deleted lexicon " + name;
            FillLexicons();
            cboLexicon.SelectedValue = Settings.Default.Lexicon;
            MDIUtils.SetTrigger("UpdateLexicons", Application.OpenForms["frmHootGold"]);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (cboLexicon.SelectedValue == null) return;
            if (Lexicons.exportLexicon(LexID)) progressText = bt.GetString("Finished") + " . . .";
        }

        private void btnStats_Click(object sender, EventArgs e)
        {
            if (cboLexicon.SelectedValue == null) return;
            Lexicons.LexiconStats(cboLexicon.Text);
        }

        private void btnIndexHooks_Click(object sender, EventArgs e)
        {
            if (cboLexicon.SelectedValue == null) return;
            int id = LexID;
            Lexicons.index_SQLiteHooks(id);
            Lexicons.flagHooks(id, true);
            Changed(id);
        }

        private void btnInnerHooks_Click(object sender, EventArgs e)
        {
            if (cboLexicon.SelectedValue == null) return;
            int id = LexID;
            if (Lexicons.AddInners(id)) progressText = bt.GetString("Finished") + " . . .";
            Changed(id);
        }

        private void btnProbability_Click(object sender, EventArgs e)
        {
            if (cboLexicon.SelectedValue == null) return;
            int id = LexID;
            Lexicons.addProbability(id);
            Changed(id);
        }

        private void btnAnagrams_Click(object sender, EventArgs e)
        {
            // CountAnagrams tells the main window itself when the loaded lexicon changed.
            if (cboLexicon.SelectedValue == null) return;
            if (Lexicons.CountAnagrams(LexID)) progressText = bt.GetString("Finished") + " . . .";
        }

        private void btnPlayability_Click(object sender, EventArgs e)
        {
            // The file holds "value word" lines; importPlayability reloads the loaded lexicon
            // itself.
            if (cboLexicon.SelectedValue == null) return;
            string file = PickFile();
            if (file == "") return;
            if (Lexicons.importPlayability(LexID, file)) progressText = bt.GetString("Finished") + " . . .";
        }

        private void btnMobile_Click(object sender, EventArgs e)
        {
            // Builds a table named after the lexicon for the mobile app, then scores it.
            if (cboLexicon.SelectedValue == null) return;
            int id = LexID;
            if (Lexicons.ConfigureAndroid(id))
                Lexicons.AddAndroidScores(id);
        }

        private void btnStems_Click(object sender, EventArgs e)
        {
            string file = PickFile();
            if (file == "") return;
            progressText = string.Format("Imported {0} stems from {1}", DBManager.importStems(file), file);
        }

        private void btnPrefixes_Click(object sender, EventArgs e)
        {
            string file = PickFile();
            if (file == "") return;
            progressText = string.Format("Imported {0} prefixes from {1}", DBManager.importPrefixes(file), file);
        }

        private void btnSuffixes_Click(object sender, EventArgs e)
        {
            string file = PickFile();
            if (file == "") return;
            progressText = string.Format("Imported {0} suffixes from {1}", DBManager.importSuffixes(file), file);
        }

        protected override void PopulateResources()
        {
            base.PopulateResources();
            Text = bt.GetString("Lexicons");
            lblSelectLexicon.Text = bt.GetString("SelectLexicon");
        }

        protected override void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);
            switch (lblTrigger.Text)
            {
                case "UpdateLexicons":
                case "LoadDatabase":
                    FillLexicons();
                    break;
            }
            lblTrigger.Text = "Trigger";
        }

        private void frmSimpleLexicons_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("lexicons.html");
        }
    }
}
