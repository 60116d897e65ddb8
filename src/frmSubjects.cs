/*
 * Lets the user pick a category, then a subject list in that category, and shows the list's words
 * for the current lexicon along with its source, author, credits and description. On load the form
 * creates its table adapters and fills the category combo; a category change refills the list
 * combo from WordLists. Picking a list fills the shared SubjectList table, turns it into resultSet
 * sorted by length and then spelling, and binds it to lstResults. The slide show and the editor
 * both work from resultSet and the selected ListID. Writing "UpdateCategories" to the trigger
 * label reloads the categories.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Hoot.Properties;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
    public partial class frmSubjects : frmSearchBase
    {
        private SubjectListTableAdapter subjectListTableAdapter;
        private tblListCategoriesTableAdapter tblListCategoriesTableAdapter;
        private WordListsTableAdapter WordListsTableAdapter;
        private string searchedLexicon;
        /// <summary>
        /// Last list index shown beyond the placeholder at index 0; PopulateResources reselects it
        /// when it is greater than zero.
        /// </summary>
        private int subj = 0;

        public frmSubjects()
        {
            InitializeComponent();
        }

        private void frmSubjects_Load(object sender, EventArgs e)
        {
            subjectListTableAdapter = new SubjectListTableAdapter();
            // WordListsTableAdapter must exist before LoadCategories, because rebinding
            // cboCategory can raise cboCategory_SelectedIndexChanged, and that handler calls
            // LoadSubjects, which uses this adapter.
            WordListsTableAdapter = new WordListsTableAdapter();
            LoadCategories();
            LoadSubjects();

            searchedLexicon = tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon);
            PopulateResources();
            UpdateDisplay();
        }

        private void LoadCategories()
        {
            tblListCategoriesTableAdapter = new tblListCategoriesTableAdapter();
            // Term list categories.
            tblListCategoriesTableAdapter.Fill(LocalData.hootData.tblListCategories);
            cboCategory.DisplayMember = "Category";
            cboCategory.ValueMember = "CategoryID";
            cboCategory.DataSource = LocalData.hootData.tblListCategories;
            cboCategory.Refresh();
            cboCategory.SelectedIndex = 0;
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSubjects();
        }

        /// <summary>
        /// Index 0 is always a placeholder with ListID 0 and the localized "SubjectList" text, so
        /// index 0 or ID 0 means no list is chosen; the selection handler and btnEdit_Click both
        /// test for this.
        /// </summary>
        private void LoadSubjects()
        {
            WordListsTableAdapter.FillByCategoryID(LocalData.hootData.WordLists,
                Convert.ToInt32(cboCategory.SelectedValue));
            var ds = new List<ListItem>();
            ListItem topItem = new ListItem();
            topItem.ListID = 0;
            topItem.ListName = rm.GetString("SubjectList");
            ds.Add(topItem);
            foreach (DataRow dr in LocalData.hootData.WordLists)
            {
                ListItem item = new ListItem();
                item.ListID = Convert.ToInt32(dr["ListID"]);
                item.ListName = (string)dr["ListName"];
                ds.Add(item);
            }
            // DisplayMember and ValueMember name ListItem properties as strings, so renaming those
            // properties silently breaks the binding.
            cboListSelect.DisplayMember = "ListName";
            cboListSelect.ValueMember = "ListID";
            cboListSelect.DataSource = ds;
        }

        private void cboListSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which can happen while the data source
            // is being replaced.
            if (cboListSelect.SelectedIndex == -1) return;

            if (cboListSelect.SelectedIndex == 0)
            {
                txtListSource.Text = "";
                txtListCredits.Text = "";
                txtListAuthor.Text = "";
                txtListDescription.Text = "";
                lstResults.DataSource = null;
                lstResults.Refresh();
            }
            else
            {
                System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                stopwatch.Start();
                statusCount.Text = rm.GetString("Searching") + " . . .";
                statusStrip2.Refresh();
                // The list is looked up by its displayed name rather than its ListID, together
                // with the lexicon setting, so two lists with the same name would be ambiguous
                // here.
                subjectListTableAdapter.FillByName(LocalData.hootData.SubjectList,
                    Settings.Default.Lexicon, cboListSelect.Text);

                resultSet = Conversions.dataToHookSet(LocalData.hootData.SubjectList);
                // Sorts by Length() ascending, then by the word text; for example "cat", "ox",
                // "bird" becomes "ox", "cat", "bird".
                resultSet = resultSet.OrderBy(item => item.Length()).
                ThenBy(item => item.Word.ToString()).ToList();

                lstResults.ValueMember = "WordID";
                lstResults.DisplayMember = "Word";
                lstResults.DataSource = resultSet;

                // WordLists holds only the current category's rows, so the first row whose name
                // matches supplies the detail fields; if no row matches, the text boxes keep their
                // previous values.
                foreach (DataRow dr in LocalData.hootData.WordLists)
                {
                    if (dr["ListName"].ToString() == cboListSelect.Text)
                    {
                        txtListSource.Text = dr["ListSource"].ToString();
                        txtListCredits.Text = dr["ListCredits"].ToString();
                        txtListAuthor.Text = dr["ListAuthor"].ToString();
                        txtListDescription.Text = dr["ListDescription"].ToString();
                        break;
                    }
                }

                statusCount.Text = String.Format("{0} {1}", lstResults.Items.Count.ToString(), rm.GetString("words"));
                searchedLexicon = tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon);
                lblLexicon.Text = String.Format("{0}: {1}", rm.GetString("Lexicon"), searchedLexicon);
                if (cboListSelect.SelectedIndex > 0)
                    subj = cboListSelect.SelectedIndex;

                stopwatch.Stop();
                TimeSpan ts = stopwatch.Elapsed;
                // Picks a format by magnitude; for example, 2.5 seconds gives "02.500 seconds",
                // and 1 minute 5.25 seconds gives "01:05.250 minutes".
                if (ts.Hours > 0)
                    lblTimer.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:0}",
                        ts.Hours, ts.Minutes, ts.Seconds,
                        ts.Milliseconds);
                else if (ts.Minutes > 0)
                    lblTimer.Text = string.Format("{0:00}:{1:00}.{2:0} minutes",
                        ts.Minutes, ts.Seconds,
                        ts.Milliseconds);
                else
                    lblTimer.Text = string.Format("{0:00}.{1:0} seconds",
                        ts.Seconds,
                        ts.Milliseconds);
                lblTimer.Refresh();
            }
        }

        private void btnSlideShow_Click(object sender, EventArgs e)
        {
            string title;
            title = String.Format("{0} {1}", rm.GetString("SubjectList"), cboListSelect.Text);
            // An empty result set opens no slide show; the title joins the localized "SubjectList"
            // label with the list name.
            if (resultSet.Count > 0)
                OpenSibling(new frmSlideShow(title, resultSet));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The placeholder item has ListID 0, so no editor opens until a real list is chosen.
            if ((int)cboListSelect.SelectedValue > 0)
            {
                frmSubjectListEditor editor = new frmSubjectListEditor((int)cboListSelect.SelectedValue);
                editor.FormClosing += editor_Closing;
                OpenSibling(editor);
            }
        }

        /// <summary>
        /// Shows this form again and reruns the selection handler so changes made in the editor are
        /// reloaded from the database.
        /// </summary>
        private void editor_Closing(object sender, FormClosingEventArgs e)
        {
            Show();
            cboListSelect_SelectedIndexChanged(sender, e);
        }

        protected override void PopulateResources()
        {
            base.PopulateResources();

            Text = rm.GetString("SubjectLists");
            btnEdit.Text = rm.GetString("Edit");
            listSourceLabel.Text = rm.GetString("ListSource") + ":";
            listAuthorLabel.Text = rm.GetString("ListAuthor") + ":";
            listCreditsLabel.Text = rm.GetString("ListCredits") + ":";
            listDescriptionLabel.Text = rm.GetString("ListDescription") + ":";
            lblLexicon.Text = String.Format("{0}: {1}", rm.GetString("Lexicon"), searchedLexicon);
            // Restores the last real list after the labels are localized again.
            if (subj > 0)
                cboListSelect.SelectedIndex = subj;
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
        }

        /// <summary>
        /// After the base handling, the trigger text is reset to "Trigger"; TextChanged fires only
        /// when the text actually changes, so the reset lets the same command be written and acted
        /// on again.
        /// </summary>
        protected override void lblFormTrigger_TextChanged(object sender, EventArgs e)
        {
            base.lblFormTrigger_TextChanged(sender, e);
            switch (lblTrigger.Text)
            {
                case "UpdateCategories":
                    LoadCategories();
                    break;
            }
            lblTrigger.Text = "Trigger";
        }

        private void frmSubjects_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Helpful.ShowHelp("named.html");
        }

        /// <summary>
        /// Binding item for cboListSelect; its property names must match the strings used for
        /// DisplayMember and ValueMember in LoadSubjects.
        /// </summary>
        private class ListItem
        {
            public int ListID { get; set; }
            public string ListName { get; set; }

        }
    }
}
