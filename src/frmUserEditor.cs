/*
 * Manages the user list: creating users, deleting them together with their known words and
 * checklists, and choosing one to log in as. Load fills the shared LocalData.hootData.tblUsers
 * table and lists only user names, so delete and login turn a selected name back into an ID
 * through CurrentUserID. The logged-in user is held in Settings.Default.User. Deleting that user
 * sets it to 0, and closing the form while it is 0 opens the login dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    public class frmUserEditor : frmHootBase
    {

        Hoot.SQLiteDataSetTableAdapters.tblUsersTableAdapter tblUsersTableAdapter;

        #region UserControls
        private TextBox txtUser;
        private Label lblEnterName;
        private Button btnAddUser;

        private ListBox lstUsers;
        private Button btnDelete;
        private Button btnLogin;
        #endregion

        private IContainer components = null;
        public frmUserEditor()
        {
            InitializeComponent();
        }

        #region Loading
        private void frmUserEditor_Load(System.Object sender, EventArgs e)
        {
            tblUsersTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblUsersTableAdapter();


            // The shared tblUsers table is refilled here, and each row's UserName becomes a plain
            // string item.
            tblUsersTableAdapter.Fill(LocalData.hootData.tblUsers);
            foreach (System.Data.DataRow r in LocalData.hootData.tblUsers)
                lstUsers.Items.Add(r["UserName"]);

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection, not even the confirmation prompt.
            if (lstUsers.SelectedIndices.Count == 0) return;
            System.Windows.Forms.DialogResult result;

            result = MessageBox.Show("Delete users and all associated known words and checklists?", "Delete Users", System.Windows.Forms.MessageBoxButtons.YesNoCancel);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Rows that refer to the user are deleted first: known words, then checklists,
                // then the user row itself. Each ID comes from the selected name through
                // CurrentUserID and is joined into the SQL text as an int.
                for (int i = lstUsers.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    int userIndex = lstUsers.SelectedIndices[i];
                    int userID = (int)tblUsersTableAdapter.CurrentUserID(lstUsers.Items[userIndex].ToString()).Value;
                    DBManager.tableCommand("DELETE FROM tblUserKnownWords WHERE UserID = " + userID + ";");
                    DBManager.tableCommand("DELETE FROM tblChecklists WHERE UserID = " + userID + ";");
                    DBManager.tableCommand("DELETE FROM tblUsers WHERE UserID = " + userID + ";");
                    // Deleting the logged-in user leaves no user, so closing asks for a login.
                    if (userID == Settings.Default.User) Settings.Default.User = 0;
                }
            }
            
            // The list is rebuilt from the database whatever the answer was, so after No or Cancel
            // it simply shows the same users again.
            lstUsers.Items.Clear();
            tblUsersTableAdapter.Fill(LocalData.hootData.tblUsers);
            foreach (System.Data.DataRow r in LocalData.hootData.tblUsers)
                lstUsers.Items.Add(r["UserName"]);
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            // An empty name is ignored, and any other text is inserted exactly as typed. After
            // earlier selections are cleared, the first item that FindStringExact matches,
            // ignoring case, becomes the only selection.
            if (txtUser.Text == "") return;
            tblUsersTableAdapter.Insert(txtUser.Text);
            lstUsers.ClearSelected();
            lstUsers.Items.Add(txtUser.Text);
            lstUsers.Refresh();
            lstUsers.SetSelected(lstUsers.FindStringExact(txtUser.Text), true);
            txtUser.Text = "";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Login needs exactly one selection; with none or several, the click does nothing.
            if (lstUsers.SelectedIndices.Count == 1)
            {
                Settings.Default.User = (int)tblUsersTableAdapter.CurrentUserID(lstUsers.SelectedItem.ToString()).Value;
                // The parent form is told about the change before this form closes. Closing then
                // skips the login prompt, because the user ID is no longer 0.
                MDIUtils.SetTrigger("ChangeUser", this.ParentForm);
                this.Close();
            }
        }
        #endregion

        #region UIElements
        protected override void PopulateResources()
        {
            {
                base.PopulateResources();
                this.Text = bt.GetString("UserEditor");
                lblEnterName.Text = bt.GetString("EnterName");
                btnDelete.Text = bt.GetString("DeleteUsers");
                btnLogin.Text = bt.GetString("Login");
                btnAddUser.Text = bt.GetString("AddUser");
            }
        }
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();

        }

        /// <summary>
        /// Same trigger handling as in frmKnownWords: it runs UpdateDisplay on request, then resets
        /// the text so the command can fire again.
        /// </summary>
        protected override void lblTrigger_TextChanged(object sender, System.EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);
            switch (lblTrigger.Text)
            {
                case "UpdateDisplay":
                    UpdateDisplay();
                    break;
            }
            lblTrigger.Text = "Trigger";
        }


        #endregion

        #region ClosingStuff
        private void frmUserEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // ShowDialog blocks here, so the login window runs before this form finishes closing.
            if(Settings.Default.User == 0)
            {
                frmLogin login = new frmLogin();
                login.ShowDialog();
            }
        }

        private void frmUserEditor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // 27 is the Escape key
            if(e.KeyChar == 27)
            {
                Close();
            }
        }
        #endregion

        #region Help

        private void frmUserEditor_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("tools.html");
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// lstUsers uses MultiSimple selection, so several users can be chosen for deletion, while
        /// login accepts only one. Equal minimum and maximum widths fix the form at 327 wide, and
        /// its height can range from 401 to 777.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserEditor));
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblEnterName = new System.Windows.Forms.Label();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.lstUsers = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtUser
            // 
            this.txtUser.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtUser.Font = new System.Drawing.Font("Ubuntu", 9.75F, ((FontStyle)((FontStyle.Regular))), GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.Location = new System.Drawing.Point(20, 314);
            this.txtUser.Margin = new Padding(4);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(267, 26);
            this.txtUser.TabIndex = 2;
            // 
            // lblEnterName
            // 
            this.lblEnterName.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblEnterName.Location = new System.Drawing.Point(20, 288);
            this.lblEnterName.Margin = new Padding(4, 0, 4, 0);
            this.lblEnterName.Name = "lblEnterName";
            this.lblEnterName.Size = new System.Drawing.Size(143, 26);
            this.lblEnterName.TabIndex = 25;
            this.lblEnterName.Text = "User Name";
            // 
            // btnAddUser
            // 
            this.btnAddUser.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnAddUser.Location = new System.Drawing.Point(23, 346);
            this.btnAddUser.Margin = new Padding(4);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(264, 26);
            this.btnAddUser.TabIndex = 3;
            this.btnAddUser.Text = "Create User";
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // lstUsers
            // 
            this.lstUsers.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left))));
            this.lstUsers.Font = new System.Drawing.Font("Ubuntu", 9.75F, ((FontStyle)((FontStyle.Regular))), GraphicsUnit.Point, ((byte)(0)));
            this.lstUsers.FormattingEnabled = true;
            this.lstUsers.ItemHeight = 20;
            this.lstUsers.Location = new System.Drawing.Point(23, 32);
            this.lstUsers.Margin = new Padding(4);
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstUsers.Size = new System.Drawing.Size(268, 164);
            this.lstUsers.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(117, 204);
            this.btnDelete.Margin = new Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(175, 28);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete User(s)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnLogin.Location = new System.Drawing.Point(117, 396);
            this.btnLogin.Margin = new Padding(4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(175, 30);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // frmUserEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 449);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lstUsers);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.lblEnterName);
            this.Controls.Add(this.txtUser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximumSize = new System.Drawing.Size(327, 777);
            this.MinimumSize = new System.Drawing.Size(327, 401);
            this.Name = "frmUserEditor";
            this.Text = "User Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserEditor_FormClosing);
            this.Load += new System.EventHandler(this.frmUserEditor_Load);
            this.HelpRequested += new HelpEventHandler(this.frmUserEditor_HelpRequested);
            this.KeyPress += new KeyPressEventHandler(this.frmUserEditor_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
