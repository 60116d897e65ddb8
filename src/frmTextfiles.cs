/*
 * Checks words from a text file or from typed text against the current lexicon's word list,
 * sorting them into words found in the lexicon (resultSet, shown in lstResults) and words not in
 * it (newWords, shown in lstUnlisted). PrepLexiconList loads the lexicon list when the form is
 * shown. It loads it again only when the lexicon name changes. Get File and Add My Words parse
 * their input through ListUtils and then call AssignWordsToLists. That method adds to both lists
 * on every call, so results build up across imports until Clear Lists resets them. Every status
 * line goes through progressText, which appends a time-stamped line to txtProgress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
	/// <summary>
	/// Contains methods for validating external word data.
	/// </summary>
	public partial class frmTextfiles : frmSearchBase
	{
		#region *** Class Variables ***

		// Import File
		string searchedLexicon;
		/// <summary>
		/// Words of the current lexicon, built by PrepLexiconList; AssignWordsToLists compares
		/// against it, so it must be loaded before any import.
		/// </summary>
		List<HookSet> LexWordList;
		/// <summary>
		/// Words not found in the lexicon, added to by each import and replaced with an empty list
		/// only by btnClearLists_Click.
		/// </summary>
		List<HookSet> newWords;
		OpenFileDialog opener;
		/// <summary>
		/// Name of the lexicon LexWordList was last built for; PrepLexiconList compares against it
		/// to skip a reload.
		/// </summary>
		string currentLexicon;

		#endregion *** Class Variables ***

		#region *** Constructors ***
		public frmTextfiles()
		{
			InitializeComponent();
		}

		#endregion *** Constructors ***

		#region *** Form Methods ***
		private void frmTextfiles_Load(object sender, EventArgs e)
		{
			lstResults.ValueMember = "WordID";
			lstUnlisted.ValueMember = "WordID";
			lstResults.DisplayMember = "Word";
			lstUnlisted.DisplayMember = "Word";
			opener = new OpenFileDialog();
			opener.InitialDirectory = Settings.Default.usrFolder + @"Lists\";
			PopulateResources();
			UpdateDisplay();
		}
		private void frmTextfiles_Shown(object sender, EventArgs e)
		{
			// To force Results to be visible
			this.Refresh();
			progressText = "Loading words in lexicon. Please wait...";
			// Loading runs after the form has painted, so the progress message is on screen while
			// the list is built.
			PrepLexiconList();
		}

		private void btnFindFile_Click(object sender, EventArgs e)
		{
			if (opener.ShowDialog() == DialogResult.OK)
				txtImportFile.Text = opener.FileName;
		}

		private void btnGetFile_Click(object sender, EventArgs e)
		{
			string InFile = txtImportFile.Text;
			// A missing file stops here, before either list is unbound.
			if (!File.Exists(InFile))
			{
				MessageBox.Show(string.Format("{0} not found . . .", InFile));
				return;
			}

			System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
			stopWatch.Start();

			List<HookSet> wordList = new List<HookSet>();

			lstUnlisted.DataSource = null;
			lstUnlisted.DisplayMember = "Word";
			statusCount.Text = rm.GetString("Loading")+" . . .";
			statusStrip2.Refresh();
			txtProgress.Visible = true;

			progressText = "Reading " + InFile;
			// With neither option checked, wordList stays empty, so AssignWordsToLists adds
			// nothing and shows the lists built so far.
			if (!AllWord.Checked && !OneWord.Checked)
				MessageBox.Show("Please select All Words or One per line.");
			if (AllWord.Checked)
				wordList = ListUtils.GetAllHookList(InFile);
			if(OneWord.Checked) 
				wordList = ListUtils.GetFirstHookList(InFile);
			
			progressText = string.Format("Found {0} words in {1}", wordList.Count, InFile);
			AssignWordsToLists(wordList, InFile);

			stopWatch.Stop();
			var ts = stopWatch.Elapsed;
			// For example, 75.3 s elapsed has Minutes = 1 and gives "01:15.300 minutes".
			if (ts.Hours > 0)
				lblTimer.Text = $"{ts.Hours:00}:{ts.Minutes:00}:{ts.Seconds:00}.{ts.Milliseconds:0}";
			else if (ts.Minutes > 0)
				lblTimer.Text = $"{ts.Minutes:00}:{ts.Seconds:00}.{ts.Milliseconds:0} minutes";
			else
				lblTimer.Text = $"{ts.Seconds:00}.{ts.Milliseconds:0} seconds";
			lblTimer.Refresh();
		}

		private void btnAddSingle_Click(object sender, EventArgs e)
		{
			// Only a fully empty box is skipped; whitespace still goes to the parser.
			if (txtMyWord.Text == "")
				return;
			List<HookSet> wordList = ListUtils.GetMyHookList(txtMyWord.Text);
			AssignWordsToLists(wordList, "My Words");
			txtMyWord.Text = "";
		}

		private void btnSlideShow_Click(object sender, EventArgs e)
		{
			string InFile = txtImportFile.Text;
			// The slide show gets the file path and the accumulated resultSet, and only when at
			// least one valid word exists.
			if (resultSet.Count > 0) OpenSibling(new frmSlideShow(InFile, resultSet));
		}

		private void lstResults_Click(object sender, EventArgs e)
		{
			txtProgress.Visible = false;
		}

		private void btnClearLists_Click(object sender, EventArgs e)
		{
			txtMyWord.Clear();
			txtImportFile.Clear();
			// DataSource is set to null before Items.Clear because a bound ListBox cannot have its
			// items cleared; the display and value members are then set again for the next
			// binding.
			lstResults.DataSource = null;
			lstResults.Items.Clear();
			lstResults.ValueMember = "WordID";
			lstResults.DisplayMember = "Word";
			lstUnlisted.DataSource = null;
			lstUnlisted.Items.Clear();
			lstUnlisted.DisplayMember = "Word";
			lstUnlisted.ValueMember = "WordID";
			resultSet = new List<HookSet>();
			newWords = new List<HookSet>();
		}

		private void txtMyWord_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Letters are upper-cased only as they are typed; pasted or dropped text keeps its
			// case.
			if (Char.IsLetter(e.KeyChar))
				e.KeyChar = Char.ToUpper(e.KeyChar);
		}

		private void txtMyWord_DragDrop(object sender, DragEventArgs e)
		{
			txtMyWord.Text = e.Data.GetData(DataFormats.Text).ToString();
		}

		private void txtMyWord_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.Text))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		private void OpenFromRecent(object sender, EventArgs e)
		{
			// The recent-file path comes from lblParameters, and the file is always read as one
			// word per line.
			txtImportFile.Text = lblParameters.Text;
			OneWord.Checked = true;
			btnGetFile_Click(sender, e);
		}

		private void PrepLexiconList()
		{
			searchedLexicon = tblLexiconsTableAdapter.LexiconName(Properties.Settings.Default.Lexicon);
			if (searchedLexicon == currentLexicon)
				return;
			currentLexicon = searchedLexicon;
			LexWordList = new List<HookSet>();
			// The list always comes from the tblLanneRels table; only the name check decides
			// whether it is rebuilt.
			LexWordList = Conversions.dataToHookSet(LocalData.hootData.Tables["tblLanneRels"]);
			progressText = string.Format("Loaded {0} words from {1}", LexWordList.Count, searchedLexicon);
		}


		/// <summary>
		/// Example: input A, B, C against a lexicon holding A and C adds B to newWords and A, C to
		/// resultSet. The intersection starts from LexWordList, so resultSet holds the lexicon's
		/// HookSet objects, not the parsed ones. Except and Intersect also drop duplicates within a
		/// single import.
		/// </summary>
		private void AssignWordsToLists(List<HookSet> wordList, string InFile)
		{
			SQLiteDataSetTableAdapters.tblLexiconsTableAdapter tbl = new SQLiteDataSetTableAdapters.tblLexiconsTableAdapter();
			progressText = string.Format("There are {0} words in {1}", LexWordList.Count, tbl.LexiconName(Properties.Settings.Default.Lexicon));
			// Both lists are null until the first import, so each is created on demand.
			if (resultSet == null)
			{
				resultSet = new List<HookSet>();
				lstResults.Items.Clear();
			}
			if (newWords == null)
			{
				newWords = new List<HookSet>();
				lstUnlisted.Items.Clear();
			}

			IEnumerable<HookSet> wordDiff1 = wordList.Except(LexWordList, new HookSetComparer());
			newWords.AddRange(wordDiff1);
			// Distinct after AddRange stops a word imported twice across calls from showing twice.
			newWords = newWords.Distinct(new HookSetComparer()).ToList();
			progressText = string.Format("Found {0} new words in {1}", newWords.Count, InFile);

			IEnumerable<HookSet> diffWordList = wordList.Except(wordDiff1, new HookSetComparer());

			IEnumerable<HookSet> wordIntersect = LexWordList.Intersect(diffWordList, new HookSetComparer());
			resultSet.AddRange(wordIntersect);
			resultSet = resultSet.Distinct(new HookSetComparer()).ToList();
			// Sorted by length, then alphabetically: "ZA" comes before "AAB".
			resultSet = resultSet.OrderBy(item => item.Word.ToString().Length).ThenBy(item => item.Word.ToString()).ToList();
			progressText = string.Format("Found {0} existing words in {1}", resultSet.Count, InFile);
			// DataSource is set again on every call because ToList produced a new list object.
			lstResults.DataSource = resultSet;
			lstResults.ClearSelected();
			lstResults.Refresh();

			newWords = newWords.OrderBy(item => item.Word.ToString().Length).ThenBy(item => item.Word.ToString()).ToList();
			lstUnlisted.DataSource = newWords;
			lstUnlisted.ClearSelected();
			lstUnlisted.Refresh();
			lblUnlistedCount.Text = lstUnlisted.Items.Count.ToString() + " " + rm.GetString("words");
			searchedLexicon = tbl.LexiconName(Properties.Settings.Default.Lexicon);
			lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), searchedLexicon);
		}

		protected override void lblFormTrigger_TextChanged(object sender, EventArgs e)
		{
			if (lblTrigger.Text == "ChangeLexicon")
			{
				PrepLexiconList();
				// Setting Text raises this handler again; that nested call returns at the
				// "Trigger" check.
				lblTrigger.Text = "Trigger";
			}
			if (lblTrigger.Text == "Trigger")
				return;

			base.lblFormTrigger_TextChanged(sender, e);
			switch (lblTrigger.Text)
			{
				// "Textfile" loads the path that lblParameters holds.
				case "Textfile":
					OpenFromRecent(sender, e);
					break;
				default:
					break;
			}
			// Resetting to "Trigger" lets the same request text fire again later.
			lblTrigger.Text = "Trigger";
		}

		#region *** Common ***

		protected override void PopulateResources()
		{
			base.PopulateResources();
			this.Text = rm.GetString("TextFileLists");
			btnAddSingle.Text = rm.GetString("AddMyWords");
			btnFindFile.Text = rm.GetString("Search");
			btnGetFile.Text = rm.GetString("GetFile");
			lblValidWordsFound.Text = rm.GetString("ValidWordsFound");
			lblUnlistedCount.Text = rm.GetString("ListEmpty");
			lblWordsNotValid.Text = rm.GetString("WordsNotValid");
			OneWord.Text = rm.GetString("OnePerLine");
			AllWord.Text = rm.GetString("AllWords");
			gbFileFormat.Text = rm.GetString("FileFormat");
			lblLexicon.Text = string.Format("{0}: {1}", rm.GetString("Lexicon"), searchedLexicon);
		}

		protected override void UpdateDisplay()
		{
			base.UpdateDisplay();

		}
		#endregion *** Common ***
		#endregion *** Form Methods ***

		#region *** Events ***

		#region *** Help ***

		private void frmTextfiles_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			Helpful.ShowHelp("textfile.html");
		}
		#endregion *** Help ***

		#region *** Drag/Drop***
		#endregion *** Drag/Drop***

		#region *** Context Menu ***
		private void popSaveUnlisted_Click(object sender, EventArgs e)
		{
			// Saves the whole unlisted list, not just the selected entries.
			ListUtils.SaveList(newWords);
		}

		private void popCopyUnlisted_Click(object sender, EventArgs e)
		{
			ListUtils.CopyList(newWords);
		}
		#endregion ** Context Menu ***

		#region *** Main Form ***
		private void lstUnlisted_MouseDown(object sender, MouseEventArgs e)
		{
			if (newWords == null)
				return;
			// Drags the entire unlisted list, whatever item was clicked.
			lstUnlisted.DoDragDrop(newWords, DragDropEffects.Copy | DragDropEffects.Move);
		}

		#endregion ** Main Form ***
		#endregion *** Events ***
		private string progressText
		{
			get
			{
				return txtProgress.Text;
			}
			set
			{
				// Assigning never replaces the log. Each value is stamped with the short time and
				// appended on its own line.
				var newText = String.Format("{0} {1}{2}", DateTime.Now.ToShortTimeString(), value, "\r\n");
				txtProgress.AppendText(newText);
			}
		}
	}
}
