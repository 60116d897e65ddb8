/*
 * An options window that copies saved user settings into its controls when it loads and writes
 * changes back to Settings.Default. List-limit, length-limit, inner-hooks and welcome choices
 * reach Flags and Settings only when Save Settings is clicked. That click also saves and then
 * calls MDIUtils.SetTrigger with "UpdateLengths" and the parent form. History checkboxes and the
 * history limit write to Settings.Default on every change, but those handlers never call Save
 * themselves. Choosing a tile set stores it, reloads the tiles and rebuilds Probability.combs at
 * once. The remaining buttons open folders, show or restart the log file, and clear or compact the
 * history table.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    /// <summary>
    /// PopulateResources and UpdateDisplay override frmHootBase and call the base version before
    /// doing their own work.
    /// </summary>
    public class frmOptions : frmHootBase
    {
        /// <summary>
        /// Designer controls, created and laid out in InitializeComponent; the event handlers below
        /// read and write their values.
        /// </summary>
        private CheckBox chkWelcome;
        private Label lblTileSet;
        private ComboBox cboTileSet;
        private Label lblLetters;
        private Label lblLimitLength;
        private NumericUpDown numLenLimit;
        private Button btnSave;
        private TextBox txtListLimit;
        private CheckBox chkListLimited;
        private Label lblUserFolderProgress;
        private Button btnUseUserFolder;
        private Button btnFindUserFolder;
        private Label lblUserFolderMessage;
        private TextBox txtUserFolder;
        private Label lblInnerHooksMessage;
        private CheckBox chkInnerHooks;
        private GroupBox grpListOptions;
        private GroupBox grpUserFolder;
        private GroupBox grpNavigator;
        private Button btnProgFolder;
        private Button btnUserFolder;
        private Button btnViewLog;
        private Button btnTruncateLog;
        private Label lblWords;
        private Label label1;
        private GroupBox grpDisplayOptions;
        private GroupBox grpHistory;
        private Button btnClearHistory;
        private Button btnCompactHistory;
        private Label lblSearches;
        private CheckBox chkLimitHistory;
        private TextBox txtHistoryLimit;
        private CheckBox chkKeepBookmarks;
        private CheckBox chkSaveHistory;
        private CheckBox chkCompactExit;
        /// <summary>
        /// Being readonly and initialised to null, this stays null, so the check in Dispose always
        /// skips it.
        /// </summary>
        private readonly System.ComponentModel.IContainer components = null;

        public frmOptions()
        {
            // Also wires every event handler, including Load, which fills the controls from
            // settings.
            InitializeComponent();
        }

        /// <summary>
        /// Each assignment here can raise that control's change handler, so loading runs the same
        /// code as a user edit.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // If this turns the box on, chkInnerHooks_CheckedChanged runs and saves
            // Settings.Default during Load.
            chkInnerHooks.Checked = Settings.Default.showInnerHooks;
            chkWelcome.Checked = Settings.Default.ShowWelcome;
            chkListLimited.Checked = Settings.Default.usrListLimited;
            txtListLimit.Text = Settings.Default.usrListLimit.ToString();
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum 2 to
            // Maximum 21, so usrLenLimit must stay in that range.
            numLenLimit.Value = Settings.Default.usrLenLimit;
            txtUserFolder.Text = Settings.Default.usrFolder;

            // Names are added in the order getTileSets returns them, so list position p stands for
            // tile set number p + 1.
            foreach (string s in Tiles.getTileSets())
                cboTileSet.Items.Add(s);
            // Items must be filled before SelectedIndex is set, because an index outside
            // -1..Count-1 throws ArgumentOutOfRangeException. usrTileSet is one-based and the
            // index zero-based. Setting it raises cboTileSet_SelectedIndexChanged, which reloads
            // the tiles, rebuilds the combination table and rewrites usrTileSet.
            cboTileSet.SelectedIndex = Settings.Default.usrTileSet - 1;

            // These assignments fire the CheckedChanged handlers below, which write the same
            // values back into Settings.
            chkLimitHistory.Checked = Settings.Default.usrLimitHistory;
            chkSaveHistory.Checked = Settings.Default.usrSaveHistory;
            chkKeepBookmarks.Checked = Settings.Default.usrKeepBookmarks;
            // This fires txtHistoryLimit_TextChanged, which parses the text and stores the same
            // number again.
            txtHistoryLimit.Text = Settings.Default.usrHistoryLimit.ToString();
            chkCompactExit.Checked = Settings.Default.usrCompactHistory;

            // Localised captions replace the designer text, then the user button colours are
            // applied.
            PopulateResources();
            UpdateDisplay();
        }

        /// <summary>
        /// Runs on user clicks and on the Load assignment, and saves everything assigned to
        /// Settings.Default so far, including pending history changes.
        /// </summary>
        private void chkInnerHooks_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Save();
        }

        private void txtListLimit_Leave(object sender, EventArgs e)
        {
        }

        private void chkListLimited_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Digits and control keys such as Backspace get through; any other key is swallowed by
        /// setting Handled. For example, 'a' is neither, so Handled becomes true. KeyPress does not
        /// see pasted text.
        /// </summary>
        private void txtListLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
                e.Handled = !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Flags receives the values for the running program and Settings stores them, both taken
        /// from the same controls.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Flags.InnerHooks = chkInnerHooks.Checked;
            // Text that is not a number keeps the limit in use, as the history limit does.
            if (int.TryParse(txtListLimit.Text, out int listLimit)) Flags.listLimit = listLimit;
            Flags.listLimited = chkListLimited.Checked;
            // The control's range of 2 to 21 fits in a short, so the cast from decimal loses
            // nothing.
            Flags.lenLimit = (short)numLenLimit.Value;

            Settings.Default.showInnerHooks = chkInnerHooks.Checked;
            // Copied from Flags, so failed parsing stores the unchanged limit rather than the box
            // text.
            Settings.Default.usrListLimit = Flags.listLimit;
            Settings.Default.usrListLimited = chkListLimited.Checked;
            Settings.Default.usrLenLimit = (short)numLenLimit.Value;
            Settings.Default.ShowWelcome = chkWelcome.Checked;
            // Saves the tile set and history values assigned earlier by their handlers too.
            Settings.Default.Save();
            MDIUtils.SetTrigger("UpdateLengths", ParentForm);

            MessageBox.Show("Settings Saved");
        }

        private void btnFindUserFolder_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder already typed; choosing a folder only fills the box,
            // and Use Folder must still be clicked.
            var folderBrowserDialog1 = new FolderBrowserDialog
            {
                ShowNewFolderButton = true,
                SelectedPath = txtUserFolder.Text
            };
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtUserFolder.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnUseUserFolder_Click(object sender, EventArgs e)
        {
            // Empty text or a folder that does not exist does nothing and shows no message.
            if (txtUserFolder.Text == "")
                return;
            if (Directory.Exists(txtUserFolder.Text))
            {
                // The trailing backslash lets other code append file names directly, e.g.
                // "C:\Hoot" gives usrFolder + "hoot.log" = "C:\Hoot\hoot.log".
                Settings.Default.usrFolder = txtUserFolder.Text + "\\";
                string folder = Settings.Default.usrFolder;
                Utilities.makeUsrFolders(folder);
                lblUserFolderProgress.Text = "Folder selected; Subfolders created...";
                Settings.Default.Save();
            }
        }

        private void cboTileSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index is zero-based and the stored tile set number one-based.
            Settings.Default.usrTileSet = cboTileSet.SelectedIndex + 1;
            // Must run before the loop, which reads the tile count of the newly loaded set.
            Tiles.SetTiles(cboTileSet.SelectedIndex + 1);
            // Fills combs[0] to combs[20] with Combination(tilecount, n) for n = 1 to 21, the same
            // top value as numLenLimit's maximum; n = 1 goes to combs[0].
            for (int n = 1; n < 22; ++n)
                Probability.combs[n - 1] = Probability.Combination(Tiles.tiles.tilecount, n);
        }

        protected override void PopulateResources()
        {
            base.PopulateResources();
            // The "UserFolder" key supplies the caption for both the group box and the navigator
            // button.
            Text = bt.GetString("UserOptions");
            grpDisplayOptions.Text = bt.GetString("DisplayOptions");
            chkInnerHooks.Text = bt.GetString("ShowInnerHooks");
            lblInnerHooksMessage.Text = bt.GetString("InnerHooksMessage");
            chkWelcome.Text = bt.GetString("ShowWelcome");
            grpListOptions.Text = bt.GetString("ListOptions");
            lblLimitLength.Text = bt.GetString("LimitLengthTo");
            chkListLimited.Text = bt.GetString("LimitListsTo");
            lblWords.Text = bt.GetString("words");
            lblLetters.Text = bt.GetString("Letters");
            lblTileSet.Text = bt.GetString("TileSet");
            grpUserFolder.Text = bt.GetString("UserFolder");
            btnFindUserFolder.Text = bt.GetString("SelectFolder");
            btnUseUserFolder.Text = bt.GetString("UseFolder");
            lblUserFolderMessage.Text = bt.GetString("UserFolderMessage");
            grpNavigator.Text = bt.GetString("Navigator");
            btnUserFolder.Text = bt.GetString("UserFolder");
            btnProgFolder.Text = bt.GetString("ProgramFolder");
            btnViewLog.Text = bt.GetString("ViewLog");
            btnTruncateLog.Text = bt.GetString("NewLog");
            btnSave.Text = bt.GetString("SaveSettings");
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            // Only the two user-folder buttons take the stored button colours here.
            btnFindUserFolder.BackColor = Settings.Default.usrBtnColor;
            btnFindUserFolder.ForeColor = Settings.Default.usrBtnFore;
            btnUseUserFolder.BackColor = Settings.Default.usrBtnColor;
            btnUseUserFolder.ForeColor = Settings.Default.usrBtnFore;
        }

        private void btnViewLog_Click(object sender, EventArgs e)
        {
            // Depends on usrFolder ending in a backslash, as Use Folder stores it.
            string str1 = Settings.Default.usrFolder + "hoot.log";
            try
            {
                // Opens the log with the program associated with its file type.
                System.Diagnostics.Process.Start(str1);
            }
            catch
            {
                // Any exception from Process.Start lands here, so every failure is reported as
                // file not found.
                string str2 = string.Format("{0} {1}", str1, bt.GetString("NotFound"));
                string str3 = bt.GetString("FileNotFound");
                MessageBox.Show(str2, str3, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnUserFolder_Click(object sender, EventArgs e)
        {
            // explorer.exe receives the stored folder path, trailing backslash included.
            System.Diagnostics.Process.Start("explorer.exe", Settings.Default.usrFolder);
        }

        private void btnProgFolder_Click(object sender, EventArgs e)
        {
            // The folder that holds the running executable.
            string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
            System.Diagnostics.Process.Start("explorer.exe", directoryName);
        }

        private void btnTruncateLog_Click(object sender, EventArgs e)
        {
            string path = Settings.Default.usrFolder + "hoot.log";
            // Passing false overwrites the file, or creates it, so only the dated header line
            // remains.
            var text = new StreamWriter(path, false);
            text.WriteLine("======== " + DateTime.Today.ToShortDateString() + " ========");
            text.Close();
        }

        private void frmOptions_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("tools.html");
        }

        private void grpDisplayOptions_Paint(object sender, PaintEventArgs e)
        {
            // Draws a solid white border around the group box that raised Paint; the four group
            // handlers are identical and grpHistory has none.
            ControlPaint.DrawBorder(e.Graphics, ((Control)sender).ClientRectangle, Color.White, ButtonBorderStyle.Solid);
        }

        private void grpListOptions_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ((Control)sender).ClientRectangle, Color.White, ButtonBorderStyle.Solid);
        }

        private void grpUserFolder_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ((Control)sender).ClientRectangle, Color.White, ButtonBorderStyle.Solid);
        }

        private void grpNavigator_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ((Control)sender).ClientRectangle, Color.White, ButtonBorderStyle.Solid);
        }

        private void grpNavigator_Enter(object sender, EventArgs e)
        {
        }

        private void btnClearHistory_Click(object sender, EventArgs e)
        {
            // Removes every row of tblHistory; no setting, including Keep Bookmarks, is checked
            // first.
            string SQL = @"DELETE FROM tblHistory;";
            DBManager.tableCommand(SQL);
            MessageBox.Show("History Deleted");
        }

        private void chkSaveHistory_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.usrSaveHistory = chkSaveHistory.Checked;
        }

        private void chkLimitHistory_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.usrLimitHistory = chkLimitHistory.Checked;
        }

        private void chkKeepBookmarks_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.usrKeepBookmarks = chkKeepBookmarks.Checked;
        }

        private void txtHistoryLimit_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric text keeps the previous limit, e.g. "12a" fails to parse and
            // nothing is stored.
            if(txtHistoryLimit.Text != "" && int.TryParse(txtHistoryLimit.Text, out int max))
            {
                Settings.Default.usrHistoryLimit = max;
            }
        }

        private void btnCompactHistory_Click(object sender, EventArgs e)
        {
            Utilities.compactHistory();
            // Shows the stored limit, not a count returned by compactHistory.
            MessageBoxEx.Show("History Compacted to " + Settings.Default.usrHistoryLimit + " entries.", 2000);
        }

        private void chkCompactExit_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.usrCompactHistory = chkCompactExit.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only when called from Dispose(), then the base form releases the
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: numLenLimit is limited to 2 to 21 with a starting value of 15, label1
        /// is hidden, the base lblTrigger and btnRestore are restyled, and SetChildIndex fixes the
        /// z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            chkWelcome = new System.Windows.Forms.CheckBox();
            lblTileSet = new System.Windows.Forms.Label();
            cboTileSet = new System.Windows.Forms.ComboBox();
            lblLetters = new System.Windows.Forms.Label();
            lblLimitLength = new System.Windows.Forms.Label();
            numLenLimit = new System.Windows.Forms.NumericUpDown();
            btnSave = new System.Windows.Forms.Button();
            txtListLimit = new System.Windows.Forms.TextBox();
            chkListLimited = new System.Windows.Forms.CheckBox();
            lblUserFolderProgress = new System.Windows.Forms.Label();
            btnUseUserFolder = new System.Windows.Forms.Button();
            btnFindUserFolder = new System.Windows.Forms.Button();
            lblUserFolderMessage = new System.Windows.Forms.Label();
            txtUserFolder = new System.Windows.Forms.TextBox();
            lblInnerHooksMessage = new System.Windows.Forms.Label();
            chkInnerHooks = new System.Windows.Forms.CheckBox();
            grpListOptions = new System.Windows.Forms.GroupBox();
            lblWords = new System.Windows.Forms.Label();
            grpUserFolder = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            grpDisplayOptions = new System.Windows.Forms.GroupBox();
            grpNavigator = new System.Windows.Forms.GroupBox();
            btnTruncateLog = new System.Windows.Forms.Button();
            btnProgFolder = new System.Windows.Forms.Button();
            btnUserFolder = new System.Windows.Forms.Button();
            btnViewLog = new System.Windows.Forms.Button();
            grpHistory = new System.Windows.Forms.GroupBox();
            chkCompactExit = new System.Windows.Forms.CheckBox();
            btnClearHistory = new System.Windows.Forms.Button();
            btnCompactHistory = new System.Windows.Forms.Button();
            lblSearches = new System.Windows.Forms.Label();
            chkLimitHistory = new System.Windows.Forms.CheckBox();
            txtHistoryLimit = new System.Windows.Forms.TextBox();
            chkKeepBookmarks = new System.Windows.Forms.CheckBox();
            chkSaveHistory = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)numLenLimit).BeginInit();
            grpListOptions.SuspendLayout();
            grpUserFolder.SuspendLayout();
            grpDisplayOptions.SuspendLayout();
            grpNavigator.SuspendLayout();
            grpHistory.SuspendLayout();
            SuspendLayout();
            // 
            // lblTrigger
            // 
            lblTrigger.ForeColor = System.Drawing.Color.Black;
            // 
            // btnRestore
            // 
            btnRestore.BackColor = System.Drawing.Color.CornflowerBlue;
            btnRestore.ForeColor = System.Drawing.Color.White;
            btnRestore.UseVisualStyleBackColor = false;
            // 
            // chkWelcome
            // 
            chkWelcome.AutoSize = true;
            chkWelcome.Location = new System.Drawing.Point(12, 30);
            chkWelcome.Margin = new System.Windows.Forms.Padding(4);
            chkWelcome.Name = "chkWelcome";
            chkWelcome.Size = new System.Drawing.Size(175, 21);
            chkWelcome.TabIndex = 0;
            chkWelcome.Text = "Show Welcome Screen";
            chkWelcome.UseVisualStyleBackColor = true;
            // 
            // lblTileSet
            // 
            lblTileSet.AutoEllipsis = true;
            lblTileSet.AutoSize = true;
            lblTileSet.Location = new System.Drawing.Point(15, 95);
            lblTileSet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTileSet.Name = "lblTileSet";
            lblTileSet.Size = new System.Drawing.Size(56, 17);
            lblTileSet.TabIndex = 32;
            lblTileSet.Text = "Tile Set";
            // 
            // cboTileSet
            // 
            cboTileSet.FormattingEnabled = true;
            cboTileSet.Location = new System.Drawing.Point(15, 116);
            cboTileSet.Margin = new System.Windows.Forms.Padding(4);
            cboTileSet.Name = "cboTileSet";
            cboTileSet.Size = new System.Drawing.Size(288, 24);
            cboTileSet.TabIndex = 2;
            cboTileSet.SelectedIndexChanged += cboTileSet_SelectedIndexChanged;
            // 
            // lblLetters
            // 
            lblLetters.AutoEllipsis = true;
            lblLetters.Location = new System.Drawing.Point(213, 60);
            lblLetters.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblLetters.Name = "lblLetters";
            lblLetters.Size = new System.Drawing.Size(81, 16);
            lblLetters.TabIndex = 30;
            lblLetters.Text = "letters";
            // 
            // lblLimitLength
            // 
            lblLimitLength.AutoEllipsis = true;
            lblLimitLength.Location = new System.Drawing.Point(15, 60);
            lblLimitLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblLimitLength.Name = "lblLimitLength";
            lblLimitLength.Size = new System.Drawing.Size(112, 25);
            lblLimitLength.TabIndex = 29;
            lblLimitLength.Text = "Limit Length to";
            // 
            // numLenLimit
            // 
            numLenLimit.Location = new System.Drawing.Point(139, 58);
            numLenLimit.Margin = new System.Windows.Forms.Padding(4);
            numLenLimit.Maximum = new decimal(new int[] { 21, 0, 0, 0 });
            numLenLimit.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            numLenLimit.Name = "numLenLimit";
            numLenLimit.Size = new System.Drawing.Size(64, 22);
            numLenLimit.TabIndex = 1;
            numLenLimit.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // btnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnSave.AutoEllipsis = true;
            btnSave.Location = new System.Drawing.Point(450, 418);
            btnSave.Margin = new System.Windows.Forms.Padding(4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(202, 31);
            btnSave.TabIndex = 4;
            btnSave.Text = "Save Settings";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // txtListLimit
            // 
            txtListLimit.Location = new System.Drawing.Point(139, 23);
            txtListLimit.Margin = new System.Windows.Forms.Padding(4);
            txtListLimit.Name = "txtListLimit";
            txtListLimit.Size = new System.Drawing.Size(105, 22);
            txtListLimit.TabIndex = 0;
            txtListLimit.KeyPress += txtListLimit_KeyPress;
            // 
            // chkListLimited
            // 
            chkListLimited.AutoSize = true;
            chkListLimited.Location = new System.Drawing.Point(15, 26);
            chkListLimited.Margin = new System.Windows.Forms.Padding(4);
            chkListLimited.Name = "chkListLimited";
            chkListLimited.Size = new System.Drawing.Size(112, 21);
            chkListLimited.TabIndex = 25;
            chkListLimited.Text = "Limit Lists to ";
            chkListLimited.UseVisualStyleBackColor = true;
            chkListLimited.CheckedChanged += chkListLimited_CheckedChanged;
            // 
            // lblUserFolderProgress
            // 
            lblUserFolderProgress.AutoSize = true;
            lblUserFolderProgress.Location = new System.Drawing.Point(20, 48);
            lblUserFolderProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblUserFolderProgress.Name = "lblUserFolderProgress";
            lblUserFolderProgress.Size = new System.Drawing.Size(0, 17);
            lblUserFolderProgress.TabIndex = 24;
            // 
            // btnUseUserFolder
            // 
            btnUseUserFolder.AutoEllipsis = true;
            btnUseUserFolder.Location = new System.Drawing.Point(247, 28);
            btnUseUserFolder.Margin = new System.Windows.Forms.Padding(4);
            btnUseUserFolder.Name = "btnUseUserFolder";
            btnUseUserFolder.Size = new System.Drawing.Size(145, 31);
            btnUseUserFolder.TabIndex = 1;
            btnUseUserFolder.Text = "Use Folder";
            btnUseUserFolder.UseVisualStyleBackColor = true;
            btnUseUserFolder.Click += btnUseUserFolder_Click;
            // 
            // btnFindUserFolder
            // 
            btnFindUserFolder.AutoEllipsis = true;
            btnFindUserFolder.Location = new System.Drawing.Point(27, 28);
            btnFindUserFolder.Margin = new System.Windows.Forms.Padding(4);
            btnFindUserFolder.Name = "btnFindUserFolder";
            btnFindUserFolder.Size = new System.Drawing.Size(145, 31);
            btnFindUserFolder.TabIndex = 0;
            btnFindUserFolder.Text = "Select Folder";
            btnFindUserFolder.UseVisualStyleBackColor = true;
            btnFindUserFolder.Click += btnFindUserFolder_Click;
            // 
            // lblUserFolderMessage
            // 
            lblUserFolderMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lblUserFolderMessage.AutoEllipsis = true;
            lblUserFolderMessage.Location = new System.Drawing.Point(12, 89);
            lblUserFolderMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblUserFolderMessage.Name = "lblUserFolderMessage";
            lblUserFolderMessage.Size = new System.Drawing.Size(397, 0);
            lblUserFolderMessage.TabIndex = 21;
            // 
            // txtUserFolder
            // 
            txtUserFolder.Location = new System.Drawing.Point(27, 60);
            txtUserFolder.Margin = new System.Windows.Forms.Padding(4);
            txtUserFolder.Name = "txtUserFolder";
            txtUserFolder.Size = new System.Drawing.Size(361, 22);
            txtUserFolder.TabIndex = 19;
            // 
            // lblInnerHooksMessage
            // 
            lblInnerHooksMessage.AutoEllipsis = true;
            lblInnerHooksMessage.Location = new System.Drawing.Point(8, 86);
            lblInnerHooksMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblInnerHooksMessage.Name = "lblInnerHooksMessage";
            lblInnerHooksMessage.Size = new System.Drawing.Size(279, 58);
            lblInnerHooksMessage.TabIndex = 18;
            lblInnerHooksMessage.Text = "If inner hooks have not been indexed they must be searched each time and may take longer to get results for long lists. ";
            // 
            // chkInnerHooks
            // 
            chkInnerHooks.AutoSize = true;
            chkInnerHooks.Location = new System.Drawing.Point(12, 58);
            chkInnerHooks.Margin = new System.Windows.Forms.Padding(4);
            chkInnerHooks.Name = "chkInnerHooks";
            chkInnerHooks.Size = new System.Drawing.Size(144, 21);
            chkInnerHooks.TabIndex = 1;
            chkInnerHooks.Text = "Show Inner Hooks";
            chkInnerHooks.UseVisualStyleBackColor = true;
            chkInnerHooks.CheckedChanged += chkInnerHooks_CheckedChanged;
            // 
            // grpListOptions
            // 
            grpListOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            grpListOptions.Controls.Add(lblWords);
            grpListOptions.Controls.Add(numLenLimit);
            grpListOptions.Controls.Add(txtListLimit);
            grpListOptions.Controls.Add(chkListLimited);
            grpListOptions.Controls.Add(lblUserFolderProgress);
            grpListOptions.Controls.Add(lblTileSet);
            grpListOptions.Controls.Add(lblLetters);
            grpListOptions.Controls.Add(cboTileSet);
            grpListOptions.Controls.Add(lblLimitLength);
            grpListOptions.Location = new System.Drawing.Point(337, 21);
            grpListOptions.Margin = new System.Windows.Forms.Padding(4);
            grpListOptions.Name = "grpListOptions";
            grpListOptions.Padding = new System.Windows.Forms.Padding(4);
            grpListOptions.Size = new System.Drawing.Size(316, 153);
            grpListOptions.TabIndex = 1;
            grpListOptions.TabStop = false;
            grpListOptions.Text = "List Options";
            grpListOptions.Paint += grpListOptions_Paint;
            // 
            // lblWords
            // 
            lblWords.AutoEllipsis = true;
            lblWords.Location = new System.Drawing.Point(253, 27);
            lblWords.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblWords.Name = "lblWords";
            lblWords.Size = new System.Drawing.Size(55, 16);
            lblWords.TabIndex = 33;
            lblWords.Text = "words";
            // 
            // grpUserFolder
            // 
            grpUserFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            grpUserFolder.Controls.Add(label1);
            grpUserFolder.Controls.Add(btnUseUserFolder);
            grpUserFolder.Controls.Add(btnFindUserFolder);
            grpUserFolder.Controls.Add(lblUserFolderMessage);
            grpUserFolder.Controls.Add(txtUserFolder);
            grpUserFolder.Location = new System.Drawing.Point(20, 181);
            grpUserFolder.Margin = new System.Windows.Forms.Padding(4);
            grpUserFolder.Name = "grpUserFolder";
            grpUserFolder.Padding = new System.Windows.Forms.Padding(4);
            grpUserFolder.Size = new System.Drawing.Size(417, 150);
            grpUserFolder.TabIndex = 2;
            grpUserFolder.TabStop = false;
            grpUserFolder.Text = "User Folder";
            grpUserFolder.Paint += grpUserFolder_Paint;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(24, 107);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(235, 17);
            label1.TabIndex = 71;
            label1.Text = "rm.GetString(\"UserFolderMessage\")";
            label1.Visible = false;
            // 
            // grpDisplayOptions
            // 
            grpDisplayOptions.Controls.Add(lblInnerHooksMessage);
            grpDisplayOptions.Controls.Add(chkInnerHooks);
            grpDisplayOptions.Controls.Add(chkWelcome);
            grpDisplayOptions.Location = new System.Drawing.Point(20, 21);
            grpDisplayOptions.Margin = new System.Windows.Forms.Padding(4);
            grpDisplayOptions.Name = "grpDisplayOptions";
            grpDisplayOptions.Padding = new System.Windows.Forms.Padding(4);
            grpDisplayOptions.Size = new System.Drawing.Size(297, 153);
            grpDisplayOptions.TabIndex = 0;
            grpDisplayOptions.TabStop = false;
            grpDisplayOptions.Text = "Display Options";
            grpDisplayOptions.Paint += grpDisplayOptions_Paint;
            // 
            // grpNavigator
            // 
            grpNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            grpNavigator.Controls.Add(btnTruncateLog);
            grpNavigator.Controls.Add(btnProgFolder);
            grpNavigator.Controls.Add(btnUserFolder);
            grpNavigator.Controls.Add(btnViewLog);
            grpNavigator.Location = new System.Drawing.Point(20, 339);
            grpNavigator.Margin = new System.Windows.Forms.Padding(4);
            grpNavigator.Name = "grpNavigator";
            grpNavigator.Padding = new System.Windows.Forms.Padding(4);
            grpNavigator.Size = new System.Drawing.Size(417, 111);
            grpNavigator.TabIndex = 3;
            grpNavigator.TabStop = false;
            grpNavigator.Text = "Navigator";
            grpNavigator.Paint += grpNavigator_Paint;
            grpNavigator.Enter += grpNavigator_Enter;
            // 
            // btnTruncateLog
            // 
            btnTruncateLog.AutoEllipsis = true;
            btnTruncateLog.Location = new System.Drawing.Point(139, 67);
            btnTruncateLog.Margin = new System.Windows.Forms.Padding(4);
            btnTruncateLog.Name = "btnTruncateLog";
            btnTruncateLog.Size = new System.Drawing.Size(123, 31);
            btnTruncateLog.TabIndex = 3;
            btnTruncateLog.Text = "New Log File";
            btnTruncateLog.UseVisualStyleBackColor = true;
            btnTruncateLog.Click += btnTruncateLog_Click;
            // 
            // btnProgFolder
            // 
            btnProgFolder.AutoEllipsis = true;
            btnProgFolder.Location = new System.Drawing.Point(139, 30);
            btnProgFolder.Margin = new System.Windows.Forms.Padding(4);
            btnProgFolder.Name = "btnProgFolder";
            btnProgFolder.Size = new System.Drawing.Size(123, 31);
            btnProgFolder.TabIndex = 1;
            btnProgFolder.Text = "Program Folder";
            btnProgFolder.UseVisualStyleBackColor = true;
            btnProgFolder.Click += btnProgFolder_Click;
            // 
            // btnUserFolder
            // 
            btnUserFolder.AutoEllipsis = true;
            btnUserFolder.Location = new System.Drawing.Point(27, 30);
            btnUserFolder.Margin = new System.Windows.Forms.Padding(4);
            btnUserFolder.Name = "btnUserFolder";
            btnUserFolder.Size = new System.Drawing.Size(104, 31);
            btnUserFolder.TabIndex = 0;
            btnUserFolder.Text = "User Folder";
            btnUserFolder.UseVisualStyleBackColor = true;
            btnUserFolder.Click += btnUserFolder_Click;
            // 
            // btnViewLog
            // 
            btnViewLog.AutoEllipsis = true;
            btnViewLog.Location = new System.Drawing.Point(27, 67);
            btnViewLog.Margin = new System.Windows.Forms.Padding(4);
            btnViewLog.Name = "btnViewLog";
            btnViewLog.Size = new System.Drawing.Size(104, 31);
            btnViewLog.TabIndex = 2;
            btnViewLog.Text = "View Log File";
            btnViewLog.UseVisualStyleBackColor = true;
            btnViewLog.Click += btnViewLog_Click;
            // 
            // grpHistory
            // 
            grpHistory.Controls.Add(chkCompactExit);
            grpHistory.Controls.Add(btnClearHistory);
            grpHistory.Controls.Add(btnCompactHistory);
            grpHistory.Controls.Add(lblSearches);
            grpHistory.Controls.Add(chkLimitHistory);
            grpHistory.Controls.Add(txtHistoryLimit);
            grpHistory.Controls.Add(chkKeepBookmarks);
            grpHistory.Controls.Add(chkSaveHistory);
            grpHistory.Location = new System.Drawing.Point(450, 181);
            grpHistory.Name = "grpHistory";
            grpHistory.Size = new System.Drawing.Size(201, 230);
            grpHistory.TabIndex = 88;
            grpHistory.TabStop = false;
            grpHistory.Text = "History and Bookmarks";
            // 
            // chkCompactExit
            // 
            chkCompactExit.AutoSize = true;
            chkCompactExit.Location = new System.Drawing.Point(17, 201);
            chkCompactExit.Name = "chkCompactExit";
            chkCompactExit.Size = new System.Drawing.Size(131, 21);
            chkCompactExit.TabIndex = 7;
            chkCompactExit.Text = "Compact on Exit";
            chkCompactExit.UseVisualStyleBackColor = true;
            chkCompactExit.CheckedChanged += chkCompactExit_CheckedChanged;
            // 
            // btnClearHistory
            // 
            btnClearHistory.Location = new System.Drawing.Point(106, 152);
            btnClearHistory.Name = "btnClearHistory";
            btnClearHistory.Size = new System.Drawing.Size(83, 42);
            btnClearHistory.TabIndex = 6;
            btnClearHistory.Text = "Clear History";
            btnClearHistory.UseVisualStyleBackColor = true;
            btnClearHistory.Click += btnClearHistory_Click;
            // 
            // btnCompactHistory
            // 
            btnCompactHistory.Location = new System.Drawing.Point(14, 153);
            btnCompactHistory.Name = "btnCompactHistory";
            btnCompactHistory.Size = new System.Drawing.Size(83, 42);
            btnCompactHistory.TabIndex = 5;
            btnCompactHistory.Text = "Compact History";
            btnCompactHistory.UseVisualStyleBackColor = true;
            btnCompactHistory.Click += btnCompactHistory_Click;
            // 
            // lblSearches
            // 
            lblSearches.AutoSize = true;
            lblSearches.Location = new System.Drawing.Point(126, 93);
            lblSearches.Name = "lblSearches";
            lblSearches.Size = new System.Drawing.Size(66, 17);
            lblSearches.TabIndex = 4;
            lblSearches.Text = "searches";
            // 
            // chkLimitHistory
            // 
            chkLimitHistory.AutoSize = true;
            chkLimitHistory.Location = new System.Drawing.Point(15, 62);
            chkLimitHistory.Name = "chkLimitHistory";
            chkLimitHistory.Size = new System.Drawing.Size(123, 21);
            chkLimitHistory.TabIndex = 3;
            chkLimitHistory.Text = "Limit History to";
            chkLimitHistory.UseVisualStyleBackColor = true;
            chkLimitHistory.CheckedChanged += chkLimitHistory_CheckedChanged;
            // 
            // txtHistoryLimit
            // 
            txtHistoryLimit.Location = new System.Drawing.Point(38, 88);
            txtHistoryLimit.Name = "txtHistoryLimit";
            txtHistoryLimit.Size = new System.Drawing.Size(84, 22);
            txtHistoryLimit.TabIndex = 2;
            txtHistoryLimit.TextChanged += txtHistoryLimit_TextChanged;
            // 
            // chkKeepBookmarks
            // 
            chkKeepBookmarks.AutoSize = true;
            chkKeepBookmarks.Location = new System.Drawing.Point(15, 120);
            chkKeepBookmarks.Name = "chkKeepBookmarks";
            chkKeepBookmarks.Size = new System.Drawing.Size(181, 21);
            chkKeepBookmarks.TabIndex = 1;
            chkKeepBookmarks.Text = "Always keep bookmarks";
            chkKeepBookmarks.UseVisualStyleBackColor = true;
            chkKeepBookmarks.CheckedChanged += chkKeepBookmarks_CheckedChanged;
            // 
            // chkSaveHistory
            // 
            chkSaveHistory.AutoSize = true;
            chkSaveHistory.Location = new System.Drawing.Point(15, 31);
            chkSaveHistory.Name = "chkSaveHistory";
            chkSaveHistory.Size = new System.Drawing.Size(159, 21);
            chkSaveHistory.TabIndex = 0;
            chkSaveHistory.Text = "Save Search History";
            chkSaveHistory.UseVisualStyleBackColor = true;
            chkSaveHistory.CheckedChanged += chkSaveHistory_CheckedChanged;
            // 
            // frmOptions
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(676, 463);
            Controls.Add(grpHistory);
            Controls.Add(grpNavigator);
            Controls.Add(grpDisplayOptions);
            Controls.Add(grpUserFolder);
            Controls.Add(btnSave);
            Controls.Add(grpListOptions);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(5);
            MaximumSize = new System.Drawing.Size(800, 640);
            MinimumSize = new System.Drawing.Size(691, 432);
            Name = "frmOptions";
            Text = "Options";
            Load += frmOptions_Load;
            HelpRequested += frmOptions_HelpRequested;
            Controls.SetChildIndex(grpListOptions, 0);
            Controls.SetChildIndex(btnSave, 0);
            Controls.SetChildIndex(grpUserFolder, 0);
            Controls.SetChildIndex(grpDisplayOptions, 0);
            Controls.SetChildIndex(grpNavigator, 0);
            Controls.SetChildIndex(btnRestore, 0);
            Controls.SetChildIndex(lblTrigger, 0);
            Controls.SetChildIndex(grpHistory, 0);
            ((System.ComponentModel.ISupportInitialize)numLenLimit).EndInit();
            grpListOptions.ResumeLayout(false);
            grpListOptions.PerformLayout();
            grpUserFolder.ResumeLayout(false);
            grpUserFolder.PerformLayout();
            grpDisplayOptions.ResumeLayout(false);
            grpDisplayOptions.PerformLayout();
            grpNavigator.ResumeLayout(false);
            grpHistory.ResumeLayout(false);
            grpHistory.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
