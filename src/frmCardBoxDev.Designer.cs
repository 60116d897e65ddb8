namespace Hoot
{
    partial class frmCardBoxDev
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCreateCardDatabase = new System.Windows.Forms.Button();
            this.cboCardBox = new System.Windows.Forms.ComboBox();
            this.cboLexicon = new System.Windows.Forms.ComboBox();
            this.cboProgram = new System.Windows.Forms.ComboBox();
            this.btnGetBox = new System.Windows.Forms.Button();
            this.lstWords = new System.Windows.Forms.ListBox();
            this.numBox = new System.Windows.Forms.NumericUpDown();
            this.cboNewCardBox = new System.Windows.Forms.ComboBox();
            this.cboHootLexicons = new System.Windows.Forms.ComboBox();
            this.cboProgramSelect = new System.Windows.Forms.ComboBox();
            this.txtAdditions = new System.Windows.Forms.TextBox();
            this.numAddBox = new System.Windows.Forms.NumericUpDown();
            this.btnAddWords = new System.Windows.Forms.Button();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.btnGetHookList = new System.Windows.Forms.Button();
            this.txtListName = new System.Windows.Forms.TextBox();
            this.lblCardBoxCreator = new System.Windows.Forms.Label();
            this.lblCreationNotes = new System.Windows.Forms.Label();
            this.grpCreation = new System.Windows.Forms.GroupBox();
            this.lblListTitle = new System.Windows.Forms.Label();
            this.lblCardGetter = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpQuery = new System.Windows.Forms.GroupBox();
            this.dtScheduled = new System.Windows.Forms.DateTimePicker();
            this.btnCardQuiz = new System.Windows.Forms.Button();
            this.btnGetScheduled = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblCards = new System.Windows.Forms.Label();
            this.lblResults = new System.Windows.Forms.Label();
            this.lblAnagrams = new System.Windows.Forms.Label();
            this.lstAnagrams = new System.Windows.Forms.ListBox();
            this.btnDropCard = new System.Windows.Forms.Button();
            this.btnDropList = new System.Windows.Forms.Button();
            this.btnMoveZero = new System.Windows.Forms.Button();
            this.btnMoveBack = new System.Windows.Forms.Button();
            this.btnMoveNext = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboListTitles = new System.Windows.Forms.ComboBox();
            this.btnAddListWords = new System.Windows.Forms.Button();
            this.lblAdditions = new System.Windows.Forms.Label();
            this.grpAdditions = new System.Windows.Forms.GroupBox();
            this.lblSelection = new System.Windows.Forms.Label();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCardQuizzes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAddBox)).BeginInit();
            this.grpCreation.SuspendLayout();
            this.grpQuery.SuspendLayout();
            this.grpAdditions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreateCardDatabase
            // 
            this.btnCreateCardDatabase.Location = new System.Drawing.Point(11, 211);
            this.btnCreateCardDatabase.Name = "btnCreateCardDatabase";
            this.btnCreateCardDatabase.Size = new System.Drawing.Size(167, 34);
            this.btnCreateCardDatabase.TabIndex = 0;
            this.btnCreateCardDatabase.Text = "Create Card Database";
            this.btnCreateCardDatabase.UseVisualStyleBackColor = true;
            this.btnCreateCardDatabase.Click += new System.EventHandler(this.btnCreateCardDatabase_Click);
            // 
            // cboCardBox
            // 
            this.cboCardBox.FormattingEnabled = true;
            this.cboCardBox.Items.AddRange(new object[] {
            "Anagrams",
            "Hooks",
            "Anagrams and Hooks",
            "List"});
            this.cboCardBox.Location = new System.Drawing.Point(16, 116);
            this.cboCardBox.Name = "cboCardBox";
            this.cboCardBox.Size = new System.Drawing.Size(169, 24);
            this.cboCardBox.TabIndex = 1;
            this.cboCardBox.SelectedIndexChanged += new System.EventHandler(this.cboCardBox_SelectedIndexChanged);
            // 
            // cboLexicon
            // 
            this.cboLexicon.FormattingEnabled = true;
            this.cboLexicon.Location = new System.Drawing.Point(16, 88);
            this.cboLexicon.Name = "cboLexicon";
            this.cboLexicon.Size = new System.Drawing.Size(169, 24);
            this.cboLexicon.TabIndex = 2;
            this.cboLexicon.SelectedIndexChanged += new System.EventHandler(this.cboLexicon_SelectedIndexChanged);
            // 
            // cboProgram
            // 
            this.cboProgram.FormattingEnabled = true;
            this.cboProgram.Items.AddRange(new object[] {
            "Hoot",
            "Zyzzyva",
            "Collins Zyzzyva"});
            this.cboProgram.Location = new System.Drawing.Point(16, 60);
            this.cboProgram.Name = "cboProgram";
            this.cboProgram.Size = new System.Drawing.Size(169, 24);
            this.cboProgram.TabIndex = 3;
            this.cboProgram.SelectedIndexChanged += new System.EventHandler(this.cboProgram_SelectedIndexChanged);
            // 
            // btnGetBox
            // 
            this.btnGetBox.Location = new System.Drawing.Point(16, 174);
            this.btnGetBox.Name = "btnGetBox";
            this.btnGetBox.Size = new System.Drawing.Size(98, 43);
            this.btnGetBox.TabIndex = 4;
            this.btnGetBox.Text = "Get Cards/Words";
            this.btnGetBox.UseVisualStyleBackColor = true;
            this.btnGetBox.Click += new System.EventHandler(this.btnGetBox_Click);
            // 
            // lstWords
            // 
            this.lstWords.FormattingEnabled = true;
            this.lstWords.ItemHeight = 16;
            this.lstWords.Location = new System.Drawing.Point(212, 54);
            this.lstWords.MultiColumn = true;
            this.lstWords.Name = "lstWords";
            this.lstWords.ScrollAlwaysVisible = true;
            this.lstWords.Size = new System.Drawing.Size(208, 404);
            this.lstWords.TabIndex = 5;
            this.lstWords.SelectedIndexChanged += new System.EventHandler(this.lstWords_SelectedIndexChanged);
            // 
            // numBox
            // 
            this.numBox.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBox.Location = new System.Drawing.Point(126, 182);
            this.numBox.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numBox.Name = "numBox";
            this.numBox.Size = new System.Drawing.Size(54, 30);
            this.numBox.TabIndex = 6;
            // 
            // cboNewCardBox
            // 
            this.cboNewCardBox.FormattingEnabled = true;
            this.cboNewCardBox.Items.AddRange(new object[] {
            "Anagrams",
            "Hooks",
            "Anagrams and Hooks",
            "List"});
            this.cboNewCardBox.Location = new System.Drawing.Point(11, 170);
            this.cboNewCardBox.Name = "cboNewCardBox";
            this.cboNewCardBox.Size = new System.Drawing.Size(168, 24);
            this.cboNewCardBox.TabIndex = 7;
            // 
            // cboHootLexicons
            // 
            this.cboHootLexicons.FormattingEnabled = true;
            this.cboHootLexicons.Location = new System.Drawing.Point(11, 126);
            this.cboHootLexicons.Name = "cboHootLexicons";
            this.cboHootLexicons.Size = new System.Drawing.Size(168, 24);
            this.cboHootLexicons.TabIndex = 2;
            this.cboHootLexicons.SelectedIndexChanged += new System.EventHandler(this.cboLexicon_SelectedIndexChanged);
            // 
            // cboProgramSelect
            // 
            this.cboProgramSelect.FormattingEnabled = true;
            this.cboProgramSelect.Items.AddRange(new object[] {
            "Hoot",
            "Zyzzyva",
            "Collins Zyzzyva"});
            this.cboProgramSelect.Location = new System.Drawing.Point(11, 82);
            this.cboProgramSelect.Name = "cboProgramSelect";
            this.cboProgramSelect.Size = new System.Drawing.Size(168, 24);
            this.cboProgramSelect.TabIndex = 3;
            this.cboProgramSelect.SelectedIndexChanged += new System.EventHandler(this.cboProgramSelect_SelectedIndexChanged);
            // 
            // txtAdditions
            // 
            this.txtAdditions.Location = new System.Drawing.Point(34, 199);
            this.txtAdditions.Multiline = true;
            this.txtAdditions.Name = "txtAdditions";
            this.txtAdditions.Size = new System.Drawing.Size(191, 155);
            this.txtAdditions.TabIndex = 8;
            this.txtAdditions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdditions_KeyPress);
            // 
            // numAddBox
            // 
            this.numAddBox.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAddBox.Location = new System.Drawing.Point(162, 360);
            this.numAddBox.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAddBox.Name = "numAddBox";
            this.numAddBox.Size = new System.Drawing.Size(54, 30);
            this.numAddBox.TabIndex = 9;
            // 
            // btnAddWords
            // 
            this.btnAddWords.Location = new System.Drawing.Point(47, 358);
            this.btnAddWords.Name = "btnAddWords";
            this.btnAddWords.Size = new System.Drawing.Size(98, 33);
            this.btnAddWords.TabIndex = 10;
            this.btnAddWords.Text = "Add Words";
            this.btnAddWords.UseVisualStyleBackColor = true;
            this.btnAddWords.Click += new System.EventHandler(this.btnAddWords_Click);
            // 
            // lstResults
            // 
            this.lstResults.DisplayMember = "Hooks";
            this.lstResults.Font = new System.Drawing.Font("Ubuntu Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstResults.FormattingEnabled = true;
            this.lstResults.HorizontalScrollbar = true;
            this.lstResults.ItemHeight = 17;
            this.lstResults.Location = new System.Drawing.Point(452, 122);
            this.lstResults.Name = "lstResults";
            this.lstResults.ScrollAlwaysVisible = true;
            this.lstResults.Size = new System.Drawing.Size(208, 497);
            this.lstResults.TabIndex = 11;
            // 
            // btnGetHookList
            // 
            this.btnGetHookList.Location = new System.Drawing.Point(562, 24);
            this.btnGetHookList.Name = "btnGetHookList";
            this.btnGetHookList.Size = new System.Drawing.Size(98, 43);
            this.btnGetHookList.TabIndex = 4;
            this.btnGetHookList.Text = "Get Lexicon Words";
            this.btnGetHookList.UseVisualStyleBackColor = true;
            this.btnGetHookList.Click += new System.EventHandler(this.btnGetHookList_Click);
            // 
            // txtListName
            // 
            this.txtListName.Location = new System.Drawing.Point(47, 416);
            this.txtListName.Name = "txtListName";
            this.txtListName.Size = new System.Drawing.Size(169, 22);
            this.txtListName.TabIndex = 12;
            // 
            // lblCardBoxCreator
            // 
            this.lblCardBoxCreator.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardBoxCreator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblCardBoxCreator.Location = new System.Drawing.Point(8, 19);
            this.lblCardBoxCreator.Name = "lblCardBoxCreator";
            this.lblCardBoxCreator.Size = new System.Drawing.Size(169, 60);
            this.lblCardBoxCreator.TabIndex = 13;
            this.lblCardBoxCreator.Text = "Card Box Creation";
            this.lblCardBoxCreator.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCreationNotes
            // 
            this.lblCreationNotes.Location = new System.Drawing.Point(13, 258);
            this.lblCreationNotes.Name = "lblCreationNotes";
            this.lblCreationNotes.Size = new System.Drawing.Size(165, 93);
            this.lblCreationNotes.TabIndex = 14;
            this.lblCreationNotes.Text = "Design so that user selects location of cards from Settings. ??\r\nBased on program selected.";
            // 
            // grpCreation
            // 
            this.grpCreation.BackColor = System.Drawing.Color.LemonChiffon;
            this.grpCreation.Controls.Add(this.lblCardBoxCreator);
            this.grpCreation.Controls.Add(this.cboNewCardBox);
            this.grpCreation.Controls.Add(this.cboProgramSelect);
            this.grpCreation.Controls.Add(this.cboHootLexicons);
            this.grpCreation.Controls.Add(this.lblCreationNotes);
            this.grpCreation.Controls.Add(this.btnCreateCardDatabase);
            this.grpCreation.Location = new System.Drawing.Point(25, 28);
            this.grpCreation.Name = "grpCreation";
            this.grpCreation.Size = new System.Drawing.Size(192, 364);
            this.grpCreation.TabIndex = 15;
            this.grpCreation.TabStop = false;
            // 
            // lblListTitle
            // 
            this.lblListTitle.Location = new System.Drawing.Point(47, 397);
            this.lblListTitle.Name = "lblListTitle";
            this.lblListTitle.Size = new System.Drawing.Size(168, 17);
            this.lblListTitle.TabIndex = 16;
            this.lblListTitle.Text = "New List Title (if list)";
            // 
            // lblCardGetter
            // 
            this.lblCardGetter.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardGetter.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblCardGetter.Location = new System.Drawing.Point(16, 19);
            this.lblCardGetter.Name = "lblCardGetter";
            this.lblCardGetter.Size = new System.Drawing.Size(169, 35);
            this.lblCardGetter.TabIndex = 17;
            this.lblCardGetter.Text = "Card Box Query";
            this.lblCardGetter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Location = new System.Drawing.Point(43, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 60);
            this.label2.TabIndex = 18;
            this.label2.Text = "Card Box Additions";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpQuery
            // 
            this.grpQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpQuery.BackColor = System.Drawing.Color.LemonChiffon;
            this.grpQuery.Controls.Add(this.dtScheduled);
            this.grpQuery.Controls.Add(this.btnCardQuiz);
            this.grpQuery.Controls.Add(this.btnGetScheduled);
            this.grpQuery.Controls.Add(this.button1);
            this.grpQuery.Controls.Add(this.lblCards);
            this.grpQuery.Controls.Add(this.lblResults);
            this.grpQuery.Controls.Add(this.lblAnagrams);
            this.grpQuery.Controls.Add(this.lstAnagrams);
            this.grpQuery.Controls.Add(this.btnDropCard);
            this.grpQuery.Controls.Add(this.btnDropList);
            this.grpQuery.Controls.Add(this.btnMoveZero);
            this.grpQuery.Controls.Add(this.btnMoveBack);
            this.grpQuery.Controls.Add(this.btnMoveNext);
            this.grpQuery.Controls.Add(this.label3);
            this.grpQuery.Controls.Add(this.cboListTitles);
            this.grpQuery.Controls.Add(this.lblCardGetter);
            this.grpQuery.Controls.Add(this.lstResults);
            this.grpQuery.Controls.Add(this.numBox);
            this.grpQuery.Controls.Add(this.lstWords);
            this.grpQuery.Controls.Add(this.btnGetHookList);
            this.grpQuery.Controls.Add(this.btnGetBox);
            this.grpQuery.Controls.Add(this.cboProgram);
            this.grpQuery.Controls.Add(this.cboLexicon);
            this.grpQuery.Controls.Add(this.cboCardBox);
            this.grpQuery.Location = new System.Drawing.Point(247, 28);
            this.grpQuery.Name = "grpQuery";
            this.grpQuery.Size = new System.Drawing.Size(686, 676);
            this.grpQuery.TabIndex = 19;
            this.grpQuery.TabStop = false;
            // 
            // dtScheduled
            // 
            this.dtScheduled.Font = new System.Drawing.Font("Ubuntu", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtScheduled.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtScheduled.Location = new System.Drawing.Point(16, 264);
            this.dtScheduled.Name = "dtScheduled";
            this.dtScheduled.Size = new System.Drawing.Size(169, 27);
            this.dtScheduled.TabIndex = 37;
            this.dtScheduled.Value = new System.DateTime(2018, 6, 28, 11, 46, 12, 0);
            // 
            // btnCardQuiz
            // 
            this.btnCardQuiz.Location = new System.Drawing.Point(39, 299);
            this.btnCardQuiz.Name = "btnCardQuiz";
            this.btnCardQuiz.Size = new System.Drawing.Size(125, 52);
            this.btnCardQuiz.TabIndex = 0;
            this.btnCardQuiz.Text = "Card Quiz (temp from selected)";
            this.btnCardQuiz.UseVisualStyleBackColor = true;
            this.btnCardQuiz.Click += new System.EventHandler(this.btnCardQuiz_Click);
            // 
            // btnGetScheduled
            // 
            this.btnGetScheduled.Location = new System.Drawing.Point(16, 227);
            this.btnGetScheduled.Name = "btnGetScheduled";
            this.btnGetScheduled.Size = new System.Drawing.Size(169, 31);
            this.btnGetScheduled.TabIndex = 36;
            this.btnGetScheduled.Text = "Get Scheduled Cards";
            this.btnGetScheduled.UseVisualStyleBackColor = true;
            this.btnGetScheduled.Click += new System.EventHandler(this.btnGetScheduled_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(36, 423);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 35);
            this.button1.TabIndex = 35;
            this.button1.Text = "Drop List Word";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnDropCard_Click);
            // 
            // lblCards
            // 
            this.lblCards.Location = new System.Drawing.Point(211, 24);
            this.lblCards.Name = "lblCards";
            this.lblCards.Size = new System.Drawing.Size(235, 30);
            this.lblCards.TabIndex = 34;
            this.lblCards.Text = "Shows cards from selected card box";
            // 
            // lblResults
            // 
            this.lblResults.Location = new System.Drawing.Point(453, 78);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(208, 38);
            this.lblResults.TabIndex = 33;
            this.lblResults.Text = "Shows matching words from Lexicon";
            // 
            // lblAnagrams
            // 
            this.lblAnagrams.Location = new System.Drawing.Point(212, 468);
            this.lblAnagrams.Name = "lblAnagrams";
            this.lblAnagrams.Size = new System.Drawing.Size(208, 36);
            this.lblAnagrams.TabIndex = 32;
            this.lblAnagrams.Text = "Shows anagrams of selected word";
            // 
            // lstAnagrams
            // 
            this.lstAnagrams.DisplayMember = "Hooks";
            this.lstAnagrams.FormattingEnabled = true;
            this.lstAnagrams.ItemHeight = 16;
            this.lstAnagrams.Location = new System.Drawing.Point(214, 506);
            this.lstAnagrams.MultiColumn = true;
            this.lstAnagrams.Name = "lstAnagrams";
            this.lstAnagrams.Size = new System.Drawing.Size(208, 116);
            this.lstAnagrams.TabIndex = 31;
            // 
            // btnDropCard
            // 
            this.btnDropCard.Location = new System.Drawing.Point(16, 382);
            this.btnDropCard.Name = "btnDropCard";
            this.btnDropCard.Size = new System.Drawing.Size(82, 35);
            this.btnDropCard.TabIndex = 30;
            this.btnDropCard.Text = "Drop Card";
            this.btnDropCard.UseVisualStyleBackColor = true;
            this.btnDropCard.Click += new System.EventHandler(this.btnDropCard_Click);
            // 
            // btnDropList
            // 
            this.btnDropList.Location = new System.Drawing.Point(103, 382);
            this.btnDropList.Name = "btnDropList";
            this.btnDropList.Size = new System.Drawing.Size(82, 35);
            this.btnDropList.TabIndex = 29;
            this.btnDropList.Text = "Drop List";
            this.btnDropList.UseVisualStyleBackColor = true;
            this.btnDropList.Click += new System.EventHandler(this.btnDropList_Click);
            // 
            // btnMoveZero
            // 
            this.btnMoveZero.Location = new System.Drawing.Point(36, 590);
            this.btnMoveZero.Name = "btnMoveZero";
            this.btnMoveZero.Size = new System.Drawing.Size(128, 33);
            this.btnMoveZero.TabIndex = 25;
            this.btnMoveZero.Text = "Move to Box 0";
            this.btnMoveZero.UseVisualStyleBackColor = true;
            this.btnMoveZero.Click += new System.EventHandler(this.btnMoveZero_Click);
            // 
            // btnMoveBack
            // 
            this.btnMoveBack.Location = new System.Drawing.Point(36, 553);
            this.btnMoveBack.Name = "btnMoveBack";
            this.btnMoveBack.Size = new System.Drawing.Size(128, 33);
            this.btnMoveBack.TabIndex = 24;
            this.btnMoveBack.Text = "Move Back";
            this.btnMoveBack.UseVisualStyleBackColor = true;
            this.btnMoveBack.Click += new System.EventHandler(this.btnMoveBack_Click);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.Location = new System.Drawing.Point(36, 516);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new System.Drawing.Size(128, 33);
            this.btnMoveNext.TabIndex = 23;
            this.btnMoveNext.Text = "Move to Next Box";
            this.btnMoveNext.UseVisualStyleBackColor = true;
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label3.Location = new System.Drawing.Point(16, 476);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(169, 39);
            this.label3.TabIndex = 21;
            this.label3.Text = "Card/List Move";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboListTitles
            // 
            this.cboListTitles.FormattingEnabled = true;
            this.cboListTitles.Location = new System.Drawing.Point(16, 144);
            this.cboListTitles.Name = "cboListTitles";
            this.cboListTitles.Size = new System.Drawing.Size(169, 24);
            this.cboListTitles.TabIndex = 22;
            // 
            // btnAddListWords
            // 
            this.btnAddListWords.Location = new System.Drawing.Point(34, 460);
            this.btnAddListWords.Name = "btnAddListWords";
            this.btnAddListWords.Size = new System.Drawing.Size(191, 36);
            this.btnAddListWords.TabIndex = 36;
            this.btnAddListWords.Text = "Add Words to Selected List";
            this.btnAddListWords.UseVisualStyleBackColor = true;
            this.btnAddListWords.Click += new System.EventHandler(this.btnAddListWords_Click);
            // 
            // lblAdditions
            // 
            this.lblAdditions.AutoEllipsis = true;
            this.lblAdditions.Location = new System.Drawing.Point(31, 179);
            this.lblAdditions.Name = "lblAdditions";
            this.lblAdditions.Size = new System.Drawing.Size(194, 17);
            this.lblAdditions.TabIndex = 19;
            this.lblAdditions.Text = "Words to Add to Card Box";
            // 
            // grpAdditions
            // 
            this.grpAdditions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpAdditions.BackColor = System.Drawing.Color.LemonChiffon;
            this.grpAdditions.Controls.Add(this.lblSelection);
            this.grpAdditions.Controls.Add(this.btnAddListWords);
            this.grpAdditions.Controls.Add(this.label2);
            this.grpAdditions.Controls.Add(this.txtAdditions);
            this.grpAdditions.Controls.Add(this.numAddBox);
            this.grpAdditions.Controls.Add(this.btnAddWords);
            this.grpAdditions.Controls.Add(this.txtListName);
            this.grpAdditions.Controls.Add(this.lblListTitle);
            this.grpAdditions.Controls.Add(this.lblAdditions);
            this.grpAdditions.Location = new System.Drawing.Point(955, 28);
            this.grpAdditions.Name = "grpAdditions";
            this.grpAdditions.Size = new System.Drawing.Size(264, 676);
            this.grpAdditions.TabIndex = 16;
            this.grpAdditions.TabStop = false;
            // 
            // lblSelection
            // 
            this.lblSelection.Location = new System.Drawing.Point(21, 86);
            this.lblSelection.Name = "lblSelection";
            this.lblSelection.Size = new System.Drawing.Size(215, 44);
            this.lblSelection.TabIndex = 37;
            this.lblSelection.Text = "Select cardbox under Card Box Query";
            // 
            // lblTrigger
            // 
            this.lblTrigger.AutoSize = true;
            this.lblTrigger.Location = new System.Drawing.Point(29, 556);
            this.lblTrigger.Name = "lblTrigger";
            this.lblTrigger.Size = new System.Drawing.Size(46, 17);
            this.lblTrigger.TabIndex = 20;
            this.lblTrigger.Text = "label1";
            this.lblTrigger.Visible = false;
            this.lblTrigger.TextChanged += new System.EventHandler(this.lblTrigger_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.BackColor = System.Drawing.Color.LemonChiffon;
            this.groupBox1.Controls.Add(this.btnCardQuizzes);
            this.groupBox1.Location = new System.Drawing.Point(25, 406);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(192, 298);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // btnCardQuizzes
            // 
            this.btnCardQuizzes.Location = new System.Drawing.Point(32, 21);
            this.btnCardQuizzes.Name = "btnCardQuizzes";
            this.btnCardQuizzes.Size = new System.Drawing.Size(119, 52);
            this.btnCardQuizzes.TabIndex = 1;
            this.btnCardQuizzes.Text = "Card Quizzes (select)";
            this.btnCardQuizzes.UseVisualStyleBackColor = true;
            this.btnCardQuizzes.Click += new System.EventHandler(this.btnCardQuizzes_Click);
            // 
            // frmCardBoxDev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1252, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblTrigger);
            this.Controls.Add(this.grpAdditions);
            this.Controls.Add(this.grpQuery);
            this.Controls.Add(this.grpCreation);
            this.Name = "frmCardBoxDev";
            this.Text = "Card Box Development";
            this.Load += new System.EventHandler(this.frmCardBoxDev_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAddBox)).EndInit();
            this.grpCreation.ResumeLayout(false);
            this.grpQuery.ResumeLayout(false);
            this.grpAdditions.ResumeLayout(false);
            this.grpAdditions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCreateCardDatabase;
        private System.Windows.Forms.ComboBox cboCardBox;
        private System.Windows.Forms.ComboBox cboLexicon;
        private System.Windows.Forms.ComboBox cboProgram;
        private System.Windows.Forms.Button btnGetBox;
        private System.Windows.Forms.ListBox lstWords;
        private System.Windows.Forms.NumericUpDown numBox;
        private System.Windows.Forms.ComboBox cboNewCardBox;
        private System.Windows.Forms.ComboBox cboHootLexicons;
        private System.Windows.Forms.ComboBox cboProgramSelect;
        private System.Windows.Forms.TextBox txtAdditions;
        private System.Windows.Forms.NumericUpDown numAddBox;
        private System.Windows.Forms.Button btnAddWords;
        private System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.Button btnGetHookList;
        private System.Windows.Forms.TextBox txtListName;
        private System.Windows.Forms.Label lblCardBoxCreator;
        private System.Windows.Forms.Label lblCreationNotes;
        private System.Windows.Forms.GroupBox grpCreation;
        private System.Windows.Forms.Label lblListTitle;
        private System.Windows.Forms.Label lblCardGetter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpQuery;
        private System.Windows.Forms.Label lblAdditions;
        private System.Windows.Forms.ComboBox cboListTitles;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnMoveZero;
        private System.Windows.Forms.Button btnMoveBack;
        private System.Windows.Forms.Button btnMoveNext;
        private System.Windows.Forms.Button btnDropList;
        private System.Windows.Forms.Button btnDropCard;
        private System.Windows.Forms.ListBox lstAnagrams;
        private System.Windows.Forms.Label lblCards;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.Label lblAnagrams;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnAddListWords;
        private System.Windows.Forms.GroupBox grpAdditions;
        private System.Windows.Forms.Label lblSelection;
        private System.Windows.Forms.Label lblTrigger;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCardQuizzes;
        private System.Windows.Forms.Button btnCardQuiz;
        private System.Windows.Forms.DateTimePicker dtScheduled;
        private System.Windows.Forms.Button btnGetScheduled;
    }
}
