/*
 * Drives dictionary upkeep from one window. A dictionary is picked in the combo box bound to
 * tblDictionaries, and the Create, Import, Assign and Look Up buttons pass its id or the typed
 * word to the Definitions methods. Import and Assign then reload the loaded lexicon's definitions
 * so other screens see the change. The combo box is refilled on load, after a dictionary is
 * created and when the main window sends LoadDatabase.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    /// <summary>
    /// Definitions maintenance: creates a dictionary, imports a space- or tab-separated
    /// definitions file into it, links stored definitions to their words, and looks a word up.
    /// The Definitions methods write their progress to this form, found by its Name.
    /// </summary>
    public class frmDefinitions : frmHootBase
    {
        /// <summary>
        /// Shows the Dictionary column; its SelectedValue is the DictionaryID passed to every
        /// dictionary job.
        /// </summary>
        private ComboBox cboDictionary = new ComboBox();
        private Label lblDictionary = new Label();
        private GroupBox grpCreate = new GroupBox();
        private TextBox txtDictionary = new TextBox();
        private TextBox txtLanguage = new TextBox();
        private Button btnCreate = new Button();
        private GroupBox grpImport = new GroupBox();
        private TextBox txtFile = new TextBox();
        private Button btnFindFile = new Button();
        private RadioButton rdoSpace = new RadioButton();
        private RadioButton rdoTab = new RadioButton();
        private Button btnImport = new Button();
        private Button btnAssign = new Button();
        private GroupBox grpLookup = new GroupBox();
        private TextBox txtWord = new TextBox();
        private Button btnLookup = new Button();
        private TextBox txtDefinition = new TextBox();
        /// <summary>
        /// This is the log box that progressText appends to; it is anchored so it grows with the
        /// window.
        /// </summary>
        private TextBox txtProgress = new TextBox();

        public frmDefinitions()
        {
            Name = "frmDefinitions";
            Text = "Definitions";
            ClientSize = new System.Drawing.Size(720, 520);

            lblDictionary.Text = "Dictionary";
            lblDictionary.SetBounds(12, 15, 90, 20);
            cboDictionary.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDictionary.SetBounds(105, 12, 240, 24);

            grpCreate.Text = "Create Dictionary";
            grpCreate.SetBounds(12, 45, 333, 120);
            AddLabel(grpCreate, "Name", 25);
            txtDictionary.SetBounds(90, 22, 230, 22);
            AddLabel(grpCreate, "Language", 55);
            txtLanguage.SetBounds(90, 52, 60, 22);
            txtLanguage.Text = "en";
            btnCreate.Text = "Create";
            btnCreate.SetBounds(90, 82, 110, 28);
            btnCreate.Click += new EventHandler(btnCreate_Click);
            grpCreate.Controls.AddRange(new Control[] { txtDictionary, txtLanguage, btnCreate });

            grpImport.Text = "Import Definitions";
            grpImport.SetBounds(360, 12, 348, 153);
            AddLabel(grpImport, "File", 25);
            txtFile.SetBounds(60, 22, 195, 22);
            btnFindFile.Text = "Browse";
            btnFindFile.SetBounds(262, 20, 76, 25);
            btnFindFile.Click += new EventHandler(btnFindFile_Click);
            rdoSpace.Text = "Word Space Definition";
            rdoSpace.SetBounds(10, 52, 165, 22);
            // Space-separated is the default format; the choice is read only when Import is
            // clicked.
            rdoSpace.Checked = true;
            rdoTab.Text = "Word Tab Definition";
            rdoTab.SetBounds(180, 52, 160, 22);
            btnImport.Text = "Import";
            btnImport.SetBounds(10, 82, 110, 28);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnAssign.Text = "Assign Definitions";
            btnAssign.SetBounds(130, 82, 150, 28);
            btnAssign.Click += new EventHandler(btnAssign_Click);
            grpImport.Controls.AddRange(new Control[] { txtFile, btnFindFile, rdoSpace, rdoTab, btnImport, btnAssign });

            grpLookup.Text = "Look Up";
            grpLookup.SetBounds(12, 172, 696, 150);
            txtWord.SetBounds(10, 22, 200, 22);
            btnLookup.Text = "Look Up";
            btnLookup.SetBounds(220, 20, 100, 25);
            btnLookup.Click += new EventHandler(btnLookup_Click);
            txtDefinition.Multiline = true;
            txtDefinition.ReadOnly = true;
            txtDefinition.ScrollBars = ScrollBars.Vertical;
            txtDefinition.SetBounds(10, 52, 676, 88);
            grpLookup.Controls.AddRange(new Control[] { txtWord, btnLookup, txtDefinition });

            txtProgress.Multiline = true;
            txtProgress.ReadOnly = true;
            txtProgress.ScrollBars = ScrollBars.Vertical;
            txtProgress.SetBounds(12, 330, 696, 178);
            txtProgress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Controls.AddRange(new Control[] { lblDictionary, cboDictionary, grpCreate, grpImport, grpLookup, txtProgress });
            btnRestore.Location = new System.Drawing.Point(240, 140);
            // Enter in any single-line box on the form presses Look Up, including the create and
            // import fields.
            AcceptButton = btnLookup;
            Load += new EventHandler(frmDefinitions_Load);
        }

        /// <summary>
        /// Places a caption at a fixed left edge inside a group box, leaving room for the input set
        /// at the same height to its right.
        /// </summary>
        private void AddLabel(GroupBox box, string text, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.SetBounds(10, y, 75, 20);
            box.Controls.Add(label);
        }

        private void frmDefinitions_Load(object sender, EventArgs e)
        {
            FillDictionaries();
        }

        private void FillDictionaries()
        {
            // The whole table is queried again each time, so a dictionary created or a database
            // switched since the last fill appears.
            cboDictionary.DataSource = DBManager.tableData("SELECT DictionaryID, Dictionary FROM tblDictionaries;");
            cboDictionary.DisplayMember = "Dictionary";
            cboDictionary.ValueMember = "DictionaryID";
        }

        public string progressText
        {
            get { return txtProgress.Text; }
            set
            {
                // Assigning appends a timestamped line; reading returns the whole log.
                txtProgress.AppendText(DateTime.Now.ToShortTimeString() + " " + value + "\r\n");
                // Refresh repaints the log at once, so lines written during a long import show
                // before it ends.
                txtProgress.Refresh();
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Nothing is created without a name; the language box starts as en.
            if (txtDictionary.Text == "") return;
            int id = Definitions.CreateDictionary(txtDictionary.Text, txtLanguage.Text);
            progressText = string.Format("{0} {1}", bt.GetString("Creating"), txtDictionary.Text);
            FillDictionaries();
            // Selects the new dictionary by its id, cast to long, then clears the name box for the
            // next one.
            cboDictionary.SelectedValue = (long)id;
            txtDictionary.Text = "";
        }

        private void btnFindFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog opener = new OpenFileDialog();
            opener.InitialDirectory = Settings.Default.usrFolder;
            // A cancelled dialog leaves the file box unchanged.
            if (opener.ShowDialog() == DialogResult.OK) txtFile.Text = opener.FileName;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Both a file and a selected dictionary are needed; otherwise the click does nothing.
            if (txtFile.Text == "" || cboDictionary.SelectedValue == null) return;
            // The radio buttons pick the parser: tab-separated when rdoTab is checked,
            // space-separated otherwise.
            List<DefSet> defs = rdoTab.Checked ? Definitions.GetTabDefs(txtFile.Text) : Definitions.GetSpaceDefs(txtFile.Text);
            progressText = string.Format("Read {0} definitions from {1}", defs.Count, txtFile.Text);
            // The selected value is converted to an int id before it is passed on.
            Definitions.AddDefinitions(Convert.ToInt32(cboDictionary.SelectedValue), defs);
            ReloadDefinitions();
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            if (cboDictionary.SelectedValue == null) return;
            Definitions.assignDefinitions(Convert.ToInt32(cboDictionary.SelectedValue));
            ReloadDefinitions();
        }

        /// <summary>
        /// The loaded lexicon's definitions, which slides and quick review show, are read again.
        /// </summary>
        private void ReloadDefinitions()
        {
            // Only rows for the lexicon in Settings.Default.Lexicon go into the shared data set,
            // so another lexicon's definitions appear once a lexicon change runs LoadLexiconData.
            new SQLiteDataSetTableAdapters.tblDefinitionsTableAdapter().Fill(LocalData.hootData.tblDefinitions, Settings.Default.Lexicon);
        }

        protected override void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);
            // Only LoadDatabase is handled here; the main window sends it after switching or
            // reloading the database, so the dictionary list is read from the new file.
            switch (lblTrigger.Text)
            {
                case "LoadDatabase":
                    FillDictionaries();
                    break;
            }
            lblTrigger.Text = "Trigger";
        }

        private void btnLookup_Click(object sender, EventArgs e)
        {
            if (txtWord.Text.Trim() == "") return;
            // The word is trimmed and upper-cased first, so "cat " is looked up as CAT.
            txtDefinition.Text = Definitions.Lookup(txtWord.Text.Trim().ToUpper());
        }
    }
}
