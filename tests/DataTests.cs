/*
 * Checks the generated table adapters against the sample database. One test reads through each
 * adapter's fill and scalar queries and compares counts and values. The other inserts, deletes and
 * updates rows, then reads them back. Both run after TestData.Load in the constructor, and xUnit
 * builds a new instance of the class for each test, so each test starts from that load.
 */
using System.Data;
using System.Linq;
using Hoot.SQLiteDataSetTableAdapters;
using Xunit;

namespace Hoot.Tests
{
    public class DataTests
    {
        public DataTests() { TestData.Load(); }

        [Fact]
        public void AdaptersReadTheSampleRows()
        {
            SQLiteDataSet data = new SQLiteDataSet();
            Assert.Equal(76, new tblLanneRelsTableAdapter().Fill(data.tblLanneRels, 1));
            // FillKnown returns a row count. Only when exactly one row comes back is the first
            // row's Word compared with CAT; otherwise null is compared and the assertion fails.
            Assert.Equal("CAT", new tblLanneRelsTableAdapter().FillKnown(data.tblLanneRels, 1, 1) == 1 ? data.tblLanneRels[0]["Word"] : null);
            var lex = new tblLexiconsTableAdapter();
            Assert.Equal("Sample", lex.LexiconName(1));
            Assert.Equal(1L, lex.LexiconID("Sample"));
            Assert.True(lex.CurrentIndexState(1));
            var users = new tblUsersTableAdapter();
            Assert.Equal("Guest", users.CurrentUser(1));
            Assert.Equal(1L, users.CurrentUserID("Guest"));
            Assert.Equal(76, new WordsTableAdapter().Fill(data.Words));
            Assert.Equal(1, new WordsTableAdapter().FillKnown(data.Words, 1));
            var lists = new WordListsTableAdapter();
            Assert.Equal("Animals", lists.GetData().Rows[0]["ListName"]);
            Assert.Equal(1, lists.FillByCategoryID(data.WordLists, 1));
            Assert.Equal(1L, lists.GetListIDFromName("Animals"));
            // A list name with no row makes the scalar query give null rather than an ID.
            Assert.Null(lists.GetListIDFromName("Nothing"));
            Assert.Equal(4, new WordListTableAdapter().Fill(data.WordList));
            Assert.Equal(4, new SubjectListTableAdapter().FillAll(data.SubjectList, 1));
            Assert.Equal(4, new SubjectListTableAdapter().FillByName(data.SubjectList, 1, "Animals"));
            Assert.Equal(3, new tblPrefixesTableAdapter().FillByLanguage(data.tblPrefixes, "en"));
            Assert.Equal(4, new tblSuffixesTableAdapter().FillByLanguage(data.tblSuffixes, "en"));
            // The definitions are read from the in-memory LocalData.hootData, not through an
            // adapter. Ordering the words makes the check independent of row order.
            Assert.Equal(new[] { "CAT", "CATFISH" }, LocalData.hootData.tblDefinitions.Rows.Cast<DataRow>().Select(r => (string)r["Word"]).OrderBy(w => w));
        }

        [Fact]
        public void AdaptersWriteRows()
        {
            var known = new tblUserKnownWordsTableAdapter();
            // Word 28 has no known row for user 1 at the start, so each insert, delete and lookup
            // pair shows that the write is seen by the next query.
            Assert.Null(known.FindWord(28, 1));
            known.Insert(28, 1);
            Assert.NotNull(known.FindWord(28, 1));
            known.Delete(28, 1);
            Assert.Null(known.FindWord(28, 1));
            // After ClearKnown for user 1, word 15 must have no known row either.
            known.ClearKnown(1);
            Assert.Null(known.FindWord(15, 1));

            new tblUsersTableAdapter().Insert("Second");
            // The new user must get ID 2, which rests on the sample data holding one user before
            // the insert.
            Assert.Equal(2L, new tblUsersTableAdapter().CurrentUserID("Second"));

            SQLiteDataSet data = new SQLiteDataSet();
            var cats = new tblListCategoriesTableAdapter();
            cats.Fill(data.tblListCategories);
            DataRow row = data.tblListCategories.NewRow();
            row["Category"] = "Games";
            data.tblListCategories.Rows.Add(row);
            // Row 0 is edited while the new row is still in the Added state, so one Update sends
            // both the change and the insert. The names are ordered so the check does not rest on
            // key order.
            data.tblListCategories.Rows[0]["Category"] = "Other";
            cats.Update(data.tblListCategories);
            cats.Fill(data.tblListCategories);
            Assert.Equal(new[] { "Games", "Other" }, data.tblListCategories.Rows.Cast<DataRow>().Select(r => (string)r["Category"]).OrderBy(c => c));
            // Delete only marks the row. The next Update sends the deletion, and the fresh Fill
            // count of 1 confirms the row is gone.
            data.tblListCategories.Rows[1].Delete();
            cats.Update(data.tblListCategories);
            Assert.Equal(1, cats.Fill(data.tblListCategories));

            var lex = new tblLexiconsTableAdapter();
            lex.Fill(data.tblLexicons);
            data.tblLexicons[0]["LexiconHookIndex"] = false;
            // Update with a single row writes just that row. CurrentIndexState then reads the
            // stored LexiconHookIndex of lexicon 1 back.
            lex.Update(data.tblLexicons[0]);
            Assert.False(lex.CurrentIndexState(1));
        }
    }
}
