/*
 * Shows a word list of HookSet entries and lets the user act on it. The full list lives in
 * resultSet and an optional narrower list in filterSet. Every copy, save, cardbox, quiz, slide and
 * transfer action uses filterSet when it has items and resultSet otherwise. Selecting a word
 * updates the status strip, and the context menu either fills the quick review panel or opens a
 * new search window for that word through Pop and OpenSibling. Sorting and display changes rebind
 * lstResults, and they come from the float ribbon buttons or from a command name written into the
 * hidden lblTrigger label, whose TextChanged handler runs it and then resets the label. The window
 * can sit inside the main MDI form or float on its own, where a small button reveals the ribbon
 * and its Restore button docks the window again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    /// <summary>
    /// Meant to be subclassed: PopulateResources, UpdateDisplay, Pop, popReview_Click, greatEscape
    /// and lblFormTrigger_TextChanged are virtual, and the lists, panels and status labels are
    /// protected, so a derived search form can fill resultSet and reuse the rest.
    /// </summary>
    public class frmSearchBase : Form
    {
        /// <summary>
        /// Looks up UI strings in the Hoot.Resources.Strings resources; it is null until Load runs,
        /// so PopulateResources and DisplayType cannot work before then.
        /// </summary>
        protected ResourceManager rm;
        /// <summary>
        /// Full list, bound to lstResults when no filter is active; SortList replaces it with the
        /// list that sortList returns.
        /// </summary>
        protected List<HookSet> resultSet;
        /// <summary>
        /// Optional narrower list; when it holds at least one item it is shown and used by every
        /// list action instead of resultSet, and null or empty means no filter.
        /// </summary>
        protected List<HookSet> filterSet;
        /// <summary>
        /// Answers lexicon-name lookups for the status strip, the quick review panel and cardbox
        /// names; Load and UpdateLexicons each create a fresh instance.
        /// </summary>
        protected Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tblLexiconsTableAdapter;
        ToolStripMenuItem popReview;
        ToolStripMenuItem popAnagrams;
        ToolStripMenuItem popSubanagrams;
        ToolStripMenuItem popSuperanagrams;
        ToolStripMenuItem popHooks;
        ToolStripMenuItem popAnagramHooks;
        ToolStripMenuItem popExtensions;
        ToolStripMenuItem popSubwords;
        ToolStripMenuItem popBlankAnagrams;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem popSaveList;
        ToolStripMenuItem popCopyList;
        Label lblBA;
        Label lblExtensions;
        Label lblHooks;
        ToolStripMenuItem popTranspositions;
        ToolStripMenuItem popMisspells;
        ToolStripMenuItem popConjugate;
        ToolStripMenuItem popTransfer;
        ToolStripSeparator toolStripSeparator2;
        ToolStripMenuItem popFrontHooks;
        ToolStripMenuItem popBackHooks;
        ToolStripMenuItem popFrontExtensions;
        ToolStripMenuItem popBackExtensions;
        ToolStripMenuItem popQuizList;
        ToolStripMenuItem popQuizShow;
        /// <summary>
        /// Main result list; its items are HookSet objects, and DisplayMember names the HookSet
        /// property shown on each row, which DisplayType switches.
        /// </summary>
        protected ListBox lstResults;
        protected StatusStrip statusStrip2;
        protected ToolStripStatusLabel statusCount;
        protected ToolStripStatusLabel lblLexicon;
        protected Panel pnlDetail;
        protected ToolStripStatusLabel statusWordStats;
        /// <summary>
        /// Hidden label used as a command channel: other code writes a command name into Text, and
        /// lblFormTrigger_TextChanged runs it.
        /// </summary>
        protected Label lblTrigger;
        private IContainer components = null;
        protected ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Vertical toolbar of sort, display and slide buttons; Load hides it, and it appears only
        /// when the pointer hovers over sand while the window floats.
        /// </summary>
        protected ToolStrip floatRibbon;

        /// <summary>
        /// Only builds the controls; the resource manager, the table adapter and the settings-based
        /// styling are set up in frmSearchBase_Load.
        /// </summary>
        public frmSearchBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per window (see OnLoad) and prepares everything that needs settings, resources
        /// or the database.
        /// </summary>
        private void frmSearchBase_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so opening the form there neither creates the table adapter
            // nor queries the lexicon table.
            if (DesignMode)
            {
                return;
            }

            // Shows each HookSet's Word with the user's chosen font and uses WordID as the item
            // value.
            lstResults.DisplayMember = "Word";
            lstResults.Font = Settings.Default.usrFont;
            lstResults.ValueMember = "WordID";

            tblLexiconsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();

            // Resources are read from the assembly of the runtime type, so a derived form in
            // another assembly reads its own Strings table.
            Assembly a = this.GetType().Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", a);

            // Must come after rm is created, since PopulateResources reads every caption through
            // it; both calls are virtual, so overrides in derived forms run here as well.
            PopulateResources();
            UpdateDisplay();
            // Example: if the "Lexicon" string is "Lexicon" and the stored lexicon name is "X",
            // the status label reads "Lexicon: X".
            lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon));
            floatRibbon.Visible = false;
            // A window with no MDI parent is floating: it opens centred and shows sand, the hover
            // target that reveals the ribbon.
            if (this.MdiParent == null)
            {
                this.StartPosition = FormStartPosition.CenterScreen;
                sand.Visible = true;
            }
            else sand.Visible = false;

        }

        /// <summary>
        /// Updates the position counter and the word statistics whenever the selection moves.
        /// </summary>
        private void lstResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, which gives 0 and skips the
            // update; selecting the third of 40 items shows "3 / 40".
            int currentPos = lstResults.SelectedIndex + 1;
            if (currentPos > 0)
            {
                // The quick review panel describes the previously chosen word, so any new
                // selection hides it.
                pnlDetail.Visible = false;
                int listCount = lstResults.Items.Count;
                statusCount.Text = string.Format("{0} / {1}", currentPos, listCount);
                HookSet hset = (HookSet)lstResults.SelectedItem;
                string rw = string.Copy(hset.Word.ToString());
                string scrs = hStringUtils.statString(rw);
                statusWordStats.Text = scrs;
            }
        }

        /// <summary>
        /// Switches which HookSet property each row shows and picks the font for it; display must
        /// name a property of the list items.
        /// </summary>
        private void DisplayType(string display)
        {
            // An empty list has nothing to redraw, and leaving here keeps its waiting text in the
            // status count.
            if (lstResults.Items.Count == 0) return;

            // The status strip is repainted at once, so "Loading . . ." is visible before the list
            // is rebound on this same thread.
            statusCount.Text = rm.GetString("Loading") + " . . .";
            statusStrip2.Refresh();
            // Hooks, Stats and Definition use the hook font; Word, Alphagram, Special and any
            // other name use the normal font.
            switch (display)
            {
                case "Hooks":
                    {
                        lstResults.Font = Settings.Default.usrHookFont;
                        break;
                    }

                case "Stats":
                    {
                        lstResults.Font = Settings.Default.usrHookFont;
                        break;
                    }

                case "Definition":
                    {
                        lstResults.Font = Settings.Default.usrHookFont;
                        break;
                    }

                default:
                    lstResults.Font = Settings.Default.usrFont;
                    break;
            }
            lstResults.DisplayMember = display;
            lstResults.Refresh();
        }

        protected int letterSize = 0;
        /// <summary>
        /// sorttype and sortdirection go by reference into every sortList and reSort call, so they
        /// carry the current sort state from one call to the next.
        /// </summary>
        protected int sorttype = 0;
        protected int sortdirection = 0;
        /// <summary>
        /// Name of the last sort requested through SortList; it starts as "Normal".
        /// </summary>
        protected string lastsort = "Normal";
        protected bool dictAvail = false;

        /// <summary>
        /// Maps a sort name to the numeric code that sortList takes, for example "Prob" to 3 and
        /// "NumHooks" to 10, sorts resultSet and rebinds lstResults. A name outside the switch
        /// leaves resultSet as it is but is still stored in lastsort, and the list is still
        /// rebound.
        /// </summary>
        protected void SortList(string newSort)
        {
            switch (newSort)
            {
                case "Alpha":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 2);
                        break;
                    }

                case "Score":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 4);
                        break;
                    }

                case "Prob":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 3);
                        break;
                    }

                case "Normal":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 1);
                        break;
                    }

                case "Alphagram":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 5);
                        break;
                    }

                case "EndLetter":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 6);
                        break;
                    }

                case "Anagrams":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 7);
                        break;
                    }

                case "Special":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 8);
                        break;
                    }

                case "Playability":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 9);
                        break;
                    }

                case "NumHooks":
                    {
                        resultSet = Hoot.SortList.sortList(resultSet, ref sorttype, ref sortdirection, 10);
                        break;
                    }
            }
            // A filtered view is sorted the same way and stays the one shown.
            if (filterSet != null && filterSet.Count > 0)
                filterSet = Hoot.SortList.reSort(filterSet, ref sorttype, ref sortdirection);
            lastsort = newSort;
            lstResults.DataSource = filterSet != null && filterSet.Count > 0 ? filterSet : resultSet;
        }

        /// <summary>
        /// Replaces the table adapter and reloads the lexicon table held in the shared
        /// LocalData.hootData, so later LexiconName lookups see the current lexicons.
        /// </summary>
        private void UpdateLexicons()
        {
            tblLexiconsTableAdapter = new Hoot.SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            tblLexiconsTableAdapter.Fill(LocalData.hootData.tblLexicons);
        }

        /// <summary>
        /// Opens a new search window for the selected word. stype picks the kind of search, and
        /// each menu handler below passes its own code, such as 4 for hooks or 9 for extensions.
        /// </summary>
        protected virtual void Pop(int stype)
        {
            if (lstResults.SelectedItem == null) return;
            HookSet hset = (HookSet)lstResults.SelectedItem;
            string rw = string.Copy(hset.Word.ToString());
            // A word of one letter or none opens nothing, but the menu still closes.
            if (rw.Length > 1)
                OpenSibling(new frmPopSearch(rw, stype));
            contextMenuStrip1.Close();
        }

        /// <summary>
        /// Fills the quick review panel for the selected word with its definition, hooks,
        /// superanagrams one letter longer and extensions, then shows the panel over the list.
        /// </summary>
        protected virtual void popReview_Click(object sender, EventArgs e)
        {
            List<HookSet> hset;
            List<HookSet> extset;
            List<HookSet> baset;
            if (lstResults.SelectedItem == null) return;
            HookSet hsetup = (HookSet)lstResults.SelectedItem;
            string rw = string.Copy(hsetup.Word.ToString());
            // Shown and raised before it is filled, so it sits above lstResults, which it overlaps
            // on the right.
            pnlDetail.Visible = true;
            pnlDetail.BringToFront();
            lblContextWord.Text = rw.ToString();
            lblDefinition.Text = hsetup.Definition;
            hset = Hooks.get_Hooks(rw, LocalData.hootData);
            lstHooks.ValueMember = "WordID";
            lstHooks.DisplayMember = "Word";
            lstHooks.DataSource = hset;
            lstHooks.Refresh();
            // Minimum and maximum length are both the word length plus one, so only words exactly
            // one letter longer are listed: for "CAT", only four-letter superanagrams.
            baset = Anagrams.get_superanagram(rw, LocalData.hootData, rw.Length + 1, rw.Length + 1);
            lstBA.ValueMember = "WordID";
            lstBA.DisplayMember = "Word";
            lstBA.DataSource = baset;
            lstBA.Refresh();
            extset = Extensions.get_Extensions(rw, LocalData.hootData);
            lstExtensions.ValueMember = "WordID";
            lstExtensions.DisplayMember = "Word";
            lstExtensions.DataSource = extset;
            lstExtensions.Refresh();
            // Names the lexicon that the review came from, read from the current setting at the
            // moment of the review.
            lblInLexicon.Text = tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon);
        }


        ToolStripMenuItem popStretches;
        ToolStripMenuItem popCopyHookList;
        ToolStripMenuItem popCopySpecial;
        /// <summary>
        /// All copy and save handlers follow one rule: the filtered list when it has items, else
        /// the full list. The second argument picks the output format, and the one-argument call
        /// serves the plain Words entries.
        /// </summary>
        private void popCopySpecial_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.CopyList(filterSet, "Special");
            else
                ListUtils.CopyList(resultSet, "Special");
        }

        /// <summary>
        /// Each pop handler only forwards its fixed search code to Pop; the code is what
        /// frmPopSearch receives, so changing a number here changes which search that menu entry
        /// opens.
        /// </summary>
        private void popAnagrams_Click(object sender, EventArgs e)
        {
            Pop(1);
        }

        private void popSubanagrams_Click(object sender, EventArgs e)
        {
            Pop(2);
        }

        private void popSuperanagrams_Click(object sender, EventArgs e)
        {
            Pop(3);
        }

        /// <summary>
        /// popHooks is a submenu parent but also has a Click handler, so clicking the parent itself
        /// opens the general hook search; popExtensions works the same way.
        /// </summary>
        private void popHooks_Click(object sender, EventArgs e)
        {
            Pop(4);
        }

        private void popFrontHooks_Click(object sender, EventArgs e)
        {
            Pop(5);
        }

        private void popBackHooks_Click(object sender, EventArgs e)
        {
            Pop(6);
        }

        ToolStripMenuItem popSurpriseHooks;
        private void popSurpriseHooks_Click(object sender, EventArgs e)
        {
            Pop(7);
        }

        private void popAnagramHooks_Click(object sender, EventArgs e)
        {
            Pop(8);
        }

        private void popExtensions_Click(object sender, EventArgs e)
        {
            Pop(9);
        }

        private void popFrontExtensions_Click(object sender, EventArgs e)
        {
            Pop(10);
        }

        private void popBackExtensions_Click(object sender, EventArgs e)
        {
            Pop(11);
        }

        ToolStripMenuItem popDoubleExtensions;
        private void popDoubleExtensions_Click(object sender, EventArgs e)
        {
            Pop(12);
        }

        private void popSubwords_Click(object sender, EventArgs e)
        {
            Pop(14);
        }

        private void popBlankAnagrams_Click(object sender, EventArgs e)
        {
            Pop(15);
        }

        private void popTranspositions_Click(object sender, EventArgs e)
        {
            Pop(16);
        }

        private void popMisspells_Click(object sender, EventArgs e)
        {
            Pop(17);
        }

        private void popStretches_Click(object sender, EventArgs e)
        {
            Pop(19);
        }

        private void popConjugate_Click(object sender, EventArgs e)
        {
            Pop(20);
        }
        ToolStripMenuItem popSaveListWords;
        ToolStripMenuItem popSaveHookList;
        ToolStripMenuItem popSaveListSpecial;
        /// <summary>
        /// Wired to the Words entry of the Save List submenu; the Save List parent has no Click
        /// handler.
        /// </summary>
        private void popSaveList_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.SaveList(filterSet);
            else
                ListUtils.SaveList(resultSet);
        }

        private void popSaveHookList_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.SaveList(filterSet, "Hooks");
            else
                ListUtils.SaveList(resultSet, "Hooks");
        }

        /// <summary>
        /// Has no menu field of its own; the Click of popSaveListDefinition is wired here.
        /// </summary>
        private void popSaveDefList_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.SaveList(filterSet, "Definition");
            else
                ListUtils.SaveList(resultSet, "Definition");
        }

        ToolStripMenuItem popSaveListDefinition;
        private void popSaveListSpecial_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.SaveList(filterSet, "Special");
            else
                ListUtils.SaveList(resultSet, "Special");
        }

        /// <summary>
        /// Wired to the Words entry under Copy List, as popSaveList_Click is under Save List.
        /// </summary>
        private void popCopyList_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.CopyList(filterSet);
            else
                ListUtils.CopyList(resultSet);
        }

        private void popCopyHookList_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.CopyList(filterSet, "Hooks");
            else
                ListUtils.CopyList(resultSet, "Hooks");
        }
        ToolStripMenuItem toolStripMenuItem1;
        ToolStripMenuItem AnagramCards;
        ToolStripMenuItem HookCards;
        ToolStripMenuItem BACards;
        ToolStripMenuItem ListCards;
        ToolStripMenuItem ExtCards;
        ToolStripMenuItem popCopyListWords;

        /// <summary>
        /// Adds the shown list to an anagram cardbox named after the current lexicon, passing box 0
        /// and the day count from CardUtils.boxDays(0). Unlike the other cardbox handlers, it calls
        /// addCards rather than addWords.
        /// </summary>
        private void AnagramCards_Click(object sender, EventArgs e)
        {
            string listname = tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon);
            var cbx = new Cardbox("Hoot", listname, "Anagrams");
            int ds = CardUtils.boxDays(0);
            if (filterSet != null && filterSet.Count > 0)
                CardUtils.addCards(cbx, 0, filterSet, ds);
            else
                CardUtils.addCards(cbx, 0, resultSet, ds);
        }

        /// <summary>
        /// Like the anagram case but with a "Hooks" box and addWords; ExtCards_Click and
        /// BACards_Click differ only in the box name.
        /// </summary>
        private void HookCards_Click(object sender, EventArgs e)
        {
            string listname = tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon);
            var cbx = new Cardbox("Hoot", listname, "Hooks");
            int ds = CardUtils.boxDays(0);
            if (filterSet != null && filterSet.Count > 0)
                CardUtils.addWords(cbx, 0, filterSet, ds);
            else
                CardUtils.addWords(cbx, 0, resultSet, ds);
        }

        private void ExtCards_Click(object sender, EventArgs e)
        {
            string listname = tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon);
            var cbx = new Cardbox("Hoot", listname, "ShortExtensions");
            int ds = CardUtils.boxDays(0);
            if (filterSet != null && filterSet.Count > 0)
                CardUtils.addWords(cbx, 0, filterSet, ds);
            else
                CardUtils.addWords(cbx, 0, resultSet, ds);
        }

        private void BACards_Click(object sender, EventArgs e)
        {
            string listname = tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon);
            var cbx = new Cardbox("Hoot", listname, "BlankAnagrams");
            int ds = CardUtils.boxDays(0);
            if (filterSet != null && filterSet.Count > 0)
                CardUtils.addWords(cbx, 0, filterSet, ds);
            else
                CardUtils.addWords(cbx, 0, resultSet, ds);
        }

        /// <summary>
        /// Adds no cards itself: it opens frmListSpecs modally with the cardbox and the shown list,
        /// and waits until that dialog closes.
        /// </summary>
        private void ListCards_Click(object sender, EventArgs e)
        {
            string listname = tblLexiconsTableAdapter.LexiconName(Settings.Default.Lexicon);
            var cbx = new Cardbox("Hoot", listname, "List");
            if (filterSet != null && filterSet.Count > 0)
            {
                var frm = new frmListSpecs(cbx, filterSet);
                frm.ShowDialog();
            }
            else
            {
                var frm = new frmListSpecs(cbx, resultSet);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the shown list in a new frmPopSearch window and passes this window's title along
        /// with it.
        /// </summary>
        private void popTransfer_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                OpenSibling(new frmPopSearch(filterSet, Text));
            else
                OpenSibling(new frmPopSearch(resultSet, Text));
        }

        private void popQuizList_Click(object sender, EventArgs e)
        {
            ShowListQuiz();
        }

        private void popQuizShow_Click(object sender, EventArgs e)
        {
            ShowQuizSlides();
        }

        /// <summary>
        /// Sets every localized caption from rm. It runs at load and again on the ChangeLexicon and
        /// ChangeLanguage triggers, so it has to be safe to repeat.
        /// </summary>
        protected virtual void PopulateResources()
        {
            lblHooks.Text = rm.GetString("Hooks");
            lblBA.Text = rm.GetString("BlankAnagrams");
            lblExtensions.Text = rm.GetString("Extensions");
            // The status texts are replaced only while the list is empty, so reloading captions
            // does not wipe out the count and stats of a list already shown.
            if (lstResults.Items.Count == 0)
            {
                statusWordStats.Text = rm.GetString("WordStats");
                statusCount.Text = rm.GetString("Waiting") + " . . .";
            }
            popReview.Text = rm.GetString("QuickReview");
            popAnagrams.Text = rm.GetString("Anagrams");
            popSubanagrams.Text = rm.GetString("SubAnagrams");
            popSuperanagrams.Text = rm.GetString("SuperAnagrams");
            popHooks.Text = rm.GetString("Hooks");
            popFrontHooks.Text = rm.GetString("FrontHooks");
            popBackHooks.Text = rm.GetString("BackHooks");
            popAnagramHooks.Text = rm.GetString("AnagramHooks");
            popExtensions.Text = rm.GetString("Extensions");
            popFrontExtensions.Text = rm.GetString("FrontExtensions");
            popBackExtensions.Text = rm.GetString("BackExtensions");
            popDoubleExtensions.Text = rm.GetString("DoubleExtensions");
            popSubwords.Text = rm.GetString("Subwords");
            popBlankAnagrams.Text = rm.GetString("BlankAnagrams");
            popTranspositions.Text = rm.GetString("Transpositions");
            popMisspells.Text = rm.GetString("Misspells");
            popConjugate.Text = rm.GetString("Conjugate");
            popCopyList.Text = rm.GetString("CopyList");
            popCopyHookList.Text = rm.GetString("CopyWithHooks");
            popSaveList.Text = rm.GetString("SaveList");
            popSaveHookList.Text = rm.GetString("SaveWithHooks");
            popQuizShow.Text = rm.GetString("SlideQuiz");
            popQuizList.Text = rm.GetString("ListRecallQuiz");
            popTransfer.Text = rm.GetString("OpenInPopup");
        }

        /// <summary>
        /// Applies the user's colours and fonts from settings; it runs at load and on the
        /// UpdateDisplay trigger.
        /// </summary>
        protected virtual void UpdateDisplay()
        {
            BackColor = Settings.Default.usrBgColor;
            // Only the direct children of the form are visited; the controls inside pnlDetail are
            // not set one by one.
            foreach (Control ctrl in Controls)
            {
                if (ctrl is Button)
                {
                    ((Button)ctrl).BackColor = Settings.Default.usrBtnColor;
                    ((Button)ctrl).ForeColor = Settings.Default.usrBtnFore;
                }
                else if (ctrl is Label | ctrl is GroupBox | ctrl is CheckBox | ctrl is Panel)
                    ctrl.ForeColor = Settings.Default.usrTextColor;
            }

            // Only the Hooks view keeps the hook font here; every other display, Stats and
            // Definition included, gets usrFont.
            if (lstResults.DisplayMember == "Hooks")
                lstResults.Font = Settings.Default.usrHookFont;
            else
                lstResults.Font = Settings.Default.usrFont;
            lblTimer.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Gets keys before the focused control because KeyPreview is on; character 27 is Escape.
        /// </summary>
        protected void frmBeginners_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                greatEscape();
            }
        }

        /// <summary>
        /// Escape works in two stages: with the review panel open it only hides the panel, and a
        /// second Escape closes the window; derived forms can override this to add stages.
        /// </summary>
        protected virtual void greatEscape()
        {
            if (pnlDetail.Visible)
            {
                pnlDetail.Visible = false;
            }
            else
            {
                Close();
            }
        }

        protected Label lblDefinition;
        protected ListBox lstExtensions;
        protected Label lblContextWord;
        protected ListBox lstHooks;
        protected ListBox lstBA;
        protected Label lblInLexicon;
        /// <summary>
        /// While the window floats, hovering over the sand button swaps it for the ribbon; inside
        /// the MDI parent the button is simply hidden.
        /// </summary>
        private void sand_MouseHover(object sender, EventArgs e)
        {
            if (this.MdiParent == null)
            {
                if (sand.Visible)
                {
                    floatRibbon.Visible = true;
                    floatRibbon.BringToFront();
                    sand.Visible = false;
                }
            }
            else sand.Visible = false;
        }

        protected Label lblTimer;
        /// <summary>
        /// Leaving the ribbon folds it back into the sand button, so the ribbon stays open only
        /// while the pointer is over it.
        /// </summary>
        private void floatRibbon_MouseLeave(object sender, EventArgs e)
        {
            floatRibbon.Visible = false;
            sand.Visible = true;
        }

        /// <summary>
        /// Small menu button at the top left; Load, FloatWindow and the ribbon handlers make it
        /// visible only while the window floats.
        /// </summary>
        Button sand;
        ToolStripButton btnSortNormal;
        ToolStripButton btnSortProb;
        /// <summary>
        /// Each ribbon sort button calls SortList with a sort name; the same names reach SortList
        /// through lblTrigger, except that the trigger for the Special sort is "SortSpecial".
        /// </summary>
        private void btnSortNormal_Click(object sender, EventArgs e)
        {
            this.SortList("Normal");
        }

        private void btnSortProb_Click(object sender, EventArgs e)
        {
            this.SortList("Prob");
        }

        ToolStripLabel lblSort;
        ToolStripButton btnSortAlpha;
        private void btnSortAlpha_Click(object sender, EventArgs e)
        {
            this.SortList("Alpha");
        }

        ToolStripButton btnSortScore;
        private void btnSortScore_Click(object sender, EventArgs e)
        {
            this.SortList("Score");
        }

        ToolStripButton btnSortAlphagram;
        private void btnSortAlphagram_Click(object sender, EventArgs e)
        {
            this.SortList("Alphagram");
        }

        ToolStripButton btnSortEnd;
        private void btnSortEnd_Click(object sender, EventArgs e)
        {
            this.SortList("EndLetter");
        }

        ToolStripButton btnSortAnagrams;
        private void btnSortAnagrams_Click(object sender, EventArgs e)
        {
            this.SortList("Anagrams");
        }

        ToolStripLabel lblDisplay;
        ToolStripButton btnHooks;
        /// <summary>
        /// The display buttons pass a HookSet property name to DisplayType; btnWord passes "Word",
        /// while the matching trigger command is "Words".
        /// </summary>
        private void btnHooks_Click(object sender, EventArgs e)
        {
            this.DisplayType("Hooks");
        }

        ToolStripButton btnWord;
        private void btnWord_Click(object sender, EventArgs e)
        {
            this.DisplayType("Word");
        }

        ToolStripButton btnAlphagrams;
        ToolStripButton btnSpecial;
        private void btnAlphagrams_Click(object sender, EventArgs e)
        {
            this.DisplayType("Alphagram");
        }

        private void btnSpecial_Click(object sender, EventArgs e)
        {
            this.DisplayType("Special");
        }

        ToolStripButton btnDefinition;
        private void btnDefinition_Click(object sender, EventArgs e)
        {
            this.DisplayType("Definition");
        }

        ToolStripButton btnStats;
        ToolStripSeparator toolStripSeparator4;
        private void btnStats_Click(object sender, EventArgs e)
        {
            this.DisplayType("Stats");
        }

        ToolStripSeparator toolStripSeparator3;
        ToolStripLabel toolStripLabel1;
        ToolStripButton btnSlides;
        ToolStripButton btnSlideQuiz;
        ToolStripButton btnListQuiz;
        ToolStripButton btnTiny;
        /// <summary>
        /// Reuses the slide show handler, which does the empty-list check.
        /// </summary>
        private void btnSlides_Click(object sender, EventArgs e)
        {
            btnSlideShow_Click(sender, e);
        }

        private void btnSlideQuiz_Click(object sender, EventArgs e)
        {
            ShowQuizSlides();
        }

        private void btnListQuiz_Click(object sender, EventArgs e)
        {
            ShowListQuiz();
        }

        private void btnTiny_Click(object sender, EventArgs e)
        {
            ShowTiny();
        }

        ToolStripSeparator toolStripSeparator5;
        ToolStripButton btnRestore;
        /// <summary>
        /// Docks a floating window back into the main form, which it finds among the open forms by
        /// the name "frmHootGold".
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            frmHootGold parent = (frmHootGold)Application.OpenForms["frmHootGold"];
            this.MdiParent = parent;
            // The float ribbon that held this button is hidden too, or it stays over the docked form.
            floatRibbon.Visible = false;
            sand.Visible = false;
        }

        /// <summary>
        /// The guard checks resultSet only, so a null or empty full list opens nothing; otherwise
        /// the slide show opens as a sibling window.
        /// </summary>
        private void btnSlideShow_Click(object sender, EventArgs e)
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
                OpenSibling(new frmSlideShow(Text, filterSet));
            else
                OpenSibling(new frmSlideShow(Text, resultSet));
        }

        /// <summary>
        /// The Float variants create the window and set Visible themselves instead of calling
        /// OpenSibling, so the window gets no MDI parent and no 25-pixel offset; FloatQuizSlides
        /// and FLoatListQuiz work the same way.
        /// </summary>
        private void FloatingSlides()
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
            {
                var frm = new frmSlideShow(Text, filterSet);
                frm.Visible = true;
            }
            else
            {
                var frm = new frmSlideShow(Text, resultSet);
                frm.Visible = true;
            }
        }

        /// <summary>
        /// Always opens a top-level window, handing frmTinyShow the title, the list, 0 and this
        /// form.
        /// </summary>
        private void ShowTiny()
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
            {
                var frm = new frmTinyShow(Text, filterSet, 0, this);
                frm.Visible = true;
            }
            else
            {
                var frm = new frmTinyShow(Text, resultSet, 0, this);
                frm.Visible = true;
            }
        }

        /// <summary>
        /// Gives the quiz the shared LocalData.hootData as well as the shown list.
        /// </summary>
        private void ShowQuizSlides()
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
                OpenSibling(new frmSlideQuiz(Text, filterSet, LocalData.hootData));
            else
                OpenSibling(new frmSlideQuiz(Text, resultSet, LocalData.hootData));
        }

        private void FloatQuizSlides()
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
            {
                var frm = new frmSlideQuiz(Text, filterSet, LocalData.hootData);
                frm.Visible = true;
            }
            else
            {
                var frm = new frmSlideQuiz(Text, resultSet, LocalData.hootData);
                frm.Visible = true;
            }
        }

        private void ShowListQuiz()
        {
            if (filterSet != null && filterSet.Count > 0)
                OpenSibling(new frmListQuiz(filterSet, Text));
            else
                OpenSibling(new frmListQuiz(resultSet, Text));
        }

        private void FLoatListQuiz()
        {
            if (filterSet != null && filterSet.Count > 0)
            {
                var frm = new frmListQuiz(filterSet, Text);
                frm.Visible = true;
            }
            else
            {
                var frm = new frmListQuiz(resultSet, Text);
                frm.Visible = true;
            }
        }

        private void ShowAnagramQuiz()
        {
            ShowQuizSlides();
        }

        /// <summary>
        /// Runs the command written into lblTrigger.Text. The command names do not always match
        /// their targets: "SortSpecial" sorts by Special while "Special" changes the display, and
        /// "Words" and "Alphagrams" map to the singular display names.
        /// </summary>
        protected virtual void lblFormTrigger_TextChanged(object sender, EventArgs e)
        {
            switch (lblTrigger.Text)
            {
                case "Score":
                    {
                        SortList("Score");
                        break;
                    }

                case "Alpha":
                    {
                        SortList("Alpha");
                        break;
                    }

                case "Prob":
                    {
                        SortList("Prob");
                        break;
                    }

                case "Normal":
                    {
                        SortList("Normal");
                        break;
                    }

                case "Alphagram":
                    {
                        SortList("Alphagram");
                        break;
                    }

                case "EndLetter":
                    {
                        SortList("EndLetter");
                        break;
                    }

                case "Anagrams":
                    {
                        SortList("Anagrams");
                        break;
                    }

                case "SortSpecial":
                    {
                        SortList("Special");
                        break;
                    }

                case "Playability":
                    {
                        SortList("Playability");
                        break;
                    }

                case "NumHooks":
                    {
                        SortList("NumHooks");
                        break;
                    }

                case "Hooks":
                    {
                        DisplayType(lblTrigger.Text);
                        break;
                    }

                case "Words":
                    {
                        DisplayType("Word");
                        break;
                    }

                case "Alphagrams":
                    {
                        DisplayType("Alphagram");
                        break;
                    }

                case "Special":
                    {
                        DisplayType(lblTrigger.Text);
                        break;
                    }

                case "Definition":
                    {
                        DisplayType(lblTrigger.Text);
                        break;
                    }

                case "Stats":
                    {
                        DisplayType(lblTrigger.Text);
                        break;
                    }

                case "Slides":
                    {
                        btnSlideShow_Click(sender, e);
                        break;
                    }

                case "Float":
                    {
                        FloatingSlides();
                        break;
                    }

                case "QuizSlides":
                    {
                        ShowQuizSlides();
                        break;
                    }

                case "FloatQuizSlides":
                    {
                        FloatQuizSlides();
                        break;
                    }

                case "ListQuiz":
                    {
                        ShowListQuiz();
                        break;
                    }

                case "FloatListQuiz":
                    {
                        FLoatListQuiz();
                        break;
                    }

                case "Tiny":
                    {
                        ShowTiny();
                        break;
                    }

                case "ChangeLexicon":
                    {
                        PopulateResources();
                        break;
                    }

                case "ChangeLanguage":
                    {
                        PopulateResources();
                        break;
                    }

                case "UpdateDisplay":
                    {
                        UpdateDisplay();
                        break;
                    }

                case "LoadDatabase":
                    {
                        UpdateLexicons();
                        break;
                    }

                case "UpdateLexicons":
                    {
                        UpdateLexicons();
                        break;
                    }

                case "FloatWindow":
                    {
                        FloatWindow();
                        break;
                    }

                // The reset at the end fires this handler again with "Trigger", which lands here
                // and returns, so the reset does not loop; unknown commands also stop here without
                // resetting the label.
                default:
                    return;
            }
            // Putting the text back lets the same command be sent again later, since assigning an
            // unchanged Text raises no TextChanged.
            lblTrigger.Text = "Trigger";
        }

        /// <summary>
        /// Searches only the direct children of frm and returns the first whose Name matches
        /// exactly, or null if none does.
        /// </summary>
        private Control getControl(string name, Form frm)
        {
            foreach (Control ctrl in frm.Controls)
            {
                if (ctrl.Name.Equals(name)) return ctrl;
            }
            return null;
        }

        /// <summary>
        /// Shows a window opened from this one next to it: a floating window is offset from this
        /// form, and a docked one becomes an MDI child of the same parent, offset from the active
        /// child.
        /// </summary>
        protected void OpenSibling(Form child)
        {

            if (MdiParent == null)
            {
                child.Show();
                // Location is set after Show, 25 pixels down and to the right of this form: a form
                // at (100, 80) puts the child at (125, 105).
                child.Location = new Point(Location.X + 25, Location.Y + 25);
            }
            else
            {
                // The ParentForm of an MDI child is the MDI container, so the new window joins the
                // same container as this one.
                child.MdiParent = ParentForm;
                if (ParentForm.MdiChildren.Count() > 0)
                {
                    foreach (var frm in ParentForm.MdiChildren)
                    {
                        // Only the active child sets the position; if no child matches, the new
                        // window keeps its default location.
                        if (frm == ParentForm.ActiveMdiChild)
                        {
                            Form topchild = frm;
                            child.Location = new Point(topchild.Location.X + 25, topchild.Location.Y + 25);
                            break;
                        }
                    }
                }
                child.Show();
                // The window buttons are turned on after showing, so the new child can be
                // maximized, minimized and closed.
                child.ControlBox = true;
                child.MaximizeBox = true;
                child.MinimizeBox = true;
            }
        }

        /// <summary>
        /// Set on the first OnLoad and never cleared for the life of the window.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// Mono raises Load again each time the window is floated or restored (it makes a new
        /// handle), so the window is set up only the first time.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (loaded) return;
            loaded = true;
            // base.OnLoad raises Load, so skipping it also skips frmSearchBase_Load, which would
            // otherwise recreate rm and the table adapter.
            base.OnLoad(e);
        }

        /// <summary>
        /// Turns a docked window into a floating one; it is reached through the FloatWindow trigger
        /// and is the reverse of btnRestore_Click.
        /// </summary>
        protected void FloatWindow()
        {
            // Mono leaves its MDI window manager's handlers on a form taken out of its parent, and
            // they throw on the next text, size or location change, so they are dropped first.
            object wm = typeof(Form).GetField("window_manager", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this);
            // GetField returns null where Form has no such private field, and then the loop is
            // skipped. Each handler name is built from the event name, so "Text" gives the
            // TextChanged event and FormTextChangedHandler.
            if (wm != null)
                foreach (string ev in new[] { "Text", "Location", "Size", "Visible" })
                    typeof(Control).GetEvent(ev + "Changed").RemoveEventHandler(this,
                        Delegate.CreateDelegate(typeof(EventHandler), wm, "Form" + ev + "ChangedHandler", false, false));
            // Clearing MdiParent detaches the window, which then gets the same start position and
            // sand button that Load gives a window that starts out floating.
            MdiParent = null;
            this.StartPosition = FormStartPosition.CenterScreen;
            sand.Visible = true;
        }


        /// <summary>
        /// Disposes the component container, which owns contextMenuStrip1, before the base class
        /// disposes the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires every control. lstResults owns the context menu, lblTrigger is hidden
        /// with its TextChanged wired to the command handler, pnlDetail and sand start hidden, and
        /// KeyPreview lets Escape reach the form first. Layout is suspended while the properties
        /// are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSearchBase));
            lstResults = new ListBox();
            contextMenuStrip1 = new ContextMenuStrip(components);
            popReview = new ToolStripMenuItem();
            popAnagrams = new ToolStripMenuItem();
            popSubanagrams = new ToolStripMenuItem();
            popSuperanagrams = new ToolStripMenuItem();
            popHooks = new ToolStripMenuItem();
            popFrontHooks = new ToolStripMenuItem();
            popBackHooks = new ToolStripMenuItem();
            popSurpriseHooks = new ToolStripMenuItem();
            popAnagramHooks = new ToolStripMenuItem();
            popExtensions = new ToolStripMenuItem();
            popFrontExtensions = new ToolStripMenuItem();
            popBackExtensions = new ToolStripMenuItem();
            popDoubleExtensions = new ToolStripMenuItem();
            popSubwords = new ToolStripMenuItem();
            popBlankAnagrams = new ToolStripMenuItem();
            popTranspositions = new ToolStripMenuItem();
            popMisspells = new ToolStripMenuItem();
            popStretches = new ToolStripMenuItem();
            popConjugate = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            popSaveList = new ToolStripMenuItem();
            popSaveListWords = new ToolStripMenuItem();
            popSaveHookList = new ToolStripMenuItem();
            popSaveListSpecial = new ToolStripMenuItem();
            popSaveListDefinition = new ToolStripMenuItem();
            popCopyList = new ToolStripMenuItem();
            popCopyListWords = new ToolStripMenuItem();
            popCopyHookList = new ToolStripMenuItem();
            popCopySpecial = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            AnagramCards = new ToolStripMenuItem();
            HookCards = new ToolStripMenuItem();
            ExtCards = new ToolStripMenuItem();
            BACards = new ToolStripMenuItem();
            ListCards = new ToolStripMenuItem();
            popTransfer = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            popQuizList = new ToolStripMenuItem();
            popQuizShow = new ToolStripMenuItem();
            statusStrip2 = new StatusStrip();
            lblLexicon = new ToolStripStatusLabel();
            statusCount = new ToolStripStatusLabel();
            statusWordStats = new ToolStripStatusLabel();
            pnlDetail = new Panel();
            lblDefinition = new Label();
            lstExtensions = new ListBox();
            lblContextWord = new Label();
            lstHooks = new ListBox();
            lstBA = new ListBox();
            lblBA = new Label();
            lblExtensions = new Label();
            lblHooks = new Label();
            lblInLexicon = new Label();
            lblTrigger = new Label();
            lblTimer = new Label();
            floatRibbon = new ToolStrip();
            lblSort = new ToolStripLabel();
            btnSortAlpha = new ToolStripButton();
            btnSortScore = new ToolStripButton();
            btnSortProb = new ToolStripButton();
            btnSortNormal = new ToolStripButton();
            btnSortAlphagram = new ToolStripButton();
            btnSortEnd = new ToolStripButton();
            btnSortAnagrams = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            lblDisplay = new ToolStripLabel();
            btnHooks = new ToolStripButton();
            btnWord = new ToolStripButton();
            btnAlphagrams = new ToolStripButton();
            btnSpecial = new ToolStripButton();
            btnDefinition = new ToolStripButton();
            btnStats = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripLabel1 = new ToolStripLabel();
            btnSlides = new ToolStripButton();
            btnSlideQuiz = new ToolStripButton();
            btnListQuiz = new ToolStripButton();
            btnTiny = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            btnRestore = new ToolStripButton();
            sand = new Button();
            contextMenuStrip1.SuspendLayout();
            statusStrip2.SuspendLayout();
            pnlDetail.SuspendLayout();
            floatRibbon.SuspendLayout();
            SuspendLayout();
            // 
            // lstResults
            // 
            lstResults.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right;
            lstResults.ContextMenuStrip = contextMenuStrip1;
            lstResults.DisplayMember = "\"Word\"";
            lstResults.Font = new Font("Ubuntu Mono", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lstResults.FormattingEnabled = true;
            lstResults.HorizontalScrollbar = true;
            lstResults.ItemHeight = 22;
            lstResults.Location = new Point(233, 18);
            lstResults.Margin = new Padding(4);
            lstResults.MinimumSize = new Size(132, 307);
            lstResults.Name = "lstResults";
            lstResults.Size = new Size(505, 532);
            lstResults.TabIndex = 9;
            lstResults.SelectedIndexChanged += new EventHandler(lstResults_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            popReview,
            popAnagrams,
            popSubanagrams,
            popSuperanagrams,
            popHooks,
            popAnagramHooks,
            popExtensions,
            popSubwords,
            popBlankAnagrams,
            popTranspositions,
            popMisspells,
            popStretches,
            popConjugate,
            toolStripSeparator1,
            popSaveList,
            popCopyList,
            toolStripMenuItem1,
            popTransfer,
            toolStripSeparator2,
            popQuizList,
            popQuizShow});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(188, 472);
            // 
            // popReview
            // 
            popReview.Name = "popReview";
            popReview.Size = new Size(187, 24);
            popReview.Text = "Quick Review";
            popReview.Click += new EventHandler(popReview_Click);
            // 
            // popAnagrams
            // 
            popAnagrams.Name = "popAnagrams";
            popAnagrams.Size = new Size(187, 24);
            popAnagrams.Text = "Anagrams";
            popAnagrams.Click += new EventHandler(popAnagrams_Click);
            // 
            // popSubanagrams
            // 
            popSubanagrams.Name = "popSubanagrams";
            popSubanagrams.Size = new Size(187, 24);
            popSubanagrams.Text = "Subanagrams";
            popSubanagrams.Click += new EventHandler(popSubanagrams_Click);
            // 
            // popSuperanagrams
            // 
            popSuperanagrams.Name = "popSuperanagrams";
            popSuperanagrams.Size = new Size(187, 24);
            popSuperanagrams.Text = "Superanagrams";
            popSuperanagrams.Click += new EventHandler(popSuperanagrams_Click);
            // 
            // popHooks
            // 
            popHooks.DropDownItems.AddRange(new ToolStripItem[] {
            popFrontHooks,
            popBackHooks,
            popSurpriseHooks});
            popHooks.Name = "popHooks";
            popHooks.Size = new Size(187, 24);
            popHooks.Text = "Hooks";
            popHooks.Click += new EventHandler(popHooks_Click);
            // 
            // popFrontHooks
            // 
            popFrontHooks.Name = "popFrontHooks";
            popFrontHooks.Size = new Size(183, 26);
            popFrontHooks.Text = "Front Hooks";
            popFrontHooks.Click += new EventHandler(popFrontHooks_Click);
            // 
            // popBackHooks
            // 
            popBackHooks.Name = "popBackHooks";
            popBackHooks.Size = new Size(183, 26);
            popBackHooks.Text = "Back Hooks";
            popBackHooks.Click += new EventHandler(popBackHooks_Click);
            // 
            // popSurpriseHooks
            // 
            popSurpriseHooks.Name = "popSurpriseHooks";
            popSurpriseHooks.Size = new Size(183, 26);
            popSurpriseHooks.Text = "Surprise Hooks";
            popSurpriseHooks.Click += new EventHandler(popSurpriseHooks_Click);
            // 
            // popAnagramHooks
            // 
            popAnagramHooks.Name = "popAnagramHooks";
            popAnagramHooks.Size = new Size(187, 24);
            popAnagramHooks.Text = "Anagram Hooks";
            popAnagramHooks.Click += new EventHandler(popAnagramHooks_Click);
            // 
            // popExtensions
            // 
            popExtensions.DropDownItems.AddRange(new ToolStripItem[] {
            popFrontExtensions,
            popBackExtensions,
            popDoubleExtensions});
            popExtensions.Name = "popExtensions";
            popExtensions.Size = new Size(187, 24);
            popExtensions.Text = "Extensions";
            popExtensions.Click += new EventHandler(popExtensions_Click);
            // 
            // popFrontExtensions
            // 
            popFrontExtensions.Name = "popFrontExtensions";
            popFrontExtensions.Size = new Size(206, 26);
            popFrontExtensions.Text = "Front Extensions";
            popFrontExtensions.Click += new EventHandler(popFrontExtensions_Click);
            // 
            // popBackExtensions
            // 
            popBackExtensions.Name = "popBackExtensions";
            popBackExtensions.Size = new Size(206, 26);
            popBackExtensions.Text = "Back Extensions";
            popBackExtensions.Click += new EventHandler(popBackExtensions_Click);
            // 
            // popDoubleExtensions
            // 
            popDoubleExtensions.Name = "popDoubleExtensions";
            popDoubleExtensions.Size = new Size(206, 26);
            popDoubleExtensions.Text = "Double Extensions";
            popDoubleExtensions.Click += new EventHandler(popDoubleExtensions_Click);
            // 
            // popSubwords
            // 
            popSubwords.Name = "popSubwords";
            popSubwords.Size = new Size(187, 24);
            popSubwords.Text = "Subwords";
            popSubwords.Click += new EventHandler(popSubwords_Click);
            // 
            // popBlankAnagrams
            // 
            popBlankAnagrams.Name = "popBlankAnagrams";
            popBlankAnagrams.Size = new Size(187, 24);
            popBlankAnagrams.Text = "Blank Anagrams";
            popBlankAnagrams.Click += new EventHandler(popBlankAnagrams_Click);
            // 
            // popTranspositions
            // 
            popTranspositions.Name = "popTranspositions";
            popTranspositions.Size = new Size(187, 24);
            popTranspositions.Text = "Transpositions";
            popTranspositions.Click += new EventHandler(popTranspositions_Click);
            // 
            // popMisspells
            // 
            popMisspells.Name = "popMisspells";
            popMisspells.Size = new Size(187, 24);
            popMisspells.Text = "Misspells";
            popMisspells.Click += new EventHandler(popMisspells_Click);
            // 
            // popStretches
            // 
            popStretches.Name = "popStretches";
            popStretches.Size = new Size(187, 24);
            popStretches.Text = "Stretches";
            popStretches.Click += new EventHandler(popStretches_Click);
            // 
            // popConjugate
            // 
            popConjugate.Name = "popConjugate";
            popConjugate.Size = new Size(187, 24);
            popConjugate.Text = "Conjugate";
            popConjugate.Click += new EventHandler(popConjugate_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(184, 6);
            // 
            // popSaveList
            // 
            popSaveList.DropDownItems.AddRange(new ToolStripItem[] {
            popSaveListWords,
            popSaveHookList,
            popSaveListSpecial,
            popSaveListDefinition});
            popSaveList.Name = "popSaveList";
            popSaveList.Size = new Size(187, 24);
            popSaveList.Text = "Save List";
            // 
            // popSaveListWords
            // 
            popSaveListWords.Name = "popSaveListWords";
            popSaveListWords.Size = new Size(161, 26);
            popSaveListWords.Text = "Words";
            popSaveListWords.Click += new EventHandler(popSaveList_Click);
            // 
            // popSaveHookList
            // 
            popSaveHookList.Name = "popSaveHookList";
            popSaveHookList.Size = new Size(161, 26);
            popSaveHookList.Text = "With Hooks";
            popSaveHookList.Click += new EventHandler(popSaveHookList_Click);
            // 
            // popSaveListSpecial
            // 
            popSaveListSpecial.Name = "popSaveListSpecial";
            popSaveListSpecial.Size = new Size(161, 26);
            popSaveListSpecial.Text = "Special";
            popSaveListSpecial.Click += new EventHandler(popSaveListSpecial_Click);
            // 
            // popSaveListDefinition
            // 
            popSaveListDefinition.Name = "popSaveListDefinition";
            popSaveListDefinition.Size = new Size(161, 26);
            popSaveListDefinition.Text = "Definition";
            popSaveListDefinition.Click += new EventHandler(popSaveDefList_Click);
            // 
            // popCopyList
            // 
            popCopyList.DropDownItems.AddRange(new ToolStripItem[] {
            popCopyListWords,
            popCopyHookList,
            popCopySpecial});
            popCopyList.Name = "popCopyList";
            popCopyList.Size = new Size(187, 24);
            popCopyList.Text = "Copy List";
            // 
            // popCopyListWords
            // 
            popCopyListWords.Name = "popCopyListWords";
            popCopyListWords.Size = new Size(161, 26);
            popCopyListWords.Text = "Words";
            popCopyListWords.Click += new EventHandler(popCopyList_Click);
            // 
            // popCopyHookList
            // 
            popCopyHookList.Name = "popCopyHookList";
            popCopyHookList.Size = new Size(161, 26);
            popCopyHookList.Text = "With Hooks";
            popCopyHookList.Click += new EventHandler(popCopyHookList_Click);
            // 
            // popCopySpecial
            // 
            popCopySpecial.Name = "popCopySpecial";
            popCopySpecial.Size = new Size(161, 26);
            popCopySpecial.Text = "Special";
            popCopySpecial.Click += new EventHandler(popCopySpecial_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            AnagramCards,
            HookCards,
            ExtCards,
            BACards,
            ListCards});
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(187, 24);
            toolStripMenuItem1.Text = "Save to Cardbox";
            // 
            // AnagramCards
            // 
            AnagramCards.Name = "AnagramCards";
            AnagramCards.Size = new Size(192, 26);
            AnagramCards.Text = "Anagrams";
            AnagramCards.Click += new EventHandler(AnagramCards_Click);
            // 
            // HookCards
            // 
            HookCards.Name = "HookCards";
            HookCards.Size = new Size(192, 26);
            HookCards.Text = "Hooks";
            HookCards.Click += new EventHandler(HookCards_Click);
            // 
            // ExtCards
            // 
            ExtCards.Name = "ExtCards";
            ExtCards.Size = new Size(192, 26);
            ExtCards.Text = "Short Extensions";
            ExtCards.Click += new EventHandler(ExtCards_Click);
            // 
            // BACards
            // 
            BACards.Name = "BACards";
            BACards.Size = new Size(192, 26);
            BACards.Text = "As Stems";
            BACards.Click += new EventHandler(BACards_Click);
            // 
            // ListCards
            // 
            ListCards.Name = "ListCards";
            ListCards.Size = new Size(192, 26);
            ListCards.Text = "List";
            ListCards.Click += new EventHandler(ListCards_Click);
            // 
            // popTransfer
            // 
            popTransfer.Name = "popTransfer";
            popTransfer.Size = new Size(187, 24);
            popTransfer.Text = "Open in Popup";
            popTransfer.Click += new EventHandler(popTransfer_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(184, 6);
            // 
            // popQuizList
            // 
            popQuizList.Name = "popQuizList";
            popQuizList.Size = new Size(187, 24);
            popQuizList.Text = "Quiz List Recall";
            popQuizList.Click += new EventHandler(popQuizList_Click);
            // 
            // popQuizShow
            // 
            popQuizShow.Name = "popQuizShow";
            popQuizShow.Size = new Size(187, 24);
            popQuizShow.Text = "Quiz Show";
            popQuizShow.Click += new EventHandler(popQuizShow_Click);
            // 
            // statusStrip2
            // 
            statusStrip2.AutoSize = false;
            statusStrip2.ImageScalingSize = new Size(20, 20);
            statusStrip2.Items.AddRange(new ToolStripItem[] {
            lblLexicon,
            statusCount,
            statusWordStats});
            statusStrip2.Location = new Point(0, 567);
            statusStrip2.Name = "statusStrip2";
            statusStrip2.Padding = new Padding(1, 0, 19, 0);
            statusStrip2.Size = new Size(757, 27);
            statusStrip2.TabIndex = 42;
            statusStrip2.Text = "statusStrip2";
            // 
            // lblLexicon
            // 
            lblLexicon.BackColor = Color.Transparent;
            lblLexicon.BorderSides = ToolStripStatusLabelBorderSides.Right;
            lblLexicon.Name = "lblLexicon";
            lblLexicon.Size = new Size(70, 22);
            lblLexicon.Text = "Lexicon: ";
            lblLexicon.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // statusCount
            // 
            statusCount.BackColor = Color.Transparent;
            statusCount.BorderSides = ToolStripStatusLabelBorderSides.Right;
            statusCount.Name = "statusCount";
            statusCount.Size = new Size(92, 22);
            statusCount.Text = "Word Count";
            statusCount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // statusWordStats
            // 
            statusWordStats.BackColor = Color.Transparent;
            statusWordStats.Name = "statusWordStats";
            statusWordStats.Padding = new Padding(20, 0, 0, 0);
            statusWordStats.Size = new Size(575, 22);
            statusWordStats.Spring = true;
            statusWordStats.Text = "Word Stats";
            statusWordStats.TextAlign = ContentAlignment.BottomRight;
            // 
            // pnlDetail
            // 
            pnlDetail.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Right);
            pnlDetail.BorderStyle = BorderStyle.Fixed3D;
            pnlDetail.Controls.Add(lblDefinition);
            pnlDetail.Controls.Add(lstExtensions);
            pnlDetail.Controls.Add(lblContextWord);
            pnlDetail.Controls.Add(lstHooks);
            pnlDetail.Controls.Add(lstBA);
            pnlDetail.Controls.Add(lblBA);
            pnlDetail.Controls.Add(lblExtensions);
            pnlDetail.Controls.Add(lblHooks);
            pnlDetail.Controls.Add(lblInLexicon);
            pnlDetail.Location = new Point(519, 27);
            pnlDetail.Margin = new Padding(4);
            pnlDetail.Name = "pnlDetail";
            pnlDetail.Size = new Size(189, 519);
            pnlDetail.TabIndex = 47;
            pnlDetail.Visible = false;
            // 
            // lblDefinition
            // 
            lblDefinition.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))
            ;
            lblDefinition.AutoEllipsis = true;
            lblDefinition.Location = new Point(11, 37);
            lblDefinition.Margin = new Padding(4, 0, 4, 0);
            lblDefinition.Name = "lblDefinition";
            lblDefinition.Size = new Size(167, 55);
            lblDefinition.TabIndex = 75;
            lblDefinition.TextAlign = ContentAlignment.TopCenter;
            // 
            // lstExtensions
            // 
            lstExtensions.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            );
            lstExtensions.FormattingEnabled = true;
            lstExtensions.ItemHeight = 16;
            lstExtensions.Location = new Point(4, 330);
            lstExtensions.Margin = new Padding(4);
            lstExtensions.Name = "lstExtensions";
            lstExtensions.Size = new Size(169, 148);
            lstExtensions.TabIndex = 73;
            // 
            // lblContextWord
            // 
            lblContextWord.AutoEllipsis = true;
            lblContextWord.Font = new Font("Ubuntu", 8.999999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblContextWord.Location = new Point(11, 14);
            lblContextWord.Margin = new Padding(4, 0, 4, 0);
            lblContextWord.Name = "lblContextWord";
            lblContextWord.Size = new Size(171, 16);
            lblContextWord.TabIndex = 71;
            lblContextWord.Text = "Context Word";
            lblContextWord.TextAlign = ContentAlignment.TopCenter;
            // 
            // lstHooks
            // 
            lstHooks.FormattingEnabled = true;
            lstHooks.ItemHeight = 16;
            lstHooks.Location = new Point(7, 107);
            lstHooks.Margin = new Padding(4);
            lstHooks.MaximumSize = new Size(204, 404);
            lstHooks.Name = "lstHooks";
            lstHooks.Size = new Size(169, 84);
            lstHooks.TabIndex = 68;
            lstHooks.TabStop = false;
            lstHooks.UseTabStops = false;
            // 
            // lstBA
            // 
            lstBA.FormattingEnabled = true;
            lstBA.ItemHeight = 16;
            lstBA.Location = new Point(7, 212);
            lstBA.Margin = new Padding(4);
            lstBA.Name = "lstBA";
            lstBA.Size = new Size(169, 100);
            lstBA.TabIndex = 69;
            // 
            // lblBA
            // 
            lblBA.AutoEllipsis = true;
            lblBA.AutoSize = true;
            lblBA.Location = new Point(7, 196);
            lblBA.Margin = new Padding(4, 0, 4, 0);
            lblBA.Name = "lblBA";
            lblBA.Size = new Size(107, 17);
            lblBA.TabIndex = 74;
            lblBA.Text = "BlankAnagrams";
            // 
            // lblExtensions
            // 
            lblExtensions.AutoEllipsis = true;
            lblExtensions.AutoSize = true;
            lblExtensions.Location = new Point(7, 315);
            lblExtensions.Margin = new Padding(4, 0, 4, 0);
            lblExtensions.Name = "lblExtensions";
            lblExtensions.Size = new Size(76, 17);
            lblExtensions.TabIndex = 72;
            lblExtensions.Text = "Extensions";
            // 
            // lblHooks
            // 
            lblHooks.AutoEllipsis = true;
            lblHooks.AutoSize = true;
            lblHooks.Location = new Point(7, 92);
            lblHooks.Margin = new Padding(4, 0, 4, 0);
            lblHooks.Name = "lblHooks";
            lblHooks.Size = new Size(48, 17);
            lblHooks.TabIndex = 70;
            lblHooks.Text = "Hooks";
            // 
            // lblInLexicon
            // 
            lblInLexicon.Location = new Point(7, 438);
            lblInLexicon.Margin = new Padding(4, 0, 4, 0);
            lblInLexicon.Name = "lblInLexicon";
            lblInLexicon.Size = new Size(167, 25);
            lblInLexicon.TabIndex = 76;
            lblInLexicon.Text = "InLexicon";
            lblInLexicon.TextAlign = ContentAlignment.BottomRight;
            // 
            // lblTrigger
            // 
            lblTrigger.AutoSize = true;
            lblTrigger.Location = new Point(13, 10);
            lblTrigger.Margin = new Padding(4, 0, 4, 0);
            lblTrigger.Name = "lblTrigger";
            lblTrigger.Size = new Size(54, 17);
            lblTrigger.TabIndex = 48;
            lblTrigger.Text = "Trigger";
            lblTrigger.Visible = false;
            lblTrigger.TextChanged += new EventHandler(lblFormTrigger_TextChanged);
            // 
            // lblTimer
            // 
            lblTimer.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            lblTimer.ForeColor = Color.DarkGray;
            lblTimer.Location = new Point(4, 548);
            lblTimer.Margin = new Padding(4, 0, 4, 0);
            lblTimer.Name = "lblTimer";
            lblTimer.Size = new Size(141, 15);
            lblTimer.TabIndex = 115;
            lblTimer.Text = "Search Time";
            // 
            // floatRibbon
            // 
            floatRibbon.Dock = DockStyle.Left;
            floatRibbon.ImageScalingSize = new Size(20, 20);
            floatRibbon.Items.AddRange(new ToolStripItem[] {
            lblSort,
            btnSortAlpha,
            btnSortScore,
            btnSortProb,
            btnSortNormal,
            btnSortAlphagram,
            btnSortEnd,
            btnSortAnagrams,
            toolStripSeparator4,
            lblDisplay,
            btnHooks,
            btnWord,
            btnAlphagrams,
            btnSpecial,
            btnDefinition,
            btnStats,
            toolStripSeparator3,
            toolStripLabel1,
            btnSlides,
            btnSlideQuiz,
            btnListQuiz,
            btnTiny,
            toolStripSeparator5,
            btnRestore});
            floatRibbon.Location = new Point(0, 0);
            floatRibbon.Margin = new Padding(1, 0, 0, 0);
            floatRibbon.Name = "floatRibbon";
            floatRibbon.Padding = new Padding(5, 0, 5, 0);
            floatRibbon.Size = new Size(73, 567);
            floatRibbon.TabIndex = 118;
            floatRibbon.Text = "floatRibbon";
            floatRibbon.MouseLeave += new EventHandler(floatRibbon_MouseLeave);
            // 
            // lblSort
            // 
            lblSort.Margin = new Padding(0, 1, 0, 0);
            lblSort.Name = "lblSort";
            lblSort.Size = new Size(52, 20);
            lblSort.Text = "Sort";
            // 
            // btnSortAlpha
            // 
            btnSortAlpha.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSortAlpha.Image = Properties.Resources.SortAlpha16;
            btnSortAlpha.ImageTransparentColor = Color.Magenta;
            btnSortAlpha.Margin = new Padding(0, 1, 0, 0);
            btnSortAlpha.Name = "btnSortAlpha";
            btnSortAlpha.Size = new Size(52, 24);
            btnSortAlpha.Text = "Sort Alpha";
            btnSortAlpha.Click += new EventHandler(btnSortAlpha_Click);
            // 
            // btnSortScore
            // 
            btnSortScore.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSortScore.Image = Properties.Resources.SortScore16;
            btnSortScore.ImageTransparentColor = Color.Magenta;
            btnSortScore.Margin = new Padding(0, 1, 0, 0);
            btnSortScore.Name = "btnSortScore";
            btnSortScore.Size = new Size(52, 24);
            btnSortScore.Text = "Sort by Score";
            btnSortScore.Click += new EventHandler(btnSortScore_Click);
            // 
            // btnSortProb
            // 
            btnSortProb.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSortProb.Image = Properties.Resources.SortProb16;
            btnSortProb.ImageTransparentColor = Color.Magenta;
            btnSortProb.Margin = new Padding(0, 1, 0, 0);
            btnSortProb.Name = "btnSortProb";
            btnSortProb.Size = new Size(52, 24);
            btnSortProb.Text = "Sort by Probability";
            btnSortProb.Click += new EventHandler(btnSortProb_Click);
            // 
            // btnSortNormal
            // 
            btnSortNormal.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSortNormal.Image = Properties.Resources.SortNormal16;
            btnSortNormal.ImageTransparentColor = Color.Magenta;
            btnSortNormal.Margin = new Padding(0, 1, 0, 0);
            btnSortNormal.Name = "btnSortNormal";
            btnSortNormal.Size = new Size(52, 24);
            btnSortNormal.Text = "Sort Normal";
            btnSortNormal.Click += new EventHandler(btnSortNormal_Click);
            // 
            // btnSortAlphagram
            // 
            btnSortAlphagram.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSortAlphagram.Image = Properties.Resources.SortAlphagram;
            btnSortAlphagram.ImageTransparentColor = Color.Magenta;
            btnSortAlphagram.Margin = new Padding(0, 1, 0, 0);
            btnSortAlphagram.Name = "btnSortAlphagram";
            btnSortAlphagram.Size = new Size(52, 24);
            btnSortAlphagram.Text = "Sort by Alphagram";
            btnSortAlphagram.Click += new EventHandler(btnSortAlphagram_Click);
            // 
            // btnSortEnd
            // 
            btnSortEnd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSortEnd.Image = Properties.Resources.SortEnd16;
            btnSortEnd.ImageTransparentColor = Color.Magenta;
            btnSortEnd.Margin = new Padding(0, 1, 0, 0);
            btnSortEnd.Name = "btnSortEnd";
            btnSortEnd.Size = new Size(52, 24);
            btnSortEnd.Text = "Sort by End Letter";
            btnSortEnd.Click += new EventHandler(btnSortEnd_Click);
            // 
            // btnSortAnagrams
            // 
            btnSortAnagrams.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSortAnagrams.Image = (Image)resources.GetObject("btnSortAnagrams.Image");
            btnSortAnagrams.ImageTransparentColor = Color.Magenta;
            btnSortAnagrams.Margin = new Padding(0, 1, 0, 0);
            btnSortAnagrams.Name = "btnSortAnagrams";
            btnSortAnagrams.Size = new Size(52, 24);
            btnSortAnagrams.Text = "Sort by Anagram Count";
            btnSortAnagrams.Click += new EventHandler(btnSortAnagrams_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Margin = new Padding(0, 1, 0, 0);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(52, 6);
            // 
            // lblDisplay
            // 
            lblDisplay.Margin = new Padding(0, 1, 0, 0);
            lblDisplay.Name = "lblDisplay";
            lblDisplay.Size = new Size(52, 20);
            lblDisplay.Text = "Display";
            // 
            // btnHooks
            // 
            btnHooks.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnHooks.Image = Properties.Resources.Hooks16;
            btnHooks.ImageTransparentColor = Color.Magenta;
            btnHooks.Margin = new Padding(0, 1, 0, 0);
            btnHooks.Name = "btnHooks";
            btnHooks.Size = new Size(52, 24);
            btnHooks.Text = "Show Hooks";
            btnHooks.Click += new EventHandler(btnHooks_Click);
            // 
            // btnWord
            // 
            btnWord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnWord.Image = Properties.Resources.Words16;
            btnWord.ImageTransparentColor = Color.Magenta;
            btnWord.Margin = new Padding(0, 1, 0, 0);
            btnWord.Name = "btnWord";
            btnWord.Size = new Size(52, 24);
            btnWord.Text = "Show Word";
            btnWord.Click += new EventHandler(btnWord_Click);
            // 
            // btnAlphagrams
            // 
            btnAlphagrams.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAlphagrams.Image = Properties.Resources.Alphagram16;
            btnAlphagrams.ImageTransparentColor = Color.Magenta;
            btnAlphagrams.Margin = new Padding(0, 1, 0, 0);
            btnAlphagrams.Name = "btnAlphagrams";
            btnAlphagrams.Size = new Size(52, 24);
            btnAlphagrams.Text = "Show Alphagram";
            btnAlphagrams.Click += new EventHandler(btnAlphagrams_Click);
            // 
            // btnSpecial
            // 
            btnSpecial.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSpecial.Image = Properties.Resources.Spec16;
            btnSpecial.ImageTransparentColor = Color.Magenta;
            btnSpecial.Margin = new Padding(0, 1, 0, 0);
            btnSpecial.Name = "btnSpecial";
            btnSpecial.Size = new Size(52, 24);
            btnSpecial.Text = "Show Special";
            btnSpecial.Click += new EventHandler(btnSpecial_Click);
            // 
            // btnDefinition
            // 
            btnDefinition.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDefinition.Image = Properties.Resources.Defs16;
            btnDefinition.ImageTransparentColor = Color.Magenta;
            btnDefinition.Margin = new Padding(0, 1, 0, 0);
            btnDefinition.Name = "btnDefinition";
            btnDefinition.Size = new Size(52, 24);
            btnDefinition.Text = "Show Definition";
            btnDefinition.Click += new EventHandler(btnDefinition_Click);
            // 
            // btnStats
            // 
            btnStats.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnStats.Image = Properties.Resources.Defs16;
            btnStats.ImageTransparentColor = Color.Magenta;
            btnStats.Margin = new Padding(0, 1, 0, 0);
            btnStats.Name = "btnStats";
            btnStats.Size = new Size(52, 24);
            btnStats.Text = "Show Stats";
            btnStats.Click += new EventHandler(btnStats_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Margin = new Padding(0, 1, 0, 0);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(52, 6);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Margin = new Padding(0, 1, 0, 0);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(52, 20);
            toolStripLabel1.Text = "Slides";
            // 
            // btnSlides
            // 
            btnSlides.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSlides.Image = Properties.Resources.Slides16;
            btnSlides.ImageTransparentColor = Color.Magenta;
            btnSlides.Margin = new Padding(0, 1, 0, 0);
            btnSlides.Name = "btnSlides";
            btnSlides.Size = new Size(52, 24);
            btnSlides.Text = "Slide Show";
            btnSlides.Click += new EventHandler(btnSlides_Click);
            // 
            // btnSlideQuiz
            // 
            btnSlideQuiz.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSlideQuiz.Image = Properties.Resources.SlideQuiz16;
            btnSlideQuiz.ImageTransparentColor = Color.Magenta;
            btnSlideQuiz.Margin = new Padding(0, 1, 0, 0);
            btnSlideQuiz.Name = "btnSlideQuiz";
            btnSlideQuiz.Size = new Size(52, 24);
            btnSlideQuiz.Text = "Slide Show Quiz";
            btnSlideQuiz.Click += new EventHandler(btnSlideQuiz_Click);
            // 
            // btnListQuiz
            // 
            btnListQuiz.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnListQuiz.Image = (Image)resources.GetObject("btnListQuiz.Image");
            btnListQuiz.ImageTransparentColor = Color.Magenta;
            btnListQuiz.Margin = new Padding(0, 1, 0, 0);
            btnListQuiz.Name = "btnListQuiz";
            btnListQuiz.Size = new Size(52, 24);
            btnListQuiz.Text = "List Quiz";
            btnListQuiz.Click += new EventHandler(btnListQuiz_Click);
            // 
            // btnTiny
            // 
            btnTiny.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnTiny.Image = Properties.Resources.TinySlides16;
            btnTiny.ImageTransparentColor = Color.Magenta;
            btnTiny.Margin = new Padding(0, 1, 0, 0);
            btnTiny.Name = "btnTiny";
            btnTiny.Size = new Size(52, 24);
            btnTiny.Text = "Tiny Slide Show";
            btnTiny.Click += new EventHandler(btnTiny_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Margin = new Padding(0, 1, 0, 0);
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(52, 6);
            // 
            // btnRestore
            // 
            btnRestore.BackgroundImageLayout = ImageLayout.None;
            btnRestore.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnRestore.ImageTransparentColor = Color.Magenta;
            btnRestore.Margin = new Padding(0, 1, 0, 0);
            btnRestore.Name = "btnRestore";
            btnRestore.Size = new Size(52, 24);
            btnRestore.Text = "Restore";
            btnRestore.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnRestore.Click += new EventHandler(btnRestore_Click);
            // 
            // sand
            // 
            sand.Image = Properties.Resources.menu1;
            sand.Location = new Point(0, 0);
            sand.Name = "sand";
            sand.Size = new Size(32, 32);
            sand.TabIndex = 117;
            sand.UseVisualStyleBackColor = true;
            sand.Visible = false;
            sand.MouseHover += new EventHandler(sand_MouseHover);
            // 
            // frmSearchBase
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.PeachPuff;
            ClientSize = new Size(757, 594);
            Controls.Add(sand);
            Controls.Add(floatRibbon);
            Controls.Add(lblTimer);
            Controls.Add(lblTrigger);
            Controls.Add(pnlDetail);
            Controls.Add(statusStrip2);
            Controls.Add(lstResults);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(4);
            MinimumSize = new Size(401, 580);
            Name = "frmSearchBase";
            StartPosition = FormStartPosition.Manual;
            Text = "Beginners Guide";
            Load += new EventHandler(frmSearchBase_Load);
            KeyPress += new KeyPressEventHandler(frmBeginners_KeyPress);
            contextMenuStrip1.ResumeLayout(false);
            statusStrip2.ResumeLayout(false);
            statusStrip2.PerformLayout();
            pnlDetail.ResumeLayout(false);
            pnlDetail.PerformLayout();
            floatRibbon.ResumeLayout(false);
            floatRibbon.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
