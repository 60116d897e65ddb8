namespace Hoot
{
    partial class Worker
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.lblCounter = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cboSearchType = new System.Windows.Forms.ComboBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.cboMax = new System.Windows.Forms.ComboBox();
            this.cboMin = new System.Windows.Forms.ComboBox();
            this.cboEnd = new System.Windows.Forms.ComboBox();
            this.cboBegin = new System.Windows.Forms.ComboBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(23, 284);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lstResults
            // 
            this.lstResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstResults.FormattingEnabled = true;
            this.lstResults.ItemHeight = 16;
            this.lstResults.Location = new System.Drawing.Point(227, 12);
            this.lstResults.Name = "lstResults";
            this.lstResults.ScrollAlwaysVisible = true;
            this.lstResults.Size = new System.Drawing.Size(195, 292);
            this.lstResults.TabIndex = 1;
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.Location = new System.Drawing.Point(224, 319);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(58, 17);
            this.lblCounter.TabIndex = 2;
            this.lblCounter.Text = "Counter";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 194);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(141, 40);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboSearchType
            // 
            this.cboSearchType.BackColor = System.Drawing.Color.Linen;
            this.cboSearchType.Font = new System.Drawing.Font("Ubuntu", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSearchType.ForeColor = System.Drawing.Color.DimGray;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] {
            "Letter Count",
            "Anagrams"});
            this.cboSearchType.Location = new System.Drawing.Point(13, 13);
            this.cboSearchType.Margin = new System.Windows.Forms.Padding(4);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(179, 29);
            this.cboSearchType.TabIndex = 70;
            this.cboSearchType.SelectedIndexChanged += new System.EventHandler(this.cboSearchType_SelectedIndexChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("Ubuntu", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(13, 50);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(140, 29);
            this.txtSearch.TabIndex = 71;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // cboMax
            // 
            this.cboMax.FormattingEnabled = true;
            this.cboMax.Location = new System.Drawing.Point(103, 87);
            this.cboMax.Margin = new System.Windows.Forms.Padding(4);
            this.cboMax.Name = "cboMax";
            this.cboMax.Size = new System.Drawing.Size(84, 24);
            this.cboMax.TabIndex = 74;
            this.cboMax.SelectedIndexChanged += new System.EventHandler(this.cboMax_SelectedIndexChanged);
            // 
            // cboMin
            // 
            this.cboMin.FormattingEnabled = true;
            this.cboMin.Location = new System.Drawing.Point(13, 87);
            this.cboMin.Margin = new System.Windows.Forms.Padding(4);
            this.cboMin.Name = "cboMin";
            this.cboMin.Size = new System.Drawing.Size(84, 24);
            this.cboMin.TabIndex = 73;
            this.cboMin.SelectedIndexChanged += new System.EventHandler(this.cboMin_SelectedIndexChanged);
            // 
            // cboEnd
            // 
            this.cboEnd.Font = new System.Drawing.Font("Ubuntu", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEnd.FormattingEnabled = true;
            this.cboEnd.Items.AddRange(new object[] {
            "All",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.cboEnd.Location = new System.Drawing.Point(12, 160);
            this.cboEnd.Margin = new System.Windows.Forms.Padding(4);
            this.cboEnd.MaxDropDownItems = 13;
            this.cboEnd.Name = "cboEnd";
            this.cboEnd.Size = new System.Drawing.Size(111, 27);
            this.cboEnd.TabIndex = 76;
            this.cboEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboEnd_KeyPress);
            // 
            // cboBegin
            // 
            this.cboBegin.Font = new System.Drawing.Font("Ubuntu", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBegin.FormattingEnabled = true;
            this.cboBegin.Items.AddRange(new object[] {
            "All",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.cboBegin.Location = new System.Drawing.Point(12, 121);
            this.cboBegin.Margin = new System.Windows.Forms.Padding(4);
            this.cboBegin.MaxDropDownItems = 13;
            this.cboBegin.Name = "cboBegin";
            this.cboBegin.Size = new System.Drawing.Size(111, 27);
            this.cboBegin.TabIndex = 75;
            this.cboBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboBegin_KeyPress);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(142, 134);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(61, 33);
            this.btnTest.TabIndex = 77;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // Worker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 345);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.cboEnd);
            this.Controls.Add(this.cboBegin);
            this.Controls.Add(this.cboMax);
            this.Controls.Add(this.cboMin);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.cboSearchType);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblCounter);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.btnCancel);
            this.Name = "Worker";
            this.Text = "Worker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Worker_FormClosing);
            this.Load += new System.EventHandler(this.Worker_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cboSearchType;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ComboBox cboMax;
        private System.Windows.Forms.ComboBox cboMin;
        private System.Windows.Forms.ComboBox cboEnd;
        private System.Windows.Forms.ComboBox cboBegin;
        private System.Windows.Forms.Button btnTest;
    }
}
