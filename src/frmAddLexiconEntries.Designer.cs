namespace Hoot
{
    partial class frmAddLexiconEntries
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddLexiconEntries));
            this.gbFileFormat = new System.Windows.Forms.GroupBox();
            this.OneWord = new System.Windows.Forms.RadioButton();
            this.AllWord = new System.Windows.Forms.RadioButton();
            this.txtImportFile = new System.Windows.Forms.TextBox();
            this.btnFindFile = new System.Windows.Forms.Button();
            this.btnAddLexicon = new System.Windows.Forms.Button();
            this.lblSelectLexicon = new System.Windows.Forms.Label();
            this.cboLexicon = new System.Windows.Forms.ComboBox();
            this.chkInnersIndexed = new System.Windows.Forms.CheckBox();
            this.chkHooksIndexed = new System.Windows.Forms.CheckBox();
            this.chkProbability = new System.Windows.Forms.CheckBox();
            this.btnAddSingle = new System.Windows.Forms.Button();
            this.txtMyWord = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtProgress = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbFileFormat.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTrigger
            // 
            this.lblTrigger.ForeColor = System.Drawing.Color.Black;
            this.lblTrigger.Location = new System.Drawing.Point(19, 20);
            this.lblTrigger.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnRestore.ForeColor = System.Drawing.Color.White;
            this.btnRestore.UseVisualStyleBackColor = false;
            // 
            // gbFileFormat
            // 
            this.gbFileFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFileFormat.Controls.Add(this.OneWord);
            this.gbFileFormat.Controls.Add(this.AllWord);
            this.gbFileFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFileFormat.Location = new System.Drawing.Point(8, 91);
            this.gbFileFormat.Margin = new System.Windows.Forms.Padding(4);
            this.gbFileFormat.Name = "gbFileFormat";
            this.gbFileFormat.Padding = new System.Windows.Forms.Padding(4);
            this.gbFileFormat.Size = new System.Drawing.Size(285, 46);
            this.gbFileFormat.TabIndex = 75;
            this.gbFileFormat.TabStop = false;
            this.gbFileFormat.Text = "File Format";
            // 
            // OneWord
            // 
            this.OneWord.AutoSize = true;
            this.OneWord.Location = new System.Drawing.Point(8, 17);
            this.OneWord.Margin = new System.Windows.Forms.Padding(4);
            this.OneWord.Name = "OneWord";
            this.OneWord.Size = new System.Drawing.Size(113, 21);
            this.OneWord.TabIndex = 0;
            this.OneWord.TabStop = true;
            this.OneWord.Text = "One Per Line";
            this.toolTip1.SetToolTip(this.OneWord, "AA\trough, cindery lava\r\nAB(S)\tan abdominal muscle");
            this.OneWord.UseVisualStyleBackColor = true;
            // 
            // AllWord
            // 
            this.AllWord.AutoSize = true;
            this.AllWord.Location = new System.Drawing.Point(163, 17);
            this.AllWord.Margin = new System.Windows.Forms.Padding(4);
            this.AllWord.Name = "AllWord";
            this.AllWord.Size = new System.Drawing.Size(89, 21);
            this.AllWord.TabIndex = 1;
            this.AllWord.TabStop = true;
            this.AllWord.Text = "All Words";
            this.toolTip1.SetToolTip(this.AllWord, "AA AB AD AE ...\r\n");
            this.AllWord.UseVisualStyleBackColor = true;
            // 
            // txtImportFile
            // 
            this.txtImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImportFile.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImportFile.Location = new System.Drawing.Point(4, 18);
            this.txtImportFile.Margin = new System.Windows.Forms.Padding(4);
            this.txtImportFile.MaxLength = 255;
            this.txtImportFile.Name = "txtImportFile";
            this.txtImportFile.Size = new System.Drawing.Size(369, 26);
            this.txtImportFile.TabIndex = 74;
            // 
            // btnFindFile
            // 
            this.btnFindFile.Location = new System.Drawing.Point(4, 53);
            this.btnFindFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnFindFile.Name = "btnFindFile";
            this.btnFindFile.Size = new System.Drawing.Size(83, 31);
            this.btnFindFile.TabIndex = 0;
            this.btnFindFile.Text = "Browse";
            this.btnFindFile.UseVisualStyleBackColor = true;
            this.btnFindFile.Click += new System.EventHandler(this.btnFindFile_Click);
            // 
            // btnAddLexicon
            // 
            this.btnAddLexicon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddLexicon.Location = new System.Drawing.Point(265, 53);
            this.btnAddLexicon.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddLexicon.Name = "btnAddLexicon";
            this.btnAddLexicon.Size = new System.Drawing.Size(109, 31);
            this.btnAddLexicon.TabIndex = 1;
            this.btnAddLexicon.Text = "Add File";
            this.btnAddLexicon.UseVisualStyleBackColor = true;
            this.btnAddLexicon.Click += new System.EventHandler(this.btnAddLexiconFile_Click);
            // 
            // lblSelectLexicon
            // 
            this.lblSelectLexicon.AutoEllipsis = true;
            this.lblSelectLexicon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectLexicon.Location = new System.Drawing.Point(11, 23);
            this.lblSelectLexicon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSelectLexicon.Name = "lblSelectLexicon";
            this.lblSelectLexicon.Size = new System.Drawing.Size(167, 23);
            this.lblSelectLexicon.TabIndex = 110;
            this.lblSelectLexicon.Text = "Select Lexicon";
            // 
            // cboLexicon
            // 
            this.cboLexicon.DisplayMember = "LexiconID";
            this.cboLexicon.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLexicon.FormattingEnabled = true;
            this.cboLexicon.Location = new System.Drawing.Point(15, 48);
            this.cboLexicon.Margin = new System.Windows.Forms.Padding(4);
            this.cboLexicon.Name = "cboLexicon";
            this.cboLexicon.Size = new System.Drawing.Size(205, 29);
            this.cboLexicon.TabIndex = 0;
            this.cboLexicon.ValueMember = "LexiconID";
            this.cboLexicon.SelectedIndexChanged += new System.EventHandler(this.cboLexicon_SelectedIndexChanged);
            // 
            // chkInnersIndexed
            // 
            this.chkInnersIndexed.AutoEllipsis = true;
            this.chkInnersIndexed.Visible = false;
            this.chkInnersIndexed.Location = new System.Drawing.Point(149, 78);
            this.chkInnersIndexed.Margin = new System.Windows.Forms.Padding(4);
            this.chkInnersIndexed.Name = "chkInnersIndexed";
            this.chkInnersIndexed.Size = new System.Drawing.Size(131, 44);
            this.chkInnersIndexed.TabIndex = 2;
            this.chkInnersIndexed.Text = "Index Inners";
            this.toolTip1.SetToolTip(this.chkInnersIndexed, "Not yet functional");
            this.chkInnersIndexed.UseVisualStyleBackColor = true;
            // 
            // chkHooksIndexed
            // 
            this.chkHooksIndexed.AutoEllipsis = true;
            this.chkHooksIndexed.Visible = false;
            this.chkHooksIndexed.Location = new System.Drawing.Point(16, 81);
            this.chkHooksIndexed.Margin = new System.Windows.Forms.Padding(4);
            this.chkHooksIndexed.Name = "chkHooksIndexed";
            this.chkHooksIndexed.Size = new System.Drawing.Size(144, 38);
            this.chkHooksIndexed.TabIndex = 1;
            this.chkHooksIndexed.Text = "Index Hooks";
            this.toolTip1.SetToolTip(this.chkHooksIndexed, "Not yet functional");
            this.chkHooksIndexed.UseVisualStyleBackColor = true;
            // 
            // chkProbability
            // 
            this.chkProbability.AutoEllipsis = true;
            this.chkProbability.Visible = false;
            this.chkProbability.Location = new System.Drawing.Point(295, 78);
            this.chkProbability.Margin = new System.Windows.Forms.Padding(4);
            this.chkProbability.Name = "chkProbability";
            this.chkProbability.Size = new System.Drawing.Size(135, 44);
            this.chkProbability.TabIndex = 3;
            this.chkProbability.Text = "Add Probability";
            this.toolTip1.SetToolTip(this.chkProbability, "Not yet functional");
            this.chkProbability.UseVisualStyleBackColor = true;
            // 
            // btnAddSingle
            // 
            this.btnAddSingle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddSingle.AutoEllipsis = true;
            this.btnAddSingle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnAddSingle.ForeColor = System.Drawing.Color.White;
            this.btnAddSingle.Location = new System.Drawing.Point(59, 370);
            this.btnAddSingle.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddSingle.Name = "btnAddSingle";
            this.btnAddSingle.Size = new System.Drawing.Size(159, 32);
            this.btnAddSingle.TabIndex = 1;
            this.btnAddSingle.Text = "Add My Words";
            this.btnAddSingle.UseVisualStyleBackColor = false;
            this.btnAddSingle.Click += new System.EventHandler(this.btnAddSingle_Click);
            // 
            // txtMyWord
            // 
            this.txtMyWord.AllowDrop = true;
            this.txtMyWord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMyWord.Location = new System.Drawing.Point(12, 25);
            this.txtMyWord.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyWord.Multiline = true;
            this.txtMyWord.Name = "txtMyWord";
            this.txtMyWord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMyWord.Size = new System.Drawing.Size(204, 326);
            this.txtMyWord.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtImportFile);
            this.groupBox1.Controls.Add(this.btnFindFile);
            this.groupBox1.Controls.Add(this.btnAddLexicon);
            this.groupBox1.Controls.Add(this.gbFileFormat);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(15, 129);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(395, 145);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add From File";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.txtMyWord);
            this.groupBox2.Controls.Add(this.btnAddSingle);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(437, 23);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(256, 410);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Add From List";
            // 
            // txtProgress
            // 
            this.txtProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtProgress.Location = new System.Drawing.Point(15, 282);
            this.txtProgress.Margin = new System.Windows.Forms.Padding(4);
            this.txtProgress.Multiline = true;
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.ReadOnly = true;
            this.txtProgress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProgress.Size = new System.Drawing.Size(393, 150);
            this.txtProgress.TabIndex = 120;
            this.txtProgress.Text = "Progress:\r\n";
            // 
            // frmAddLexiconEntries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 463);
            this.Controls.Add(this.txtProgress);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkProbability);
            this.Controls.Add(this.chkInnersIndexed);
            this.Controls.Add(this.chkHooksIndexed);
            this.Controls.Add(this.lblSelectLexicon);
            this.Controls.Add(this.cboLexicon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmAddLexiconEntries";
            this.Text = "Add Lexicon Entries";
            this.Load += new System.EventHandler(this.frmAddLexiconEntries_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmLexicons_HelpRequested);
            this.Controls.SetChildIndex(this.btnRestore, 0);
            this.Controls.SetChildIndex(this.lblTrigger, 0);
            this.Controls.SetChildIndex(this.cboLexicon, 0);
            this.Controls.SetChildIndex(this.lblSelectLexicon, 0);
            this.Controls.SetChildIndex(this.chkHooksIndexed, 0);
            this.Controls.SetChildIndex(this.chkInnersIndexed, 0);
            this.Controls.SetChildIndex(this.chkProbability, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.txtProgress, 0);
            this.gbFileFormat.ResumeLayout(false);
            this.gbFileFormat.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbFileFormat;
        private System.Windows.Forms.RadioButton OneWord;
        private System.Windows.Forms.RadioButton AllWord;
        private System.Windows.Forms.TextBox txtImportFile;
        private System.Windows.Forms.Button btnFindFile;
        private System.Windows.Forms.Button btnAddLexicon;
        private System.Windows.Forms.Label lblSelectLexicon;
        private System.Windows.Forms.ComboBox cboLexicon;
        private System.Windows.Forms.CheckBox chkInnersIndexed;
        private System.Windows.Forms.CheckBox chkHooksIndexed;
        private System.Windows.Forms.CheckBox chkProbability;
        private System.Windows.Forms.Button btnAddSingle;
        private System.Windows.Forms.TextBox txtMyWord;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox txtProgress;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
