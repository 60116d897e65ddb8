/*
 * Shows the current user's known words in a multi-column list and lets the user delete some or all
 * of them. Load creates the two table adapters, shows the user's name and calls ShowKnownWords.
 * ShowKnownWords fills a new data set, converts its Words table to a list of WordSet and binds
 * that list to the list box. Both edit handlers use the adapters created in Load, so they rely on
 * Load having run first. Both edit handlers also stop with a message while
 * Hoot.Flags.readOnlyGet() returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Linq;
using Hoot.Properties;

namespace Hoot
{
    public class frmKnownWords : frmHootBase
    {

        Hoot.SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter tblUserKnownWordsTableAdapter;
        Hoot.SQLiteDataSetTableAdapters.tblUsersTableAdapter tblUsersTableAdapter;

        SQLiteDataSet knownWords;
        /// <summary>
        /// This is the list bound to lstKnownWords. Deleting removes entries from it and then
        /// rebinds a sorted copy.
        /// </summary>
        private List<WordSet> knownList;

        #region UserControls
        private Button btnClearKnown;
        private Label userIDLabel;
        private ListBox lstKnownWords;
        private TextBox userIDTextBox;

        private Label lblUserName;
        private Button btnDeleteWords;
        private NumericUpDown numLetterWidth;
        private Label lblWidth;
        #endregion

        private IContainer components = null;
        public frmKnownWords()
        {
            InitializeComponent();
        }

        #region Loading
        private void frmKnownWords_Load(System.Object sender, EventArgs e)
        {
            tblUserKnownWordsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter();
            tblUsersTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblUsersTableAdapter();


            lblUserName.Text = tblUsersTableAdapter.CurrentUser(Settings.Default.User);

            ShowKnownWords();

        }

        /// <summary>
        /// Rebuilds the list from the database on every call, so it serves both the first load and
        /// the refresh after Clear. ValueMember and DisplayMember make each item show its Word
        /// while carrying its WordID.
        /// </summary>
        private void ShowKnownWords()
        {
            knownWords = new SQLiteDataSet();
            SQLiteDataSetTableAdapters.WordsTableAdapter wordsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.WordsTableAdapter();
            wordsTableAdapter.FillKnown(knownWords.Words, Settings.Default.User);

            knownList = new List<WordSet>();
            knownList = Conversions.dataToWordSet(knownWords.Words);


            lstKnownWords.DataSource = knownList;
            lstKnownWords.ValueMember = "WordID";
            lstKnownWords.DisplayMember = "Word";
            // Width is the letter count times the font's point size with the fraction dropped. For
            // example, 15 letters at 8.25 points gives 15 × 8 = 120 pixels.
            // numLetterWidth_ValueChanged repeats this formula, so change both together.
            lstKnownWords.ColumnWidth = (int)numLetterWidth.Value * ((int)lstKnownWords.Font.SizeInPoints);
        }

        private void btnClearKnown_Click(System.Object sender, System.EventArgs e)
        {
            if (Hoot.Flags.readOnlyGet())
            { System.Windows.Forms.MessageBox.Show(bt.GetString("DBReadOnly")); return; }
            else
            {
                string message = bt.GetString("ClearKnownWordsMessage");
                string title = bt.GetString("ClearKnownWords");

                System.Windows.Forms.DialogResult result;

                // Displays the Message box
                result = MessageBox.Show(message, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                // Only Yes clears the words; No and Cancel both leave them as they are. After
                // clearing, the list is reloaded so it shows the emptied result.
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    tblUserKnownWordsTableAdapter.ClearKnown(Settings.Default.User);
                    ShowKnownWords();                 
                }
            }
        }

        private void numLetterWidth_ValueChanged(object sender, System.EventArgs e)
        {
            lstKnownWords.ColumnWidth = (int)numLetterWidth.Value * ((int)lstKnownWords.Font.SizeInPoints);
        }

        private void btnDeleteKnown_Click(object sender, EventArgs e)
        {
            // In read-only mode the user gets a message and nothing is deleted.
            if (Hoot.Flags.readOnlyGet())
            { System.Windows.Forms.MessageBox.Show(bt.GetString("DBReadOnly")); return; }
            // Each selected object is taken from lstKnownWords.Items by its index. It is deleted
            // from the database by its WordID and the current user, and the same object is removed
            // from knownList.
            for (int i = lstKnownWords.SelectedIndices.Count - 1; i >= 0; i--)
            {
                int r = lstKnownWords.SelectedIndices[i];
                WordSet aSet = (WordSet)lstKnownWords.Items[r];
                tblUserKnownWordsTableAdapter.Delete(aSet.WordID, Settings.Default.User);
                knownList.Remove((WordSet)lstKnownWords.Items[r]);
            }
            // Sorting by Word produces a new list, and assigning it as DataSource makes the list
            // box rebind and show only the remaining words. With nothing selected, the list is
            // still re-sorted and rebound.
            knownList = knownList.OrderBy(item => item.Word.ToString()).ToList();
            lstKnownWords.DataSource = knownList;
            lstKnownWords.ClearSelected();


            // DisplayMember is set again after rebinding so items keep showing their Word text.
            lstKnownWords.DisplayMember = "Word";
            lstKnownWords.Refresh();
        }
        #endregion

        #region UIElements
        /// <summary>
        /// Sets the window title, buttons and labels from text looked up by key, after the base
        /// class has set its own.
        /// </summary>
        protected override void PopulateResources()
        {
            {
                base.PopulateResources();
                this.Text = bt.GetString("KnownWords");
                btnClearKnown.Text = (bt.GetString("ClearKnownWords"));
                lblWidth.Text = bt.GetString("ColumnWidth");
                userIDLabel.Text = bt.GetString("UserID");
                btnDeleteWords.Text = bt.GetString("DeleteWords");
            }
        }
        /// <summary>
        /// Only the Clear button takes its colours from user settings. btnDeleteWords keeps the
        /// colours set in InitializeComponent.
        /// </summary>
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            this.btnClearKnown.BackColor = Settings.Default.usrBtnColor;
            this.btnClearKnown.ForeColor = Settings.Default.usrBtnFore;
   
        }

        protected override void lblTrigger_TextChanged(object sender, System.EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);
            switch (lblTrigger.Text)
            {
                case "UpdateDisplay":
                    UpdateDisplay();
                    break;
            }
            // Resetting the text lets the same command, set again later, raise TextChanged again.
            // The reset re-enters this handler, matches no case and sets the same text, which
            // raises no further change.
            lblTrigger.Text = "Trigger";
        }


        #endregion

        #region KeyStrokes
        /// <summary>
        /// The first Escape clears the selection and a second one closes the window.
        /// </summary>
        private void lstKnownWords_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // 27 is the Escape key
            if (e.KeyChar == 27)
            {
                if (lstKnownWords.SelectedItems.Count > 0)
                    lstKnownWords.ClearSelected();
                else
                    Close();
            }
        }
        #endregion

        #region Help
        private void frmKnownWords_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("tools.html");
        }
        #endregion

        #region ClosingStuff
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// numLetterWidth runs from 4 to 20 and starts at 15. The list box is multi-column with
        /// MultiSimple selection, where each click toggles one item; btnDeleteKnown_Click reads
        /// that selection. The user ID label and text box are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKnownWords));
            this.btnClearKnown = new System.Windows.Forms.Button();
            this.userIDLabel = new System.Windows.Forms.Label();
            this.lstKnownWords = new System.Windows.Forms.ListBox();
            this.userIDTextBox = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.btnDeleteWords = new System.Windows.Forms.Button();
            this.numLetterWidth = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numLetterWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClearKnown
            // 
            this.btnClearKnown.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClearKnown.AutoEllipsis = true;
            this.btnClearKnown.Location = new System.Drawing.Point(237, 460);
            this.btnClearKnown.Margin = new Padding(4);
            this.btnClearKnown.Name = "btnClearKnown";
            this.btnClearKnown.Size = new System.Drawing.Size(195, 31);
            this.btnClearKnown.TabIndex = 2;
            this.btnClearKnown.Text = "Clear Known Words";
            this.btnClearKnown.UseVisualStyleBackColor = true;
            this.btnClearKnown.Click += new System.EventHandler(this.btnClearKnown_Click);
            // 
            // userIDLabel
            // 
            this.userIDLabel.AutoEllipsis = true;
            this.userIDLabel.AutoSize = true;
            this.userIDLabel.Location = new System.Drawing.Point(215, 452);
            this.userIDLabel.Margin = new Padding(4, 0, 4, 0);
            this.userIDLabel.Name = "userIDLabel";
            this.userIDLabel.Size = new System.Drawing.Size(59, 17);
            this.userIDLabel.TabIndex = 19;
            this.userIDLabel.Text = "User ID:";
            this.userIDLabel.Visible = false;
            // 
            // lstKnownWords
            // 
            this.lstKnownWords.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lstKnownWords.ColumnWidth = 25;
            this.lstKnownWords.FormattingEnabled = true;
            this.lstKnownWords.ItemHeight = 16;
            this.lstKnownWords.Location = new System.Drawing.Point(20, 59);
            this.lstKnownWords.Margin = new Padding(4);
            this.lstKnownWords.MultiColumn = true;
            this.lstKnownWords.Name = "lstKnownWords";
            this.lstKnownWords.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstKnownWords.Size = new System.Drawing.Size(411, 388);
            this.lstKnownWords.TabIndex = 0;
            this.lstKnownWords.KeyPress += new KeyPressEventHandler(lstKnownWords_KeyPress);
            // 
            // userIDTextBox
            // 
            this.userIDTextBox.Location = new System.Drawing.Point(219, 471);
            this.userIDTextBox.Margin = new Padding(4);
            this.userIDTextBox.Name = "userIDTextBox";
            this.userIDTextBox.Size = new System.Drawing.Size(63, 22);
            this.userIDTextBox.TabIndex = 20;
            this.userIDTextBox.Visible = false;
            // 
            // lblUserName
            // 
            this.lblUserName.AllowDrop = true;
            this.lblUserName.Font = new System.Drawing.Font("Trebuchet MS", 12F, ((FontStyle)((FontStyle.Regular))), GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Location = new System.Drawing.Point(20, 25);
            this.lblUserName.Margin = new Padding(4, 0, 4, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(240, 33);
            this.lblUserName.TabIndex = 23;
            this.lblUserName.Text = "User Name";
            // 
            // btnDeleteWords
            // 
            this.btnDeleteWords.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnDeleteWords.AutoEllipsis = true;
            this.btnDeleteWords.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDeleteWords.ForeColor = System.Drawing.Color.White;
            this.btnDeleteWords.Location = new System.Drawing.Point(20, 460);
            this.btnDeleteWords.Margin = new Padding(4);
            this.btnDeleteWords.Name = "btnDeleteWords";
            this.btnDeleteWords.Size = new System.Drawing.Size(156, 31);
            this.btnDeleteWords.TabIndex = 1;
            this.btnDeleteWords.Text = "Delete Word(s)";
            this.btnDeleteWords.UseVisualStyleBackColor = false;
            this.btnDeleteWords.Click += new System.EventHandler(this.btnDeleteKnown_Click);
            // 
            // numLetterWidth
            // 
            this.numLetterWidth.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numLetterWidth.Location = new System.Drawing.Point(384, 30);
            this.numLetterWidth.Margin = new Padding(4);
            this.numLetterWidth.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLetterWidth.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numLetterWidth.Name = "numLetterWidth";
            this.numLetterWidth.Size = new System.Drawing.Size(48, 22);
            this.numLetterWidth.TabIndex = 3;
            this.numLetterWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numLetterWidth.ValueChanged += new System.EventHandler(this.numLetterWidth_ValueChanged);
            // 
            // lblWidth
            // 
            this.lblWidth.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblWidth.AutoEllipsis = true;
            this.lblWidth.Location = new System.Drawing.Point(256, 32);
            this.lblWidth.Margin = new Padding(4, 0, 4, 0);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(132, 20);
            this.lblWidth.TabIndex = 69;
            this.lblWidth.Text = "Column Width";
            // 
            // frmKnownWords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 502);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.numLetterWidth);
            this.Controls.Add(this.btnDeleteWords);
            this.Controls.Add(this.btnClearKnown);
            this.Controls.Add(this.userIDLabel);
            this.Controls.Add(this.lstKnownWords);
            this.Controls.Add(this.userIDTextBox);
            this.Controls.Add(this.lblWidth);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "frmKnownWords";
            this.Text = "Known Words Manager";
            this.Load += new System.EventHandler(this.frmKnownWords_Load);
            this.HelpRequested += new HelpEventHandler(this.frmKnownWords_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.numLetterWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
