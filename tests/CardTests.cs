/*
 * Exercises the card box features through their screens and through the card utility calls: saving
 * search results as cards, quizzing them, building and editing word lists, moving cards between
 * boxes and reading schedules. Each test drives forms by setting their controls and invoking their
 * handlers through the Reflect helpers, then checks what the card databases hold. Two shared card
 * boxes, one of anagram cards and one of lists, serve the tests. A static timer closes message
 * boxes so that a handler showing one does not block the test, and Dispose stops that timer after
 * each test. Due dates are compared by day only, against today plus the days each box waits.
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
    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor runs before every test and
    /// Dispose after it.
    /// </summary>
    public class CardTests : IDisposable
    {
        public CardTests() { TestData.Load(); }

        /// <summary>
        /// Clearing the field matters as much as stopping the timer: while it is not null, the
        /// guard in CloseMessageBoxes returns early and the next test would get no running closer.
        /// </summary>
        public void Dispose()
        {
            closer?.Stop();
            closer = null;
        }

        /// <summary>
        /// Static, so every test instance shares it; null means no closer is running.
        /// </summary>
        static Timer closer;
        /// <summary>
        /// The anagram card box and the list card box, both for the same first two arguments; the
        /// tests write into them and read them back with CardUtils.
        /// </summary>
        static readonly Cardbox anagrams = new Cardbox("Hoot", "Sample", "Anagrams");
        static readonly Cardbox lists = new Cardbox("Hoot", "Sample", "List");

        /// <summary>
        /// Closes the program's message boxes as soon as they open, so no test waits on one.
        /// </summary>
        static void CloseMessageBoxes()
        {
            // Repeated calls within one test keep the single running timer instead of stacking
            // more.
            if (closer != null) return;
            // A Windows Forms timer ticks through the message loop, which a modal message box
            // keeps pumping, so the tick can close the box while the handler that opened it is
            // still waiting.
            closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first because closing a form changes
                // Application.OpenForms during the loop; forms are matched by a type name that
                // contains "MessageBox".
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().FullName.Contains("MessageBox")) f.Close();
            };
            closer.Start();
        }

        /// <summary>
        /// Shows the screen and gives back what it threw while loading, which Mono hands to an
        /// error dialog instead of to the caller.
        /// </summary>
        static Exception Open(Form screen)
        {
            // Stays null unless a thread exception is raised while the form is being shown, so a
            // clean load returns null.
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            // The handler is attached only around Show, so exceptions raised at other times are
            // not captured here.
            Application.ThreadException += caught;
            screen.Show();
            // Detached again so later exceptions in this or another test are not routed into this
            // closure.
            Application.ThreadException -= caught;
            return thrown;
        }

        /// <summary>
        /// Converts the stored next_scheduled value with CardUtils.dtDate and keeps only the date,
        /// so the time of day never affects a comparison.
        /// </summary>
        static DateTime Due(ZWord z) { return CardUtils.dtDate(z.next_scheduled).Date; }

        /// <summary>
        /// The hooks of AT: ATE CAT EAT HAT QAT RAT, five alphagrams.
        /// </summary>
        static List<HookSet> HooksOfAt() { return Searches.Search(4, "AT", LocalData.hootData); }

        /// <summary>
        /// The answer must be in the text box before grading, and grading must come before moving
        /// on, because the quiz reads txtAnswer when it grades.
        /// </summary>
        static void Answer(frmCardQuiz quiz, string answer)
        {
            Get<TextBox>(quiz, "txtAnswer").Text = answer;
            Click(quiz, "btnGrade_Click");
            Click(quiz, "btnNext_Click");
        }

        [Fact]
        public void SaveToAnagramBoxThenQuizOneRightOneWrong()
        {
            CloseMessageBoxes();
            var search = new frmCombo();
            search.Show();
            Field(typeof(frmCombo), "resultSet").SetValue(search, HooksOfAt());
            Click(search, "AnagramCards_Click");
            search.Close();
            // Sorted first, so the order getCards returns does not matter.
            Assert.Equal(new[] { "ACT", "AET", "AHT", "AQT", "ART" }, CardUtils.getCards(anagrams).Select(z => z.question).OrderBy(q => q).ToArray());
            // New cards sit in box 0, which waits one day, so every card is due tomorrow.
            Assert.All(CardUtils.getCards(anagrams), z => Assert.Equal(DateTime.Today.AddDays(1), Due(z)));

            var quiz = new frmCardQuiz(anagrams, new List<ZWord> { CardUtils.getCard(anagrams, "AET"), CardUtils.getCard(anagrams, "ART") });
            quiz.Show();
            // AET is answered with all four of its anagrams, while ART is answered with RAT alone.
            // The first card moves to box 1 with a streak of 1 and is due in four days (boxDays(1)
            // is 4); the second stays in box 0 with no correct answers and is due tomorrow.
            Answer(quiz, "ate eat eta tea");
            Answer(quiz, "rat");
            quiz.Close();

            ZWord right = CardUtils.getCard(anagrams, "AET");
            ZWord wrong = CardUtils.getCard(anagrams, "ART");
            Assert.Equal(1, right.cardbox);
            Assert.Equal(1, right.streak);
            Assert.Equal(DateTime.Today.AddDays(4), Due(right));
            Assert.Equal(0, wrong.cardbox);
            Assert.Equal(0, wrong.correct);
            Assert.Equal(DateTime.Today.AddDays(1), Due(wrong));
        }

        [Fact]
        public void ListFromSpecsScoredAboveThenBelowPassing()
        {
            CloseMessageBoxes();
            var specs = new frmListSpecs(lists, HooksOfAt());
            specs.Show();
            Get<TextBox>(specs, "txtTitle").Text = "At";
            Get<ComboBox>(specs, "cboQuizType").SelectedItem = "Anagrams";
            Get<NumericUpDown>(specs, "numBox").Value = 2;
            Click(specs, "btnOK_Click");
            HList made = CardUtils.getList(lists, "At");
            Assert.Equal(1, made.quiz_type);
            Assert.Equal(70, made.passing);
            Assert.Equal(2, made.cardbox);
            // The stored words are alphagrams in the order the hooks search returned them, not
            // sorted.
            Assert.Equal(new[] { "AET", "ACT", "AHT", "AQT", "ART" }, CardUtils.getListWords(lists, "At").Select(w => w.word).ToArray());

            string[] answers = { "ATE EAT ETA TEA", "CAT", "HAT", "QAT", "ART RAT TAR" };
            var quiz = new frmCardQuiz(lists, "At");
            quiz.Show();
            // Every word is answered with its full anagram set. The test expects a mean of 100,
            // the list in box 10, and each word in box 1.
            foreach (string a in answers) Answer(quiz, a);
            quiz.Close();
            HList passed = CardUtils.getList(lists, "At");
            Assert.Equal(100, passed.mean);
            Assert.Equal(10, passed.cardbox);
            Assert.All(CardUtils.getListWords(lists, "At"), w => Assert.Equal(1, w.cardbox));

            quiz = new frmCardQuiz(lists, "At");
            quiz.Show();
            // The loop variable is not used: each of the five words gets a blank answer, which
            // scores 0, puts the list back in box 0 and makes it due tomorrow.
            foreach (string a in answers) Answer(quiz, "");
            quiz.Close();
            HList failed = CardUtils.getList(lists, "At");
            Assert.Equal(0, failed.mean);
            Assert.Equal(0, failed.cardbox);
            Assert.Equal(DateTime.Today.AddDays(1), CardUtils.dtDate(failed.next_scheduled).Date);
        }

        [Fact]
        public void ListQuizGoesOnWithTheWordsLeft()
        {
            CloseMessageBoxes();
            CardUtils.addList(lists, new HList { title = "At", description = "", quiz_type = 4, passing = 70 }, new List<string> { "CAT", "HAT", "QAT" });
            var quiz = new frmCardQuiz(lists, "At");
            quiz.Show();
            // Only the first word, CAT, is answered before the quiz is closed.
            Answer(quiz, "CATS");
            quiz.Close();
            quiz = new frmCardQuiz(lists, "At");
            // The new quiz is not shown; its private listWords field is read straight after
            // construction and holds only the two words that were not answered.
            Assert.Equal(new[] { "HAT", "QAT" }, Get<List<HListWord>>(quiz, "listWords").Select(w => w.word).ToArray());
        }

        [Fact]
        public void EditListInformation()
        {
            CloseMessageBoxes();
            CardUtils.addList(lists, new HList { title = "At", description = "", quiz_type = 1, passing = 70 }, new List<string> { "CAT" });
            var specs = new frmListSpecs(lists, "At");
            specs.Show();
            Get<TextBox>(specs, "txtDescription").Text = "Hooks of AT";
            Get<ComboBox>(specs, "cboQuizType").SelectedItem = "Hooks";
            Get<NumericUpDown>(specs, "numPassing").Value = 80;
            Click(specs, "btnOK_Click");
            HList l = CardUtils.getList(lists, "At");
            Assert.Equal("Hooks of AT", l.description);
            Assert.Equal(4, l.quiz_type);
            Assert.Equal(80, l.passing);
        }

        [Fact]
        public void CardQuizzesShowsScheduleAndBeginsQuiz()
        {
            CloseMessageBoxes();
            CardUtils.addCards(anagrams, 0, HooksOfAt(), 1);
            var screen = new frmCardQuizzes();
            screen.Show();
            Get<ComboBox>(screen, "cboCardBox").SelectedItem = "Anagrams";
            Assert.Equal("Box 0\t5 cards", Get<TextBox>(screen, "txtCardBoxes").Text.Trim());
            Assert.StartsWith("5 cards\tDue Tomorrow", Get<TextBox>(screen, "txtSchedules").Text);
            Get<DateTimePicker>(screen, "dtScheduled").Value = DateTime.Today.AddDays(1);
            Click(screen, "btnCardQuiz_Click");
            // Single fails the test unless exactly one quiz form is open after the button is
            // clicked.
            frmCardQuiz quiz = Application.OpenForms.OfType<frmCardQuiz>().Single();
            Assert.Equal(5, Get<List<ZWord>>(quiz, "cards").Count);
            quiz.Close();
            screen.Close();
        }

        [Fact]
        public void CardScreensShowNoBoxForAFolderWithoutDatabases()
        {
            Directory.CreateDirectory(CardUtils.lexiconData("Hoot", "Notes"));
            File.WriteAllText(CardUtils.lexiconData("Hoot", "Notes") + "read.txt", "");
            foreach (Form screen in new Form[] { new frmCardQuizzes(), new frmCardBoxDev(), new frmCardManagement() })
            {
                Assert.Null(Open(screen));
                Assert.Equal("Notes", Get<ComboBox>(screen, "cboLexicon").Text);
                Click(screen, "cboLexicon_SelectedIndexChanged");
                Assert.Empty(Get<ComboBox>(screen, "cboCardBox").Items);
                screen.Close();
            }
        }

        [Fact]
        public void CardBoxDevOffersNoNewBoxWhenEveryTypeExists()
        {
            CloseMessageBoxes();
            foreach (string box in new[] { "Hooks", "Anagrams", "Anagrams with Hooks", "Anagram Hooks", "List" })
                CardUtils.createDatabase(new Cardbox("Hoot", "Sample", box));
            var dev = new frmCardBoxDev();
            Assert.Null(Open(dev));
            Assert.Empty(Get<ComboBox>(dev, "cboNewCardBox").Items);
            dev.Close();
        }

        [Fact]
        public void CardManagementAddsAListOnceItsPassIsANumber()
        {
            CloseMessageBoxes();
            CardUtils.createDatabase(lists);
            var screen = new frmCardManagement();
            screen.Show();
            Get<TextBox>(screen, "txtListName").Text = "At";
            Get<TextBox>(screen, "txtAdditions").Text = "cat hat";
            Get<TextBox>(screen, "txtPass").Text = "";
            Click(screen, "btnAddListWords_Click");
            Assert.Equal(0, CardUtils.getList(lists, "At").id);
            Get<TextBox>(screen, "txtPass").Text = "80";
            Click(screen, "btnAddListWords_Click");
            Assert.Equal(80, CardUtils.getList(lists, "At").passing);
            Assert.Equal(new[] { "ACT", "AHT" }, CardUtils.getListWords(lists, "At").Select(w => w.word).ToArray());
            screen.Close();
        }

        [Fact]
        public void SelectLexiconDialogGivesTheChosenId()
        {
            var dlg = new frmSelectLexiconDialog();
            dlg.Show();
            Click(dlg, "btnOK_Click");
            Assert.Equal(1, dlg.LexiconID);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }

        [Fact]
        public void CardManagementMovesEachSelectedCardOnce()
        {
            CloseMessageBoxes();
            CardUtils.addCards(anagrams, 0, HooksOfAt(), 1);
            CardUtils.addList(lists, new HList { title = "At", description = "", quiz_type = 1, passing = 70 }, new List<string> { "CAT" });
            var screen = new frmCardManagement();
            screen.Show();
            var words = Get<ListBox>(screen, "lstWords");
            Get<ComboBox>(screen, "cboCardBox").SelectedItem = "Anagrams";
            Click(screen, "btnGetAll_Click");
            // Each question is found by its position among the ZWord items and added to the
            // selection, so both cards are selected at once.
            foreach (string q in new[] { "AET", "ACT" }) words.SetSelected(words.Items.Cast<ZWord>().ToList().FindIndex(z => z.question == q), true);
            Click(screen, "btnMoveNext_Click");
            Assert.Equal(new[] { "ACT", "AET" }, CardUtils.getCardBox(anagrams, 1).Select(z => z.question).OrderBy(q => q).ToArray());

            Get<DateTimePicker>(screen, "dtScheduled").Value = DateTime.Today.AddDays(10);
            Click(screen, "btnGetScheduled_Click");
            words.SelectedIndex = words.Items.Cast<ZWord>().ToList().FindIndex(z => z.question == "AET");
            // Moving forward counted as one correct answer with a streak of 1 for AET.
            Assert.Contains("Correct: 1 times  Streak:1", Get<Label>(screen, "lblWordInfo").Text);
            Get<NumericUpDown>(screen, "numMoveBox").Value = 3;
            // Box 3 waits 12 days, so AET becomes due twelve days from today.
            Click(screen, "btnMoveSpecific_Click");
            Assert.Equal(DateTime.Today.AddDays(12), Due(CardUtils.getCard(anagrams, "AET")));

            Get<ComboBox>(screen, "cboCardBox").SelectedItem = "List";
            // numMoveBox still holds 3 from the card move, and the same button moves the list to
            // box 3 once the list box is chosen.
            Click(screen, "btnMoveSpecific_Click");
            Assert.Equal(3, CardUtils.getList(lists, "At").cardbox);
            Click(screen, "btnDropList_Click");
            Assert.Empty(Get<ComboBox>(screen, "cboListTitles").Items);
            screen.Close();
        }

        [Fact]
        public void CardBoxDevMovesTheSelectedCardAndDropsListWords()
        {
            CloseMessageBoxes();
            CardUtils.addCards(anagrams, 0, HooksOfAt(), 1);
            CardUtils.addList(lists, new HList { title = "At", description = "", quiz_type = 4, passing = 70 }, new List<string> { "CAT", "HAT" });
            var dev = new frmCardBoxDev();
            dev.Show();
            var words = Get<ListBox>(dev, "lstWords");
            Get<ComboBox>(dev, "cboCardBox").SelectedItem = "Anagrams";
            Click(dev, "btnGetBox_Click");
            words.SelectedIndex = 0;
            string moved = ((ZWord)words.SelectedItem).question;
            Click(dev, "btnMoveNext_Click");
            Assert.Equal(1, CardUtils.getCard(anagrams, moved).cardbox);

            Get<ComboBox>(dev, "cboCardBox").SelectedItem = "List";
            Click(dev, "btnGetBox_Click");
            words.SelectedIndex = 0;
            // This handler is reached through PerformClick on the control, not through Click by
            // name.
            Get<Button>(dev, "button1").PerformClick();
            Assert.Equal(new[] { "HAT" }, CardUtils.getListWords(lists, "At").Select(w => w.word).ToArray());
            dev.Close();
        }

        [Fact]
        public void CardBoxDevCreatesBoxWhenNoCardFolderExists()
        {
            CloseMessageBoxes();
            Directory.Delete(TestData.Folder + "Cards");
            new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter().Fill(LocalData.hootData.tblLexicons);
            var dev = new frmCardBoxDev();
            dev.Show();
            Get<ComboBox>(dev, "cboNewCardBox").SelectedItem = "Hooks";
            Click(dev, "btnCreateCardDatabase_Click");
            Assert.True(File.Exists(CardUtils.dbSource(new Cardbox("Hoot", "Sample", "Hooks"))));
            Assert.Contains("Hooks", Get<ComboBox>(dev, "cboCardBox").Items.Cast<string>());
            dev.Close();
        }

        [Fact]
        public void BoxDaysMatchNextDate()
        {
            // Days each box waits, by box number: for example, box 3 waits 12 days. Boxes 10 and
            // 11 both wait 480 days, and nextDate must equal today plus that many days as a unix
            // date.
            int[] days = { 1, 4, 7, 12, 20, 30, 60, 90, 150, 270, 480, 480 };
            for (int box = 0; box < days.Length; box++)
            {
                Assert.Equal(days[box], CardUtils.boxDays(box));
                Assert.Equal(CardUtils.unixDate(DateTime.Today.AddDays(days[box])), CardUtils.nextDate(box));
            }
        }

        [Fact]
        public void MoveForwardBackAndToZero()
        {
            CloseMessageBoxes();
            CardUtils.addCards(anagrams, 5, new List<string> { "CAT" }, 30);
            ZWord z = CardUtils.moveCard(anagrams, "ACT", (int)CardUtils.boxmove.forward);
            Assert.Equal(6, z.cardbox);
            Assert.Equal(DateTime.Today.AddDays(60), Due(CardUtils.getCard(anagrams, "ACT")));
            z = CardUtils.moveCard(anagrams, "ACT", (int)CardUtils.boxmove.back);
            Assert.Equal(3, z.cardbox);
            Assert.Equal(0, CardUtils.getCard(anagrams, "ACT").streak);
            z = CardUtils.moveCard(anagrams, "ACT", (int)CardUtils.boxmove.zero);
            Assert.Equal(0, z.cardbox);
            Assert.Equal(DateTime.Today.AddDays(1), Due(CardUtils.getCard(anagrams, "ACT")));
        }

        [Fact]
        public void DueQueriesTakeCardsDueOnOrBeforeTheDay()
        {
            CloseMessageBoxes();
            CardUtils.addCards(anagrams, 0, new List<string> { "CAT" }, 1);
            CardUtils.addCards(anagrams, 1, new List<string> { "HAT" }, 4);
            Assert.Empty(CardUtils.getCardsDue(anagrams, DateTime.Today));
            Assert.Equal(new[] { "ACT" }, CardUtils.getCardsDue(anagrams, DateTime.Today.AddDays(1)).Select(z => z.question).ToArray());
            Assert.Equal(new[] { "ACT", "AHT" }, CardUtils.getCardsDue(anagrams, DateTime.Today.AddDays(4)).Select(z => z.question).ToArray());
            Assert.Equal("Tomorrow", CardUtils.dueDays(DateTime.Today.AddDays(1)));
        }

        [Fact]
        public void DuplicatesAreSkippedAndNotCounted()
        {
            CloseMessageBoxes();
            var hooks = new Cardbox("Hoot", "Sample", "Hooks");
            Assert.Equal(2, CardUtils.addWords(hooks, 0, new List<string> { "CAT", "CAT", "HAT" }, 1));
            Assert.Equal(2, CardUtils.getCards(hooks).Count);
            CardUtils.addList(lists, new HList { title = "At", description = "", quiz_type = 4, passing = 70 }, new List<string>());
            Assert.Equal(2, CardUtils.addListWords(lists, new List<string> { "CAT", "CAT", "HAT" }, "At"));
        }
    }
}
