using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    /// <summary>
    /// Asks which user to log in as when no user is set, and stores the choice in
    /// Settings.Default.User.
    /// </summary>
    public class frmLogin : Form
    {
        private ResourceManager bt = new ResourceManager("Hoot.Resources.Strings", typeof(frmLogin).Assembly);
        private ListBox lstUsers = new ListBox();
        private Button btnLogin = new Button();

        public frmLogin()
        {
            Name = "frmLogin";
            Text = bt.GetString("Login");
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(260, 260);
            lstUsers.SetBounds(12, 12, 236, 196);
            lstUsers.DoubleClick += new EventHandler(btnLogin_Click);
            btnLogin.Text = bt.GetString("Login");
            btnLogin.SetBounds(12, 218, 236, 30);
            btnLogin.Click += new EventHandler(btnLogin_Click);
            Controls.Add(lstUsers);
            Controls.Add(btnLogin);
            AcceptButton = btnLogin;
            Load += new EventHandler(frmLogin_Load);
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            new SQLiteDataSetTableAdapters.tblUsersTableAdapter().Fill(LocalData.hootData.tblUsers);
            foreach (DataRow r in LocalData.hootData.tblUsers)
                lstUsers.Items.Add(r["UserName"]);
            if (lstUsers.Items.Count > 0) lstUsers.SelectedIndex = 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (lstUsers.SelectedItem == null) return;
            Settings.Default.User = (int)new SQLiteDataSetTableAdapters.tblUsersTableAdapter().CurrentUserID(lstUsers.SelectedItem.ToString()).Value;
            Settings.Default.Save();
            // The main window reloads the new user's recent items.
            MDIUtils.SetTrigger("ChangeUser", Application.OpenForms["frmHootGold"]);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
