/*
 * Drives the manage screens (options, users, word additions, lexicon building, definitions and
 * backup), then checks the lexicon, probability and definition routines those screens rely on. The
 * constructor loads the test data and starts a Dialogs helper whose timer presses queued buttons
 * on modal dialogs, so a test calls Expect with the buttons before it invokes the handler that
 * will show them. The readonly fields take a copy of the options, flags and draw counts at
 * construction, and Dispose closes every form, stops the helper and writes those values back into
 * both Settings and Flags so that each test starts from the same values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hoot;
using Hoot.Properties;
using Xunit;
using static Hoot.Tests.Reflect;

namespace Hoot.Tests
{
    /// <summary>
    /// The manage jobs: options, users, adding words, lexicon maintenance, definitions and the
    /// database jobs, each through its screen, then the rules they rest on.
    /// </summary>
    public class ManageTests : IDisposable
    {
        /// <summary>
        /// Captured before any test changes them, so Dispose can restore them.
        /// </summary>
        private readonly int listLimit = Flags.listLimit, tileSet = Settings.Default.usrTileSet;
        private readonly short lenLimit = Flags.lenLimit;
        private readonly bool inner = Flags.InnerGet(), innerHooks = Flags.InnerHooks;
        /// <summary>
        /// Cloned because Dispose copies back into the same array; without the copy the saved
        /// values would change along with the live array.
        /// </summary>
        private readonly double[] combs = (double[])Probability.combs.Clone();

        /// <summary>
        /// One helper per test instance, disposed with it.
        /// </summary>
        private readonly Dialogs dialogs;

        public ManageTests()
        {
            TestData.Load();
            dialogs = new Dialogs();
        }

        /// <summary>
        /// Closes the screens and puts back the options and flags other tests read.
        /// </summary>
        public void Dispose()
        {
            // Copied to a list first, because closing forms changes Application.OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            dialogs.Dispose();
            Settings.Default.usrListLimit = Flags.listLimit = listLimit;
            Settings.Default.usrLenLimit = Flags.lenLimit = lenLimit;
            Settings.Default.showInnerHooks = Flags.InnerHooks = innerHooks;
            Settings.Default.usrTileSet = tileSet;
            // The user is reset to 1, not to a captured value.
            Settings.Default.User = 1;
            Settings.Default.Save();
            Flags.InnerSet(inner);
            Tiles.SetTiles(tileSet);
            // Copied back into the existing array, so any code that holds a reference to
            // Probability.combs sees the restored counts.
            combs.CopyTo(Probability.combs, 0);
        }

        /// <summary>
        /// Creates any form that has a parameterless constructor, shows it and returns it for the
        /// test to drive.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            return form;
        }

        /// <summary>
        /// Presses the expected buttons, in order, on the dialogs the code under test shows, and
        /// closes any other dialog after two seconds so that a test fails instead of hanging.
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Button captions still to be pressed, in the order Expect queued them.
            /// </summary>
            private readonly Queue<string> answers = new Queue<string>();
            private readonly Timer timer = new Timer();
            /// <summary>
            /// Ticks in a row on which a modal dialog was open but nothing was pressed.
            /// </summary>
            private int waited;

            public Dialogs()
            {
                // At 200 ms a tick, more than ten waiting ticks come to a little over two seconds
                // before a dialog is closed.
                timer.Interval = 200;
                timer.Tick += (s, e) =>
                {
                    // The last open modal form is the most recently shown dialog.
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    // With no dialog open the count starts again, so each dialog gets its own
                    // wait.
                    if (box == null) { waited = 0; return; }
                    // Only the head of the queue is matched, by exact button text. A dialog closed
                    // after the wait does not consume an answer, so that answer stays first for
                    // the next dialog.
                    Button b = answers.Count == 0 ? null : Buttons(box).FirstOrDefault(x => x.Text == answers.Peek());
                    // A button is pressed only once its dialog can take the click.
                    if (b != null && b.CanSelect)
                    {
                        answers.Dequeue();
                        b.PerformClick();
                    }
                    else if (++waited > 10)
                        box.Close();
                };
                timer.Start();
            }

            /// <summary>
            /// Captions are matched exactly, so "OK" will not match "Ok".
            /// </summary>
            public void Expect(params string[] buttons)
            {
                foreach (string b in buttons) answers.Enqueue(b);
            }

            /// <summary>
            /// Walks the control tree depth first, so buttons nested inside panels or groups are
            /// found too.
            /// </summary>
            static IEnumerable<Button> Buttons(Control c)
            {
                foreach (Control child in c.Controls)
                {
                    if (child is Button) yield return (Button)child;
                    foreach (Button b in Buttons(child)) yield return b;
                }
            }

            public void Dispose() { timer.Dispose(); }
        }

        static string WordFile(params string[] lines)
        {
            // The "N" format gives a name of 32 hex digits without dashes, so each call writes a
            // new file in the test folder.
            string file = TestData.Folder + Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllLines(file, lines);
            return file;
        }

        /// <summary>
        /// Fills tblLanneRels for one lexicon id into a new data set, which is separate from
        /// LocalData.hootData.
        /// </summary>
        static SQLiteDataSet LexiconData(int lexicon)
        {
            SQLiteDataSet data = new SQLiteDataSet();
            new SQLiteDataSetTableAdapters.tblLanneRelsTableAdapter().Fill(data.tblLanneRels, lexicon);
            return data;
        }

        static string[] Words(List<HookSet> list)
        {
            // Sorted, so the comparisons do not depend on the order in which a search returns its
            // results.
            return list.Select(h => h.Word).OrderBy(w => w).ToArray();
        }

        [Fact]
        public void OptionsSavedAreReadBack()
        {
            frmOptions options = Open<frmOptions>();
            Get<TextBox>(options, "txtListLimit").Text = "1234";
            Get<NumericUpDown>(options, "numLenLimit").Value = 9;
            Get<CheckBox>(options, "chkInnerHooks").Checked = true;
            dialogs.Expect("OK");
            Click(options, "btnSave_Click");
            // Reload reads the stored settings again, so the asserts prove that the values were
            // saved, not just held in memory.
            Settings.Default.Reload();
            Assert.Equal(1234, Settings.Default.usrListLimit);
            Assert.Equal(9, Settings.Default.usrLenLimit);
            Assert.True(Settings.Default.showInnerHooks);
            Assert.Equal(1234, Flags.listLimit);
            Assert.Equal(9, Flags.lenLimit);
            // An empty list limit is saved as well, and the stored limit must stay 1234.
            Get<TextBox>(options, "txtListLimit").Text = "";
            dialogs.Expect("OK");
            Click(options, "btnSave_Click");
            Settings.Default.Reload();
            Assert.Equal(1234, Settings.Default.usrListLimit);
        }

        [Fact]
        public void SubjectListWhoseSaveIsRefusedStaysOpenOnLoad()
        {
            frmSubjectListEditor editor = Open<frmSubjectListEditor>();
            Get<TextBox>(editor, "txtListName").Text = "Animals";
            Get<TextBox>(editor, "txtMyWord").Text = "EAT";
            Click(editor, "btnAddSingle_Click");
            dialogs.Expect("Yes");
            Click(editor, "btnLoad_Click");
            Assert.Equal("Animals", Get<TextBox>(editor, "txtListName").Text);
            Assert.Equal("EAT", Get<List<WordSet>>(editor, "resultSet").Single().Word);
        }

        [Fact]
        public void OpenSearchWindowSearchesAfterOptionsLowerTheLengthLimit()
        {
            frmHootGold main = Open<frmHootGold>();
            frmCombo combo = new frmCombo();
            main.OpenChild(combo);
            frmOptions options = new frmOptions();
            main.OpenChild(options);
            Get<NumericUpDown>(options, "numLenLimit").Value = 5;
            dialogs.Expect("OK");
            Click(options, "btnSave_Click");
            Get<ComboBox>(combo, "cboSearchType").SelectedValue = "Begins";
            Get<TextBox>(combo, "txtSearch").Text = "C";
            Click(combo, "btnSearch_Click");
            Assert.Equal(new[] { "CAR", "CART", "CAT", "CATS", "CHAT", "CHATS", "CRWTH" }, Words((List<HookSet>)Get<ListBox>(combo, "lstResults").DataSource));
        }

        [Fact]
        public void UserAddedLogsIn()
        {
            frmUserEditor editor = Open<frmUserEditor>();
            Get<TextBox>(editor, "txtUser").Text = "Tester";
            Click(editor, "btnAddUser_Click");
            Click(editor, "btnLogin_Click");
            Assert.Equal((int)new SQLiteDataSetTableAdapters.tblUsersTableAdapter().CurrentUserID("Tester").Value, Settings.Default.User);
        }

        [Fact]
        public void AddedWordsJoinTheLexicon()
        {
            frmAddLexiconEntries form = Open<frmAddLexiconEntries>();
            Get<ComboBox>(form, "cboLexicon").SelectedValue = 1;
            Get<TextBox>(form, "txtImportFile").Text = WordFile("tats", "cat");
            Get<RadioButton>(form, "OneWord").Checked = true;
            dialogs.Expect("Yes", "No");
            Click(form, "btnAddLexiconFile_Click");
            Assert.Equal(new[] { "TATS" }, Words(Searches.Search(4, "TAT", LexiconData(1))));
        }

        [Fact]
        public void LexiconFromWordFileIsIndexedAndSearched()
        {
            frmSimpleLexicons form = Open<frmSimpleLexicons>();
            Get<TextBox>(form, "txtName").Text = "Small";
            Get<TextBox>(form, "txtFile").Text = WordFile("at", "cat", "rat", "cats", "star", "rats", "arts", "tars", "tsar");
            Click(form, "btnCreate_Click");
            Click(form, "btnIndexHooks_Click");
            Click(form, "btnAnagrams_Click");
            int id = Lexicons.getLexID("Small");
            SQLiteDataSet data = LexiconData(id);
            Assert.Equal(new[] { "CAT", "RAT" }, Words(Searches.Search(4, "AT", data)));
            Assert.Equal(new[] { "ARTS", "RATS", "STAR", "TARS", "TSAR" }, Words(Searches.Search(1, "STAR", data)));
            DataRow at = data.tblLanneRels.Select("Word = 'AT'")[0];
            Assert.Equal("cr", at["FrontHooks"]);
            Assert.Equal(5, data.tblLanneRels.Select("Word = 'TSAR'")[0]["Anagrams"]);
        }

        [Fact]
        public void DefinitionsFileImportedAndLookedUp()
        {
            frmDefinitions form = Open<frmDefinitions>();
            Get<TextBox>(form, "txtDictionary").Text = "Test Dictionary";
            Click(form, "btnCreate_Click");
            Get<TextBox>(form, "txtFile").Text = WordFile("RAT(S)\ta long-tailed rodent", "TAR\tresin (from pine)");
            Get<RadioButton>(form, "rdoTab").Checked = true;
            Click(form, "btnImport_Click");
            Get<TextBox>(form, "txtWord").Text = "rats";
            Click(form, "btnLookup_Click");
            Assert.Contains("a long-tailed rodent", Get<TextBox>(form, "txtDefinition").Text);
            Assert.Contains("Test Dictionary", Get<TextBox>(form, "txtDefinition").Text);
            Assert.Equal("TAR resin (from pine)", Definitions.TALookup("TAR"));
        }

        [Fact]
        public void BackupIsWritten()
        {
            dialogs.Expect("OK");
            Assert.True(DBManager.BackupDatabase());
            string backup = Directory.GetFiles(TestData.Folder + "Backups").Single();
            Assert.Equal(new FileInfo(Settings.Default.SQLiteDatabase).Length, new FileInfo(backup).Length);
        }

        [Fact]
        public void DeletingTheLoggedInUserAsksForALogin()
        {
            frmUserEditor editor = Open<frmUserEditor>();
            Get<TextBox>(editor, "txtUser").Text = "Leaving";
            Click(editor, "btnAddUser_Click");
            Click(editor, "btnLogin_Click");
            editor = Open<frmUserEditor>();
            ListBox users = Get<ListBox>(editor, "lstUsers");
            users.SelectedItem = "Leaving";
            dialogs.Expect("Yes");
            Click(editor, "btnDelete_Click");
            Assert.Equal(0, Settings.Default.User);
            dialogs.Expect("Login");
            editor.Close();
            Assert.Equal(1, Settings.Default.User);
        }

        [Fact]
        public void TileSetIsShownAndKeptOneBased()
        {
            Settings.Default.usrTileSet = 2;
            frmOptions options = Open<frmOptions>();
            Assert.Equal(1, Get<ComboBox>(options, "cboTileSet").SelectedIndex);
            Assert.Equal(2, Settings.Default.usrTileSet);
            Assert.Equal(Probability.Combination(Tiles.tiles.tilecount, 7), Probability.combs[6]);
        }

        [Fact]
        public void ProbabilityRanksCommonLettersHigher()
        {
            Open<frmSimpleLexicons>();
            Lexicons.addProbability(1);
            SQLiteDataSet data = LexiconData(1);
            int eat = (int)data.tblLanneRels.Select("Word = 'EAT'")[0]["ProbFactor"];
            int zax = (int)data.tblLanneRels.Select("Word = 'ZAX'")[0]["ProbFactor"];
            Assert.True(eat > zax && eat <= 100 && zax >= 1, eat + " " + zax);
        }

        [Fact]
        public void ExportedLexiconFileIsImportedWithItsFields()
        {
            frmSimpleLexicons form = Open<frmSimpleLexicons>();
            Get<TextBox>(form, "txtName").Text = "Counted";
            // The line starting with "//" is a header and is not imported. In the data line, the
            // only True is the fifth field, 7 is the sixth and 2 is the ninth, which gives
            // InnerBack true, ProbFactor 7 and Anagrams 2.
            Get<TextBox>(form, "txtFile").Text = WordFile("//Word\tFrontHooks\tBackHooks", "at\tcr\t\tFalse\tTrue\t7\t0\t0\t2");
            Click(form, "btnCreate_Click");
            DataRow at = LexiconData(Lexicons.getLexID("Counted")).tblLanneRels.Select("Word = 'AT'")[0];
            Assert.Equal(new object[] { "cr", "", true, 7, 2 },
                new[] { at["FrontHooks"], at["BackHooks"], at["InnerBack"], at["ProbFactor"], at["Anagrams"] });
        }

        [Fact]
        public void IndexingAnotherLexiconLeavesTheLoadedFlags()
        {
            Flags.InnerSet(false);
            Open<frmSimpleLexicons>();
            Lexicons.AddLexiconEntry(new Lexicon("Other", "", "", "", "en"));
            Lexicons.AddInners(Lexicons.getLexID("Other"));
            Assert.False(Flags.InnerGet());
            Lexicons.AddInners(1);
            Assert.True(Flags.InnerGet());
        }

        [Fact]
        public void AnagramCountsMatchTheWordSet()
        {
            // Every stored anagram count is zeroed first, so each count checked after
            // CountAnagrams must be newly written and equal to the size of that word's anagram
            // search.
            DBManager.tableCommand("UPDATE tblLanneRels SET Anagrams = 0");
            Open<frmSimpleLexicons>();
            Lexicons.CountAnagrams(1);
            SQLiteDataSet data = LexiconData(1);
            foreach (string word in new[] { "EAST", "ART", "AA", "NAP" })
                Assert.Equal(Searches.Search(1, word, data).Count, data.tblLanneRels.Select("Word = '" + word + "'")[0]["Anagrams"]);
        }

        [Fact]
        public void TabDefinitionsKeyOnTheWordField()
        {
            // Words are read from the field before the tab, and "RUN(//AN,S)" is expanded into
            // RUN, RAN and RUNS in that order.
            List<DefSet> defs = Definitions.GetTabDefs(WordFile("TAR\tresin (from pine)", "RUN(//AN,S)\tto go fast"));
            Assert.Equal(new[] { "TAR", "RUN", "RAN", "RUNS" }, defs.Select(d => d.Word).ToArray());
            Assert.Equal("resin (from pine)", defs[0].Definition);
        }

        [Fact]
        public void AssignedDefinitionsLinkTheirWordInTheGivenDictionary()
        {
            // A raw definition row starts with its word, and assignDefinitions links it to CAT in
            // the new dictionary. Lookup then follows it with the dictionary name and language,
            // while AltLookup returns both the existing CAT definition and the new one.
            Open<frmDefinitions>();
            int dictionary = Definitions.CreateDictionary("Second", "en");
            DBManager.tableCommand("INSERT INTO tblDefinitions (Definition) VALUES ('CAT a pet that purrs')");
            Definitions.assignDefinitions(dictionary);
            Assert.Contains("CAT a pet that purrs\r\n\t\t - Second (en)", Definitions.Lookup("CAT"));
            string alt = Definitions.AltLookup("CAT");
            Assert.Contains("CAT a small domesticated feline", alt);
            Assert.Contains("CAT a pet that purrs", alt);
        }
    }
}
