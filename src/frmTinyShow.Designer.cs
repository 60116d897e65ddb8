namespace Hoot
{
    partial class frmTinyShow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTinyShow));
            this.chkLoop = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lstBlindSource = new System.Windows.Forms.ListBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.wordsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.WordsTableAdapter();
            this.tableAdapterManager = new Hoot.SQLiteDataSetTableAdapters.TableAdapterManager();
            this.btnTimer = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.SQLiteDataSet1 = new Hoot.SQLiteDataSet();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.txtWordShow = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cboSort = new System.Windows.Forms.ComboBox();
            this.chkIKnow = new System.Windows.Forms.CheckBox();
            this.chkHideKnown = new System.Windows.Forms.CheckBox();
            this.Shade = new System.Windows.Forms.Label();
            this.chkTop = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.lblLexicon = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusWordStats = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.tblLanneRelsTableAdapter1 = new Hoot.SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLiteDataSet1)).BeginInit();
            this.statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLoop
            // 
            this.chkLoop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkLoop.AutoSize = true;
            this.chkLoop.Location = new System.Drawing.Point(85, 140);
            this.chkLoop.Margin = new System.Windows.Forms.Padding(4);
            this.chkLoop.Name = "chkLoop";
            this.chkLoop.Size = new System.Drawing.Size(62, 21);
            this.chkLoop.TabIndex = 50;
            this.chkLoop.Text = "Loop";
            this.chkLoop.UseVisualStyleBackColor = true;
            // 
            // lstBlindSource
            // 
            this.lstBlindSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstBlindSource.BackColor = System.Drawing.SystemColors.Window;
            this.lstBlindSource.ColumnWidth = 120;
            this.lstBlindSource.DisplayMember = "WordID";
            this.lstBlindSource.FormattingEnabled = true;
            this.lstBlindSource.ItemHeight = 16;
            this.lstBlindSource.Location = new System.Drawing.Point(1, 4);
            this.lstBlindSource.Margin = new System.Windows.Forms.Padding(4);
            this.lstBlindSource.MultiColumn = true;
            this.lstBlindSource.Name = "lstBlindSource";
            this.lstBlindSource.Size = new System.Drawing.Size(676, 196);
            this.lstBlindSource.TabIndex = 32;
            this.lstBlindSource.ValueMember = "WordID";
            this.lstBlindSource.Visible = false;
            this.lstBlindSource.SelectedIndexChanged += new System.EventHandler(this.lstBlindSource_SelectedIndexChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelect.AutoEllipsis = true;
            this.btnSelect.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Location = new System.Drawing.Point(364, 140);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(93, 27);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblSeconds
            // 
            this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSeconds.AutoEllipsis = true;
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(156, 167);
            this.lblSeconds.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(61, 17);
            this.lblSeconds.TabIndex = 41;
            this.lblSeconds.Text = "seconds";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.numericUpDown1.Location = new System.Drawing.Point(160, 139);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(56, 22);
            this.numericUpDown1.TabIndex = 6;
            this.numericUpDown1.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // wordsTableAdapter
            // 
            this.wordsTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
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
            this.tableAdapterManager.WordsTableAdapter = this.wordsTableAdapter;
            // 
            // btnTimer
            // 
            this.btnTimer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTimer.AutoEllipsis = true;
            this.btnTimer.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnTimer.ForeColor = System.Drawing.Color.White;
            this.btnTimer.Location = new System.Drawing.Point(224, 139);
            this.btnTimer.Margin = new System.Windows.Forms.Padding(4);
            this.btnTimer.Name = "btnTimer";
            this.btnTimer.Size = new System.Drawing.Size(89, 28);
            this.btnTimer.TabIndex = 7;
            this.btnTimer.Text = "Start";
            this.btnTimer.UseVisualStyleBackColor = false;
            this.btnTimer.Click += new System.EventHandler(this.btnTimer_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNext.AutoEllipsis = true;
            this.btnNext.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnNext.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(285, 97);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 28);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // SQLiteDataSet1
            // 
            this.SQLiteDataSet1.DataSetName = "SQLiteDataSet";
            this.SQLiteDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnLast
            // 
            this.btnLast.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnLast.AutoEllipsis = true;
            this.btnLast.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnLast.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLast.ForeColor = System.Drawing.Color.White;
            this.btnLast.Location = new System.Drawing.Point(412, 97);
            this.btnLast.Margin = new System.Windows.Forms.Padding(4);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(100, 28);
            this.btnLast.TabIndex = 3;
            this.btnLast.Text = "Last";
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFirst.AutoEllipsis = true;
            this.btnFirst.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnFirst.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirst.ForeColor = System.Drawing.Color.White;
            this.btnFirst.Location = new System.Drawing.Point(40, 97);
            this.btnFirst.Margin = new System.Windows.Forms.Padding(4);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(100, 28);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.Text = "First";
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrevious.AutoEllipsis = true;
            this.btnPrevious.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnPrevious.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.ForeColor = System.Drawing.Color.White;
            this.btnPrevious.Location = new System.Drawing.Point(160, 97);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(100, 28);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // txtWordShow
            // 
            this.txtWordShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWordShow.BackColor = System.Drawing.Color.PeachPuff;
            this.txtWordShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWordShow.Font = new System.Drawing.Font("Hoot", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWordShow.ForeColor = System.Drawing.Color.Teal;
            this.txtWordShow.Location = new System.Drawing.Point(7, 22);
            this.txtWordShow.Margin = new System.Windows.Forms.Padding(4);
            this.txtWordShow.Name = "txtWordShow";
            this.txtWordShow.ReadOnly = true;
            this.txtWordShow.Size = new System.Drawing.Size(667, 96);
            this.txtWordShow.TabIndex = 31;
            this.txtWordShow.TabStop = false;
            this.txtWordShow.Text = "ONE TWO THREE";
            this.txtWordShow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(85, 5);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(504, 10);
            this.progressBar1.Step = 5;
            this.progressBar1.TabIndex = 39;
            this.progressBar1.Visible = false;
            // 
            // cboSort
            // 
            this.cboSort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cboSort.FormattingEnabled = true;
            this.cboSort.Location = new System.Drawing.Point(467, 143);
            this.cboSort.Margin = new System.Windows.Forms.Padding(4);
            this.cboSort.Name = "cboSort";
            this.cboSort.Size = new System.Drawing.Size(121, 24);
            this.cboSort.TabIndex = 9;
            this.cboSort.DropDown += new System.EventHandler(this.cboSort_DropDown);
            this.cboSort.SelectedIndexChanged += new System.EventHandler(this.cboSort_SelectedIndexChanged);
            this.cboSort.DropDownClosed += new System.EventHandler(this.cboSort_DropDownClosed);
            // 
            // chkIKnow
            // 
            this.chkIKnow.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkIKnow.AutoSize = true;
            this.chkIKnow.Location = new System.Drawing.Point(528, 92);
            this.chkIKnow.Margin = new System.Windows.Forms.Padding(4);
            this.chkIKnow.Name = "chkIKnow";
            this.chkIKnow.Size = new System.Drawing.Size(129, 21);
            this.chkIKnow.TabIndex = 4;
            this.chkIKnow.Text = "I know this word";
            this.chkIKnow.UseVisualStyleBackColor = true;
            this.chkIKnow.Click += new System.EventHandler(this.chkIKnow_Click);
            // 
            // chkHideKnown
            // 
            this.chkHideKnown.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkHideKnown.AutoSize = true;
            this.chkHideKnown.Location = new System.Drawing.Point(528, 117);
            this.chkHideKnown.Margin = new System.Windows.Forms.Padding(4);
            this.chkHideKnown.Name = "chkHideKnown";
            this.chkHideKnown.Size = new System.Drawing.Size(144, 21);
            this.chkHideKnown.TabIndex = 5;
            this.chkHideKnown.Text = "Hide known words";
            this.chkHideKnown.UseVisualStyleBackColor = true;
            this.chkHideKnown.CheckedChanged += new System.EventHandler(this.chkHideKnown_CheckedChanged);
            // 
            // Shade
            // 
            this.Shade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Shade.Location = new System.Drawing.Point(0, 0);
            this.Shade.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Shade.Name = "Shade";
            this.Shade.Size = new System.Drawing.Size(677, 92);
            this.Shade.TabIndex = 53;
            // 
            // chkTop
            // 
            this.chkTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTop.AutoEllipsis = true;
            this.chkTop.Location = new System.Drawing.Point(605, 0);
            this.chkTop.Margin = new System.Windows.Forms.Padding(4);
            this.chkTop.Name = "chkTop";
            this.chkTop.Size = new System.Drawing.Size(65, 23);
            this.chkTop.TabIndex = 54;
            this.chkTop.Text = "Top";
            this.toolTip1.SetToolTip(this.chkTop, "Keep window on top");
            this.chkTop.UseVisualStyleBackColor = true;
            this.chkTop.CheckedChanged += new System.EventHandler(this.chkTop_CheckedChanged);
            // 
            // statusStrip2
            // 
            this.statusStrip2.AutoSize = false;
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLexicon,
            this.statusCount,
            this.statusWordStats});
            this.statusStrip2.Location = new System.Drawing.Point(0, 203);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip2.Size = new System.Drawing.Size(679, 27);
            this.statusStrip2.TabIndex = 55;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // lblLexicon
            // 
            this.lblLexicon.BackColor = System.Drawing.Color.Transparent;
            this.lblLexicon.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblLexicon.Name = "lblLexicon";
            this.lblLexicon.Size = new System.Drawing.Size(66, 22);
            this.lblLexicon.Text = "Lexicon:";
            this.lblLexicon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusCount
            // 
            this.statusCount.BackColor = System.Drawing.Color.Transparent;
            this.statusCount.Name = "statusCount";
            this.statusCount.Size = new System.Drawing.Size(88, 22);
            this.statusCount.Text = "Word Count";
            // 
            // statusWordStats
            // 
            this.statusWordStats.BackColor = System.Drawing.Color.Transparent;
            this.statusWordStats.Name = "statusWordStats";
            this.statusWordStats.Size = new System.Drawing.Size(505, 22);
            this.statusWordStats.Spring = true;
            this.statusWordStats.Text = "Word Stats";
            this.statusWordStats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrigger
            // 
            this.lblTrigger.AutoSize = true;
            this.lblTrigger.Location = new System.Drawing.Point(16, 4);
            this.lblTrigger.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTrigger.Name = "lblTrigger";
            this.lblTrigger.Size = new System.Drawing.Size(54, 17);
            this.lblTrigger.TabIndex = 67;
            this.lblTrigger.Text = "Trigger";
            this.lblTrigger.Visible = false;
            this.lblTrigger.TextChanged += new System.EventHandler(this.lblTrigger_TextChanged);
            // 
            // tblLanneRelsTableAdapter1
            // 
            this.tblLanneRelsTableAdapter1.ClearBeforeFill = true;
            // 
            // frmTinyShow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.PeachPuff;
            this.ClientSize = new System.Drawing.Size(679, 230);
            this.Controls.Add(this.lblTrigger);
            this.Controls.Add(this.chkTop);
            this.Controls.Add(this.txtWordShow);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.Shade);
            this.Controls.Add(this.chkHideKnown);
            this.Controls.Add(this.chkIKnow);
            this.Controls.Add(this.cboSort);
            this.Controls.Add(this.chkLoop);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblSeconds);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.btnTimer);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lstBlindSource);
            this.Controls.Add(this.statusStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTinyShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tiny Slide Show";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTinyShow_FormClosing);
            this.Load += new System.EventHandler(this.frmTinyShow_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmTinyShow_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTinyShow_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SQLiteDataSet1)).EndInit();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkLoop;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ListBox lstBlindSource;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private Hoot.SQLiteDataSetTableAdapters.WordsTableAdapter wordsTableAdapter;
        private Hoot.SQLiteDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.Button btnTimer;
        private System.Windows.Forms.Button btnNext;
        private SQLiteDataSet SQLiteDataSet1;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.TextBox txtWordShow;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cboSort;
        private System.Windows.Forms.CheckBox chkIKnow;
        private System.Windows.Forms.CheckBox chkHideKnown;
        private System.Windows.Forms.Label Shade;
        private System.Windows.Forms.CheckBox chkTop;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel lblLexicon;
        private System.Windows.Forms.ToolStripStatusLabel statusCount;
        private System.Windows.Forms.ToolStripStatusLabel statusWordStats;
        private System.Windows.Forms.Label lblTrigger;
        private Hoot.SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter tblLanneRelsTableAdapter1;
    }
}
