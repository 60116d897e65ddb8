/*
 * Tests the main window's start-up and the commands it takes through its trigger label, along with
 * the welcome checklist and the judge window, on the sample data. A command is sent by setting
 * lblTrigger's text, and the window puts that text back to Trigger after handling it. Dispose
 * disposes every open form and restores Flags.lenLimit from the saved setting, because one test
 * changes it.
 */
using System;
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
    public class StartTests : IDisposable
    {
        public StartTests() { TestData.Load(); }

        public void Dispose()
        {
            // The collection is copied because disposing a form removes it from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Flags.lenLimit = Settings.Default.usrLenLimit;
        }

        static frmHootGold ShowMain()
        {
            frmHootGold main = new frmHootGold();
            main.Show();
            Application.DoEvents();
            return main;
        }

        static string[] Words()
        {
            return LocalData.hootData.tblLanneRels.Rows.Cast<System.Data.DataRow>()
                .Select(r => (string)r["Word"]).OrderBy(w => w).ToArray();
        }

        [Fact]
        public void MainWindowLoadsTheCurrentLexicon()
        {
            LocalData.hootData.tblLanneRels.Clear();
            frmHootGold main = ShowMain();
            // The in-memory word table was cleared first, so finding CARPETBAG shows that opening
            // the window reloads the current lexicon.
            Assert.Contains("CARPETBAG", Words());
            Assert.Equal("Sample", Get<ToolStripComboBox>(main, "cboLexicon").SelectedItem);
        }

        [Fact]
        public void EmptyPatchTableReadsAsNoPatch()
        {
            DBManager.tableCommand("DELETE FROM tblPatches");
            // With no rows, Max gives NULL, and tableValue must read that as 0.
            Assert.Equal(0, DBManager.tableValue("SELECT Max(PatchNumber) from tblPatches"));
        }

        [Fact]
        public void PickingALexiconReloadsTheWords()
        {
            // Adds a second lexicon holding three words, so picking list index 1 should switch to
            // it.
            DBManager.tableCommand("INSERT INTO tblLexicons (LexiconName) VALUES ('Mini')");
            DBManager.tableCommand("INSERT INTO tblLanneRels (LexiconID, WordID) SELECT 2, WordID FROM Words WHERE Word IN ('AA', 'EATS', 'SEAT')");
            frmHootGold main = ShowMain();
            Get<ToolStripComboBox>(main, "cboLexicon").SelectedIndex = 1;
            Assert.Equal(2, Settings.Default.Lexicon);
            Assert.Equal(new[] { "AA", "EATS", "SEAT" }, Words());
            // Picking it saves lexicon 2 in the settings, reloads just those words and resets the
            // trigger label.
            Assert.Equal("Trigger", Get<Label>(main, "lblTrigger").Text);
        }

        [Fact]
        public void RecentItemReopensASavedSearch()
        {
            string file = TestData.Folder + "Searches" + Path.DirectorySeparatorChar + "eats.txt";
            File.WriteAllLines(file, new[] { "SearchType: Anagrams", "Letters: EATS", "MinLen: 2", "MaxLen: 15" });
            RecentItems.AddRecentItem(new RecentItem("SavedSearch", file));
            frmHootGold main = ShowMain();
            ToolStripItem item = main.ribbonMain.OrbDropDown.RecentItems.Cast<ToolStripItem>().Single();
            // The saved search file holds one field per line. Clicking its recent item must open
            // one combo child showing the four anagrams of EATS, sorted here so their shown order
            // is not tested.
            item.PerformClick();
            frmCombo child = (frmCombo)main.MdiChildren.Single();
            ListBox results = Get<ListBox>(child, "lstResults");
            Assert.Equal(new[] { "EAST", "EATS", "SEAT", "TEAS" },
                results.Items.Cast<HookSet>().Select(h => h.Word).OrderBy(w => w).ToArray());
        }

        [Fact]
        public void ChangeUserReloadsTheRecentItems()
        {
            RecentItems.AddRecentItem(new RecentItem("SavedSearch", "x.txt"));
            frmHootGold main = ShowMain();
            Assert.Equal(1, main.ribbonMain.OrbDropDown.RecentItems.Count);
            Settings.Default.User = 2;
            Get<Label>(main, "lblTrigger").Text = "ChangeUser";
            // After the switch to user 2 and the ChangeUser trigger, the orb's recent list is
            // rebuilt for that user and is empty.
            Assert.Equal(0, main.ribbonMain.OrbDropDown.RecentItems.Count);
        }

        [Fact]
        public void UpdateLengthsIsRelayedToTheChildren()
        {
            frmHootGold main = ShowMain();
            frmCombo child = new frmCombo();
            main.OpenChild(child);
            Flags.lenLimit = 8;
            Get<Label>(main, "lblTrigger").Text = "UpdateLengths";
            // UpdateLengths is passed on to open children: with lenLimit at 8, the child's
            // maximum-length box must hold 8 entries.
            Assert.Equal(8, Get<ComboBox>(child, "cboMax").Items.Count);
            Assert.Equal("Trigger", Get<Label>(main, "lblTrigger").Text);
        }

        [Fact]
        public void ClosingCompactsHistoryWhenSet()
        {
            for (int i = 0; i < 3; i++)
                DBManager.tableCommand("INSERT INTO tblHistory (SearchType, SearchTerm) VALUES ('Anagrams', 'EATS')");
            Settings.Default.usrCompactHistory = true;
            Settings.Default.usrHistoryLimit = 1;
            // Closing with compacting on and a limit of 1 must leave one of the three history
            // rows. The settings are put back before the assertion runs.
            ShowMain().Close();
            Settings.Default.usrCompactHistory = false;
            Settings.Default.usrHistoryLimit = 50;
            Assert.Equal(1, DBManager.tableValue("SELECT COUNT(*) FROM tblHistory"));
        }

        [Fact]
        public void WelcomeAddsAndTicksChecklistTasks()
        {
            frmWelcome welcome = new frmWelcome();
            welcome.Show();
            Get<TextBox>(welcome, "txtTask").Text = "Learn the twos";
            Click(welcome, "btnAdd_Click");
            Get<TextBox>(welcome, "txtTask").Text = "Learn the twos";
            Click(welcome, "btnAdd_Click");
            ListView list = Get<ListView>(welcome, "lvChecklist");
            // The same task added twice must appear only once.
            Assert.Equal(1, list.Items.Count);
            list.Items[0].Checked = true;
            UserCheckItem stored = Checklist.LoadChecklists().Single();
            Assert.Equal("Learn the twos", stored.Task);
            // Ticking the item stores a Completion of 1 for it.
            Assert.Equal(1, stored.Completion);
        }

        [Fact]
        public void WelcomeDeletesTheSelectedTask()
        {
            Checklist.AddChecklist(new[] { "Learn the twos", "Study hooks" });
            frmWelcome welcome = new frmWelcome();
            welcome.Show();
            ListView list = Get<ListView>(welcome, "lvChecklist");
            list.Items[0].Selected = true;
            Click(welcome, "btnDelete_Click");
            Assert.Equal("Study hooks", Checklist.LoadChecklists().Single().Task);
            // Deleting the selected first task leaves only Study hooks in storage and one row in
            // the list.
            Assert.Equal(1, list.Items.Count);
        }

        [Fact]
        public void JudgeAcceptsWordsAndRejectsANonWord()
        {
            LocalData.hootData.tblLanneRels.Clear();
            frmJudge judge = new frmJudge();
            judge.Show();
            TextBox play = Get<TextBox>(judge, "txtPlay");
            play.Text = "cat, qi eats";
            Click(judge, "btnJudge_Click");
            // Words are split on commas and spaces and upper-cased, so all three are accepted.
            Assert.Equal("Play is acceptable", Get<Label>(judge, "lblVerdict").Text);
            play.Text = "cat zzz";
            Click(judge, "btnJudge_Click");
            Assert.Equal("Play is not acceptable", Get<Label>(judge, "lblVerdict").Text);
            // A single non-word makes the whole play not acceptable, and lblNotValid ends with
            // that word.
            Assert.EndsWith("ZZZ", Get<Label>(judge, "lblNotValid").Text);
            // Escape sent through OnKeyDown must close and dispose the window.
            Call(judge, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(judge.IsDisposed);
        }
    }
}
