using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// A list recall quiz: the user types the list's words from memory. Each word typed that is in
    /// the list is found; Missed shows the rest, and Retake starts over. The list may be null or
    /// empty.
    /// </summary>
    public class frmListQuiz : frmHootBase
    {
        private List<string> words;
        private List<string> found = new List<string>();

        private Label lblTitle = new Label();
        private TextBox txtEntry = new TextBox();
        private Button btnCheck = new Button();
        private Label lblMessage = new Label();
        private Label lblFound = new Label();
        private Label lblMissed = new Label();
        private ListBox lstFound = new ListBox();
        private ListBox lstMissed = new ListBox();
        private Button btnMissed = new Button();
        private Button btnRetake = new Button();

        public frmListQuiz(List<HookSet> list, string title)
        {
            InitializeComponent();
            words = list == null ? new List<string>() : list.Select(h => h.Word).Distinct().ToList();
            lblTitle.Text = title;
            this.Text = title;
        }

        private void InitializeComponent()
        {
            lblTitle.Location = new Point(12, 30);
            lblTitle.Size = new Size(460, 28);
            lblTitle.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            txtEntry.Location = new Point(12, 66);
            txtEntry.Size = new Size(220, 24);
            txtEntry.CharacterCasing = CharacterCasing.Upper;
            btnCheck.Location = new Point(242, 64);
            btnCheck.Size = new Size(90, 28);
            btnCheck.Text = "Enter";
            btnCheck.Click += new EventHandler(btnCheck_Click);
            lblMessage.Location = new Point(12, 98);
            lblMessage.Size = new Size(460, 22);
            lblFound.Location = new Point(12, 124);
            lblFound.Size = new Size(225, 20);
            lblMissed.Location = new Point(247, 124);
            lblMissed.Size = new Size(225, 20);
            lstFound.Location = new Point(12, 146);
            lstFound.Size = new Size(225, 230);
            lstMissed.Location = new Point(247, 146);
            lstMissed.Size = new Size(225, 230);
            btnMissed.Location = new Point(12, 386);
            btnMissed.Size = new Size(120, 28);
            btnMissed.Text = "Missed";
            btnMissed.Click += new EventHandler(btnMissed_Click);
            btnRetake.Location = new Point(142, 386);
            btnRetake.Size = new Size(120, 28);
            btnRetake.Text = "Retake";
            btnRetake.Click += new EventHandler(btnRetake_Click);
            ClientSize = new Size(484, 426);
            Controls.AddRange(new Control[] { lblTitle, txtEntry, btnCheck, lblMessage, lblFound, lblMissed, lstFound, lstMissed, btnMissed, btnRetake });
            AcceptButton = btnCheck;
            KeyPreview = true;
            KeyPress += new KeyPressEventHandler(frmListQuiz_KeyPress);
            Load += new EventHandler(frmListQuiz_Load);
        }

        private void frmListQuiz_Load(object sender, EventArgs e)
        {
            btnRetake_Click(sender, e);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            string word = txtEntry.Text.Trim().ToUpper();
            txtEntry.Text = "";
            // Enter or a click leaves the focus on the button; the next word is typed in the box.
            txtEntry.Focus();
            if (word == "") return;
            if (found.Contains(word))
                lblMessage.Text = word + ": already found";
            else if (words.Contains(word))
            {
                found.Add(word);
                found.Sort();
                lstFound.DataSource = null;
                lstFound.DataSource = found;
                lstFound.ClearSelected();
                lblMessage.Text = found.Count == words.Count ? bt.GetString("Finished") : "";
            }
            else
                lblMessage.Text = word + ": " + bt.GetString("NotFound");
            ShowCount();
        }

        /// <summary>
        /// Ends the try: the words not found are listed and no more can be entered until Retake.
        /// </summary>
        private void btnMissed_Click(object sender, EventArgs e)
        {
            lstMissed.DataSource = words.Except(found).OrderBy(w => w).ToList();
            lstMissed.ClearSelected();
            txtEntry.Enabled = false;
            btnCheck.Enabled = false;
            ShowCount();
        }

        private void btnRetake_Click(object sender, EventArgs e)
        {
            found.Clear();
            lstFound.DataSource = null;
            lstMissed.DataSource = null;
            lblMessage.Text = words.Count == 0 ? bt.GetString("ListEmpty") : "";
            txtEntry.Enabled = true;
            btnCheck.Enabled = true;
            ShowCount();
            txtEntry.Focus();
        }

        private void ShowCount()
        {
            lblFound.Text = string.Format("{0}: {1} / {2}", bt.GetString("WordsFound"), found.Count, words.Count);
            lblMissed.Text = string.Format("Missed: {0}", lstMissed.Items.Count);
        }

        protected override void PopulateResources()
        {
            base.PopulateResources();
            this.Text = string.Format("{0}: {1}", bt.GetString("ListRecallQuiz"), lblTitle.Text);
        }

        private void frmListQuiz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27) Close();
        }
    }
}
