/*
 * Builds the ribbon in the constructor from four helpers. Open shows a new child inside this
 * window, Popup shows an owned window on top, Command sends a fixed command to the active child,
 * and plain items call DBManager or ConnectionStringBuilder. On load, the current lexicon's data
 * is read into LocalData.hootData, the lexicon box and recent items are filled and the splash is
 * closed. Lexicon and database changes refresh the shared data first, then broadcast a command to
 * every MDI child.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hoot.Properties;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
    /// <summary>
    /// The main window: an MDI container whose ribbon opens every screen, sends sort, display and
    /// slide commands to the active child, picks the current lexicon and runs the database jobs.
    /// Children talk to it through the hidden lblTrigger label.
    /// </summary>
    public class frmHootGold : Form
    {
        public RibbonStrip ribbonMain = new RibbonStrip();
        protected Label lblTrigger = new Label();
        private ToolStripComboBox cboLexicon = new ToolStripComboBox();
        /// <summary>
        /// This is true while FillLexicons refills the box, so setting its selection there is not
        /// taken as a user's lexicon change.
        /// </summary>
        private bool fillingLexicons;

        public frmHootGold()
        {
            Name = "frmHootGold";
            Text = "Hoot";
            IsMdiContainer = true;
            StartPosition = FormStartPosition.Manual;
            // The window is sized to the primary screen's working area before being maximized,
            // which gives it that size when restored.
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            lblTrigger.Name = "lblTrigger";
            lblTrigger.Text = "Trigger";
            lblTrigger.Visible = false;
            lblTrigger.TextChanged += new EventHandler(lblTrigger_TextChanged);
            Controls.Add(lblTrigger);
            Controls.Add(ribbonMain);
            MainMenuStrip = null;

            ToolStripItemCollection orb = ribbonMain.Orb.DropDownItems;
            orb.Add("Exit", null, (s, e) => Close());

            ToolStripDropDownButton search = Menu("Search");
            // Each factory runs on every click, so each click opens a fresh window unless the
            // factory returns an open one.
            Open(search, "Search", () => new frmCombo());
            Popup(search, "More Searches", () => new frmMoreSearch());
            Open(search, "Predefined Lists", () => new frmPredefine());
            Open(search, "Subject Lists", () => new frmSubjects());
            Open(search, "Text Files", () => new frmTextfiles());
            Open(search, "History", () => new frmHistory());
            Open(search, "Analysis", () => new frmAnalysis());

            ToolStripDropDownButton sort = Menu("Sort");
            // Each name is sent unchanged as the trigger text to the active child, so it must
            // match a command that child handles.
            foreach (string cmd in new[] { "Score", "Alpha", "Prob", "Normal", "Alphagram", "EndLetter",
                "Anagrams", "SortSpecial", "Playability", "NumHooks" })
                Command(sort, cmd);
            ToolStripDropDownButton display = Menu("Display");
            foreach (string cmd in new[] { "Hooks", "Words", "Alphagrams", "Special", "Definition", "Stats" })
                Command(display, cmd);
            ToolStripDropDownButton slides = Menu("Slides");
            foreach (string cmd in new[] { "Slides", "Float", "QuizSlides", "FloatQuizSlides", "ListQuiz",
                "FloatListQuiz", "Tiny" })
                Command(slides, cmd);
            Popup(slides, "More Slides", () => new frmMoreSlides());

            ToolStripDropDownButton study = Menu("Study");
            Open(study, "Card Quizzes", () => new frmCardQuizzes());
            Open(study, "Card Management", () => new frmCardManagement());
            Open(study, "Card Box Development", () => new frmCardBoxDev());
            Open(study, "Known Words", () => new frmKnownWords());

            ToolStripDropDownButton manage = Menu("Manage");
            Open(manage, "Options", () => new frmOptions());
            Open(manage, "Users", () => new frmUserEditor());
            Open(manage, "New Subject List", () => new frmSubjectListEditor());
            Open(manage, "Add Lexicon Entries", () => new frmAddLexiconEntries());
            // Lexicons.cs and Definitions.cs report to the first open window of these names, so one is kept.
            Open(manage, "Lexicons", () => Application.OpenForms["frmSimpleLexicons"] ?? new frmSimpleLexicons());
            Open(manage, "Definitions", () => Application.OpenForms["frmDefinitions"] ?? new frmDefinitions());

            ToolStripDropDownButton database = Menu("Database");
            database.DropDownItems.Add("Backup", null, (s, e) => DBManager.BackupDatabase());
            database.DropDownItems.Add("Compact", null, (s, e) => DBManager.CompactSQLite(Settings.Default.SQLiteDatabase));
            database.DropDownItems.Add("Copy...", null, btnCopyDatabase_Click);
            database.DropDownItems.Add("Use Another Database...", null, btnOtherDatabase_Click);
            database.DropDownItems.Add("Use Default Database", null, (s, e) =>
            {
                // Returns to the default connection, then reloads everything from it.
                ConnectionStringBuilder.RestoreConnection();
                ReloadDatabase();
            });

            ToolStripDropDownButton window = Menu("Window");
            Popup(window, "More...", () => new frmMoreWindow());
            Command(window, "FloatWindow");
            window.DropDownItems.Add("Cascade", null, (s, e) => LayoutMdi(MdiLayout.Cascade));

            ribbonMain.Items.Add(new ToolStripLabel("Lexicon:"));
            cboLexicon.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLexicon.SelectedIndexChanged += new EventHandler(cboLexicon_SelectedIndexChanged);
            ribbonMain.Items.Add(cboLexicon);

            Load += new EventHandler(frmHootGold_Load);
            FormClosing += new FormClosingEventHandler(frmHootGold_FormClosing);
        }

        private ToolStripDropDownButton Menu(string text)
        {
            ToolStripDropDownButton menu = new ToolStripDropDownButton(text);
            ribbonMain.Items.Add(menu);
            return menu;
        }

        private void Open(ToolStripDropDownButton menu, string text, Func<Form> make)
        {
            // make is called when the item is clicked, not when the menu is built.
            menu.DropDownItems.Add(text, null, (s, e) => OpenChild(make()));
        }

        /// <summary>
        /// The More windows act on the active child, so they open on top of the main window
        /// instead of as a child.
        /// </summary>
        private void Popup(ToolStripDropDownButton menu, string text, Func<Form> make)
        {
            // Show(this) makes the main window the owner, so the popup stays above it.
            menu.DropDownItems.Add(text, null, (s, e) => make().Show(this));
        }

        private void Command(ToolStripDropDownButton menu, string command)
        {
            // The command goes to whichever child is active at click time.
            menu.DropDownItems.Add(command, null, (s, e) => MDIUtils.SetTrigger(command, ActiveMdiChild));
        }

        public void OpenChild(Form child)
        {
            // Setting MdiParent before Show makes the form open inside this window; Activate
            // brings it to the front, also when an open form is reused.
            child.MdiParent = this;
            child.Show();
            child.Activate();
        }

        /// <summary>
        /// Loads the current lexicon's words and definitions into LocalData.hootData, which every
        /// search reads.
        /// </summary>
        public static void LoadLexiconData()
        {
            // Both tables are filtered by the lexicon id saved in settings, so a lexicon change
            // needs this to run again.
            new tblLanneRelsTableAdapter().Fill(LocalData.hootData.tblLanneRels, Settings.Default.Lexicon);
            new tblDefinitionsTableAdapter().Fill(LocalData.hootData.tblDefinitions, Settings.Default.Lexicon);
        }

        private void frmHootGold_Load(object sender, EventArgs e)
        {
            // Data is loaded before the lexicon box is filled, so the selection FillLexicons
            // restores matches the loaded tables.
            LoadLexiconData();
            FillLexicons();
            LoadRecent();
            // Any failure while closing the splash is ignored, so it cannot stop the main window
            // from loading.
            try { SplashForm.CloseForm(); }
            catch (Exception) { }
        }

        private void frmHootGold_FormClosing(object sender, FormClosingEventArgs e)
        {
            // History is compacted only when the user option is on; settings, including the chosen
            // lexicon, are saved on every close.
            if (Settings.Default.usrCompactHistory)
                Utilities.compactHistory();
            Settings.Default.Save();
        }

        private void FillLexicons()
        {
            fillingLexicons = true;
            new tblLexiconsTableAdapter().Fill(LocalData.hootData.tblLexicons);
            // Items are added in row order, so an item's index is also its row index in
            // tblLexicons, which the selection handler relies on.
            cboLexicon.Items.Clear();
            foreach (DataRow row in LocalData.hootData.tblLexicons.Rows)
            {
                cboLexicon.Items.Add(row["LexiconName"]);
                // The item whose id matches the saved lexicon becomes selected; with no match the
                // box has no selection.
                if (Convert.ToInt32(row["LexiconID"]) == Settings.Default.Lexicon)
                    cboLexicon.SelectedIndex = cboLexicon.Items.Count - 1;
            }
            fillingLexicons = false;
        }

        private void LoadRecent()
        {
            ribbonMain.OrbDropDown.RecentItems.Clear();
            foreach (RecentItem item in RecentItems.LoadRecentItems())
                RecentItems.OrbAddRecentItem(item);
        }

        private void cboLexicon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fillingLexicons || cboLexicon.SelectedIndex < 0) return;
            // The selection index maps straight to the row, giving the new lexicon id, which is
            // saved at once.
            Settings.Default.Lexicon = Convert.ToInt32(LocalData.hootData.tblLexicons.Rows[cboLexicon.SelectedIndex]["LexiconID"]);
            Settings.Default.Save();
            // The change goes through this window's own trigger, which reloads the data, refills
            // the box under the guard and tells every child.
            lblTrigger.Text = "ChangeLexicon";
        }

        /// <summary>
        /// Reopens a recent item; the only kind is a saved search, whose file is the item's text.
        /// </summary>
        public void OrbRecent_Click(object sender, EventArgs e)
        {
            RibbonOrbRecentItem item = (RibbonOrbRecentItem)sender;
            // Items with any other tag are ignored.
            if ((string)item.Tag != "SavedSearch") return;
            frmCombo child = new frmCombo();
            OpenChild(child);
            // Parameters, here the saved search file, are set before the trigger so the child
            // finds them when it acts.
            MDIUtils.SetParms(item.Text, child);
            MDIUtils.SetTrigger(FormTrigger.SavedSearch, child);
        }

        private void Broadcast(string command)
        {
            // Only MDI children receive the command; floating windows are not in MdiChildren.
            foreach (Form child in MdiChildren)
                MDIUtils.SetTrigger(command, child);
        }

        private void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            switch (lblTrigger.Text)
            {
                case "ChangeLexicon":
                    LoadLexiconData();
                    FillLexicons();
                    Broadcast("ChangeLexicon");
                    break;
                case "UpdateLexicons":
                    FillLexicons();
                    Broadcast("UpdateLexicons");
                    break;
                case "ChangeUser":
                    LoadRecent();
                    break;
                case "UpdateLengths":
                    Broadcast("UpdateLengths");
                    break;
                // Unknown text, including the reset value Trigger, returns without resetting, so
                // the reset below does not recurse.
                default:
                    return;
            }
            lblTrigger.Text = "Trigger";
        }

        private void btnCopyDatabase_Click(object sender, EventArgs e)
        {
            SaveFileDialog d = new SaveFileDialog();
            d.Filter = "SQLite database (*.db3)|*.db3";
            d.InitialDirectory = Settings.Default.usrFolder;
            // Nothing is copied if the dialog is cancelled.
            if (d.ShowDialog() == DialogResult.OK)
                DBManager.CopyDatabase(d.FileName);
        }

        private void btnOtherDatabase_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "SQLite database (*.db3;*.db)|*.db3;*.db";
            d.InitialDirectory = Settings.Default.usrFolder;
            if (d.ShowDialog() != DialogResult.OK) return;
            // The connection is switched only after a file is chosen, then everything is reloaded
            // from it.
            ConnectionStringBuilder.ResetConnection(d.FileName);
            ReloadDatabase();
        }

        private void ReloadDatabase()
        {
            // The database is loaded first, then the lexicon data, lexicon list and recent items
            // are read from it. Children are told last so they find fresh shared data.
            DBManager.LoadDatabase();
            LoadLexiconData();
            FillLexicons();
            LoadRecent();
            Broadcast("LoadDatabase");
        }
    }
}
