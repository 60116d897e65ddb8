/*
 * Shows a list of HookSet word results and offers tools for it: re-sorting, choosing which HookSet
 * property is displayed, a quick-review panel for the selected word, popup searches, slide shows,
 * quizzes, and save and copy actions. The protected resultSet holds the bound list and the
 * protected filterSet, when non-null and non-empty, replaces it for every save, copy, transfer,
 * slide and quiz action. Commands arrive from the right-click menu, from the hidden floating
 * ribbon, or from other code writing a command name into the hidden lblTrigger label, whose
 * TextChanged handler dispatches it and resets the text. The Load handler must run before anything
 * that reads rm or tblLexiconsTableAdapter, because both are created there. The form can live as
 * an MDI child or float on its own, and new windows it opens follow whichever mode it is in.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;

using System.Resources;

namespace Hoot
{
    public partial class frmSearchBase9 : Form
    {
        /// <summary>
        /// Resource lookup for UI strings; null until the Load handler creates it, so
        /// PopulateResources and DisplayType cannot run before Load.
        /// </summary>
        protected ResourceManager rm;
        /// <summary>
        /// The list bound to lstResults; SortList replaces it with the sorted result and rebinds
        /// it.
        /// </summary>
        protected List<HookSet> resultSet;
        /// <summary>
        /// When non-null and non-empty, list-level actions use this instead of resultSet.
        /// </summary>
        protected List<HookSet> filterSet;
        /// <summary>
        /// Created in Load and recreated by UpdateLexicons; used only to look up the current
        /// lexicon's display name.
        /// </summary>
        protected SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tblLexiconsTableAdapter;
        protected int letterSize = 0;
        /// <summary>
        /// sorttype and sortdirection are passed by ref on every sort, so the sort routine can read
        /// and update them between calls.
        /// </summary>
        protected int sorttype = 0;
        protected int sortdirection = 0;
        protected bool dictAvail = false;




        public frmSearchBase9()
        {
            InitializeComponent();
        }

        private void frmSearchBase_Load(object sender, System.EventArgs e)
        {
            // Skips settings, database and resource access when the designer hosts the form.
            if (DesignMode) return;

            // The designer stores the display member as a quoted string, so it is replaced here
            // with the plain property name that HookSet binding expects.
            lstResults.DisplayMember = "Word";

            lstResults.Font = Properties.Settings.Default.usrFont;
            lstResults.ValueMember = "WordID";
            tblLexiconsTableAdapter = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            Assembly asm = this.GetType().Assembly;

            // Strings come from the Hoot.Resources.Strings resource in this form's assembly; this
            // must come before PopulateResources, which reads from rm.
            rm = new ResourceManager("Hoot.Resources.Strings", asm);

            PopulateResources();
            UpdateDisplay();
            // The label shows the localized word for the lexicon plus the name of the lexicon
            // chosen in user settings.
            lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon));

            // The ribbon starts hidden and is revealed by hovering over the sand button, which is
            // shown only when the form has no MDI parent.
            floatRibbon.Visible = false;
            floatRibbon.CanOverflow = true;
            floatRibbon.OverflowButton.Enabled = true;
            if (this.MdiParent == null) {
                StartPosition = FormStartPosition.CenterScreen;
                sand.Visible = true;
            }
            else
                sand.Visible = false;
        }

        private void lstResults_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 with no selection, so current becomes 0 and the block is
            // skipped; selecting the third of 40 items shows "3 / 40".
            int current = this.lstResults.SelectedIndex + 1;
            
            if (current > 0)
            {
                // The detail panel is hidden on each new selection so it never shows data for a
                // word that is no longer selected.
                pnlDetail.Visible = false;

                int n = lstResults.Items.Count;
                statusCount.Text = string.Format("{0} / {1}", current, n);
                HookSet ac = (HookSet)lstResults.SelectedItem;
                string Entry = string.Copy(ac.Word.ToString());

                // The status bar gets a statistics string built from the selected word by
                // StringUtils.statString.
                string test = StringUtils.statString(Entry);

                statusWordStats.Text = test;

            }
        }

        /// <summary>
        /// Switches which HookSet property the result list shows, with a font that depends on the
        /// view.
        /// </summary>
        private void DisplayType(string display)
        {
            // Nothing is done on an empty list, so the status text is left as it was.
            if (lstResults.Items.Count == 0) return;
            statusCount.Text = rm.GetString("Loading") + " . . .";

            // Repainting the status strip here makes the "Loading" text visible before the list is
            // rebound.
            statusStrip2.Refresh();
            switch (display)
            {
                case "Hooks":
                case "Stats":
                case "Definition":
                    // The Hooks, Stats and Definition views use the hook font from user settings;
                    // every other view uses the normal font.
                    lstResults.Font = Properties.Settings.Default.usrHookFont;
                    break;
                default:
                    lstResults.Font = Properties.Settings.Default.usrFont;
                    break;
            }
            // The display string is used directly as the property name, so "Word" shows each
            // HookSet's Word value.
            lstResults.DisplayMember = display;

            lstResults.Refresh();
        }

        /// <summary>
        /// Maps a sort name to the numeric code the sort routine takes: Normal 1, Alpha 2, Prob 3,
        /// Score 4, Alphagram 5, EndLetter 6, Anagrams 7.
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

            }
            // Rebinding to the returned list refreshes the view; a name that matches no case
            // leaves resultSet as it was but still rebinds it.
            lstResults.DataSource = resultSet;

        }


        /// <summary>
        /// A fresh adapter refills the shared tblLexicons table in LocalData.hootData, and every
        /// form reading that table sees the new lexicon list.
        /// </summary>
        private void UpdateLexicons()
        {
            tblLexiconsTableAdapter = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
            tblLexiconsTableAdapter.Fill(LocalData.hootData.tblLexicons);
        }

        /// <summary>
        /// Opens a popup search for the selected word, with stype choosing the search kind; the
        /// menu handlers below pass 1 to 11, 13 to 16 and 18.
        /// </summary>
        protected virtual void Pop(int stype)
        {
            HookSet ac = (HookSet)lstResults.SelectedItem;
            // With no selection the menu is closed and no search is opened.
            if (ac == null)
            {
                contextMenuStrip1.Close();
                return;
            }

            string item = string.Copy(ac.Word.ToString());
            // Single-letter words do not open a popup, but the menu still closes.
            if (item.Length > 1)
            {
                OpenSibling(new frmPopSearch(item, stype));
            }
            contextMenuStrip1.Close();
        }
        
        /// <summary>
        /// Fills and shows the detail panel for the selected word, with its definition, hooks,
        /// one-longer superanagrams, extensions and the current lexicon name, each list drawn from
        /// LocalData.hootData.
        /// </summary>
        protected virtual void popReview_Click(object sender, System.EventArgs e)
        {
               HookSet ac = (HookSet)lstResults.SelectedItem;
            if (ac == null) return;

            string testWord = string.Copy(ac.Word.ToString());

            pnlDetail.Visible = true;
            // BringToFront keeps the panel above lstResults, which it overlaps.
            pnlDetail.BringToFront();

            lblContextWord.Text = testWord.ToString();
            
            lblDefinition.Text = ac.Definition;
            

            List<HookSet> hooks = Hooks.get_Hooks(testWord, LocalData.hootData);
            // The value and display members are set before the data source so the binding uses
            // them from the start.
            lstHooks.ValueMember = "WordID";
            lstHooks.DisplayMember = "Word";
            lstHooks.DataSource = hooks;
            lstHooks.Refresh();

            // Both length limits are one more than the word, so a 5-letter word gives only 6-letter
            // results. These fill the blank-anagram list.
            List<HookSet> bas = Anagrams.get_superanagram(testWord, LocalData.hootData, testWord.Length+1, testWord.Length+1);
            lstBA.ValueMember = "WordID";
            lstBA.DisplayMember = "Word";
            lstBA.DataSource = bas;
            lstBA.Refresh();



            // Extensions of the word fill the third list in the panel.
            List<HookSet> exts = Extensions.get_Extensions(testWord, LocalData.hootData);
            lstExtensions.ValueMember = "WordID";
            lstExtensions.DisplayMember = "Word";
            lstExtensions.DataSource = exts;
            lstExtensions.Refresh();

            // The panel repeats the current lexicon name at its bottom edge.
            lblInLexicon.Text = tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon);

        }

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

        private void popAnagramHooks_Click(object sender, EventArgs e)
        {
            Pop(7);
        }

        private void popExtensions_Click(object sender, EventArgs e)
        {
            Pop(8);
        }

        private void popFrontExtensions_Click(object sender, EventArgs e)
        {
            Pop(9);
        }

        private void popBackExtensions_Click(object sender, EventArgs e)
        {
            Pop(10);
        }
        private void popDoubleExtensions_Click(object sender, EventArgs e)
        {
            Pop(11);
        }

        private void popSubwords_Click(object sender, EventArgs e)
        {
            Pop(13);
        }

        private void popBlankAnagrams_Click(object sender, EventArgs e)
        {
            Pop(14);
        }

        private void popTranspositions_Click(object sender, EventArgs e)
        {
            Pop(15);
        }

        private void popMisspells_Click(object sender, EventArgs e)
        {
            Pop(16);
        }


        private void popConjugate_Click(object sender, System.EventArgs e)
        {
            Pop(18);
        }

        /// <summary>
        /// Saves filterSet when it has items and resultSet otherwise; the copy, hook and transfer
        /// handlers below choose their list the same way.
        /// </summary>
        private void popSaveList_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.SaveList(filterSet);
            else
                ListUtils.SaveList(resultSet);
        }

        /// <summary>
        /// The "Hooks" argument asks ListUtils to include hooks in the saved output.
        /// </summary>
        private void popSaveHookList_Click(object sender, EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                ListUtils.SaveList(filterSet, "Hooks");
            else
                ListUtils.SaveList(resultSet, "Hooks");
        }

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

        /// <summary>
        /// Opens the whole list in a popup window, passing this form's title along with it.
        /// </summary>
        private void popTransfer_Click(object sender, System.EventArgs e)
        {
            if (filterSet != null && filterSet.Count > 0)
                OpenSibling(new frmPopSearch(filterSet, Text));
            else
                OpenSibling(new frmPopSearch(resultSet, Text));
        }

        private void popQuizList_Click(object sender, System.EventArgs e)
        {
            ShowListQuiz();
        }

        private void popQuizShow_Click(object sender, EventArgs e)
        {
            ShowQuizSlides();
        }
        /// <summary>
        /// Relabels the panel and menu items from the resource strings; the trigger handler calls
        /// it again on lexicon or language changes.
        /// </summary>
        protected virtual void PopulateResources()
        {
            lblHooks.Text = rm.GetString("Hooks");
            lblBA.Text = rm.GetString("BlankAnagrams");
            lblExtensions.Text = rm.GetString("Extensions");
            // The placeholder status texts are written only when the list is empty, so real counts
            // and word stats are not overwritten.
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
        /// Applies the user's colour and font settings; only direct children of the form are
        /// visited, so controls inside pnlDetail take the panel's fore colour through WinForms'
        /// ambient ForeColor unless they set their own.
        /// </summary>
        protected virtual void UpdateDisplay()
        {
            BackColor = Properties.Settings.Default.usrBgColor;

            foreach (Control ctl in Controls)
            {

                if (ctl is Button)
                {
                    ctl.BackColor = Properties.Settings.Default.usrBtnColor;
                    ctl.ForeColor = Properties.Settings.Default.usrBtnFore;
                }
                else if (ctl is Label || ctl is GroupBox || ctl is CheckBox || ctl is Panel)
                    ctl.ForeColor = Properties.Settings.Default.usrTextColor;


            }

            

            // The font follows the current view, but only the "Hooks" view gets the hook font
            // here, while DisplayType gives it to Stats and Definition too.
            if (lstResults.DisplayMember == "Hooks")
                lstResults.Font = Properties.Settings.Default.usrHookFont;
            else
                lstResults.Font = Properties.Settings.Default.usrFont;

            // Set after the loop because the loop gives every Label, lblTimer included, the text
            // colour.
            lblTimer.ForeColor = System.Drawing.Color.DarkGray;
        }

        protected void frmBeginners_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees Escape even when the list has focus.
            if (e.KeyChar == (char)Keys.Escape) greatEscape();
        }

        protected virtual void greatEscape()
        {
            // The first Escape hides an open detail panel and the next one closes the form.
            if (pnlDetail.Visible) pnlDetail.Visible = false;
            else Close();
        }

        /* Button Controls and Menu Items */

        private void sand_MouseHover(object sender, EventArgs e)
        {
            // The ribbon is revealed only for a floating form; an MDI child just hides the sand
            // button.
            if (this.MdiParent == null)
            {
                if (sand.Visible)
                {
                    floatRibbon.Visible = true;
                    floatRibbon.BringToFront();
                    sand.Visible = false;
                }
            }
            else
                sand.Visible = false;

        }

        private void floatRibbon_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the ribbon hides it again and puts the sand button back as the way to reopen
            // it.
            floatRibbon.Visible = false;
            sand.Visible = true;
        }

        private void btnSortNormal_Click(object sender, EventArgs e)
        {
            SortList("Normal");
        }

        private void btnSortProb_Click(object sender, EventArgs e)
        {
            SortList("Prob");
        }

        private void btnSortAlpha_Click(object sender, EventArgs e)
        {
            SortList("Alpha");
        }

        private void btnSortScore_Click(object sender, EventArgs e)
        {
            SortList("Score");
        }

        private void btnSortAlphagram_Click(object sender, EventArgs e)
        {
            SortList("Alphagram");
        }

        private void btnSortEnd_Click(object sender, EventArgs e)
        {
            SortList("EndLetter");
        }

        private void btnSortAnagrams_Click(object sender, EventArgs e)
        {
            SortList("Anagrams");
        }

        private void btnHooks_Click(object sender, EventArgs e)
        {
            DisplayType("Hooks");
        }

        private void btnWord_Click(object sender, EventArgs e)
        {
            DisplayType("Word");
        }

        private void btnAlphagrams_Click(object sender, EventArgs e)
        {
            DisplayType("Alphagram");
        }

        private void btnSpecial_Click(object sender, EventArgs e)
        {
            DisplayType("Special");
        }

        private void btnDefinition_Click(object sender, EventArgs e)
        {
            DisplayType("Definition");
        }

        private void btnStats_Click(object sender, EventArgs e)
        {
            DisplayType("Stats");
        }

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

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Looks up the main window by its form name and makes this form its MDI child again.
            var frm = (frmHootGold)Application.OpenForms["frmHootGold"];
            MdiParent = frm;
            sand.Visible = false;
        }

        private void btnSlideShow_Click(object sender, EventArgs e)
        {
          
            // Nothing opens when resultSet is empty, even if filterSet has items.
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
                OpenSibling(new frmSlideShow(Text, filterSet));
            else
                OpenSibling(new frmSlideShow(Text, resultSet));
        }

        /// <summary>
        /// Opens a slide show as its own top-level window; unlike OpenSibling it sets no MDI parent
        /// and no offset position.
        /// </summary>
        private void FloatingSlides()
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
            {
                var frm2 = new frmSlideShow(Text, filterSet);
                frm2.Visible = true;
            }
            else
            {
                var frm3 = new frmSlideShow(Text, resultSet);
                frm3.Visible = true;
            }
        }



        /// <summary>
        /// Opens the tiny slide view on the filtered or full list, passing 0 and this form instance
        /// to frmTinyShow.
        /// </summary>
        private void ShowTiny()
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
            {
                var frm5 = new frmTinyShow(Text, filterSet, 0, this);
                frm5.Visible = true;
            }
            else
            {
                var frm6 = new frmTinyShow(Text, resultSet, 0, this);
                frm6.Visible = true;
            }
        }


        /// <summary>
        /// Opens a slide quiz as a sibling window, handing it LocalData.hootData along with the
        /// list.
        /// </summary>
        private void ShowQuizSlides()
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
                OpenSibling(new frmSlideQuiz(Text, filterSet, LocalData.hootData));
            else
                OpenSibling(new frmSlideQuiz(Text, resultSet, LocalData.hootData));
        }

        /// <summary>
        /// Same quiz as ShowQuizSlides but as a separate top-level window outside the MDI parent.
        /// </summary>
        private void FloatQuizSlides()
        {
            if (resultSet == null || resultSet.Count < 1) return;

            if (filterSet != null && filterSet.Count > 0)
            {
                var frm2 = new frmSlideQuiz(Text, filterSet, LocalData.hootData);
                frm2.Visible = true;
            }
            else
            {
                var frm3 = new frmSlideQuiz(Text, resultSet, LocalData.hootData);
                frm3.Visible = true;
            }
        }

        /// <summary>
        /// Opens a list-recall quiz as a sibling, with this form's title.
        /// </summary>
        private void ShowListQuiz()
        {
            if (filterSet != null && filterSet.Count > 0)
                OpenSibling(new frmListQuiz(filterSet, Text));
            else
                OpenSibling(new frmListQuiz(resultSet, Text));
        }

        /// <summary>
        /// Same list quiz as ShowListQuiz but shown as a separate top-level window.
        /// </summary>
        private void FLoatListQuiz()
        {
            if (filterSet != null && filterSet.Count > 0)
            {
                var frm3 = new frmListQuiz(filterSet, Text);
                frm3.Visible = true;
            }
            else
            {
                var frm4 = new frmListQuiz(resultSet, Text);
                frm4.Visible = true;
            }
        }

        private void ShowAnagramQuiz()
        {
            ShowQuizSlides();
        }

        

        /// <summary>
        /// Receives commands written into the hidden trigger label by other code. "Words" and
        /// "Alphagrams" map to the singular property names, and "LoadDatabase" and "UpdateLexicons"
        /// both refill the lexicon table.
        /// </summary>
        protected virtual void lblFormTrigger_TextChanged(object sender, System.EventArgs e)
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
                default:
                    // Unknown text, including "Trigger", returns here without resetting the label.
                    return;
            }

            // Resetting the label raises TextChanged once more, but "Trigger" falls to the default
            // case and returns, so it does not loop; the reset lets the same command be sent
            // again, since setting unchanged text raises no event.
            lblTrigger.Text = "Trigger"; 
        }

        /// <summary>
        /// Returns the first direct child of frm whose Name matches exactly, or null; controls
        /// nested in panels or strips are not searched.
        /// </summary>
        private Control getControl(string name, Form frm)
        {
            foreach (Control cont in frm.Controls)
            {

                if (cont.Name.Equals(name)) return cont;
                
            }
            return null;
        }

        protected void OpenSibling(Form child)
        {
            {
                {
                    // A floating form shows the child first and then moves it 25 pixels right and
                    // down from this form; setting Location after Show keeps the child's start
                    // position from overriding the offset.
                    if (MdiParent == null) {
                        child.Show();
                        child.Location = new System.Drawing.Point(Location.X + 25, Location.Y + 25);
                    }
                    else {
                        // In MDI mode the child joins ParentForm's MDI set and is placed 25 pixels
                        // right and down from the active MDI child before it is shown.
                        child.MdiParent = ParentForm;
                        if ((ParentForm.MdiChildren.Count()) > 0) {
                            foreach (Form frm in ParentForm.MdiChildren)
                                if (frm == ParentForm.ActiveMdiChild) {
                                    Form openParent = frm;
                                    child.Location = new System.Drawing.Point(openParent.Location.X + 25, openParent.Location.Y + 25);
                                    break;
                                }
                        }
                        child.Show();
                        // The window buttons are turned on after Show.
                        child.ControlBox = true;
                        child.MaximizeBox = true;
                        child.MinimizeBox = true;

                    }
                }
            }
        }


        /// <summary>
        /// Detaches the form from its MDI parent so it floats, and shows the sand button so the
        /// ribbon can be reached.
        /// </summary>
        protected void FloatWindow()
        {
            MdiParent = null;
            StartPosition = FormStartPosition.CenterScreen;
            sand.Visible = true;
        }



    }

}
