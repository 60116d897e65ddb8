using System;
using System.Drawing;
using System.Windows.Forms;
using Hoot.Properties;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
    /// <summary>
    /// The welcome screen, run instead of the main window when ShowWelcome is set: it greets the
    /// user, keeps the user's checklist and then opens the main window.
    /// </summary>
    public class frmWelcome : frmHootBase
    {
        private Label lblWelcome = new Label();
        private ListView lvChecklist = new ListView();
        private TextBox txtTask = new TextBox();
        private Button btnAdd = new Button();
        private Button btnDelete = new Button();
        private CheckBox chkShowWelcome = new CheckBox();
        private Button btnStart = new Button();
        private bool loading;

        public frmWelcome()
        {
            Name = "frmWelcome";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 400);
            lblWelcome.SetBounds(12, 12, 456, 30);
            lblWelcome.Font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
            lvChecklist.SetBounds(12, 50, 456, 230);
            lvChecklist.View = View.Details;
            lvChecklist.CheckBoxes = true;
            lvChecklist.FullRowSelect = true;
            lvChecklist.Columns.Add("Task", 430);
            lvChecklist.ItemChecked += new ItemCheckedEventHandler(lvChecklist_ItemChecked);
            txtTask.SetBounds(12, 290, 240, 26);
            btnAdd.SetBounds(262, 288, 100, 28);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDelete.SetBounds(368, 288, 100, 28);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            chkShowWelcome.SetBounds(12, 350, 240, 26);
            btnStart.SetBounds(368, 348, 100, 28);
            btnStart.Click += new EventHandler(btnStart_Click);
            Controls.AddRange(new Control[] { lblWelcome, lvChecklist, txtTask, btnAdd, btnDelete, chkShowWelcome, btnStart });
            AcceptButton = btnAdd;
            Load += new EventHandler(frmWelcome_Load);
        }

        protected override void PopulateResources()
        {
            Text = "Hoot";
            btnAdd.Text = "Add";
            btnDelete.Text = "Delete";
            chkShowWelcome.Text = bt.GetString("ShowWelcome");
            btnStart.Text = bt.GetString("Start");
        }

        private void frmWelcome_Load(object sender, EventArgs e)
        {
            lblWelcome.Text = "Welcome, " + new tblUsersTableAdapter().CurrentUser(Settings.Default.User);
            chkShowWelcome.Checked = Settings.Default.ShowWelcome;
            chkShowWelcome.CheckedChanged += new EventHandler(chkShowWelcome_CheckedChanged);
            foreach (UserCheckItem item in Checklist.LoadChecklists())
                AddRow(item);
        }

        private void AddRow(UserCheckItem item)
        {
            loading = true;
            ListViewItem row = new ListViewItem(item.Task);
            row.Tag = item;
            row.Checked = item.Completion != 0;
            lvChecklist.Items.Add(row);
            loading = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtTask.Text.Trim() == "") return;
            foreach (UserCheckItem item in Checklist.AddChecklist(new[] { txtTask.Text.Trim() }))
                AddRow(item);
            txtTask.Clear();
            txtTask.Focus();
        }

        private void lvChecklist_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (loading) return;
            UserCheckItem item = (UserCheckItem)e.Item.Tag;
            item.Completion = e.Item.Checked ? 1 : 0;
            Checklist.SaveCheck(item);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            while (lvChecklist.SelectedItems.Count > 0)
            {
                ListViewItem row = lvChecklist.SelectedItems[0];
                Checklist.DeleteCheckItem((UserCheckItem)row.Tag);
                lvChecklist.Items.Remove(row);
            }
        }

        private void chkShowWelcome_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ShowWelcome = chkShowWelcome.Checked;
            Settings.Default.Save();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            Hide();
            SplashForm.ShowSplashScreen();
            frmHootGold mainForm = new frmHootGold();
            mainForm.FormClosed += (s, a) => Close();
            mainForm.Show();
        }
    }
}
