using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// A search window without search fields: it shows the result of one popup search for a word,
    /// or a list handed over by another window. The base form gives it the list actions.
    /// </summary>
    public class frmPopSearch : frmSearchBase
    {
        private string word = "";
        private int code = 0;
        private string title;

        public frmPopSearch(string word, int code)
        {
            this.word = word;
            this.code = code;
            resultSet = Searches.Search(code, word, LocalData.hootData);
            Setup();
        }

        public frmPopSearch(List<HookSet> list, string title)
        {
            this.title = title;
            resultSet = list ?? new List<HookSet>();
            Setup();
        }

        private void Setup()
        {
            Name = "frmPopSearch";
            // No search fields, so the list takes the room frmCombo gives them.
            lstResults.SetBounds(40, lstResults.Top, lstResults.Right - 40, lstResults.Height);
            Load += new EventHandler(frmPopSearch_Load);
        }

        private void frmPopSearch_Load(object sender, EventArgs e)
        {
            // Joins and Stretches show their split, as in frmCombo.
            if (code == 18 || code == 19) lstResults.DisplayMember = "Special";
            lstResults.DataSource = resultSet;
            if (lstResults.Items.Count > 0) lstResults.SelectedIndex = 0;
            statusCount.Text = lstResults.Items.Count.ToString() + " " + rm.GetString("words");
        }

        protected override void PopulateResources()
        {
            base.PopulateResources();
            // SurpriseHooks and ShortExtensions have no resource string; their names stand in.
            if (code > 0) title = (rm.GetString(Searches.SearchText(code)) ?? Searches.SearchText(code)) + " " + word;
            Text = title;
        }
    }
}
