namespace Hoot
{
    partial class frmSlideShow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSlideShow));
            this.SQLiteDataSet1 = new Hoot.SQLiteDataSet();
            this.wordsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.WordsTableAdapter();
            this.tableAdapterManager = new Hoot.SQLiteDataSetTableAdapters.TableAdapterManager();
            this.txtWordShow = new System.Windows.Forms.TextBox();
            this.lstBlindSource = new System.Windows.Forms.ListBox();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnTimer = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.numTimer = new System.Windows.Forms.NumericUpDown();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.wordTimer = new System.Windows.Forms.Timer(this.components);
            this.btnSelect = new System.Windows.Forms.Button();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.lblLexicon = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusWordStats = new System.Windows.Forms.ToolStripStatusLabel();
            this.chkLoop = new System.Windows.Forms.CheckBox();
            this.cboSort = new System.Windows.Forms.ComboBox();
            this.btnTiny = new System.Windows.Forms.Button();
            this.chkHideKnown = new System.Windows.Forms.CheckBox();
            this.chkIKnow = new System.Windows.Forms.CheckBox();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.btnHooks = new System.Windows.Forms.Button();
            this.lstFrontHooks = new System.Windows.Forms.ListBox();
            this.lstBackHooks = new System.Windows.Forms.ListBox();
            this.lblResultCount = new System.Windows.Forms.Label();
            this.lblBackHookCount = new System.Windows.Forms.Label();
            this.lblFrontHookCount = new System.Windows.Forms.Label();
            this.cboSearchType = new System.Windows.Forms.ComboBox();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            this.numLetterWidth = new System.Windows.Forms.NumericUpDown();
            this.numSelectWidth = new System.Windows.Forms.NumericUpDown();
            this.chkMulticolumn = new System.Windows.Forms.CheckBox();
            this.txtDefinition = new System.Windows.Forms.TextBox();
            this.btnShowAlphagrams = new System.Windows.Forms.Button();
            this.lblAlternate = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tblLanneRelsTableAdapter1 = new Hoot.SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.SQLiteDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimer)).BeginInit();
            this.statusStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLetterWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTrigger
            // 
            this.lblTrigger.ForeColor = System.Drawing.Color.Black;
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestore.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnRestore.ForeColor = System.Drawing.Color.White;
            this.btnRestore.Location = new System.Drawing.Point(326, 1);
            this.btnRestore.Size = new System.Drawing.Size(106, 25);
            this.btnRestore.UseVisualStyleBackColor = false;
            // 
            // SQLiteDataSet1
            // 
            this.SQLiteDataSet1.DataSetName = "SQLiteDataSet";
            this.SQLiteDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // txtWordShow
            // 
            this.txtWordShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWordShow.BackColor = System.Drawing.Color.PeachPuff;
            this.txtWordShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWordShow.Font = new System.Drawing.Font("Hoot", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWordShow.ForeColor = System.Drawing.Color.Teal;
            this.txtWordShow.Location = new System.Drawing.Point(33, 89);
            this.txtWordShow.Margin = new System.Windows.Forms.Padding(4);
            this.txtWordShow.Name = "txtWordShow";
            this.txtWordShow.ReadOnly = true;
            this.txtWordShow.Size = new System.Drawing.Size(696, 96);
            this.txtWordShow.TabIndex = 8;
            this.txtWordShow.TabStop = false;
            this.txtWordShow.Text = "ONE TWO THREE";
            this.txtWordShow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lstBlindSource
            // 
            this.lstBlindSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstBlindSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstBlindSource.FormattingEnabled = true;
            this.lstBlindSource.HorizontalScrollbar = true;
            this.lstBlindSource.ItemHeight = 18;
            this.lstBlindSource.Location = new System.Drawing.Point(16, 15);
            this.lstBlindSource.Margin = new System.Windows.Forms.Padding(4);
            this.lstBlindSource.MultiColumn = true;
            this.lstBlindSource.Name = "lstBlindSource";
            this.lstBlindSource.Size = new System.Drawing.Size(732, 400);
            this.lstBlindSource.TabIndex = 9;
            this.lstBlindSource.TabStop = false;
            this.lstBlindSource.Visible = false;
            this.lstBlindSource.SelectedIndexChanged += new System.EventHandler(this.lstBlindSource_SelectedIndexChanged);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrevious.AutoEllipsis = true;
            this.btnPrevious.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnPrevious.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPrevious.FlatAppearance.BorderSize = 0;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrevious.ForeColor = System.Drawing.Color.White;
            this.btnPrevious.Location = new System.Drawing.Point(220, 332);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(100, 28);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFirst.AutoEllipsis = true;
            this.btnFirst.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnFirst.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFirst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFirst.ForeColor = System.Drawing.Color.White;
            this.btnFirst.Location = new System.Drawing.Point(109, 332);
            this.btnFirst.Margin = new System.Windows.Forms.Padding(4);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(100, 28);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.Text = "First";
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNext.AutoEllipsis = true;
            this.btnNext.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnNext.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(441, 332);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 28);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnLast.AutoEllipsis = true;
            this.btnLast.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnLast.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnLast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLast.ForeColor = System.Drawing.Color.White;
            this.btnLast.Location = new System.Drawing.Point(552, 332);
            this.btnLast.Margin = new System.Windows.Forms.Padding(4);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(100, 28);
            this.btnLast.TabIndex = 4;
            this.btnLast.Text = "Last";
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(169, 4);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(424, 60);
            this.lblTitle.TabIndex = 14;
            this.lblTitle.Text = "lblTitle";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTimer
            // 
            this.btnTimer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTimer.AutoEllipsis = true;
            this.btnTimer.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnTimer.ForeColor = System.Drawing.Color.White;
            this.btnTimer.Location = new System.Drawing.Point(184, 368);
            this.btnTimer.Margin = new System.Windows.Forms.Padding(4);
            this.btnTimer.Name = "btnTimer";
            this.btnTimer.Size = new System.Drawing.Size(73, 31);
            this.btnTimer.TabIndex = 6;
            this.btnTimer.Text = "Start";
            this.btnTimer.UseVisualStyleBackColor = false;
            this.btnTimer.Click += new System.EventHandler(this.btnTimer_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.progressBar1.BackColor = System.Drawing.Color.PeachPuff;
            this.progressBar1.Location = new System.Drawing.Point(104, 424);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(552, 10);
            this.progressBar1.Step = 5;
            this.progressBar1.TabIndex = 17;
            this.progressBar1.Visible = false;
            // 
            // numTimer
            // 
            this.numTimer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.numTimer.Location = new System.Drawing.Point(120, 370);
            this.numTimer.Margin = new System.Windows.Forms.Padding(4);
            this.numTimer.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numTimer.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTimer.Name = "numTimer";
            this.numTimer.Size = new System.Drawing.Size(56, 22);
            this.numTimer.TabIndex = 5;
            this.numTimer.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numTimer.ValueChanged += new System.EventHandler(this.numTimer_ValueChanged);
            // 
            // lblSeconds
            // 
            this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSeconds.AutoEllipsis = true;
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(119, 394);
            this.lblSeconds.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(61, 17);
            this.lblSeconds.TabIndex = 19;
            this.lblSeconds.Text = "seconds";
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSelect.AutoEllipsis = true;
            this.btnSelect.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Location = new System.Drawing.Point(331, 332);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(100, 28);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // statusStrip2
            // 
            this.statusStrip2.AutoSize = false;
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLexicon,
            this.statusCount,
            this.statusWordStats});
            this.statusStrip2.Location = new System.Drawing.Point(0, 441);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip2.Size = new System.Drawing.Size(765, 27);
            this.statusStrip2.TabIndex = 27;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // lblLexicon
            // 
            this.lblLexicon.BackColor = System.Drawing.Color.Transparent;
            this.lblLexicon.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblLexicon.Name = "lblLexicon";
            this.lblLexicon.Size = new System.Drawing.Size(70, 22);
            this.lblLexicon.Text = "Lexicon: ";
            this.lblLexicon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusCount
            // 
            this.statusCount.BackColor = System.Drawing.Color.Transparent;
            this.statusCount.Name = "statusCount";
            this.statusCount.Size = new System.Drawing.Size(88, 22);
            this.statusCount.Text = "Word Count";
            this.statusCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusWordStats
            // 
            this.statusWordStats.BackColor = System.Drawing.Color.Transparent;
            this.statusWordStats.Name = "statusWordStats";
            this.statusWordStats.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.statusWordStats.Size = new System.Drawing.Size(587, 22);
            this.statusWordStats.Spring = true;
            this.statusWordStats.Text = "Word Stats";
            this.statusWordStats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLoop
            // 
            this.chkLoop.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkLoop.AutoSize = true;
            this.chkLoop.Location = new System.Drawing.Point(40, 374);
            this.chkLoop.Margin = new System.Windows.Forms.Padding(4);
            this.chkLoop.Name = "chkLoop";
            this.chkLoop.Size = new System.Drawing.Size(62, 21);
            this.chkLoop.TabIndex = 30;
            this.chkLoop.Text = "Loop";
            this.chkLoop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkLoop.UseVisualStyleBackColor = true;
            // 
            // cboSort
            // 
            this.cboSort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cboSort.Font = new System.Drawing.Font("Ubuntu", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSort.FormattingEnabled = true;
            this.cboSort.Location = new System.Drawing.Point(437, 369);
            this.cboSort.Margin = new System.Windows.Forms.Padding(4);
            this.cboSort.Name = "cboSort";
            this.cboSort.Size = new System.Drawing.Size(121, 27);
            this.cboSort.TabIndex = 8;
            this.cboSort.DropDown += new System.EventHandler(this.cboSort_DropDown);
            this.cboSort.SelectedIndexChanged += new System.EventHandler(this.cboSort_SelectedIndexChanged);
            this.cboSort.DropDownClosed += new System.EventHandler(this.cboSort_DropDownClosed);
            // 
            // btnTiny
            // 
            this.btnTiny.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnTiny.AutoEllipsis = true;
            this.btnTiny.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnTiny.ForeColor = System.Drawing.Color.White;
            this.btnTiny.Location = new System.Drawing.Point(33, 54);
            this.btnTiny.Margin = new System.Windows.Forms.Padding(4);
            this.btnTiny.Name = "btnTiny";
            this.btnTiny.Size = new System.Drawing.Size(73, 31);
            this.btnTiny.TabIndex = 12;
            this.btnTiny.Text = "Tiny";
            this.btnTiny.UseVisualStyleBackColor = false;
            this.btnTiny.Click += new System.EventHandler(this.btnTiny_Click);
            // 
            // chkHideKnown
            // 
            this.chkHideKnown.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkHideKnown.AutoSize = true;
            this.chkHideKnown.Location = new System.Drawing.Point(591, 66);
            this.chkHideKnown.Margin = new System.Windows.Forms.Padding(4);
            this.chkHideKnown.Name = "chkHideKnown";
            this.chkHideKnown.Size = new System.Drawing.Size(144, 21);
            this.chkHideKnown.TabIndex = 11;
            this.chkHideKnown.Text = "Hide known words";
            this.chkHideKnown.UseVisualStyleBackColor = true;
            this.chkHideKnown.CheckedChanged += new System.EventHandler(this.chkHideKnown_CheckedChanged);
            // 
            // chkIKnow
            // 
            this.chkIKnow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkIKnow.AutoSize = true;
            this.chkIKnow.Location = new System.Drawing.Point(591, 43);
            this.chkIKnow.Margin = new System.Windows.Forms.Padding(4);
            this.chkIKnow.Name = "chkIKnow";
            this.chkIKnow.Size = new System.Drawing.Size(129, 21);
            this.chkIKnow.TabIndex = 10;
            this.chkIKnow.Text = "I know this word";
            this.chkIKnow.UseVisualStyleBackColor = true;
            this.chkIKnow.Click += new System.EventHandler(this.chkIKnow_Click);
            // 
            // lstResults
            // 
            this.lstResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstResults.Font = new System.Drawing.Font("Ubuntu", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstResults.FormattingEnabled = true;
            this.lstResults.ItemHeight = 24;
            this.lstResults.Location = new System.Drawing.Point(156, 191);
            this.lstResults.Margin = new System.Windows.Forms.Padding(4);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(444, 100);
            this.lstResults.TabIndex = 55;
            this.lstResults.Visible = false;
            this.lstResults.SelectedIndexChanged += new System.EventHandler(this.lstResults_SelectedIndexChanged);
            // 
            // btnHooks
            // 
            this.btnHooks.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHooks.AutoEllipsis = true;
            this.btnHooks.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnHooks.ForeColor = System.Drawing.Color.White;
            this.btnHooks.Location = new System.Drawing.Point(352, 368);
            this.btnHooks.Margin = new System.Windows.Forms.Padding(4);
            this.btnHooks.Name = "btnHooks";
            this.btnHooks.Size = new System.Drawing.Size(73, 31);
            this.btnHooks.TabIndex = 7;
            this.btnHooks.Text = "Hooks";
            this.btnHooks.UseVisualStyleBackColor = false;
            this.btnHooks.Click += new System.EventHandler(this.btnHooks_Click);
            // 
            // lstFrontHooks
            // 
            this.lstFrontHooks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFrontHooks.Font = new System.Drawing.Font("Ubuntu", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstFrontHooks.FormattingEnabled = true;
            this.lstFrontHooks.HorizontalScrollbar = true;
            this.lstFrontHooks.ItemHeight = 24;
            this.lstFrontHooks.Location = new System.Drawing.Point(27, 2);
            this.lstFrontHooks.Margin = new System.Windows.Forms.Padding(4);
            this.lstFrontHooks.Name = "lstFrontHooks";
            this.lstFrontHooks.Size = new System.Drawing.Size(284, 100);
            this.lstFrontHooks.TabIndex = 58;
            this.lstFrontHooks.Visible = false;
            this.lstFrontHooks.SelectedIndexChanged += new System.EventHandler(this.lstFrontHooks_SelectedIndexChanged);
            // 
            // lstBackHooks
            // 
            this.lstBackHooks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstBackHooks.Font = new System.Drawing.Font("Ubuntu", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstBackHooks.FormattingEnabled = true;
            this.lstBackHooks.HorizontalScrollbar = true;
            this.lstBackHooks.ItemHeight = 24;
            this.lstBackHooks.Location = new System.Drawing.Point(19, 2);
            this.lstBackHooks.Margin = new System.Windows.Forms.Padding(4);
            this.lstBackHooks.Name = "lstBackHooks";
            this.lstBackHooks.Size = new System.Drawing.Size(274, 100);
            this.lstBackHooks.TabIndex = 59;
            this.lstBackHooks.Visible = false;
            this.lstBackHooks.SelectedIndexChanged += new System.EventHandler(this.lstBackHooks_SelectedIndexChanged);
            // 
            // lblResultCount
            // 
            this.lblResultCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblResultCount.AutoEllipsis = true;
            this.lblResultCount.BackColor = System.Drawing.Color.Transparent;
            this.lblResultCount.Location = new System.Drawing.Point(156, 300);
            this.lblResultCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResultCount.Name = "lblResultCount";
            this.lblResultCount.Size = new System.Drawing.Size(87, 20);
            this.lblResultCount.TabIndex = 60;
            this.lblResultCount.Text = "List is Empty";
            // 
            // lblBackHookCount
            // 
            this.lblBackHookCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackHookCount.AutoEllipsis = true;
            this.lblBackHookCount.BackColor = System.Drawing.Color.Transparent;
            this.lblBackHookCount.Location = new System.Drawing.Point(140, 111);
            this.lblBackHookCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBackHookCount.Name = "lblBackHookCount";
            this.lblBackHookCount.Size = new System.Drawing.Size(153, 20);
            this.lblBackHookCount.TabIndex = 61;
            this.lblBackHookCount.Text = "List is Empty";
            this.lblBackHookCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFrontHookCount
            // 
            this.lblFrontHookCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFrontHookCount.AutoEllipsis = true;
            this.lblFrontHookCount.BackColor = System.Drawing.Color.Transparent;
            this.lblFrontHookCount.Location = new System.Drawing.Point(24, 111);
            this.lblFrontHookCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrontHookCount.Name = "lblFrontHookCount";
            this.lblFrontHookCount.Size = new System.Drawing.Size(128, 17);
            this.lblFrontHookCount.TabIndex = 62;
            this.lblFrontHookCount.Text = "List is Empty";
            // 
            // cboSearchType
            // 
            this.cboSearchType.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cboSearchType.Font = new System.Drawing.Font("Ubuntu", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Location = new System.Drawing.Point(569, 369);
            this.cboSearchType.Margin = new System.Windows.Forms.Padding(4);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(157, 27);
            this.cboSearchType.TabIndex = 9;
            this.cboSearchType.DropDown += new System.EventHandler(this.cboSearchType_DropDown);
            this.cboSearchType.SelectedIndexChanged += new System.EventHandler(this.btnSearchType_SelectedIndexChanged);
            this.cboSearchType.DropDownClosed += new System.EventHandler(this.cboSearchType_DropDownClosed);
            // 
            // numLetterWidth
            // 
            this.numLetterWidth.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.numLetterWidth.Location = new System.Drawing.Point(278, 109);
            this.numLetterWidth.Margin = new System.Windows.Forms.Padding(4);
            this.numLetterWidth.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numLetterWidth.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numLetterWidth.Name = "numLetterWidth";
            this.numLetterWidth.Size = new System.Drawing.Size(48, 22);
            this.numLetterWidth.TabIndex = 66;
            this.Tips.SetToolTip(this.numLetterWidth, "Column Width");
            this.numLetterWidth.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.numLetterWidth.ValueChanged += new System.EventHandler(this.numLetterWidth_ValueChanged);
            // 
            // numSelectWidth
            // 
            this.numSelectWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numSelectWidth.Location = new System.Drawing.Point(700, 417);
            this.numSelectWidth.Margin = new System.Windows.Forms.Padding(4);
            this.numSelectWidth.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            this.numSelectWidth.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numSelectWidth.Name = "numSelectWidth";
            this.numSelectWidth.Size = new System.Drawing.Size(48, 22);
            this.numSelectWidth.TabIndex = 85;
            this.Tips.SetToolTip(this.numSelectWidth, "Column Width");
            this.numSelectWidth.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.numSelectWidth.Visible = false;
            this.numSelectWidth.ValueChanged += new System.EventHandler(this.numSelectWidth_ValueChanged);
            // 
            // chkMulticolumn
            // 
            this.chkMulticolumn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkMulticolumn.Location = new System.Drawing.Point(4, 110);
            this.chkMulticolumn.Margin = new System.Windows.Forms.Padding(4);
            this.chkMulticolumn.Name = "chkMulticolumn";
            this.chkMulticolumn.Size = new System.Drawing.Size(115, 28);
            this.chkMulticolumn.TabIndex = 65;
            this.chkMulticolumn.Text = "Multi Column";
            this.chkMulticolumn.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkMulticolumn.UseVisualStyleBackColor = true;
            this.chkMulticolumn.CheckedChanged += new System.EventHandler(this.chkMulticolumn_CheckedChanged);
            // 
            // txtDefinition
            // 
            this.txtDefinition.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDefinition.Location = new System.Drawing.Point(151, 146);
            this.txtDefinition.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.txtDefinition.Multiline = true;
            this.txtDefinition.Name = "txtDefinition";
            this.txtDefinition.ReadOnly = true;
            this.txtDefinition.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDefinition.Size = new System.Drawing.Size(461, 40);
            this.txtDefinition.TabIndex = 67;
            // 
            // btnShowAlphagrams
            // 
            this.btnShowAlphagrams.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnShowAlphagrams.AutoEllipsis = true;
            this.btnShowAlphagrams.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnShowAlphagrams.ForeColor = System.Drawing.Color.White;
            this.btnShowAlphagrams.Location = new System.Drawing.Point(111, 54);
            this.btnShowAlphagrams.Margin = new System.Windows.Forms.Padding(4);
            this.btnShowAlphagrams.Name = "btnShowAlphagrams";
            this.btnShowAlphagrams.Size = new System.Drawing.Size(103, 31);
            this.btnShowAlphagrams.TabIndex = 13;
            this.btnShowAlphagrams.Text = "Alphagram";
            this.btnShowAlphagrams.UseVisualStyleBackColor = false;
            this.btnShowAlphagrams.Click += new System.EventHandler(this.btnShowAlphagrams_Click);
            // 
            // lblAlternate
            // 
            this.lblAlternate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAlternate.BackColor = System.Drawing.Color.Transparent;
            this.lblAlternate.Font = new System.Drawing.Font("Ubuntu", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlternate.Location = new System.Drawing.Point(237, 63);
            this.lblAlternate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlternate.Name = "lblAlternate";
            this.lblAlternate.Size = new System.Drawing.Size(289, 25);
            this.lblAlternate.TabIndex = 70;
            this.lblAlternate.Text = "ALTERNATE";
            this.lblAlternate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(40, 189);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lstFrontHooks);
            this.splitContainer1.Panel1.Controls.Add(this.lblFrontHookCount);
            this.splitContainer1.Panel1.Controls.Add(this.numLetterWidth);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.chkMulticolumn);
            this.splitContainer1.Panel2.Controls.Add(this.lstBackHooks);
            this.splitContainer1.Panel2.Controls.Add(this.lblBackHookCount);
            this.splitContainer1.Size = new System.Drawing.Size(673, 137);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 84;
            // 
            // tblLanneRelsTableAdapter1
            // 
            this.tblLanneRelsTableAdapter1.ClearBeforeFill = true;
            // 
            // frmSlideShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PeachPuff;
            this.ClientSize = new System.Drawing.Size(765, 468);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.lblResultCount);
            this.Controls.Add(this.numSelectWidth);
            this.Controls.Add(this.txtWordShow);
            this.Controls.Add(this.lblAlternate);
            this.Controls.Add(this.btnShowAlphagrams);
            this.Controls.Add(this.cboSearchType);
            this.Controls.Add(this.cboSort);
            this.Controls.Add(this.btnHooks);
            this.Controls.Add(this.chkHideKnown);
            this.Controls.Add(this.chkIKnow);
            this.Controls.Add(this.btnTiny);
            this.Controls.Add(this.chkLoop);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblSeconds);
            this.Controls.Add(this.numTimer);
            this.Controls.Add(this.btnTimer);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.txtDefinition);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.lstBlindSource);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(727, 444);
            this.Name = "frmSlideShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Slide Show";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSlideShow_FormClosing);
            this.Load += new System.EventHandler(this.frmSlideShow_Load);
            this.VisibleChanged += new System.EventHandler(this.frmSlideShow_VisibleChanged);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSlideShow_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSlideShow_KeyPress);
            this.Controls.SetChildIndex(this.lstBlindSource, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.txtDefinition, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.btnPrevious, 0);
            this.Controls.SetChildIndex(this.btnFirst, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnLast, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnTimer, 0);
            this.Controls.SetChildIndex(this.numTimer, 0);
            this.Controls.SetChildIndex(this.lblSeconds, 0);
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.statusStrip2, 0);
            this.Controls.SetChildIndex(this.chkLoop, 0);
            this.Controls.SetChildIndex(this.btnTiny, 0);
            this.Controls.SetChildIndex(this.chkIKnow, 0);
            this.Controls.SetChildIndex(this.chkHideKnown, 0);
            this.Controls.SetChildIndex(this.btnHooks, 0);
            this.Controls.SetChildIndex(this.cboSort, 0);
            this.Controls.SetChildIndex(this.cboSearchType, 0);
            this.Controls.SetChildIndex(this.btnShowAlphagrams, 0);
            this.Controls.SetChildIndex(this.lblAlternate, 0);
            this.Controls.SetChildIndex(this.txtWordShow, 0);
            this.Controls.SetChildIndex(this.numSelectWidth, 0);
            this.Controls.SetChildIndex(this.lblResultCount, 0);
            this.Controls.SetChildIndex(this.lstResults, 0);
            this.Controls.SetChildIndex(this.btnRestore, 0);
            this.Controls.SetChildIndex(this.lblTrigger, 0);
            ((System.ComponentModel.ISupportInitialize)(this.SQLiteDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimer)).EndInit();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLetterWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSelectWidth)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Hoot.SQLiteDataSet SQLiteDataSet1;
        private Hoot.SQLiteDataSetTableAdapters.WordsTableAdapter wordsTableAdapter;
        private Hoot.SQLiteDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.TextBox txtWordShow;
        private System.Windows.Forms.ListBox lstBlindSource;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnTimer;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.NumericUpDown numTimer;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Timer wordTimer;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel statusWordStats;
        private System.Windows.Forms.ToolStripStatusLabel statusCount;
        private System.Windows.Forms.CheckBox chkLoop;
        private System.Windows.Forms.ComboBox cboSort;
        private System.Windows.Forms.Button btnTiny;
        private System.Windows.Forms.CheckBox chkHideKnown;
        private System.Windows.Forms.CheckBox chkIKnow;
        private System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.Button btnHooks;
        private System.Windows.Forms.ListBox lstFrontHooks;
        private System.Windows.Forms.ListBox lstBackHooks;
        private System.Windows.Forms.Label lblResultCount;
        private System.Windows.Forms.Label lblBackHookCount;
        private System.Windows.Forms.Label lblFrontHookCount;
        private System.Windows.Forms.ToolStripStatusLabel lblLexicon;
        private System.Windows.Forms.ComboBox cboSearchType;
        private System.Windows.Forms.ToolTip Tips;
        private System.Windows.Forms.CheckBox chkMulticolumn;
        private System.Windows.Forms.NumericUpDown numLetterWidth;
        private System.Windows.Forms.TextBox txtDefinition;
        private System.Windows.Forms.Button btnShowAlphagrams;
        private System.Windows.Forms.Label lblAlternate;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Hoot.SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter tblLanneRelsTableAdapter1;
        private System.Windows.Forms.NumericUpDown numSelectWidth;
    }
}
