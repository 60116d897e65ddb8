namespace Hoot
{
    partial class frmMoreSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoreSearch));
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.btnLetterCount = new System.Windows.Forms.Button();
            this.btnContainsAll = new System.Windows.Forms.Button();
            this.btnBegins = new System.Windows.Forms.Button();
            this.btnEnds = new System.Windows.Forms.Button();
            this.btnAnagrams = new System.Windows.Forms.Button();
            this.btnSubanagrams = new System.Windows.Forms.Button();
            this.btnContainsLetter = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnHooks = new System.Windows.Forms.Button();
            this.btnTranspositions = new System.Windows.Forms.Button();
            this.btnBlankAnagrams = new System.Windows.Forms.Button();
            this.btnSubwords = new System.Windows.Forms.Button();
            this.btnExtensions = new System.Windows.Forms.Button();
            this.btnAnagramHooks = new System.Windows.Forms.Button();
            this.btnSuperanagrams = new System.Windows.Forms.Button();
            this.btnPattern = new System.Windows.Forms.Button();
            this.btnMisspells = new System.Windows.Forms.Button();
            this.btnCompounds = new System.Windows.Forms.Button();
            this.btnConjugate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            // 
            // btnLetterCount
            // 
            this.btnLetterCount.AutoEllipsis = true;
            this.btnLetterCount.Location = new System.Drawing.Point(5, 7);
            this.btnLetterCount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLetterCount.Name = "btnLetterCount";
            this.btnLetterCount.Size = new System.Drawing.Size(139, 34);
            this.btnLetterCount.TabIndex = 0;
            this.btnLetterCount.Text = "Word Size";
            this.btnLetterCount.UseVisualStyleBackColor = true;
            this.btnLetterCount.Click += new System.EventHandler(this.btnLetterCount_Click);
            // 
            // btnContainsAll
            // 
            this.btnContainsAll.AutoEllipsis = true;
            this.btnContainsAll.Location = new System.Drawing.Point(5, 79);
            this.btnContainsAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnContainsAll.Name = "btnContainsAll";
            this.btnContainsAll.Size = new System.Drawing.Size(139, 34);
            this.btnContainsAll.TabIndex = 2;
            this.btnContainsAll.Text = "All Letters";
            this.btnContainsAll.UseVisualStyleBackColor = true;
            this.btnContainsAll.Click += new System.EventHandler(this.btnContainsAll_Click);
            // 
            // btnBegins
            // 
            this.btnBegins.AutoEllipsis = true;
            this.btnBegins.Location = new System.Drawing.Point(5, 114);
            this.btnBegins.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBegins.Name = "btnBegins";
            this.btnBegins.Size = new System.Drawing.Size(139, 34);
            this.btnBegins.TabIndex = 3;
            this.btnBegins.Text = "Begins";
            this.btnBegins.UseVisualStyleBackColor = true;
            this.btnBegins.Click += new System.EventHandler(this.btnBegins_Click);
            // 
            // btnEnds
            // 
            this.btnEnds.AutoEllipsis = true;
            this.btnEnds.Location = new System.Drawing.Point(5, 150);
            this.btnEnds.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnEnds.Name = "btnEnds";
            this.btnEnds.Size = new System.Drawing.Size(139, 34);
            this.btnEnds.TabIndex = 4;
            this.btnEnds.Text = "Ends";
            this.btnEnds.UseVisualStyleBackColor = true;
            this.btnEnds.Click += new System.EventHandler(this.btnEnds_Click);
            // 
            // btnAnagrams
            // 
            this.btnAnagrams.AutoEllipsis = true;
            this.btnAnagrams.Location = new System.Drawing.Point(5, 186);
            this.btnAnagrams.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAnagrams.Name = "btnAnagrams";
            this.btnAnagrams.Size = new System.Drawing.Size(139, 34);
            this.btnAnagrams.TabIndex = 5;
            this.btnAnagrams.Text = "Anagrams";
            this.btnAnagrams.UseVisualStyleBackColor = true;
            this.btnAnagrams.Click += new System.EventHandler(this.btnAnagrams_Click);
            // 
            // btnSubanagrams
            // 
            this.btnSubanagrams.AutoEllipsis = true;
            this.btnSubanagrams.Location = new System.Drawing.Point(5, 222);
            this.btnSubanagrams.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSubanagrams.Name = "btnSubanagrams";
            this.btnSubanagrams.Size = new System.Drawing.Size(139, 34);
            this.btnSubanagrams.TabIndex = 6;
            this.btnSubanagrams.Text = "Subanagrams";
            this.btnSubanagrams.UseVisualStyleBackColor = true;
            this.btnSubanagrams.Click += new System.EventHandler(this.btnSubanagrams_Click);
            // 
            // btnContainsLetter
            // 
            this.btnContainsLetter.AutoEllipsis = true;
            this.btnContainsLetter.Location = new System.Drawing.Point(5, 43);
            this.btnContainsLetter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnContainsLetter.Name = "btnContainsLetter";
            this.btnContainsLetter.Size = new System.Drawing.Size(139, 34);
            this.btnContainsLetter.TabIndex = 1;
            this.btnContainsLetter.Text = "Any Letter";
            this.btnContainsLetter.UseVisualStyleBackColor = true;
            this.btnContainsLetter.Click += new System.EventHandler(this.btnContainsLetter_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(121, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 322);
            this.label1.TabIndex = 7;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.Visible = false;
            // 
            // btnHooks
            // 
            this.btnHooks.AutoEllipsis = true;
            this.btnHooks.Location = new System.Drawing.Point(152, 7);
            this.btnHooks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnHooks.Name = "btnHooks";
            this.btnHooks.Size = new System.Drawing.Size(147, 34);
            this.btnHooks.TabIndex = 9;
            this.btnHooks.Text = "Hooks";
            this.btnHooks.UseVisualStyleBackColor = true;
            this.btnHooks.Click += new System.EventHandler(this.btnHooks_Click);
            // 
            // btnTranspositions
            // 
            this.btnTranspositions.AutoEllipsis = true;
            this.btnTranspositions.Location = new System.Drawing.Point(152, 186);
            this.btnTranspositions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTranspositions.Name = "btnTranspositions";
            this.btnTranspositions.Size = new System.Drawing.Size(147, 34);
            this.btnTranspositions.TabIndex = 14;
            this.btnTranspositions.Text = "Transpositions";
            this.btnTranspositions.UseVisualStyleBackColor = true;
            this.btnTranspositions.Click += new System.EventHandler(this.btnTranspositions_Click);
            // 
            // btnBlankAnagrams
            // 
            this.btnBlankAnagrams.AutoEllipsis = true;
            this.btnBlankAnagrams.Location = new System.Drawing.Point(152, 150);
            this.btnBlankAnagrams.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBlankAnagrams.Name = "btnBlankAnagrams";
            this.btnBlankAnagrams.Size = new System.Drawing.Size(147, 34);
            this.btnBlankAnagrams.TabIndex = 13;
            this.btnBlankAnagrams.Text = "Blank Anagrams";
            this.btnBlankAnagrams.UseVisualStyleBackColor = true;
            this.btnBlankAnagrams.Click += new System.EventHandler(this.btnBlankAnagrams_Click);
            // 
            // btnSubwords
            // 
            this.btnSubwords.AutoEllipsis = true;
            this.btnSubwords.Location = new System.Drawing.Point(152, 114);
            this.btnSubwords.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSubwords.Name = "btnSubwords";
            this.btnSubwords.Size = new System.Drawing.Size(147, 34);
            this.btnSubwords.TabIndex = 12;
            this.btnSubwords.Text = "Subwords";
            this.btnSubwords.UseVisualStyleBackColor = true;
            this.btnSubwords.Click += new System.EventHandler(this.btnSubwords_Click);
            // 
            // btnExtensions
            // 
            this.btnExtensions.AutoEllipsis = true;
            this.btnExtensions.Location = new System.Drawing.Point(152, 79);
            this.btnExtensions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnExtensions.Name = "btnExtensions";
            this.btnExtensions.Size = new System.Drawing.Size(147, 34);
            this.btnExtensions.TabIndex = 11;
            this.btnExtensions.Text = "Extensions";
            this.btnExtensions.UseVisualStyleBackColor = true;
            this.btnExtensions.Click += new System.EventHandler(this.btnExtensions_Click);
            // 
            // btnAnagramHooks
            // 
            this.btnAnagramHooks.AutoEllipsis = true;
            this.btnAnagramHooks.Location = new System.Drawing.Point(152, 43);
            this.btnAnagramHooks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAnagramHooks.Name = "btnAnagramHooks";
            this.btnAnagramHooks.Size = new System.Drawing.Size(147, 34);
            this.btnAnagramHooks.TabIndex = 10;
            this.btnAnagramHooks.Text = "Anagram Hooks";
            this.btnAnagramHooks.UseVisualStyleBackColor = true;
            this.btnAnagramHooks.Click += new System.EventHandler(this.btnAnagramHooks_Click);
            // 
            // btnSuperanagrams
            // 
            this.btnSuperanagrams.AutoEllipsis = true;
            this.btnSuperanagrams.Location = new System.Drawing.Point(5, 257);
            this.btnSuperanagrams.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSuperanagrams.Name = "btnSuperanagrams";
            this.btnSuperanagrams.Size = new System.Drawing.Size(139, 34);
            this.btnSuperanagrams.TabIndex = 7;
            this.btnSuperanagrams.Text = "Super Anagrams";
            this.btnSuperanagrams.UseVisualStyleBackColor = true;
            this.btnSuperanagrams.Click += new System.EventHandler(this.btnSuperanagrams_Click);
            // 
            // btnPattern
            // 
            this.btnPattern.AutoEllipsis = true;
            this.btnPattern.Location = new System.Drawing.Point(152, 257);
            this.btnPattern.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPattern.Name = "btnPattern";
            this.btnPattern.Size = new System.Drawing.Size(147, 34);
            this.btnPattern.TabIndex = 16;
            this.btnPattern.Text = "Pattern";
            this.btnPattern.UseVisualStyleBackColor = true;
            this.btnPattern.Click += new System.EventHandler(this.btnPattern_Click);
            // 
            // btnMisspells
            // 
            this.btnMisspells.AutoEllipsis = true;
            this.btnMisspells.Location = new System.Drawing.Point(152, 222);
            this.btnMisspells.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMisspells.Name = "btnMisspells";
            this.btnMisspells.Size = new System.Drawing.Size(147, 34);
            this.btnMisspells.TabIndex = 15;
            this.btnMisspells.Text = "Misspells";
            this.btnMisspells.UseVisualStyleBackColor = true;
            this.btnMisspells.Click += new System.EventHandler(this.btnMisspells_Click);
            // 
            // btnCompounds
            // 
            this.btnCompounds.AutoEllipsis = true;
            this.btnCompounds.Location = new System.Drawing.Point(152, 293);
            this.btnCompounds.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCompounds.Name = "btnCompounds";
            this.btnCompounds.Size = new System.Drawing.Size(147, 34);
            this.btnCompounds.TabIndex = 17;
            this.btnCompounds.Text = "Compounds";
            this.btnCompounds.UseVisualStyleBackColor = true;
            this.btnCompounds.Click += new System.EventHandler(this.btnCompounds_Click);
            // 
            // btnConjugate
            // 
            this.btnConjugate.AutoEllipsis = true;
            this.btnConjugate.Location = new System.Drawing.Point(5, 293);
            this.btnConjugate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnConjugate.Name = "btnConjugate";
            this.btnConjugate.Size = new System.Drawing.Size(139, 34);
            this.btnConjugate.TabIndex = 8;
            this.btnConjugate.Text = "Conjugate";
            this.btnConjugate.UseVisualStyleBackColor = true;
            this.btnConjugate.Click += new System.EventHandler(this.btnConjugate_Click);
            // 
            // frmMoreSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 332);
            this.Controls.Add(this.btnCompounds);
            this.Controls.Add(this.btnConjugate);
            this.Controls.Add(this.btnPattern);
            this.Controls.Add(this.btnMisspells);
            this.Controls.Add(this.btnHooks);
            this.Controls.Add(this.btnTranspositions);
            this.Controls.Add(this.btnBlankAnagrams);
            this.Controls.Add(this.btnSubwords);
            this.Controls.Add(this.btnExtensions);
            this.Controls.Add(this.btnAnagramHooks);
            this.Controls.Add(this.btnSuperanagrams);
            this.Controls.Add(this.btnContainsLetter);
            this.Controls.Add(this.btnSubanagrams);
            this.Controls.Add(this.btnAnagrams);
            this.Controls.Add(this.btnEnds);
            this.Controls.Add(this.btnBegins);
            this.Controls.Add(this.btnContainsAll);
            this.Controls.Add(this.btnLetterCount);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMoreSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Specifically . . .";
            this.Load += new System.EventHandler(this.SearchMore_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchMore_KeyPress);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RibbonButton ribbonButton1;
        private System.Windows.Forms.Button btnLetterCount;
        private System.Windows.Forms.Button btnContainsAll;
        private System.Windows.Forms.Button btnBegins;
        private System.Windows.Forms.Button btnEnds;
        private System.Windows.Forms.Button btnAnagrams;
        private System.Windows.Forms.Button btnSubanagrams;
        private System.Windows.Forms.Button btnContainsLetter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnHooks;
        private System.Windows.Forms.Button btnTranspositions;
        private System.Windows.Forms.Button btnBlankAnagrams;
        private System.Windows.Forms.Button btnSubwords;
        private System.Windows.Forms.Button btnExtensions;
        private System.Windows.Forms.Button btnAnagramHooks;
        private System.Windows.Forms.Button btnSuperanagrams;
        private System.Windows.Forms.Button btnPattern;
        private System.Windows.Forms.Button btnMisspells;
        private System.Windows.Forms.Button btnCompounds;
        private System.Windows.Forms.Button btnConjugate;
    }
}
