namespace Hoot
{
    partial class frmSubjects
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubjects));
            this.btnEdit = new System.Windows.Forms.Button();
            this.listSourceLabel = new System.Windows.Forms.Label();
            this.txtListSource = new System.Windows.Forms.TextBox();
            this.listDescriptionLabel = new System.Windows.Forms.Label();
            this.txtListDescription = new System.Windows.Forms.TextBox();
            this.listCreditsLabel = new System.Windows.Forms.Label();
            this.txtListCredits = new System.Windows.Forms.TextBox();
            this.listAuthorLabel = new System.Windows.Forms.Label();
            this.txtListAuthor = new System.Windows.Forms.TextBox();
            this.cboListSelect = new System.Windows.Forms.ComboBox();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.pnlDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstResults
            // 
            this.lstResults.Margin = new System.Windows.Forms.Padding(5);
            this.lstResults.MinimumSize = new System.Drawing.Size(175, 377);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Size = new System.Drawing.Size(189, 499);
            // 
            // lstExtensions
            // 
            this.lstExtensions.Margin = new System.Windows.Forms.Padding(5);
            // 
            // lstHooks
            // 
            this.lstHooks.Margin = new System.Windows.Forms.Padding(5);
            this.lstHooks.MaximumSize = new System.Drawing.Size(271, 496);
            // 
            // lstBA
            // 
            this.lstBA.Margin = new System.Windows.Forms.Padding(5);
            // 
            // lblTimer
            // 
            this.lblTimer.Location = new System.Drawing.Point(8, 549);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoEllipsis = true;
            this.btnEdit.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(137, 114);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 26);
            this.btnEdit.TabIndex = 58;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // listSourceLabel
            // 
            this.listSourceLabel.AutoEllipsis = true;
            this.listSourceLabel.AutoSize = true;
            this.listSourceLabel.Location = new System.Drawing.Point(12, 130);
            this.listSourceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.listSourceLabel.Name = "listSourceLabel";
            this.listSourceLabel.Size = new System.Drawing.Size(83, 17);
            this.listSourceLabel.TabIndex = 55;
            this.listSourceLabel.Text = "List Source:";
            // 
            // txtListSource
            // 
            this.txtListSource.Location = new System.Drawing.Point(12, 148);
            this.txtListSource.Margin = new System.Windows.Forms.Padding(4);
            this.txtListSource.MaxLength = 80;
            this.txtListSource.Multiline = true;
            this.txtListSource.Name = "txtListSource";
            this.txtListSource.Size = new System.Drawing.Size(208, 51);
            this.txtListSource.TabIndex = 57;
            this.txtListSource.TabStop = false;
            // 
            // listDescriptionLabel
            // 
            this.listDescriptionLabel.AutoEllipsis = true;
            this.listDescriptionLabel.AutoSize = true;
            this.listDescriptionLabel.Location = new System.Drawing.Point(12, 368);
            this.listDescriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.listDescriptionLabel.Name = "listDescriptionLabel";
            this.listDescriptionLabel.Size = new System.Drawing.Size(109, 17);
            this.listDescriptionLabel.TabIndex = 53;
            this.listDescriptionLabel.Text = "List Description:";
            // 
            // txtListDescription
            // 
            this.txtListDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtListDescription.Location = new System.Drawing.Point(12, 387);
            this.txtListDescription.Margin = new System.Windows.Forms.Padding(4);
            this.txtListDescription.Multiline = true;
            this.txtListDescription.Name = "txtListDescription";
            this.txtListDescription.Size = new System.Drawing.Size(208, 120);
            this.txtListDescription.TabIndex = 56;
            this.txtListDescription.TabStop = false;
            // 
            // listCreditsLabel
            // 
            this.listCreditsLabel.AutoEllipsis = true;
            this.listCreditsLabel.AutoSize = true;
            this.listCreditsLabel.Location = new System.Drawing.Point(12, 283);
            this.listCreditsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.listCreditsLabel.Name = "listCreditsLabel";
            this.listCreditsLabel.Size = new System.Drawing.Size(82, 17);
            this.listCreditsLabel.TabIndex = 51;
            this.listCreditsLabel.Text = "List Credits:";
            // 
            // txtListCredits
            // 
            this.txtListCredits.Location = new System.Drawing.Point(12, 300);
            this.txtListCredits.Margin = new System.Windows.Forms.Padding(4);
            this.txtListCredits.MaxLength = 80;
            this.txtListCredits.Multiline = true;
            this.txtListCredits.Name = "txtListCredits";
            this.txtListCredits.Size = new System.Drawing.Size(208, 57);
            this.txtListCredits.TabIndex = 54;
            this.txtListCredits.TabStop = false;
            // 
            // listAuthorLabel
            // 
            this.listAuthorLabel.AutoEllipsis = true;
            this.listAuthorLabel.AutoSize = true;
            this.listAuthorLabel.Location = new System.Drawing.Point(12, 203);
            this.listAuthorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.listAuthorLabel.Name = "listAuthorLabel";
            this.listAuthorLabel.Size = new System.Drawing.Size(80, 17);
            this.listAuthorLabel.TabIndex = 50;
            this.listAuthorLabel.Text = "List Author:";
            // 
            // txtListAuthor
            // 
            this.txtListAuthor.Location = new System.Drawing.Point(12, 220);
            this.txtListAuthor.Margin = new System.Windows.Forms.Padding(4);
            this.txtListAuthor.MaxLength = 80;
            this.txtListAuthor.Multiline = true;
            this.txtListAuthor.Name = "txtListAuthor";
            this.txtListAuthor.Size = new System.Drawing.Size(208, 54);
            this.txtListAuthor.TabIndex = 52;
            this.txtListAuthor.TabStop = false;
            // 
            // cboListSelect
            // 
            this.cboListSelect.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboListSelect.FormattingEnabled = true;
            this.cboListSelect.Location = new System.Drawing.Point(12, 78);
            this.cboListSelect.Margin = new System.Windows.Forms.Padding(4);
            this.cboListSelect.Name = "cboListSelect";
            this.cboListSelect.Size = new System.Drawing.Size(208, 29);
            this.cboListSelect.TabIndex = 1;
            this.cboListSelect.SelectedIndexChanged += new System.EventHandler(this.cboListSelect_SelectedIndexChanged);
            // 
            // cboCategory
            // 
            this.cboCategory.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(12, 38);
            this.cboCategory.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(208, 29);
            this.cboCategory.TabIndex = 0;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.AutoEllipsis = true;
            this.btnExport.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(122, 519);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 31);
            this.btnExport.TabIndex = 120;
            this.btnExport.Text = "Export List";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Visible = false;
            // 
            // frmSubjects
            // 
            this.ClientSize = new System.Drawing.Size(757, 593);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.listSourceLabel);
            this.Controls.Add(this.txtListSource);
            this.Controls.Add(this.listDescriptionLabel);
            this.Controls.Add(this.txtListDescription);
            this.Controls.Add(this.listCreditsLabel);
            this.Controls.Add(this.txtListCredits);
            this.Controls.Add(this.listAuthorLabel);
            this.Controls.Add(this.txtListAuthor);
            this.Controls.Add(this.cboListSelect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(529, 640);
            this.Name = "frmSubjects";
            this.Text = "Subject Lists";
            this.Load += new System.EventHandler(this.frmSubjects_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSubjects_HelpRequested);
            this.Controls.SetChildIndex(this.lstResults, 0);
            this.Controls.SetChildIndex(this.lblTimer, 0);
            this.Controls.SetChildIndex(this.lblTrigger, 0);
            this.Controls.SetChildIndex(this.cboListSelect, 0);
            this.Controls.SetChildIndex(this.txtListAuthor, 0);
            this.Controls.SetChildIndex(this.listAuthorLabel, 0);
            this.Controls.SetChildIndex(this.txtListCredits, 0);
            this.Controls.SetChildIndex(this.listCreditsLabel, 0);
            this.Controls.SetChildIndex(this.txtListDescription, 0);
            this.Controls.SetChildIndex(this.listDescriptionLabel, 0);
            this.Controls.SetChildIndex(this.txtListSource, 0);
            this.Controls.SetChildIndex(this.listSourceLabel, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.Controls.SetChildIndex(this.cboCategory, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label listSourceLabel;
        private System.Windows.Forms.TextBox txtListSource;
        private System.Windows.Forms.Label listDescriptionLabel;
        private System.Windows.Forms.TextBox txtListDescription;
        private System.Windows.Forms.Label listCreditsLabel;
        private System.Windows.Forms.TextBox txtListCredits;
        private System.Windows.Forms.Label listAuthorLabel;
        private System.Windows.Forms.TextBox txtListAuthor;
        private System.Windows.Forms.ComboBox cboListSelect;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Button btnExport;
    }
}
