/*
 * Tests the slide show, slide quiz, list quiz and known-words windows on the sample lexicon.
 * Windows get their words either directly from Searches.Search or from a combo window through
 * MDIUtils.SetTrigger, as the main window's commands do. Handlers are run by name with the Reflect
 * helpers. Known words are stored in the database for user 1, and Known reads them back by word
 * ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hoot;
using Xunit;
using static Hoot.Tests.Reflect;

namespace Hoot.Tests
{
    public class SlideTests : IDisposable
    {
        readonly List<Form> forms = new List<Form>();

        public SlideTests() { TestData.Load(); }

        public void Dispose()
        {
            // Forms that handlers open themselves, such as a tiny show, are not in the list, so
            // every open form is disposed as well. The collection is copied first because
            // disposing a form changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            foreach (Form f in forms) f.Dispose();
        }

        T Open<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// GetItemText gives each item's shown text, following the list box's DisplayMember.
        /// </summary>
        static string Words(ListBox list) { return string.Join(" ", list.Items.Cast<object>().Select(i => list.GetItemText(i))); }

        /// <summary>
        /// Runs search type 1 over the in-memory data; the tests here treat the result as the
        /// anagrams of the word.
        /// </summary>
        static List<HookSet> Anagrams(string word) { return Searches.Search(1, word, LocalData.hootData); }

        static bool Known(string word)
        {
            // Finds the word's ID with a tblLanneRels filter expression and passes it to
            // Utilities.wordKnown. First throws if the word is not in the table.
            return Utilities.wordKnown(LocalData.hootData.tblLanneRels.Select("Word = '" + word + "'").Select(r => (int)r["WordID"]).First());
        }

        /// <summary>
        /// Runs a search in a result window and sends it a Slides menu command, as the main window does.
        /// </summary>
        T FromResults<T>(string term, string command) where T : Form
        {
            frmCombo combo = Open(new frmCombo());
            Get<ComboBox>(combo, "cboSearchType").SelectedValue = "Anagrams";
            Get<TextBox>(combo, "txtSearch").Text = term;
            Click(combo, "btnSearch_Click");
            // The command is sent to the combo window, which opens the target form. DoEvents lets
            // that form show before it is looked up, and Single fails if none or several are open.
            MDIUtils.SetTrigger(command, combo);
            Application.DoEvents();
            T shown = Application.OpenForms.OfType<T>().Single();
            forms.Add(shown);
            return shown;
        }

        [Fact]
        public void SlideShowShowsHooksOfTheWordWhileAlphagramsShow()
        {
            frmSlideShow f = FromResults<frmSlideShow>("TA", "Slides");
            Click(f, "btnShowAlphagrams_Click");
            Get<ComboBox>(f, "cboSearchType").SelectedValue = "Hooks";
            Click(f, "btnNext_Click");
            Assert.Equal("AT", Get<TextBox>(f, "txtWordShow").Text);
            // With alphagrams shown, the word box holds the alphagram AT and the alternate label
            // holds the word TA.
            Assert.Equal("TA", Get<Label>(f, "lblAlternate").Text);
            Assert.Equal("ETA", Words(Get<ListBox>(f, "lstFrontHooks")));
            // The hook lists are TA's hooks, not the alphagram's.
            Assert.Equal("TAR", Words(Get<ListBox>(f, "lstBackHooks")));
        }

        [Fact]
        public void IKnowThisWordWritesKnownWords()
        {
            frmSlideShow f = Open(new frmSlideShow("TA", Anagrams("TA")));
            Click(f, "chkIKnow_Click");
            // The first click stores the shown word AT as known; the second click removes it.
            Assert.True(Known("AT"));
            Click(f, "chkIKnow_Click");
            Assert.False(Known("AT"));
        }

        [Fact]
        public void SlideQuizCountsCorrectAndMissed()
        {
            frmSlideQuiz f = FromResults<frmSlideQuiz>("EATS", "QuizSlides");
            // The quiz shows the alphagram AEST and lists nothing before grading.
            Assert.Equal("AEST", Get<TextBox>(f, "txtWordShow").Text);
            Assert.Empty(Get<ListBox>(f, "lstResults").Items);
            Get<TextBox>(f, "txtAnswers").Text = "seat east teas";
            Click(f, "btnGrade_Click");
            // Grading marks every answer word with + or -, so the missed EATS shows with -.
            Assert.Equal("+ EAST - EATS + SEAT + TEAS", Words(Get<ListBox>(f, "lstResults")));
            Click(f, "btnGrade_Click");
            Assert.Equal("Finished", Get<TextBox>(f, "txtWordShow").Text);
            Assert.Equal(0, Get<int>(f, "correct"));
            // The second grade ends the quiz. The tallies count questions, not words: the one
            // question with a missed word counts as missed and none as correct.
            Assert.Equal(1, Get<int>(f, "missed"));
        }

        [Fact]
        public void ListQuizFoundMissedRetake()
        {
            frmListQuiz f = FromResults<frmListQuiz>("TA", "ListQuiz");
            TextBox entry = Get<TextBox>(f, "txtEntry");
            entry.Text = "ta";
            Click(f, "btnCheck_Click");
            entry.Text = "qi";
            Click(f, "btnCheck_Click");
            // Entries are upper-cased. QI is not an answer, so only TA is found.
            Assert.Equal("TA", Words(Get<ListBox>(f, "lstFound")));
            Click(f, "btnMissed_Click");
            Assert.Equal("AT", Words(Get<ListBox>(f, "lstMissed")));
            // Showing the missed words lists AT and disables entry; retaking empties both lists
            // and enables entry again.
            Assert.False(entry.Enabled);
            Click(f, "btnRetake_Click");
            Assert.Empty(Get<ListBox>(f, "lstFound").Items);
            Assert.Empty(Get<ListBox>(f, "lstMissed").Items);
            Assert.True(entry.Enabled);
        }

        [Fact]
        public void ListQuizOfNoResults()
        {
            frmListQuiz f = Open(new frmListQuiz(null, "Anagrams"));
            Get<TextBox>(f, "txtEntry").Text = "AT";
            Click(f, "btnCheck_Click");
            Click(f, "btnMissed_Click");
            Assert.Empty(Get<ListBox>(f, "lstFound").Items);
            Assert.Empty(Get<ListBox>(f, "lstMissed").Items);
            // With a null result list, checking and showing the missed words leave both lists
            // empty and report the entry as not found.
            Assert.Equal("AT: not found", Get<Label>(f, "lblMessage").Text);
        }

        [Fact]
        public void KnownWordsDeleteAndClear()
        {
            var adapter = new Hoot.SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter();
            adapter.Insert(4, 1);
            adapter.Insert(8, 1);
            frmKnownWords f = Open(new frmKnownWords());
            ListBox list = Get<ListBox>(f, "lstKnownWords");
            // The two inserted IDs join CAT, which the sample already holds as known, giving three
            // words in this order.
            Assert.Equal("CAT AT TA", Words(list));
            list.SetSelected(1, true);
            Click(f, "btnDeleteKnown_Click");
            Assert.Equal("CAT TA", Words(list));
            // Deleting the selected item at index 1 removes AT from both the list and the
            // database.
            Assert.False(Known("AT"));
            // Clear after its Yes (the message box is left out): the form's own two calls.
            adapter.ClearKnown(1);
            // ShowKnownWords is private, so reflection calls it to reload the list after the
            // clear.
            f.GetType().GetMethod("ShowKnownWords", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
            Assert.Empty(list.Items);
            Assert.False(Known("CAT"));
        }

        [Fact]
        public void NextAtTheLastWordLoopsOrStops()
        {
            frmSlideShow f = Open(new frmSlideShow("TA", Anagrams("TA")));
            ListBox words = Get<ListBox>(f, "lstBlindSource");
            Click(f, "btnTimer_Click");
            Click(f, "btnNext_Click");
            Get<CheckBox>(f, "chkLoop").Checked = true;
            Click(f, "btnNext_Click");
            // With two words, the first Next reaches the last one. With looping on, Next wraps to
            // index 0 and the timer keeps running.
            Assert.Equal(0, words.SelectedIndex);
            Assert.True(Get<Timer>(f, "wordTimer").Enabled);
            Get<CheckBox>(f, "chkLoop").Checked = false;
            Click(f, "btnNext_Click");
            Click(f, "btnNext_Click");
            Assert.Equal(1, words.SelectedIndex);
            // With looping off, Next at the last word stays there and stops the timer.
            Assert.False(Get<Timer>(f, "wordTimer").Enabled);
        }

        [Fact]
        public void NoSearchTypeClearsTheResults()
        {
            frmSlideShow f = Open(new frmSlideShow("TA", Anagrams("TA")));
            ComboBox type = Get<ComboBox>(f, "cboSearchType");
            type.SelectedValue = "Extensions";
            Assert.NotEmpty(Get<ListBox>(f, "lstResults").Items);
            type.SelectedIndex = 0;
            // Extensions fills the results. Choosing the first entry sets searchtype to 0, which
            // must empty them.
            Assert.Equal(0, Get<int>(f, "searchtype"));
            Assert.Empty(Get<ListBox>(f, "lstResults").Items);
        }

        [Fact]
        public void HiddenKnownWordsFollowTheProbabilitySort()
        {
            List<HookSet> list = Searches.Search(4, "AT", LocalData.hootData);
            // The list from search type 4 for AT holds CAT and EAT. EAT is marked known here, and
            // CAT is already known in the sample.
            new Hoot.SQLiteDataSetTableAdapters.tblUserKnownWordsTableAdapter().Insert(list.First(h => h.Word == "EAT").WordID, 1);
            frmSlideShow f = Open(new frmSlideShow("AT", list));
            Get<ComboBox>(f, "cboSort").SelectedIndex = 4;
            string[] sorted = Words(Get<ListBox>(f, "lstBlindSource")).Split(' ');
            Get<CheckBox>(f, "chkHideKnown").Checked = true;
            // Hiding known words must keep the order chosen at sort index 4 and only drop CAT and
            // EAT.
            Assert.Equal(string.Join(" ", sorted.Where(w => w != "CAT" && w != "EAT")), Words(Get<ListBox>(f, "lstBlindSource")));
        }

        [Fact]
        public void TinyShowFromHiddenKnownWordsStartsAtTheShownWord()
        {
            frmSlideShow f = Open(new frmSlideShow("TA", Anagrams("TA")));
            Click(f, "chkIKnow_Click");
            Get<CheckBox>(f, "chkHideKnown").Checked = true;
            Click(f, "btnTiny_Click");
            frmTinyShow tiny = Application.OpenForms.OfType<frmTinyShow>().Single();
            // AT is known and hidden, so the tiny show must start at TA, the word the slide show
            // now displays.
            Assert.Equal("TA", Get<TextBox>(tiny, "txtWordShow").Text);
        }

        [Fact]
        public void HidingTheLastWordShowsTheFirstUnknownWord()
        {
            frmSlideShow f = Open(new frmSlideShow("TA", Anagrams("TA")));
            Click(f, "btnLast_Click");
            Click(f, "chkIKnow_Click");
            Get<CheckBox>(f, "chkHideKnown").Checked = true;
            // Hiding TA, the last word, which was just marked known, moves the display to AT, the
            // first word still unknown.
            Assert.Equal("AT", Get<TextBox>(f, "txtWordShow").Text);
        }

        [Fact]
        public void SlideQuizOfHooksAsksTheWord()
        {
            frmSlideQuiz f = Open(new frmSlideQuiz("TA", Anagrams("TA"), LocalData.hootData));
            Get<ComboBox>(f, "cboSearchType").SelectedValue = "Hooks";
            Click(f, "btnGrade_Click");
            Click(f, "btnGrade_Click");
            // With Hooks chosen, the quiz shows the word itself. The first grade marks AT missed
            // with no answer, and the second moves on to TA.
            Assert.Equal("TA", Get<TextBox>(f, "txtWordShow").Text);
            Get<TextBox>(f, "txtAnswers").Text = "eta tar";
            Click(f, "btnGrade_Click");
            Assert.Equal(1, Get<int>(f, "correct"));
            // The answers eta and tar then make TA's question correct, giving one correct and one
            // missed.
            Assert.Equal(1, Get<int>(f, "missed"));
        }
    }
}
