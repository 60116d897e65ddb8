namespace Hoot
{
    partial class frmAnalysis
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
            this.btnAnalyze = new System.Windows.Forms.Button();
            this.txtProgress = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnContinueAnalysis = new System.Windows.Forms.Button();
            this.lvAnalysis = new System.Windows.Forms.ListView();
            this.iWord = new System.Windows.Forms.ColumnHeader();
            this.ihCount = new System.Windows.Forms.ColumnHeader();
            this.ihbCount = new System.Windows.Forms.ColumnHeader();
            this.ihRating = new System.Windows.Forms.ColumnHeader();
            this.ipCount = new System.Windows.Forms.ColumnHeader();
            this.ipRating = new System.Windows.Forms.ColumnHeader();
            this.ieCount = new System.Windows.Forms.ColumnHeader();
            this.ieRating = new System.Windows.Forms.ColumnHeader();
            this.iRating = new System.Windows.Forms.ColumnHeader();
            this.iRank = new System.Windows.Forms.ColumnHeader();
            this.chkNonStop = new System.Windows.Forms.CheckBox();
            this.btnPass2 = new System.Windows.Forms.Button();
            this.cboLexicon = new System.Windows.Forms.ComboBox();
            this.cboPlayStart = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnAnalyze
            // 
            this.btnAnalyze.Location = new System.Drawing.Point(23, 30);
            this.btnAnalyze.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAnalyze.Name = "btnAnalyze";
            this.btnAnalyze.Size = new System.Drawing.Size(88, 54);
            this.btnAnalyze.TabIndex = 0;
            this.btnAnalyze.Text = "Analyze Playability";
            this.btnAnalyze.UseVisualStyleBackColor = true;
            this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
            // 
            // txtProgress
            // 
            this.txtProgress.Location = new System.Drawing.Point(27, 155);
            this.txtProgress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtProgress.Multiline = true;
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtProgress.Size = new System.Drawing.Size(277, 303);
            this.txtProgress.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1115, 425);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 46);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnContinueAnalysis
            // 
            this.btnContinueAnalysis.Location = new System.Drawing.Point(217, 30);
            this.btnContinueAnalysis.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnContinueAnalysis.Name = "btnContinueAnalysis";
            this.btnContinueAnalysis.Size = new System.Drawing.Size(88, 54);
            this.btnContinueAnalysis.TabIndex = 6;
            this.btnContinueAnalysis.Text = "Continue Analysis";
            this.btnContinueAnalysis.UseVisualStyleBackColor = true;
            this.btnContinueAnalysis.Click += new System.EventHandler(this.btnContinueAnalysis_Click);
            // 
            // lvAnalysis
            // 
            this.lvAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAnalysis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.iWord,
            this.ihCount,
            this.ihbCount,
            this.ihRating,
            this.ipCount,
            this.ipRating,
            this.ieCount,
            this.ieRating,
            this.iRating,
            this.iRank});
            this.lvAnalysis.Location = new System.Drawing.Point(329, 37);
            this.lvAnalysis.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lvAnalysis.Name = "lvAnalysis";
            this.lvAnalysis.Size = new System.Drawing.Size(876, 379);
            this.lvAnalysis.TabIndex = 7;
            this.lvAnalysis.UseCompatibleStateImageBehavior = false;
            this.lvAnalysis.View = System.Windows.Forms.View.Details;
            this.lvAnalysis.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvAnalysis_ColumnClick);
            // 
            // iWord
            // 
            this.iWord.Text = "Word";
            this.iWord.Width = 103;
            // 
            // ihCount
            // 
            this.ihCount.Text = "hCount";
            // 
            // ihbCount
            // 
            this.ihbCount.Text = "hbCount";
            // 
            // ihRating
            // 
            this.ihRating.Text = "hRating";
            // 
            // ipCount
            // 
            this.ipCount.Text = "pCount";
            // 
            // ipRating
            // 
            this.ipRating.Text = "pRating";
            // 
            // ieCount
            // 
            this.ieCount.Text = "eCount";
            // 
            // ieRating
            // 
            this.ieRating.Text = "eRating";
            // 
            // iRating
            // 
            this.iRating.Text = "Rating";
            // 
            // iRank
            // 
            this.iRank.Text = "Rank";
            // 
            // chkNonStop
            // 
            this.chkNonStop.AutoSize = true;
            this.chkNonStop.Location = new System.Drawing.Point(119, 10);
            this.chkNonStop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkNonStop.Name = "chkNonStop";
            this.chkNonStop.Size = new System.Drawing.Size(85, 21);
            this.chkNonStop.TabIndex = 8;
            this.chkNonStop.Text = "NonStop";
            this.chkNonStop.UseVisualStyleBackColor = true;
            // 
            // btnPass2
            // 
            this.btnPass2.Location = new System.Drawing.Point(120, 30);
            this.btnPass2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPass2.Name = "btnPass2";
            this.btnPass2.Size = new System.Drawing.Size(88, 54);
            this.btnPass2.TabIndex = 11;
            this.btnPass2.Text = "Analyze Pass 2";
            this.btnPass2.UseVisualStyleBackColor = true;
            this.btnPass2.Click += new System.EventHandler(this.btnPass2_Click);
            // 
            // cboLexicon
            // 
            this.cboLexicon.FormattingEnabled = true;
            this.cboLexicon.Location = new System.Drawing.Point(331, 425);
            this.cboLexicon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboLexicon.Name = "cboLexicon";
            this.cboLexicon.Size = new System.Drawing.Size(232, 24);
            this.cboLexicon.TabIndex = 13;
            // 
            // cboPlayStart
            // 
            this.cboPlayStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPlayStart.FormattingEnabled = true;
            this.cboPlayStart.Location = new System.Drawing.Point(582, 424);
            this.cboPlayStart.Margin = new System.Windows.Forms.Padding(4);
            this.cboPlayStart.Name = "cboPlayStart";
            this.cboPlayStart.Size = new System.Drawing.Size(130, 24);
            this.cboPlayStart.TabIndex = 115;
            // 
            // frmAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 485);
            this.Controls.Add(this.cboPlayStart);
            this.Controls.Add(this.cboLexicon);
            this.Controls.Add(this.btnPass2);
            this.Controls.Add(this.chkNonStop);
            this.Controls.Add(this.lvAnalysis);
            this.Controls.Add(this.btnContinueAnalysis);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtProgress);
            this.Controls.Add(this.btnAnalyze);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmAnalysis";
            this.Text = "frmAnalysis";
            this.Load += new System.EventHandler(this.frmAnalysis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnAnalyze;
        private System.Windows.Forms.TextBox txtProgress;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnContinueAnalysis;
        private System.Windows.Forms.ListView lvAnalysis;
        private System.Windows.Forms.ColumnHeader iWord;
        private System.Windows.Forms.ColumnHeader ihCount;
        private System.Windows.Forms.ColumnHeader ihRating;
        private System.Windows.Forms.ColumnHeader ipCount;
        private System.Windows.Forms.ColumnHeader ipRating;
        private System.Windows.Forms.ColumnHeader ieCount;
        private System.Windows.Forms.ColumnHeader ieRating;
        private System.Windows.Forms.ColumnHeader iRating;
        private System.Windows.Forms.ColumnHeader iRank;
        private System.Windows.Forms.CheckBox chkNonStop;
        private System.Windows.Forms.Button btnPass2;
        private System.Windows.Forms.ColumnHeader ihbCount;
        private System.Windows.Forms.ComboBox cboLexicon;
        private System.Windows.Forms.ComboBox cboPlayStart;
    }
}
