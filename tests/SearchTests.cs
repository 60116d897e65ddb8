/*
 * Checks the word searches over the loaded test lexicon: anagram, blank, hook, extension,
 * compound, pattern and letter searches chosen by numeric code, together with the list limit, the
 * popup and history screens and the draw counts. Most tests call Searches.Search with a code and a
 * word against LocalData.hootData and compare the sorted words, so result order matters only where
 * a test reads a form's list. The constructor loads the test data before each test. Tests that
 * open forms close them with CloseAll, and the test that changes the list limit restores it in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hoot;
using Hoot.Properties;
using Hoot.SQLiteDataSetTableAdapters;
using Xunit;
using static Hoot.Tests.Reflect;

namespace Hoot.Tests
{
    public class SearchTests
    {
        public SearchTests() { TestData.Load(); }

        static string[] Words(System.Collections.Generic.List<HookSet> list)
        {
            // Sorted, so the order in which a search returns its results does not matter.
            return list.Select(h => h.Word).OrderBy(w => w).ToArray();
        }

        static string[] Shown(Form frm)
        {
            // Keeps the order in which the form lists its results, for tests where the sort is
            // what they check.
            return Get<ListBox>(frm, "lstResults").Items.Cast<HookSet>().Select(h => h.Word).ToArray();
        }

        static void CloseAll()
        {
            // Copied to a list first, because closing forms changes Application.OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        [Fact]
        public void AnagramsOfEats()
        {
            Assert.Equal(new[] { "EAST", "EATS", "SEAT", "TEAS" }, Words(Searches.Search(1, "EATS", LocalData.hootData)));
        }

        [Fact]
        public void BlankAnagramsMarkEveryBlankIncludingTheFirstLetter()
        {
            // Code 15 is the blank anagram search. A lowercase letter marks the letter filled by a
            // blank, even when it comes first: CAT is "cAT", and with "??AE" HEAT is "hEAt".
            List<HookSet> found = Searches.Search(15, "AT", LocalData.hootData);
            Assert.Equal(new[] { "ART", "ATE", "CAT", "EAT", "ETA", "HAT", "QAT", "RAT", "TAR", "TEA" }, Words(found));
            Assert.Equal("cAT", found.Single(h => h.Word == "CAT").Special);
            Assert.Equal("hEAt", Anagrams.get_anagrams("??AE", LocalData.hootData).Single(h => h.Word == "HEAT").Special);
        }

        [Fact]
        public void HooksListAWordHookedBothWaysOnce()
        {
            // A copy of the AA row is added as AAA with new ids. AAA takes a hook on either side
            // of AA but must be listed only once, and the hooks of AT stay the same six words.
            DataTable t = LocalData.hootData.tblLanneRels;
            DataRow row = t.NewRow();
            row.ItemArray = t.Select("Word = 'AA'")[0].ItemArray;
            row["LanneRelID"] = 900; row["WordID"] = 900; row["Word"] = "AAA";
            t.Rows.Add(row);
            Assert.Equal(new[] { "AAA" }, Words(Searches.Search(4, "AA", LocalData.hootData)));
            Assert.Equal(new[] { "ATE", "CAT", "EAT", "HAT", "QAT", "RAT" }, Words(Searches.Search(4, "AT", LocalData.hootData)));
        }

        [Fact]
        public void ExtensionsAndCompounds()
        {
            // Compound results join their parts with "∙", and compound anagrams show the rack
            // word, the added part and the word made.
            Assert.Equal(new[] { "CATFISH", "CATNAP", "CATNAPPER", "CATS" }, Words(Searches.Search(9, "CAT", LocalData.hootData)));
            Assert.Equal(new[] { "CAR∙PET", "CAT∙NAP", "TAR∙PAN" }, Extensions.get_Compound(6, LocalData.hootData).Select(h => h.Special));
            Assert.Equal(new[] { "CAT+PER=CARPET", "CAT+NAP=CATNAP", "CAT+PAN=CATNAP" }, Anagrams.get_CompoundAnagram("CAT", LocalData.hootData, 6).Select(h => h.Special));
            // A blank in the rack is skipped when the rack letters are taken out of the word.
            Assert.Empty(Anagrams.get_CompoundAnagram("CA?", LocalData.hootData, 6));
        }

        [Fact]
        public void LimitTrimsOnlyTheFinalList()
        {
            // The limit is saved here and put back in the finally block, so the lowered value
            // never reaches another test.
            int limit = Flags.listLimit;
            Flags.listLimit = 2;
            try
            {
                // The anagram list is cut to its first two words.
                Assert.Equal(new[] { "EAST", "EATS" }, Words(Searches.Search(1, "EATS", LocalData.hootData)));
                // The first 3-letter words (ART, ATE) stretch to nothing; the limit must not cut
                // the base words.
                Assert.Equal(new[] { "CAT∙CART", "CAT∙CHAT" }, Extensions.get_Stretches(3, LocalData.hootData).Select(h => h.Special));
                // The flag records that a list was cut by the limit.
                Assert.True(Flags.listLimited);
            }
            finally { Flags.listLimit = limit; }
        }

        [Fact]
        public void PatternsMatchWildcardsAndOptionalLetters()
        {
            // "*AT" also matches AT itself, so the star allows zero letters. The same pattern call
            // works on the data set and on a HookSet list, and "CATS~" finds both CAT and CATS.
            Assert.Equal(new[] { "AT", "CAT", "CHAT", "EAT", "HAT", "HEAT", "QAT", "RAT", "SEAT" }, Words(Pattern.get_pattern("*AT", 15, LocalData.hootData)));
            List<HookSet> all = Conversions.dataToHookSet(LocalData.hootData.tblLanneRels);
            Assert.Equal(new[] { "CAT", "CATS" }, Words(Pattern.get_pattern("CATS~", 15, all)));
            Assert.Empty(Pattern.get_pattern("<AT>S", 15, LocalData.hootData));
        }

        [Fact]
        public void SearchTermWithAnUnclosedBracketIsCleanedWithoutHanging()
        {
            // The cleanup runs on its own task with a five-second wait, so a loop that never ends
            // fails the test instead of stopping the run. The letters are upper-cased, "<c>" is
            // removed with its letter, and the unclosed "<" is removed while the e after it stays,
            // which gives ABDE.
            var clean = System.Threading.Tasks.Task.Run(() => hStringUtils.validateString("ab<c>d<e"));
            Assert.True(clean.Wait(5000));
            Assert.Equal("ABDE", clean.Result);
        }

        [Fact]
        public void LetterCounts()
        {
            Assert.Equal(new[] { "CARPETBAG", "CATNAPPER" }, Words(Letters.get_ByLetterCount(9, LocalData.hootData)));
            // Only the words that hold a Q and fall within the given bounds are returned.
            Assert.Equal(new[] { "QADI", "QAT", "QI" }, Words(Letters.get_containsLetters("Q", LocalData.hootData, 2, 15)));
        }

        [Fact]
        public void SemordnilapsLeaveOutPalindromes()
        {
            // Words whose reversal is also a word are kept, while words that read the same both
            // ways are left out.
            string[] semos = Words(SpecialLists.get_semos(LocalData.hootData));
            Assert.Contains("RAT", semos);
            Assert.Contains("STOP", semos);
            Assert.DoesNotContain("DAD", semos);
            Assert.DoesNotContain("NOON", semos);
        }

        [Fact]
        public void SubjectListInnerHooksAreJudgedAgainstTheLexicon()
        {
            // A subject list loaded by name marks CAT as having an inner front hook, judged
            // against the lexicon.
            SQLiteDataSet data = new SQLiteDataSet();
            new SubjectListTableAdapter().FillByName(data.SubjectList, 1, "Animals");
            Assert.True(Conversions.dataToHookSet(data.SubjectList).Single(h => h.Word == "CAT").InnerFront);
        }

        [Fact]
        public void SubjectListSavesItsLink()
        {
            // The link passed to the new list must be readable afterwards from the ListLink
            // column.
            Assert.True(ListUtils.addSubjectList(new WordList("Birds", "", "", "", "", "http://example.org", "", 1)));
            Assert.Equal("http://example.org", DBManager.tableString("SELECT ListLink FROM WordLists WHERE ListName = 'Birds'"));
        }

        /// <summary>
        /// Each row gives a search code, the word searched and the expected results, sorted and
        /// joined with single spaces.
        /// </summary>
        [Theory]
        [InlineData(2, "EATS", "AT ATE EAST EAT EATS ETA SEAT TA TEA TEAS")]
        [InlineData(3, "CATS", "CATFISH CATS CHATS")]
        [InlineData(5, "AT", "CAT EAT HAT QAT RAT")]
        [InlineData(6, "AT", "ATE")]
        [InlineData(7, "AT", "ATE")]
        [InlineData(8, "TA", "ATE CAT EAT ETA HAT QAT RAT TAR")]
        [InlineData(10, "AT", "CAT CHAT EAT HAT HEAT QAT RAT SEAT")]
        [InlineData(11, "AT", "ATE")]
        [InlineData(12, "AT", "CATFISH CATNAP CATNAPPER CATS CHATS EATING EATS HATE HATS RATTAN")]
        [InlineData(13, "AT", "ATE CAT CATS CHAT CHATS EAT EATS HAT HATE HATS HEAT QAT RAT SEAT")]
        [InlineData(14, "CATFISH", "AT CAT FISH")]
        [InlineData(16, "ETA", "EAT TEA")]
        [InlineData(17, "CAT", "CAR EAT HAT QAT RAT")]
        [InlineData(18, "P", "TARPAN")]
        [InlineData(19, "CAT", "CART CHAT")]
        [InlineData(20, "TAMER", "TAME TAMER TAMES")]
        public void SearchCodesRunTheirSearch(int code, string word, string expected)
        {
            Assert.Equal(expected, string.Join(" ", Words(Searches.Search(code, word, LocalData.hootData))));
        }

        [Fact]
        public void SearchNamesMapToCodes()
        {
            // Each name must map to a code and back to the same name. BlankAnagrams is 15, an
            // empty name is 0 and "List" is 99, and searching with 99 returns nothing.
            foreach (string name in new[] { "Anagrams", "SubAnagrams", "SuperAnagrams", "Hooks", "AnagramHooks", "Extensions",
                "Subwords", "BlankAnagrams", "Transpositions", "Misspells", "Joins", "Conjugate", "ShortExtensions" })
                Assert.Equal(name, Searches.SearchText(Searches.getSearchType(name)));
            Assert.Equal(15, Searches.getSearchType("BlankAnagrams"));
            Assert.Equal(0, Searches.getSearchType(""));
            Assert.Equal(99, Searches.getSearchType("List"));
            Assert.Empty(Searches.Search(99, "CAT", LocalData.hootData));
        }

        [Fact]
        public void PopupMenuOpensTheSearchOfItsCode()
        {
            // The first anagram of TAR in the list is ART, so the hooks popup opens as "Hooks ART"
            // and shows CART. A null list gives an empty result list.
            var source = new frmPopSearch(Searches.Search(1, "TAR", LocalData.hootData), "Anagrams TAR");
            source.Show();
            Get<ListBox>(source, "lstResults").SelectedIndex = 0;
            Click(source, "popHooks_Click");
            Form pop = Application.OpenForms.Cast<Form>().Last();
            Assert.Equal("Hooks ART", pop.Text);
            Assert.Equal(new[] { "CART" }, Shown(pop));
            var empty = new frmPopSearch(null, "Empty");
            empty.Show();
            Assert.Empty(Shown(empty));
            CloseAll();
        }

        [Fact]
        public void SortsOrderAnagramCountsAsNumbersAndProbabilityByTheBag()
        {
            // Anagram counts are sorted as numbers: 2, 9, 10 gives QAT, EAT, ZAX, where a text
            // sort would put 10 first. The probability sort gives ZAX, QAT, EAT.
            var list = new List<HookSet> { new HookSet("ZAX") { Anagrams = 10 }, new HookSet("EAT") { Anagrams = 9 }, new HookSet("QAT") { Anagrams = 2 } };
            var frm = new frmPopSearch(list, "Sorts");
            frm.Show();
            MDIUtils.SetTrigger("Anagrams", frm);
            Assert.Equal(new[] { "QAT", "EAT", "ZAX" }, Shown(frm));
            MDIUtils.SetTrigger("Prob", frm);
            Assert.Equal(new[] { "ZAX", "QAT", "EAT" }, Shown(frm));
            CloseAll();
        }

        [Fact]
        public void SetTilesFillsTheDrawCounts()
        {
            // Clearing the counts first shows that SetTiles fills them. Tile set 1 holds 100
            // tiles, so the seven-tile entry is the number of ways to draw 7 of 100.
            Array.Clear(Probability.combs, 0, Probability.combs.Length);
            Tiles.SetTiles(1);
            Assert.Equal(Probability.Combination(100, 7), Probability.combs[6]);
            Assert.True(Probability.getRelProbable("CAT") < 100);
        }

        [Fact]
        public void HistoryReopensAndDeletesASearch()
        {
            // With history on, one search adds one row, whose third column holds the search word.
            // Opening that row makes a new search form with the same four anagrams, and deleting
            // it empties both the view and tblHistory.
            Settings.Default.usrSaveHistory = true;
            var history = new frmHistory();
            history.Show();
            var combo = new frmCombo();
            combo.Show();
            Get<ComboBox>(combo, "cboSearchType").SelectedValue = "Anagrams";
            Get<TextBox>(combo, "txtSearch").Text = "EATS";
            Click(combo, "btnSearch_Click");
            ListView rows = Get<ListView>(history, "lvwHistory");
            Assert.Equal("EATS", rows.Items.Cast<ListViewItem>().Single().SubItems[2].Text);

            rows.Items[0].Selected = true;
            Click(history, "btnOpen_Click");
            Form reopened = Application.OpenForms.Cast<Form>().Last();
            Assert.NotSame(combo, reopened);
            Assert.Equal(new[] { "EAST", "EATS", "SEAT", "TEAS" }, Shown(reopened).OrderBy(w => w));

            Click(history, "btnDelete_Click");
            Assert.Empty(rows.Items);
            Assert.Equal(0, DBManager.tableValue("SELECT COUNT(*) FROM tblHistory"));
            CloseAll();
        }
    }
}
