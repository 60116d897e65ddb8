/*
 * Fills a list view from tblHistory, one row per stored search, and keeps each row's SearchID in
 * its Tag. Open and double-click create a frmCombo under the same MDI parent and hand it that id
 * before sending OpenHistoryItem. Delete removes the row by id and reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    /// <summary>
    /// Lists the searches frmCombo recorded in tblHistory, newest first. An entry reopens in a new
    /// frmCombo through the OpenHistoryItem trigger, or is deleted. frmCombo sends UpdateHistory
    /// after each recorded search.
    /// </summary>
    public class frmHistory : Form
    {
        /// <summary>
        /// These are the strings for column headers and search type names in the interface
        /// language.
        /// </summary>
        private ResourceManager rm;
        protected Label lblTrigger = new Label();
        private ListView lvwHistory = new ListView();
        private Button btnOpen = new Button();
        private Button btnDelete = new Button();

        public frmHistory()
        {
            Name = "frmHistory";
            Text = "Search History";
            ClientSize = new Size(640, 420);
            rm = new ResourceManager("Hoot.Resources.Strings", Assembly.GetExecutingAssembly());

            lblTrigger.Name = "lblTrigger";
            lblTrigger.Text = FormTrigger.Trigger;
            lblTrigger.Visible = false;
            lblTrigger.TextChanged += new EventHandler(lblTrigger_TextChanged);

            lvwHistory.Name = "lvwHistory";
            lvwHistory.View = View.Details;
            lvwHistory.FullRowSelect = true;
            lvwHistory.MultiSelect = false;
            lvwHistory.HideSelection = false;
            lvwHistory.Location = new Point(12, 12);
            lvwHistory.Size = new Size(616, 356);
            lvwHistory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Eight columns start 75 pixels wide, and Type and Term are widened below. Their order
            // must match the row built in LoadHistory.
            foreach (string col in new[] { "Date", "Type", "Term", rm.GetString("Begins"),
                rm.GetString("Ends"), rm.GetString("MinLen"), rm.GetString("MaxLen"), rm.GetString("Filter") })
                lvwHistory.Columns.Add(col, 75);
            lvwHistory.Columns[1].Width = 110;
            lvwHistory.Columns[2].Width = 100;
            // Double-clicking a row opens it, like the Open button.
            lvwHistory.DoubleClick += new EventHandler(btnOpen_Click);

            btnOpen.Name = "btnOpen";
            btnOpen.Text = "Open";
            btnOpen.Location = new Point(12, 380);
            btnOpen.Size = new Size(100, 28);
            btnOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOpen.Click += new EventHandler(btnOpen_Click);

            btnDelete.Name = "btnDelete";
            btnDelete.Text = "Delete";
            btnDelete.Location = new Point(124, 380);
            btnDelete.Size = new Size(100, 28);
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDelete.Click += new EventHandler(btnDelete_Click);

            Controls.Add(lblTrigger);
            Controls.Add(lvwHistory);
            Controls.Add(btnOpen);
            Controls.Add(btnDelete);
            Load += new EventHandler(frmHistory_Load);
        }

        private void frmHistory_Load(object sender, EventArgs e)
        {
            // This window does not derive from frmHootBase, so it applies the user colours itself.
            BackColor = Settings.Default.usrBgColor;
            foreach (Button btn in new[] { btnOpen, btnDelete })
            {
                btn.BackColor = Settings.Default.usrBtnColor;
                btn.ForeColor = Settings.Default.usrBtnFore;
            }
            LoadHistory();
        }

        private void LoadHistory()
        {
            lvwHistory.Items.Clear();
            // On a database without tblHistory the list just stays empty.
            if (!DBManager.tableExists("tblHistory")) return;
            // The date is read as text, so the column shows its stored form.
            DataTable tb = DBManager.tableData("SELECT SearchID, CAST(SearchDate AS TEXT) AS SearchDate, SearchType, SearchTerm, " +
                "Begins, Ends, Length, MaxLength, Filter FROM tblHistory ORDER BY SearchID DESC");
            if (tb == null) return;
            foreach (DataRow row in tb.Rows)
            {
                // A stored type is the English name; it is shown in the interface language.
                string type = row["SearchType"].ToString();
                ListViewItem item = new ListViewItem(new[] { row["SearchDate"].ToString(), rm.GetString(type) ?? type,
                    row["SearchTerm"].ToString(), row["Begins"].ToString(), row["Ends"].ToString(),
                    row["Length"].ToString(), row["MaxLength"].ToString(), row["Filter"].ToString() });
                // The SearchID, as a string, is what Open and Delete use to find the search.
                item.Tag = row["SearchID"].ToString();
                lvwHistory.Items.Add(item);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (lvwHistory.SelectedItems.Count == 0) return;
            frmCombo child = new frmCombo();
            // The new search window shares this window's MDI parent, so it floats when this window
            // floats.
            child.MdiParent = MdiParent;
            child.Show();
            // Parameters go in before the trigger, so the search id is in place when the child
            // acts on OpenHistoryItem.
            MDIUtils.SetParms((string)lvwHistory.SelectedItems[0].Tag, child);
            MDIUtils.SetTrigger(FormTrigger.OpenHistoryItem, child);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvwHistory.SelectedItems.Count == 0) return;
            Utilities.deleteHistoryItem((string)lvwHistory.SelectedItems[0].Tag);
            LoadHistory();
        }

        private void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            // Any other text, including the reset below, is ignored.
            if (lblTrigger.Text != FormTrigger.UpdateHistory) return;
            LoadHistory();
            lblTrigger.Text = FormTrigger.Trigger;
        }
    }
}
