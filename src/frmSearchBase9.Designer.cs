namespace Hoot
{
    partial class frmSearchBase9
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchBase));
            this.lstResults = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popReview = new System.Windows.Forms.ToolStripMenuItem();
            this.popAnagrams = new System.Windows.Forms.ToolStripMenuItem();
            this.popSubanagrams = new System.Windows.Forms.ToolStripMenuItem();
            this.popSuperanagrams = new System.Windows.Forms.ToolStripMenuItem();
            this.popHooks = new System.Windows.Forms.ToolStripMenuItem();
            this.popFrontHooks = new System.Windows.Forms.ToolStripMenuItem();
            this.popBackHooks = new System.Windows.Forms.ToolStripMenuItem();
            this.popAnagramHooks = new System.Windows.Forms.ToolStripMenuItem();
            this.popExtensions = new System.Windows.Forms.ToolStripMenuItem();
            this.popFrontExtensions = new System.Windows.Forms.ToolStripMenuItem();
            this.popBackExtensions = new System.Windows.Forms.ToolStripMenuItem();
            this.popDoubleExtensions = new System.Windows.Forms.ToolStripMenuItem();
            this.popSubwords = new System.Windows.Forms.ToolStripMenuItem();
            this.popBlankAnagrams = new System.Windows.Forms.ToolStripMenuItem();
            this.popTranspositions = new System.Windows.Forms.ToolStripMenuItem();
            this.popMisspells = new System.Windows.Forms.ToolStripMenuItem();
            this.popConjugate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.popSaveList = new System.Windows.Forms.ToolStripMenuItem();
            this.popSaveHookList = new System.Windows.Forms.ToolStripMenuItem();
            this.popCopyList = new System.Windows.Forms.ToolStripMenuItem();
            this.popCopyHookList = new System.Windows.Forms.ToolStripMenuItem();
            this.popTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.popQuizList = new System.Windows.Forms.ToolStripMenuItem();
            this.popQuizShow = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.lblLexicon = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusWordStats = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.lblDefinition = new System.Windows.Forms.Label();
            this.lstExtensions = new System.Windows.Forms.ListBox();
            this.lblContextWord = new System.Windows.Forms.Label();
            this.lstHooks = new System.Windows.Forms.ListBox();
            this.lstBA = new System.Windows.Forms.ListBox();
            this.lblBA = new System.Windows.Forms.Label();
            this.lblExtensions = new System.Windows.Forms.Label();
            this.lblHooks = new System.Windows.Forms.Label();
            this.lblInLexicon = new System.Windows.Forms.Label();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.lblTimer = new System.Windows.Forms.Label();
            this.sand = new System.Windows.Forms.Button();
            this.floatRibbon = new System.Windows.Forms.MenuStrip();
            this.Sort = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortAlpha = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortScore = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortProb = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortAlphagram = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortAnagrams = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator = new System.Windows.Forms.ToolStripMenuItem();
            this.Display = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWord = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHooks = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAlphagrams = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDefinition = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStats = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSpecial = new System.Windows.Forms.ToolStripMenuItem();
            this.Slides = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSlides = new System.Windows.Forms.ToolStripMenuItem();
            this.btnQuizzes = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTiny = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSlideQuiz = new System.Windows.Forms.ToolStripMenuItem();
            this.btnListQuiz = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.floatRibbon.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstResults
            // 
            this.lstResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstResults.ContextMenuStrip = this.contextMenuStrip1;
            this.lstResults.DisplayMember = "\"Word\"";
            this.lstResults.Font = new System.Drawing.Font("Ubuntu Mono", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstResults.FormattingEnabled = true;
            this.lstResults.HorizontalScrollbar = true;
            this.lstResults.ItemHeight = 22;
            this.lstResults.Location = new System.Drawing.Point(233, 18);
            this.lstResults.Margin = new System.Windows.Forms.Padding(4);
            this.lstResults.MinimumSize = new System.Drawing.Size(132, 307);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(505, 488);
            this.lstResults.TabIndex = 9;
            this.lstResults.SelectedIndexChanged += new System.EventHandler(this.lstResults_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popReview,
            this.popAnagrams,
            this.popSubanagrams,
            this.popSuperanagrams,
            this.popHooks,
            this.popAnagramHooks,
            this.popExtensions,
            this.popSubwords,
            this.popBlankAnagrams,
            this.popTranspositions,
            this.popMisspells,
            this.popConjugate,
            this.toolStripSeparator1,
            this.popSaveList,
            this.popSaveHookList,
            this.popCopyList,
            this.popCopyHookList,
            this.popTransfer,
            this.toolStripSeparator2,
            this.popQuizList,
            this.popQuizShow});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(191, 472);
            // 
            // popReview
            // 
            this.popReview.Name = "popReview";
            this.popReview.Size = new System.Drawing.Size(190, 24);
            this.popReview.Text = "Quick Review";
            this.popReview.Click += new System.EventHandler(this.popReview_Click);
            // 
            // popAnagrams
            // 
            this.popAnagrams.Name = "popAnagrams";
            this.popAnagrams.Size = new System.Drawing.Size(190, 24);
            this.popAnagrams.Text = "Anagrams";
            this.popAnagrams.Click += new System.EventHandler(this.popAnagrams_Click);
            // 
            // popSubanagrams
            // 
            this.popSubanagrams.Name = "popSubanagrams";
            this.popSubanagrams.Size = new System.Drawing.Size(190, 24);
            this.popSubanagrams.Text = "Subanagrams";
            this.popSubanagrams.Click += new System.EventHandler(this.popSubanagrams_Click);
            // 
            // popSuperanagrams
            // 
            this.popSuperanagrams.Name = "popSuperanagrams";
            this.popSuperanagrams.Size = new System.Drawing.Size(190, 24);
            this.popSuperanagrams.Text = "Superanagrams";
            this.popSuperanagrams.Click += new System.EventHandler(this.popSuperanagrams_Click);
            // 
            // popHooks
            // 
            this.popHooks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popFrontHooks,
            this.popBackHooks});
            this.popHooks.Name = "popHooks";
            this.popHooks.Size = new System.Drawing.Size(190, 24);
            this.popHooks.Text = "Hooks";
            this.popHooks.Click += new System.EventHandler(this.popHooks_Click);
            // 
            // popFrontHooks
            // 
            this.popFrontHooks.Name = "popFrontHooks";
            this.popFrontHooks.Size = new System.Drawing.Size(164, 26);
            this.popFrontHooks.Text = "Front Hooks";
            this.popFrontHooks.Click += new System.EventHandler(this.popFrontHooks_Click);
            // 
            // popBackHooks
            // 
            this.popBackHooks.Name = "popBackHooks";
            this.popBackHooks.Size = new System.Drawing.Size(164, 26);
            this.popBackHooks.Text = "Back Hooks";
            this.popBackHooks.Click += new System.EventHandler(this.popBackHooks_Click);
            // 
            // popAnagramHooks
            // 
            this.popAnagramHooks.Name = "popAnagramHooks";
            this.popAnagramHooks.Size = new System.Drawing.Size(190, 24);
            this.popAnagramHooks.Text = "Anagram Hooks";
            this.popAnagramHooks.Click += new System.EventHandler(this.popAnagramHooks_Click);
            // 
            // popExtensions
            // 
            this.popExtensions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popFrontExtensions,
            this.popBackExtensions,
            this.popDoubleExtensions});
            this.popExtensions.Name = "popExtensions";
            this.popExtensions.Size = new System.Drawing.Size(190, 24);
            this.popExtensions.Text = "Extensions";
            this.popExtensions.Click += new System.EventHandler(this.popExtensions_Click);
            // 
            // popFrontExtensions
            // 
            this.popFrontExtensions.Name = "popFrontExtensions";
            this.popFrontExtensions.Size = new System.Drawing.Size(206, 26);
            this.popFrontExtensions.Text = "Front Extensions";
            this.popFrontExtensions.Click += new System.EventHandler(this.popFrontExtensions_Click);
            // 
            // popBackExtensions
            // 
            this.popBackExtensions.Name = "popBackExtensions";
            this.popBackExtensions.Size = new System.Drawing.Size(206, 26);
            this.popBackExtensions.Text = "Back Extensions";
            this.popBackExtensions.Click += new System.EventHandler(this.popBackExtensions_Click);
            // 
            // popDoubleExtensions
            // 
            this.popDoubleExtensions.Name = "popDoubleExtensions";
            this.popDoubleExtensions.Size = new System.Drawing.Size(206, 26);
            this.popDoubleExtensions.Text = "Double Extensions";
            this.popDoubleExtensions.Click += new System.EventHandler(this.popDoubleExtensions_Click);
            // 
            // popSubwords
            // 
            this.popSubwords.Name = "popSubwords";
            this.popSubwords.Size = new System.Drawing.Size(190, 24);
            this.popSubwords.Text = "Subwords";
            this.popSubwords.Click += new System.EventHandler(this.popSubwords_Click);
            // 
            // popBlankAnagrams
            // 
            this.popBlankAnagrams.Name = "popBlankAnagrams";
            this.popBlankAnagrams.Size = new System.Drawing.Size(190, 24);
            this.popBlankAnagrams.Text = "Blank Anagrams";
            this.popBlankAnagrams.Click += new System.EventHandler(this.popBlankAnagrams_Click);
            // 
            // popTranspositions
            // 
            this.popTranspositions.Name = "popTranspositions";
            this.popTranspositions.Size = new System.Drawing.Size(190, 24);
            this.popTranspositions.Text = "Transpositions";
            this.popTranspositions.Click += new System.EventHandler(this.popTranspositions_Click);
            // 
            // popMisspells
            // 
            this.popMisspells.Name = "popMisspells";
            this.popMisspells.Size = new System.Drawing.Size(190, 24);
            this.popMisspells.Text = "Misspells";
            this.popMisspells.Click += new System.EventHandler(this.popMisspells_Click);
            // 
            // popConjugate
            // 
            this.popConjugate.Name = "popConjugate";
            this.popConjugate.Size = new System.Drawing.Size(190, 24);
            this.popConjugate.Text = "Conjugate";
            this.popConjugate.Click += new System.EventHandler(this.popConjugate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // popSaveList
            // 
            this.popSaveList.Name = "popSaveList";
            this.popSaveList.Size = new System.Drawing.Size(190, 24);
            this.popSaveList.Text = "Save List";
            this.popSaveList.Click += new System.EventHandler(this.popSaveList_Click);
            // 
            // popSaveHookList
            // 
            this.popSaveHookList.Name = "popSaveHookList";
            this.popSaveHookList.Size = new System.Drawing.Size(190, 24);
            this.popSaveHookList.Text = "Save with Hooks";
            this.popSaveHookList.Click += new System.EventHandler(this.popSaveHookList_Click);
            // 
            // popCopyList
            // 
            this.popCopyList.Name = "popCopyList";
            this.popCopyList.Size = new System.Drawing.Size(190, 24);
            this.popCopyList.Text = "Copy List";
            this.popCopyList.Click += new System.EventHandler(this.popCopyList_Click);
            // 
            // popCopyHookList
            // 
            this.popCopyHookList.Name = "popCopyHookList";
            this.popCopyHookList.Size = new System.Drawing.Size(190, 24);
            this.popCopyHookList.Text = "Copy with Hooks";
            this.popCopyHookList.Click += new System.EventHandler(this.popCopyHookList_Click);
            // 
            // popTransfer
            // 
            this.popTransfer.Name = "popTransfer";
            this.popTransfer.Size = new System.Drawing.Size(190, 24);
            this.popTransfer.Text = "Open in Popup";
            this.popTransfer.Click += new System.EventHandler(this.popTransfer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // popQuizList
            // 
            this.popQuizList.Name = "popQuizList";
            this.popQuizList.Size = new System.Drawing.Size(190, 24);
            this.popQuizList.Text = "Quiz List Recall";
            this.popQuizList.Click += new System.EventHandler(this.popQuizList_Click);
            // 
            // popQuizShow
            // 
            this.popQuizShow.Name = "popQuizShow";
            this.popQuizShow.Size = new System.Drawing.Size(190, 24);
            this.popQuizShow.Text = "Quiz Show";
            this.popQuizShow.Click += new System.EventHandler(this.popQuizShow_Click);
            // 
            // statusStrip2
            // 
            this.statusStrip2.AutoSize = false;
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLexicon,
            this.statusCount,
            this.statusWordStats});
            this.statusStrip2.Location = new System.Drawing.Point(121, 517);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip2.Size = new System.Drawing.Size(636, 27);
            this.statusStrip2.TabIndex = 42;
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
            this.statusCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusCount.Name = "statusCount";
            this.statusCount.Size = new System.Drawing.Size(92, 22);
            this.statusCount.Text = "Word Count";
            this.statusCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusWordStats
            // 
            this.statusWordStats.BackColor = System.Drawing.Color.Transparent;
            this.statusWordStats.Name = "statusWordStats";
            this.statusWordStats.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.statusWordStats.Size = new System.Drawing.Size(454, 22);
            this.statusWordStats.Spring = true;
            this.statusWordStats.Text = "Word Stats";
            this.statusWordStats.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDetail.Controls.Add(this.lblDefinition);
            this.pnlDetail.Controls.Add(this.lstExtensions);
            this.pnlDetail.Controls.Add(this.lblContextWord);
            this.pnlDetail.Controls.Add(this.lstHooks);
            this.pnlDetail.Controls.Add(this.lstBA);
            this.pnlDetail.Controls.Add(this.lblBA);
            this.pnlDetail.Controls.Add(this.lblExtensions);
            this.pnlDetail.Controls.Add(this.lblHooks);
            this.pnlDetail.Controls.Add(this.lblInLexicon);
            this.pnlDetail.Location = new System.Drawing.Point(519, 27);
            this.pnlDetail.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(189, 469);
            this.pnlDetail.TabIndex = 47;
            this.pnlDetail.Visible = false;
            // 
            // lblDefinition
            // 
            this.lblDefinition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDefinition.AutoEllipsis = true;
            this.lblDefinition.Location = new System.Drawing.Point(11, 37);
            this.lblDefinition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDefinition.Name = "lblDefinition";
            this.lblDefinition.Size = new System.Drawing.Size(167, 55);
            this.lblDefinition.TabIndex = 75;
            this.lblDefinition.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lstExtensions
            // 
            this.lstExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lstExtensions.FormattingEnabled = true;
            this.lstExtensions.ItemHeight = 16;
            this.lstExtensions.Location = new System.Drawing.Point(4, 330);
            this.lstExtensions.Margin = new System.Windows.Forms.Padding(4);
            this.lstExtensions.Name = "lstExtensions";
            this.lstExtensions.Size = new System.Drawing.Size(169, 116);
            this.lstExtensions.TabIndex = 73;
            // 
            // lblContextWord
            // 
            this.lblContextWord.AutoEllipsis = true;
            this.lblContextWord.Font = new System.Drawing.Font("Ubuntu", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContextWord.Location = new System.Drawing.Point(11, 14);
            this.lblContextWord.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContextWord.Name = "lblContextWord";
            this.lblContextWord.Size = new System.Drawing.Size(171, 16);
            this.lblContextWord.TabIndex = 71;
            this.lblContextWord.Text = "Context Word";
            this.lblContextWord.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lstHooks
            // 
            this.lstHooks.FormattingEnabled = true;
            this.lstHooks.ItemHeight = 16;
            this.lstHooks.Location = new System.Drawing.Point(7, 107);
            this.lstHooks.Margin = new System.Windows.Forms.Padding(4);
            this.lstHooks.MaximumSize = new System.Drawing.Size(204, 404);
            this.lstHooks.Name = "lstHooks";
            this.lstHooks.Size = new System.Drawing.Size(169, 84);
            this.lstHooks.TabIndex = 68;
            this.lstHooks.TabStop = false;
            this.lstHooks.UseTabStops = false;
            // 
            // lstBA
            // 
            this.lstBA.FormattingEnabled = true;
            this.lstBA.ItemHeight = 16;
            this.lstBA.Location = new System.Drawing.Point(7, 212);
            this.lstBA.Margin = new System.Windows.Forms.Padding(4);
            this.lstBA.Name = "lstBA";
            this.lstBA.Size = new System.Drawing.Size(169, 100);
            this.lstBA.TabIndex = 69;
            // 
            // lblBA
            // 
            this.lblBA.AutoEllipsis = true;
            this.lblBA.AutoSize = true;
            this.lblBA.Location = new System.Drawing.Point(7, 196);
            this.lblBA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBA.Name = "lblBA";
            this.lblBA.Size = new System.Drawing.Size(107, 17);
            this.lblBA.TabIndex = 74;
            this.lblBA.Text = "BlankAnagrams";
            // 
            // lblExtensions
            // 
            this.lblExtensions.AutoEllipsis = true;
            this.lblExtensions.AutoSize = true;
            this.lblExtensions.Location = new System.Drawing.Point(7, 315);
            this.lblExtensions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExtensions.Name = "lblExtensions";
            this.lblExtensions.Size = new System.Drawing.Size(76, 17);
            this.lblExtensions.TabIndex = 72;
            this.lblExtensions.Text = "Extensions";
            // 
            // lblHooks
            // 
            this.lblHooks.AutoEllipsis = true;
            this.lblHooks.AutoSize = true;
            this.lblHooks.Location = new System.Drawing.Point(7, 92);
            this.lblHooks.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHooks.Name = "lblHooks";
            this.lblHooks.Size = new System.Drawing.Size(48, 17);
            this.lblHooks.TabIndex = 70;
            this.lblHooks.Text = "Hooks";
            // 
            // lblInLexicon
            // 
            this.lblInLexicon.Location = new System.Drawing.Point(7, 438);
            this.lblInLexicon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInLexicon.Name = "lblInLexicon";
            this.lblInLexicon.Size = new System.Drawing.Size(167, 25);
            this.lblInLexicon.TabIndex = 76;
            this.lblInLexicon.Text = "InLexicon";
            this.lblInLexicon.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblTrigger
            // 
            this.lblTrigger.AutoSize = true;
            this.lblTrigger.Location = new System.Drawing.Point(13, 10);
            this.lblTrigger.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTrigger.Name = "lblTrigger";
            this.lblTrigger.Size = new System.Drawing.Size(54, 17);
            this.lblTrigger.TabIndex = 48;
            this.lblTrigger.Text = "Trigger";
            this.lblTrigger.Visible = false;
            this.lblTrigger.TextChanged += new System.EventHandler(this.lblFormTrigger_TextChanged);
            // 
            // lblTimer
            // 
            this.lblTimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTimer.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTimer.Location = new System.Drawing.Point(4, 498);
            this.lblTimer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(141, 15);
            this.lblTimer.TabIndex = 115;
            this.lblTimer.Text = "Search Time";
            // 
            // sand
            // 
            this.sand.Image = global::Hoot.Properties.Resources.menu1;
            this.sand.Location = new System.Drawing.Point(0, 0);
            this.sand.Name = "sand";
            this.sand.Size = new System.Drawing.Size(32, 32);
            this.sand.TabIndex = 117;
            this.sand.UseVisualStyleBackColor = true;
            this.sand.Visible = false;
            this.sand.MouseHover += new System.EventHandler(this.sand_MouseHover);
            // 
            // floatRibbon
            // 
            this.floatRibbon.Dock = System.Windows.Forms.DockStyle.Left;
            this.floatRibbon.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.floatRibbon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sort,
            this.btnSortAlpha,
            this.btnSortScore,
            this.btnSortProb,
            this.btnSortNormal,
            this.btnSortAlphagram,
            this.btnSortEnd,
            this.btnSortAnagrams,
            this.Separator,
            this.Display,
            this.btnWord,
            this.btnHooks,
            this.btnAlphagrams,
            this.btnDefinition,
            this.btnStats,
            this.btnSpecial,
            this.Slides,
            this.btnSlides,
            this.btnTiny,
            this.btnQuizzes,
            this.btnRestore});
            this.floatRibbon.Location = new System.Drawing.Point(0, 0);
            this.floatRibbon.Name = "floatRibbon";
            this.floatRibbon.ShowItemToolTips = true;
            this.floatRibbon.Size = new System.Drawing.Size(121, 544);
            this.floatRibbon.TabIndex = 119;
            this.floatRibbon.Text = "menuStrip1";
            this.floatRibbon.MouseLeave += new System.EventHandler(this.floatRibbon_MouseLeave);
            // 
            // Sort
            // 
            this.Sort.Name = "Sort";
            this.Sort.Size = new System.Drawing.Size(108, 24);
            this.Sort.Text = "Sort";
            // 
            // btnSortAlpha
            // 
            this.btnSortAlpha.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSortAlpha.Image = global::Hoot.Properties.Resources.SortAlpha16;
            this.btnSortAlpha.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.btnSortAlpha.Name = "btnSortAlpha";
            this.btnSortAlpha.Size = new System.Drawing.Size(108, 24);
            this.btnSortAlpha.Text = "Sort Alpha";
            this.btnSortAlpha.Click += new System.EventHandler(this.btnSortAlpha_Click);
            // 
            // btnSortScore
            // 
            this.btnSortScore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSortScore.Image = global::Hoot.Properties.Resources.SortScore16;
            this.btnSortScore.Name = "btnSortScore";
            this.btnSortScore.Size = new System.Drawing.Size(108, 24);
            this.btnSortScore.Text = "Score";
            this.btnSortScore.Click += new System.EventHandler(this.btnSortScore_Click);
            // 
            // btnSortProb
            // 
            this.btnSortProb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSortProb.Image = global::Hoot.Properties.Resources.SortProb16;
            this.btnSortProb.Name = "btnSortProb";
            this.btnSortProb.Size = new System.Drawing.Size(108, 24);
            this.btnSortProb.Text = "Prob";
            this.btnSortProb.Click += new System.EventHandler(this.btnSortProb_Click);
            // 
            // btnSortNormal
            // 
            this.btnSortNormal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSortNormal.Image = global::Hoot.Properties.Resources.SortNormal16;
            this.btnSortNormal.Name = "btnSortNormal";
            this.btnSortNormal.Size = new System.Drawing.Size(108, 24);
            this.btnSortNormal.Text = "Normal";
            this.btnSortNormal.Click += new System.EventHandler(this.btnSortNormal_Click);
            // 
            // btnSortAlphagram
            // 
            this.btnSortAlphagram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSortAlphagram.Image = global::Hoot.Properties.Resources.SortAlphagram;
            this.btnSortAlphagram.Name = "btnSortAlphagram";
            this.btnSortAlphagram.Size = new System.Drawing.Size(108, 24);
            this.btnSortAlphagram.Text = "Alphagram";
            this.btnSortAlphagram.Click += new System.EventHandler(this.btnSortAlphagram_Click);
            // 
            // btnSortEnd
            // 
            this.btnSortEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSortEnd.Image = global::Hoot.Properties.Resources.SortEnd16;
            this.btnSortEnd.Name = "btnSortEnd";
            this.btnSortEnd.Size = new System.Drawing.Size(108, 24);
            this.btnSortEnd.Text = "EndLetter";
            this.btnSortEnd.Click += new System.EventHandler(this.btnSortEnd_Click);
            // 
            // btnSortAnagrams
            // 
            this.btnSortAnagrams.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSortAnagrams.Image = global::Hoot.Properties.Resources.grayowl16;
            this.btnSortAnagrams.Name = "btnSortAnagrams";
            this.btnSortAnagrams.Size = new System.Drawing.Size(108, 24);
            this.btnSortAnagrams.Text = "toolStripMenuItem2";
            this.btnSortAnagrams.Click += new System.EventHandler(this.btnSortAnagrams_Click);
            // 
            // Separator
            // 
            this.Separator.Name = "Separator";
            this.Separator.Size = new System.Drawing.Size(108, 4);
            // 
            // Display
            // 
            this.Display.Name = "Display";
            this.Display.Size = new System.Drawing.Size(108, 24);
            this.Display.Text = "Display";
            // 
            // btnWord
            // 
            this.btnWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWord.Image = global::Hoot.Properties.Resources.Words16;
            this.btnWord.Name = "btnWord";
            this.btnWord.Size = new System.Drawing.Size(108, 24);
            this.btnWord.Text = "Word";
            this.btnWord.Click += new System.EventHandler(this.btnWord_Click);
            // 
            // btnHooks
            // 
            this.btnHooks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHooks.Image = global::Hoot.Properties.Resources.Hooks16;
            this.btnHooks.Name = "btnHooks";
            this.btnHooks.Size = new System.Drawing.Size(108, 24);
            this.btnHooks.Text = "Hooks";
            this.btnHooks.Click += new System.EventHandler(this.btnHooks_Click);
            // 
            // btnAlphagrams
            // 
            this.btnAlphagrams.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlphagrams.Image = global::Hoot.Properties.Resources.Alphagram16;
            this.btnAlphagrams.Name = "btnAlphagrams";
            this.btnAlphagrams.Size = new System.Drawing.Size(108, 24);
            this.btnAlphagrams.Text = "Alphagram";
            this.btnAlphagrams.Click += new System.EventHandler(this.btnAlphagrams_Click);
            // 
            // btnDefinition
            // 
            this.btnDefinition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDefinition.Image = global::Hoot.Properties.Resources.Defs16;
            this.btnDefinition.Name = "btnDefinition";
            this.btnDefinition.Size = new System.Drawing.Size(108, 24);
            this.btnDefinition.Text = "Definition";
            this.btnDefinition.Click += new System.EventHandler(this.btnDefinition_Click);
            // 
            // btnStats
            // 
            this.btnStats.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStats.Image = global::Hoot.Properties.Resources.Stats16;
            this.btnStats.Name = "btnStats";
            this.btnStats.Size = new System.Drawing.Size(108, 24);
            this.btnStats.Text = "Stats";
            this.btnStats.Click += new System.EventHandler(this.btnStats_Click);
            // 
            // btnSpecial
            // 
            this.btnSpecial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSpecial.Image = global::Hoot.Properties.Resources.Spec16;
            this.btnSpecial.Name = "btnSpecial";
            this.btnSpecial.Size = new System.Drawing.Size(108, 24);
            this.btnSpecial.Text = "Special";
            this.btnSpecial.Click += new System.EventHandler(this.btnSpecial_Click);
            // 
            // Slides
            // 
            this.Slides.Name = "Slides";
            this.Slides.Size = new System.Drawing.Size(108, 24);
            this.Slides.Text = "Slides";
            // 
            // btnSlides
            // 
            this.btnSlides.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSlides.Image = global::Hoot.Properties.Resources.Slides16;
            this.btnSlides.Name = "btnSlides";
            this.btnSlides.Size = new System.Drawing.Size(108, 24);
            this.btnSlides.Text = "Slide show";
            this.btnSlides.Click += new System.EventHandler(this.btnSlides_Click);
            // 
            // btnQuizzes
            // 
            this.btnQuizzes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSlideQuiz,
            this.btnListQuiz});
            this.btnQuizzes.Name = "btnQuizzes";
            this.btnQuizzes.Size = new System.Drawing.Size(108, 24);
            this.btnQuizzes.Text = "Quizzes";
            // 
            // btnTiny
            // 
            this.btnTiny.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTiny.Image = global::Hoot.Properties.Resources.TinySlides16;
            this.btnTiny.Name = "btnTiny";
            this.btnTiny.Size = new System.Drawing.Size(108, 24);
            this.btnTiny.Text = "Tiny";
            this.btnTiny.Click += new System.EventHandler(this.btnTiny_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(108, 24);
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnSlideQuiz
            // 
            this.btnSlideQuiz.Name = "btnSlideQuiz";
            this.btnSlideQuiz.Size = new System.Drawing.Size(181, 26);
            this.btnSlideQuiz.Text = "btnQuiz";
            this.btnSlideQuiz.Click += new System.EventHandler(this.btnSlideQuiz_Click);
            // 
            // btnListQuiz
            // 
            this.btnListQuiz.Name = "btnListQuiz";
            this.btnListQuiz.Size = new System.Drawing.Size(181, 26);
            this.btnListQuiz.Text = "btnListQuiz";
            this.btnListQuiz.Click += new System.EventHandler(this.btnListQuiz_Click);
            // 
            // frmSearchBase9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PeachPuff;
            this.ClientSize = new System.Drawing.Size(757, 544);
            this.Controls.Add(this.sand);
            this.Controls.Add(this.lblTimer);
            this.Controls.Add(this.lblTrigger);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.floatRibbon);
            this.Controls.Add(this.lstResults);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.floatRibbon;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(401, 580);
            this.Name = "frmSearchBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Beginners Guide";
            this.Load += new System.EventHandler(this.frmSearchBase_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBeginners_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.floatRibbon.ResumeLayout(false);
            this.floatRibbon.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripMenuItem popReview;
        private System.Windows.Forms.ToolStripMenuItem popAnagrams;
        private System.Windows.Forms.ToolStripMenuItem popSubanagrams;
        private System.Windows.Forms.ToolStripMenuItem popSuperanagrams;
        private System.Windows.Forms.ToolStripMenuItem popHooks;
        private System.Windows.Forms.ToolStripMenuItem popAnagramHooks;
        private System.Windows.Forms.ToolStripMenuItem popExtensions;
        private System.Windows.Forms.ToolStripMenuItem popSubwords;
        private System.Windows.Forms.ToolStripMenuItem popBlankAnagrams;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem popSaveList;
        private System.Windows.Forms.ToolStripMenuItem popCopyList;
        private System.Windows.Forms.Label lblBA;
        private System.Windows.Forms.Label lblExtensions;
        private System.Windows.Forms.Label lblHooks;
        private System.Windows.Forms.ToolStripMenuItem popTranspositions;
        private System.Windows.Forms.ToolStripMenuItem popMisspells;
        private System.Windows.Forms.ToolStripMenuItem popConjugate;
        private System.Windows.Forms.ToolStripMenuItem popTransfer;
        private System.Windows.Forms.ToolStripMenuItem popSaveHookList;
        private System.Windows.Forms.ToolStripMenuItem popCopyHookList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem popFrontHooks;
        private System.Windows.Forms.ToolStripMenuItem popBackHooks;
        private System.Windows.Forms.ToolStripMenuItem popFrontExtensions;
        private System.Windows.Forms.ToolStripMenuItem popBackExtensions;
        private System.Windows.Forms.ToolStripMenuItem popQuizList;
        private System.Windows.Forms.ToolStripMenuItem popQuizShow;
        protected System.Windows.Forms.ListBox lstResults;
        protected System.Windows.Forms.StatusStrip statusStrip2;
        protected System.Windows.Forms.ToolStripStatusLabel statusCount;
        protected System.Windows.Forms.ToolStripStatusLabel lblLexicon;
        protected System.Windows.Forms.Panel pnlDetail;
        protected System.Windows.Forms.ToolStripStatusLabel statusWordStats;
        protected System.Windows.Forms.Label lblTrigger;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        protected System.Windows.Forms.Label lblDefinition;
        protected System.Windows.Forms.ListBox lstExtensions;
        protected System.Windows.Forms.Label lblContextWord;
        protected System.Windows.Forms.ListBox lstHooks;
        protected System.Windows.Forms.ListBox lstBA;
        protected System.Windows.Forms.Label lblInLexicon;
        private System.Windows.Forms.ToolStripMenuItem popDoubleExtensions;
        protected System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Button sand;
        private System.Windows.Forms.MenuStrip floatRibbon;
        private System.Windows.Forms.ToolStripMenuItem Sort;
        private System.Windows.Forms.ToolStripMenuItem btnSortAlpha;
        private System.Windows.Forms.ToolStripMenuItem btnSortScore;
        private System.Windows.Forms.ToolStripMenuItem btnSortProb;
        private System.Windows.Forms.ToolStripMenuItem btnSortNormal;
        private System.Windows.Forms.ToolStripMenuItem btnSortAlphagram;
        private System.Windows.Forms.ToolStripMenuItem btnSortEnd;
        private System.Windows.Forms.ToolStripMenuItem btnSortAnagrams;
        private System.Windows.Forms.ToolStripMenuItem Separator;
        private System.Windows.Forms.ToolStripMenuItem Display;
        private System.Windows.Forms.ToolStripMenuItem btnWord;
        private System.Windows.Forms.ToolStripMenuItem btnHooks;
        private System.Windows.Forms.ToolStripMenuItem btnAlphagrams;
        private System.Windows.Forms.ToolStripMenuItem btnDefinition;
        private System.Windows.Forms.ToolStripMenuItem btnStats;
        private System.Windows.Forms.ToolStripMenuItem btnSpecial;
        private System.Windows.Forms.ToolStripMenuItem Slides;
        private System.Windows.Forms.ToolStripMenuItem btnSlides;
        private System.Windows.Forms.ToolStripMenuItem btnQuizzes;
        private System.Windows.Forms.ToolStripMenuItem btnTiny;
        private System.Windows.Forms.ToolStripMenuItem btnRestore;
        private System.Windows.Forms.ToolStripMenuItem btnSlideQuiz;
        private System.Windows.Forms.ToolStripMenuItem btnListQuiz;
    }
}
