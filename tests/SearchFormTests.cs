/*
 * Drives the search and list windows as a user would. Each test opens real forms, sets controls by
 * name through the Reflect helpers, runs click handlers by name and compares the words a results
 * list box shows with the sample lexicon. Every form a test opens or picks up is kept in a list
 * and disposed when the test ends. Child windows that another form created go to the front of that
 * list, so they are disposed before their parent. Static settings changed for a test, such as
 * Flags.listLimit, are put back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hoot;
using Xunit;
using static Hoot.Tests.Reflect;

namespace Hoot.Tests
{
    public class SearchFormTests : IDisposable
    {
        /// <summary>
        /// Forms to dispose after the test, in disposal order.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        public SearchFormTests() { TestData.Load(); }

        public void Dispose()
        {
            foreach (Form f in forms) f.Dispose();
        }

        /// <summary>
        /// Shows the form and pumps the message queue once, so load handlers and pending layout run
        /// before the test touches any control.
        /// </summary>
        T Open<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static string Words(IEnumerable<HookSet> list) { return string.Join(" ", list.Select(h => h.Word)); }

        /// <summary>
        /// Reads the list box's DataSource rather than its Items, so the words come from the bound
        /// search results in the order they are shown.
        /// </summary>
        static string Shown(frmSearchBase f) { return Words((IEnumerable<HookSet>)Get<ListBox>(f, "lstResults").DataSource); }

        /// <summary>
        /// Opens a fresh combo window, sets the search type, term and filter (empty by default),
        /// then runs the search handler.
        /// </summary>
        frmCombo Search(string type, string term, string filter = "")
        {
            frmCombo f = Open(new frmCombo());
            Get<ComboBox>(f, "cboSearchType").SelectedValue = type;
            Get<TextBox>(f, "txtSearch").Text = term;
            Get<TextBox>(f, "txtFilter").Text = filter;
            Click(f, "btnSearch_Click");
            return f;
        }

        [Theory]
        [InlineData("Anagrams", "EATS", "EAST EATS SEAT TEAS")]
        [InlineData("Hooks", "AT", "ATE CAT EAT HAT QAT RAT")]
        [InlineData("Pattern", "C?T*", "CAT CATS CATNAP CATFISH CATNAPPER")]
        public void ComboSearchShowsSampleWords(string type, string term, string expected)
        {
            // The expected text is compared in the order the window shows it, so both the words
            // found and their order must match.
            Assert.Equal(expected, Shown(Search(type, term)));
        }

        /// <summary>
        /// Opens the main window with a more-search child, clicks one of its buttons and returns
        /// the combo window that click opened under the main window. Single fails if no combo
        /// opened or more than one did. The combo is put first in the list so it is disposed before
        /// the main window.
        /// </summary>
        frmCombo FromMoreSearch(string button)
        {
            frmHootGold main = Open(new frmHootGold());
            frmMoreSearch more = new frmMoreSearch();
            main.OpenChild(more);
            Click(more, button);
            frmCombo combo = main.MdiChildren.OfType<frmCombo>().Single();
            forms.Insert(0, combo);
            return combo;
        }

        [Theory]
        [InlineData("btnAnagrams_Click", "Anagrams")]
        [InlineData("btnHooks_Click", "Hooks")]
        [InlineData("btnPattern_Click", "Pattern")]
        public void MoreSearchButtonOpensComboOnThatSearch(string button, string type)
        {
            frmCombo combo = FromMoreSearch(button);
            Assert.Equal(type, Get<ComboBox>(combo, "cboSearchType").SelectedValue);
            // A window opened this way also starts with Normal recorded as its sort.
            Assert.Equal("Normal", Get<string>(combo, "lastsort"));
        }

        [Theory]
        [InlineData("btnSubanagrams_Click", "STOP", "POTS SPOT STOP TOPS")]
        [InlineData("btnSubwords_Click", "CATNAP", "AT NA CAT NAP")]
        [InlineData("btnBlankAnagrams_Click", "TEA", "EAST EATS HATE HEAT SEAT TAME TEAS")]
        public void MoreSearchTypePickedBeforeTheTermKeepsEveryLength(string button, string term, string expected)
        {
            // The button picks the search type before any term exists; the term is typed
            // afterwards. The expected lists mix word lengths, for example both two-letter AT and
            // three-letter NAP for CATNAP.
            frmCombo combo = FromMoreSearch(button);
            Get<TextBox>(combo, "txtSearch").Text = term;
            Click(combo, "btnSearch_Click");
            Assert.Equal(expected, Shown(combo));
        }

        [Fact]
        public void PredefinedListAppliesLengthsBeforeCounting()
        {
            frmPredefine f = Open(new frmPredefine());
            Get<ComboBox>(f, "cboGroup").SelectedValue = "Beginners";
            Get<ComboBox>(f, "cboSearch").SelectedValue = "QNotU";
            // With the minimum length set to index 3, only QADI from the QNotU list is left. The
            // status reads 1 words, which shows the count is taken after the length filter.
            Get<ComboBox>(f, "cboMin").SelectedIndex = 3;
            Click(f, "btnSearch_Click");
            Assert.Equal("QADI", Shown(f));
            Assert.Equal("1 words", Get<ToolStripStatusLabel>(f, "statusCount").Text);
        }

        [Fact]
        public void SubjectListEditedInEditorRefreshesTheList()
        {
            frmSubjects subjects = Open(new frmSubjects());
            Get<ComboBox>(subjects, "cboListSelect").SelectedIndex = 1;
            Assert.Equal("CAT RAT TARPAN CATFISH", Shown(subjects));
            Click(subjects, "btnEdit_Click");
            // The edit handler opens the editor itself, so it is found among the open forms and
            // queued for disposal first. DoEvents lets it finish loading before its list is used.
            frmSubjectListEditor editor = Application.OpenForms.OfType<frmSubjectListEditor>().Single();
            forms.Insert(0, editor);
            Application.DoEvents();
            ListBox words = Get<ListBox>(editor, "lstResults");
            words.SetSelected(words.FindStringExact("RAT"), true);
            Click(editor, "btnDeleteWord_Click");
            Click(editor, "btnSave_Click");
            editor.Close();
            // After the save and close, the subject window must already show the list without RAT,
            // without being reopened.
            Assert.Equal("CAT TARPAN CATFISH", Shown(subjects));
        }

        [Fact]
        public void SecondSaveOfANewListUpdatesThatList()
        {
            frmSubjectListEditor editor = Open(new frmSubjectListEditor());
            Get<TextBox>(editor, "txtListName").Text = "Snacks";
            Get<TextBox>(editor, "txtMyWord").Text = "EAT\r\nTEA";
            Click(editor, "btnAddSingle_Click");
            // The first save creates Snacks. The second save, made after the author is set, must
            // update that same row, which the ListAuthor query checks.
            Click(editor, "btnSave_Click");
            Get<TextBox>(editor, "txtListAuthor").Text = "Me";
            Click(editor, "btnSave_Click");
            Assert.Equal("Me", DBManager.tableString("SELECT ListAuthor FROM WordLists WHERE ListName = 'Snacks'"));
        }

        [Fact]
        public void ShorthandWithATrailingCommaAddsTheBaseAndItsForms()
        {
            frmSubjectListEditor editor = Open(new frmSubjectListEditor());
            Get<TextBox>(editor, "txtMyWord").Text = "CAT(S,)";
            Click(editor, "btnAddSingle_Click");
            // The empty form after the comma yields the base word itself, so both CAT and CATS end
            // up in the result set.
            Assert.Equal("CAT CATS", string.Join(" ", Get<List<WordSet>>(editor, "resultSet").Select(w => w.Word)));
        }

        [Fact]
        public void FileImportedAfterASaveKnowsTheSavedNewWords()
        {
            frmSubjectListEditor editor = Open(new frmSubjectListEditor());
            Get<TextBox>(editor, "txtListName").Text = "Snacks";
            Get<TextBox>(editor, "txtMyWord").Text = "JIBE";
            Click(editor, "btnAddSingle_Click");
            // JIBE is a new word when added, and the save stores it. The imported line jibe must
            // then match it, so newWords stays empty.
            Click(editor, "btnSave_Click");
            string file = TestData.Folder + "words.txt";
            File.WriteAllText(file, "jibe\n");
            Get<TextBox>(editor, "txtImportFile").Text = file;
            Get<RadioButton>(editor, "OneWord").Checked = true;
            Click(editor, "btnGetFile_Click");
            Assert.Empty(Get<List<WordSet>>(editor, "newWords"));
        }

        [Fact]
        public void CategoryAddedIsSavedAndSentToSubjectLists()
        {
            frmSubjects subjects = Open(new frmSubjects());
            frmListCategories cats = Open(new frmListCategories());
            Get<TextBox>(cats, "txtCategory").Text = "Food";
            Click(cats, "btnAdd_Click");
            Click(cats, "btnSave_Click");
            // The subject window opened first receives the new category without being reopened.
            // Two items means the sample's one category plus Food.
            Assert.Equal(2, Get<ComboBox>(subjects, "cboCategory").Items.Count);
        }

        [Fact]
        public void TextFileSplitsListedAndUnlistedWords()
        {
            string file = TestData.Folder + "words.txt";
            File.WriteAllText(file, "cat\ndog\neats\nzzz\n");
            frmTextfiles f = Open(new frmTextfiles());
            Call(f, "PrepLexiconList");
            Get<TextBox>(f, "txtImportFile").Text = file;
            Get<RadioButton>(f, "OneWord").Checked = true;
            Click(f, "btnGetFile_Click");
            // The file's lowercase lines are matched in upper case: CAT and EATS are in the
            // lexicon, while DOG and ZZZ go to newWords.
            Assert.Equal("CAT EATS", Words(Get<List<HookSet>>(f, "resultSet")));
            Assert.Equal("DOG ZZZ", Words(Get<List<HookSet>>(f, "newWords")));
        }

        [Fact]
        public void AnalysisRatesEveryLengthWithoutCrash()
        {
            frmAnalysis f = Open(new frmAnalysis());
            Get<CheckBox>(f, "chkNonStop").Checked = true;
            Call(f, "valueHooks");
            // Analyze for length 2 must return true, add one list view row per lexicon word, and
            // leave every tempPlay value between 1 and 100.
            Assert.True((bool)Call(f, "Analyze", 2));
            Assert.Equal(LocalData.hootData.tblLanneRels.Rows.Count, Get<ListView>(f, "lvAnalysis").Items.Count);
            Assert.Equal(0, DBManager.tableValue("SELECT COUNT(*) FROM tblLanneRels WHERE tempPlay < 1 OR tempPlay > 100"));
        }

        [Fact]
        public void AnalysisSecondPassReadsTheFirstPassRatings()
        {
            frmAnalysis f = Open(new frmAnalysis());
            Get<CheckBox>(f, "chkNonStop").Checked = true;
            Call(f, "valueHooks");
            Call(f, "Analyze", 2);
            // The second pass rates each word from the tempPlay values the first pass stored in
            // the database.
            Click(f, "btnPass2_Click");
            // EAT's extensions: words ending in EAT, then words starting with it (EAT is both).
            int sum = DBManager.tableValue("SELECT SUM(tempPlay) FROM tblLanneRels JOIN Words USING (WordID) WHERE Word LIKE '%EAT'")
                + DBManager.tableValue("SELECT SUM(tempPlay) FROM tblLanneRels JOIN Words USING (WordID) WHERE Word LIKE 'EAT%'");
            ListViewItem eat = Get<ListView>(f, "lvAnalysis").Items.Cast<ListViewItem>().Single(i => i.Text == "EAT");
            // Column 7 of EAT's row must equal the two sums divided by 100, to three decimal
            // places.
            Assert.Equal(sum / 100f, float.Parse(eat.SubItems[7].Text), 3);
        }

        [Fact]
        public void FilterButtonDropsTheBlankOfTheSearchTermAsEnterDoes()
        {
            frmCombo f = Search("Anagrams", "EAT?", "S");
            // The term holds a blank, yet pressing the filter button must give the same list as
            // the filtered search did.
            Assert.Equal("EAST EATS SEAT TEAS", Shown(f));
            Click(f, "btnFilter_Click");
            Assert.Equal("EAST EATS SEAT TEAS", Shown(f));
        }

        [Fact]
        public void NewSearchWithoutFilterDropsTheOldFilteredList()
        {
            frmCombo f = Search("Anagrams", "EAT?", "S");
            Get<TextBox>(f, "txtFilter").Text = "";
            Get<TextBox>(f, "txtSearch").Text = "AT";
            Get<ComboBox>(f, "cboSearchType").SelectedValue = "Hooks";
            Click(f, "btnSearch_Click");
            // Clearing the filter text before a new search must reset filterSet to null, so the
            // hooks of AT replace the old filtered anagrams.
            Assert.Null(Get<List<HookSet>>(f, "filterSet"));
            Assert.Equal("ATE CAT EAT HAT QAT RAT", Shown(f));
        }

        [Fact]
        public void LengthFilterSeesWordsPastTheListLimit()
        {
            // The list limit is a static value shared by all forms, so it is saved here and
            // restored in finally even when an assertion fails.
            int limit = Flags.listLimit;
            Flags.listLimit = 3;
            try
            {
                frmCombo f = Open(new frmCombo());
                Get<ComboBox>(f, "cboSearchType").SelectedValue = "Pattern";
                Get<TextBox>(f, "txtSearch").Text = "*S";
                Get<ComboBox>(f, "cboMin").SelectedIndex = 4;
                Click(f, "btnSearch_Click");
                // With the limit at 3 and the minimum length at index 4, the words shown must
                // still be found when they lie beyond the first matches of *S.
                Assert.Equal("CHATS TAMES RHYTHMS", Shown(f));
            }
            finally { Flags.listLimit = limit; }
        }

        [Fact]
        public void SortAndDisplayCommandsActOnTheShownList()
        {
            frmCombo f = Search("Anagrams", "EAT?", "S");
            Click(f, "btnSortEnd_Click");
            Assert.Equal("EATS TEAS EAST SEAT", Shown(f));
            MDIUtils.SetTrigger("Anagrams", f);
            // SetTrigger with a search name records that name as lastsort.
            Assert.Equal("Anagrams", Get<string>(f, "lastsort"));
            MDIUtils.SetTrigger("Hooks", f);
            Assert.Equal("Hooks", Get<ListBox>(f, "lstResults").DisplayMember);
            // With Hooks, SetTrigger changes only the display member and leaves the search type at
            // Anagrams.
            Assert.Equal("Anagrams", Get<ComboBox>(f, "cboSearchType").SelectedValue);
        }

        [Fact]
        public void WindowFloatsSearchesAndDocksAgain()
        {
            frmHootGold main = Open(new frmHootGold());
            frmCombo f = new frmCombo();
            main.OpenChild(f);
            forms.Insert(0, f);
            MDIUtils.SetTrigger("FloatWindow", f);
            Application.DoEvents();
            // FloatWindow takes the child out of the main window, and a search must still work
            // while it floats.
            Assert.Null(f.MdiParent);
            Get<TextBox>(f, "txtSearch").Text = "EATS";
            Click(f, "btnSearch_Click");
            Assert.Equal("EAST EATS SEAT TEAS", Shown(f));
            Get<Control>(f, "floatRibbon").Visible = true;
            Click(f, "btnRestore_Click");
            // Restoring makes the main window its parent again and hides the float ribbon. Exactly
            // one popLoadSearch item must remain in the context menu after the round trip.
            Assert.Same(main, f.MdiParent);
            Assert.False(Get<Control>(f, "floatRibbon").Visible);
            Assert.Single(Get<ContextMenuStrip>(f, "contextMenuStrip1").Items.Cast<ToolStripItem>(), i => i.Name == "popLoadSearch");
        }

        [Fact]
        public void EmptyWindowTakesMenuAndClearFilter()
        {
            frmCombo f = Open(new frmCombo());
            Click(f, "btnClearFilter_Click");
            Call(f, "Pop", 1);
            Click(f, "popReview_Click");
            // With no search run, clearing the filter, opening the pop-up for item 1 and choosing
            // review must not throw, and the detail panel stays hidden.
            Assert.False(Get<Panel>(f, "pnlDetail").Visible);
        }
    }
}
