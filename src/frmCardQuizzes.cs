/*
 * Shows the card boxes and due dates of a flashcard database and starts a quiz or a slide review
 * over the cards due by a chosen date. The selection cascades. Picking a program fills the lexicon
 * list from that program's subfolders, picking a lexicon fills the card box list from its database
 * files, and picking a card box refreshes both schedule panes through btnGetScheduled_Click. A
 * card box named "List" switches to list mode, where a list title selects a stored list and its
 * schedule replaces the per-card dates. Both start buttons build a Cardbox from the three combo
 * texts and sort the due cards by box or by date, depending on the checkbox.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
	public class frmCardQuizzes : frmHootBase
	{
		#region  Fields and properties

		/// <summary>
		/// Created on load to fill the lexicon table held in LocalData.hootData.
		/// </summary>
		private tblLexiconsTableAdapter _tblLexiconsTableAdapter;
		private System.Windows.Forms.ComboBox cboCardBox;
		private System.Windows.Forms.ComboBox cboLexicon;
		private System.Windows.Forms.ComboBox cboProgram;
		private System.Windows.Forms.Label lblCardGetter;
		private System.Windows.Forms.ComboBox cboListTitles;
		private System.Windows.Forms.Button btnCardQuiz;
		private System.Windows.Forms.DateTimePicker dtScheduled;
		private System.Windows.Forms.Button btnGetScheduled;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TextBox txtCardBoxes;
		private System.Windows.Forms.TextBox txtSchedules;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.CheckBox chkSortPriority;
		private System.Windows.Forms.Button btnSlides;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lblProgram;
		private System.Windows.Forms.Label lblLexicon;
		private System.Windows.Forms.Label lblQuiz;
		private System.Windows.Forms.Label lblList;
		/// <summary>
		/// Holds the tooltip so that Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region  Event Handling

		public frmCardQuizzes()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Setting index 0 raises cboProgram_SelectedIndexChanged, which cascades through the
		/// lexicon and card box handlers to the schedule panes. That cascade therefore runs before
		/// the lexicon table is filled and before the date picker is set to today.
		/// </summary>
		private void frmCardQuizzes_Load(System.Object sender, EventArgs e)
		{
			cboProgram.SelectedIndex = 0;
			_tblLexiconsTableAdapter = new tblLexiconsTableAdapter();
			_tblLexiconsTableAdapter.Fill(LocalData.hootData.tblLexicons);
			dtScheduled.Value = DateTime.Today;

			UpdateDisplay();

		}

		private void cboProgram_SelectedIndexChanged(System.Object sender, EventArgs e)
		{
			cboLexicon.Items.Clear();
			cboLexicon.Text = "";
			// With no data folder for the chosen program, the lexicon list stays empty and the
			// cascade stops here.
			if (!System.IO.Directory.Exists(CardUtils.programData(cboProgram.Text))) return;


			List<string> dirs = new List<string>(System.IO.Directory.GetDirectories(CardUtils.programData(cboProgram.Text)));
			string path = CardUtils.programData(cboProgram.Text);
			foreach (string dir in dirs)
			{
				cboLexicon.Items.Add(System.IO.Path.GetFileName(dir));
			}
			// Choosing the first lexicon raises cboLexicon_SelectedIndexChanged. With no
			// subfolders, no lexicon is chosen.
			if (dirs.Count > 0)
			{
				cboLexicon.SelectedIndex = 0;
			}

		}
		private void cboLexicon_SelectedIndexChanged(System.Object sender, EventArgs e)
		{
			cboCardBox.Items.Clear();
			// Only files with one of the four database extensions become card boxes: matching
			// cases break out to the Add, and the default continues past it. The string switch is
			// case-sensitive, so ".DB" is skipped.
			List<string> files = new List<string>(System.IO.Directory.GetFiles(CardUtils.lexiconData(cboProgram.Text, cboLexicon.Text)));
			string path = CardUtils.lexiconData(cboProgram.Text, cboLexicon.Text);

			foreach (string file in files)
			{
				switch (System.IO.Path.GetExtension(file))
				{
					case ".db":
						break;
					case ".db3":
						break;
					case ".sqlite":
						break;
					case ".sqlite3":
						break;
					default:
						continue;
				}
				cboCardBox.Items.Add(System.IO.Path.GetFileNameWithoutExtension(file));
			}
			if (cboCardBox.Items.Count > 0)
				cboCardBox.SelectedIndex = 0;
			else
				cboCardBox.Text = "";
		}
		/// <summary>
		/// For "List", the list titles are filled but none is selected, so the refresh below shows
		/// the overview of all lists. A null title list returns before that refresh.
		/// </summary>
		private void cboCardBox_SelectedIndexChanged(System.Object sender, EventArgs e)
		{

			if (cboCardBox.Text == "List")
			{
				Cardbox c = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
				cboListTitles.Items.Clear();
				List<string> lstitl = CardUtils.getListTitles(c);
				if (lstitl == null)
					return;
				foreach (string ttl in lstitl) {
					cboListTitles.Items.Add(ttl);
				}
				cboListTitles.Text = "";
			}
			else {
				cboListTitles.Items.Clear();
				cboListTitles.Text = "";
			}
			btnGetScheduled_Click(sender, e);
		}

		private void cboListTitles_SelectedIndexChanged(System.Object sender, EventArgs e)
		{
			// Ignores changes while there are no titles, and clears any title when the card box is
			// not "List".
			if (cboListTitles.Items.Count == 0)
				return;
			if (cboCardBox.Text != "List") {
				cboListTitles.Text = "";
				return;
			}
			Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
			List<HListWord> lw = CardUtils.getListWords(cb,cboListTitles.Text);
			if (lw.Count > 0)
				ShowListCardSchedule(cb, cboListTitles.Text);
		}
		private void btnCardQuiz_Click(System.Object sender, EventArgs e)
		{
			Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);

			string source = CardUtils.dbSource(cb);
			List<ZWord> wl = new List<ZWord>();
			string CheckLex = "";

			// The lexicon dialog appears only when the card box's lexicon differs from the loaded
			// one and has id 0. Cancelling aborts the quiz. A nonzero lexicon that differs goes on
			// with CheckLex empty.
			if (Lexicons.getLexID(cb.lexicon) != Properties.Settings.Default.Lexicon) {
				if (Lexicons.getLexID(cb.lexicon) == 0)//custom, user defined
				{
					using (frmSelectLexiconDialog dlg = new frmSelectLexiconDialog()) {
						DialogResult res = dlg.ShowDialog();
						if (res == DialogResult.OK) {
							CheckLex = Lexicons.getLexName(dlg.LexiconID);
						}
						else {
							return;
						}
					}
				}
			}
			// In list mode no cards are fetched and wl stays empty. Otherwise it holds the cards
			// due by the picker date, and null aborts.
			switch (cboCardBox.Text) {
				case "List":
					break;
				default:
					wl = CardUtils.getCardsDue(cb, dtScheduled.Value);
					if (wl == null)
						return;
					break;
			}

			if (cboCardBox.Text != "List" && wl.Count == 0) {
				MessageBox.Show("No cards are scheduled.\r\nSelect a date to quiz future cards");
				return;
			}
			// Checked sorts by box, then date; unchecked sorts by date, then box. Example: a box 2
			// card due earlier and a box 0 card due later. Checked puts the box 0 card first;
			// unchecked puts the earlier card first.
			if (chkSortPriority.Checked) {
				wl = wl.OrderBy(item => item.cardbox).ThenBy(item => item.next_scheduled).ToList();
			}
			else {
				wl = wl.OrderBy(item => item.next_scheduled).ThenBy(item => item.cardbox).ToList();
			}

			if (cboCardBox.Text == "List") {
				if (cboListTitles.Text == "") {
					MessageBox.Show("List Title not selected.");
					cboListTitles.Focus();
				}
				else {
					HList l = CardUtils.getList(cb, cboListTitles.Text);
					if (l == null)
						return;
					// A list whose next scheduled time is after the picker date needs a Yes to go
					// on.
					if (CardUtils.dtDate(l.next_scheduled) > dtScheduled.Value) {
						//not scheduled yet
						DialogResult r = MessageBox.Show("List Quiz is not scheduled yet", "Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (r == DialogResult.No)
							return;
					}

					OpenSibling(new frmCardQuiz(cb, cboListTitles.Text));
				}

			}
			else {
				// CheckLex is non-empty only when the user picked a lexicon in the dialog above.
				if ((CheckLex != ""))
					OpenSibling(new frmCardQuiz(cb, wl, CheckLex));
				else
					OpenSibling(new frmCardQuiz(cb, wl));
			}

		}
		/// <summary>
		/// Follows the same steps as btnCardQuiz_Click. A lexicon id of 0 only warns and carries
		/// on, and the chosen cards are turned into hook sets for a slide show.
		/// </summary>
		private void btnSlides_Click(System.Object sender, EventArgs e)
		{
			Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);

			string source = CardUtils.dbSource(cb);
			List<ZWord> wl = new List<ZWord>();

			if (Lexicons.getLexID(cb.lexicon) == 0)
				MessageBox.Show("Currently only the currently loaded lexicon is supported for slides.");
			switch (cboCardBox.Text) {
				case "List":
					break;
				default:
					wl = CardUtils.getCardsDue(cb, dtScheduled.Value);
					if (wl == null)
						return;
					break;
			}

			if (cboCardBox.Text != "List" && wl.Count == 0) {
				MessageBox.Show("No cards are scheduled.\r\nSelect a date to quiz future cards");
				return;
			}
			if (chkSortPriority.Checked) {
				wl = wl.OrderBy(item => item.cardbox).ThenBy(item => item.next_scheduled).ToList();
			}
			else {
				wl = wl.OrderBy(item => item.next_scheduled).ThenBy(item => item.cardbox).ToList();
			}

			if (cboCardBox.Text == "List") {
				if (cboListTitles.Text == "") {
					MessageBox.Show("List Title not selected.");
					cboListTitles.Focus();
				}
				else {
					HList l = CardUtils.getList(cb, cboListTitles.Text);
					if (l == null)
						return;
					if (CardUtils.dtDate(l.next_scheduled) > dtScheduled.Value) {
						//not scheduled yet
						DialogResult r = MessageBox.Show("List Quiz is not scheduled yet", "Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (r == DialogResult.No)
							return;
					}

					List<HListWord> listWords = CardUtils.getListWords(cb, cboListTitles.Text);
					List<HookSet> hooksets = Conversions.listWordsToHookSet(listWords);

					// The list's stored quiz type is passed to the slide show as its search type.
					OpenSibling(new frmSlideShow("Review", hooksets, (int)l.quiz_type));
				}

			}
			else {
				List<HookSet> hooksets = Conversions.wordListToHookSet(wl);


				// Outside list mode, the slide type comes from the card box name.
				OpenSibling(new frmSlideShow("Review", hooksets, Searches.getSearchType(cboCardBox.Text)));
			}


		}
		/// <summary>
		/// Clears both panes, stops if the database file is missing, then shows the overview of all
		/// lists, one list's schedule, or the per-card schedule.
		/// </summary>
		private void btnGetScheduled_Click(System.Object sender, EventArgs e)
		{
			txtCardBoxes.Clear();
			txtSchedules.Clear();

			//show card boxes           
			Cardbox cb = new Cardbox(cboProgram.Text, cboLexicon.Text, cboCardBox.Text);
			string source = CardUtils.dbSource(cb);
			if (!System.IO.File.Exists(source)) {
				MessageBox.Show("Database does not exist");
				return;
			}

			switch (cboCardBox.Text) {
				case "List":
					if (cboListTitles.Text == "") {
						ShowListSchedule(cb);
						return;
					}
					else {
						ShowListCardSchedule(cb, cboListTitles.Text);
						return;//its a list
					}
				default:
					ShowCardSchedule(cb);
					break;
			}
		}
		#endregion

		#region  Methods

		/// <summary>
		/// The left pane orders lists by box, then title. The right pane reorders the same lists by
		/// next due time, then title.
		/// </summary>
		private void ShowListSchedule(Cardbox cb)
		{
			txtCardBoxes.Clear();
			txtSchedules.Clear();
			//show card boxes   
			List<HList> lst = CardUtils.getLists(cb);
			if (lst.Count == 0) {
				lblMessage.Text = "No lists in database";
				return;
			}
			else {
				lblMessage.Text = "";

				lst = lst.OrderBy(item => item.cardbox).ThenBy(item => item.title).ToList();
				foreach (HList l in lst)
					txtCardBoxes.Text += string.Format("Box {0}\t{1} \r\n", l.cardbox, l.title);
				lst = lst.OrderBy(item => item.next_scheduled).ThenBy(item => item.title).ToList();
				foreach (HList l in lst) {
					DateTime nd = CardUtils.dtDate(l.next_scheduled);
					txtSchedules.Text += string.Format("{0}\tDue {1}\r\n", l.title, CardUtils.dueDays(nd));
				}


			}
		}

		/// <summary>
		/// Shows the list's details on the left and its word counts per box on the right. An empty
		/// word list only sets the message.
		/// </summary>
		private void ShowListCardSchedule(Cardbox cb, string listname)
		{
			txtCardBoxes.Clear();
			txtSchedules.Clear();
			HList l = CardUtils.getList(cb, listname);
			List<HListWord> wl = CardUtils.getListWords(cb, cboListTitles.Text);
			if (wl.Count < 1) {
				lblMessage.Text = "No words in list";
				return;
			}
			else {
				lblMessage.Text = "";
				DateTime cd = CardUtils.dtDate(l.next_scheduled);
				DateTime fd = CardUtils.dtDate(l.last_attempt);
				string atmpt = string.Format("{0:M/dd/yy}", fd);
				// A last_attempt of 0 is shown as "Never" instead of a formatted date.
				if ((l.last_attempt == 0))
					atmpt = "Never";
				int lowatmpt = CardUtils.getMinLastAttempt(cb, l.id);
				string prog = "";
				// Marks the list "(In Progress)" when the lowest last attempt among its words is
				// below the list's own. For example, a list at 500 with a lowest word at 300 shows
				// it.
				if (lowatmpt < l.last_attempt)
					prog = "(In Progress)";

				txtCardBoxes.Text = string.Format("{0}: {1}\r\nDue {2}\r\nDescription: {3}\r\nQuiz Type: {4}\r\nPassing Score: {5} \r\nLast Score: {6} ({7})", l.title, prog, CardUtils.dueDays(cd), l.description, Searches.SearchText((Int32)l.quiz_type), l.passing, l.lastscore, atmpt);

				wl = wl.OrderBy(item => item.cardbox).ThenBy(item => item.listWordID).ToList();
				// Only boxes 0 through 15 are counted, so cards in other boxes do not appear.
				for (int i = 0; i <= 15; i++) {
					int cnt = wl.Count(a => a.cardbox == i);
					if (cnt > 0)
						txtSchedules.Text += string.Format("Box {0}\t{1} cards\r\n", i, cnt);
				}

			}


		}
		/// <summary>
		/// Counts cards per box on the left and groups due dates on the right.
		/// </summary>
		private void ShowCardSchedule(Cardbox cb)
		{
			txtCardBoxes.Clear();
			txtSchedules.Clear();

			List<ZWord> zl = CardUtils.getCardSchedule(cb);
			//count by scheduled date
			if (zl.Count < 1) {
				lblMessage.Text = "No cards in database";
				return;
			}
			else {
				lblMessage.Text = "";
				DateTime nd = CardUtils.dtDate(zl[0].next_scheduled);
				int cnt = 0;

				for (int i = 0; i <= 15; i++) {
					int cb1 = zl.Count(a => a.cardbox == i);
					if (cb1 > 0)
						txtCardBoxes.Text += string.Format("Box {0}\t{1} cards\r\n", i, cb1);
				}
				// Counts runs of consecutive cards that share a calendar day. With days A, A, B,
				// the loop writes "2 cards Due A" when B arrives, and the line after the loop
				// writes B's count. A day gets a single line only when getCardSchedule returns
				// cards ordered by date.
				foreach (ZWord z in zl) {
					DateTime isd = CardUtils.dtDate(z.next_scheduled);
					isd = isd.Date;
					if (isd.ToShortDateString() == nd.Date.ToShortDateString()) {
						cnt += 1;
					}
					else {
						if (cnt > 0)
							txtSchedules.Text += string.Format("{0} cards\tDue {1}\r\n", cnt, CardUtils.dueDays(nd));
						cnt = 0;
						nd = CardUtils.dtDate(z.next_scheduled).Date;
						cnt += 1;
					}
				}
				// Writes the last run, which the loop never reaches an end for.
				if (cnt > 0)
					txtSchedules.Text += string.Format("{0} cards\tDue {1}\r\n", cnt, CardUtils.dueDays(nd));
				cnt = 0;
			}


		}


		/// <summary>
		/// Colours reach only the form's direct child controls, so the text boxes inside the split
		/// container keep their own colours.
		/// </summary>
		protected override void UpdateDisplay()
		{
			base.UpdateDisplay();
			BackColor = Properties.Settings.Default.usrBgColor;

			foreach (Control c in Controls) {
				if (c is Button) {
					c.BackColor = Properties.Settings.Default.usrBtnColor;
					c.ForeColor = Properties.Settings.Default.usrBtnFore;
				}
				else if (c is Label | c is CheckBox | c is ComboBox) {
					c.ForeColor = Properties.Settings.Default.usrTextColor;
				}
			}

		}
		/// <summary>
		/// Removes each program entry whose data folder does not exist, so cboProgram offers only
		/// programs that have data.
		/// </summary>
		protected override void PopulateResources()
		{
			base.PopulateResources();
			if (!System.IO.Directory.Exists(CardUtils.programData("Zyzzyva")))
				cboProgram.Items.Remove("Zyzzyva");
			if (!System.IO.Directory.Exists(CardUtils.programData("Collins Zyzzyva")))
				cboProgram.Items.Remove("Collins Zyzzyva");

		}
		#region  Trigger

		/// <summary>
		/// Setting lblTrigger's text acts as a request. After handling it, the text is reset to
		/// "Trigger", which raises this handler once more and matches no case.
		/// </summary>
		protected override void lblTrigger_TextChanged(object sender, System.EventArgs e)
		{
			base.lblTrigger_TextChanged(sender, e);
			switch (lblTrigger.Text) {
				case "UpdateDisplay":
					UpdateDisplay();
					break;
			}
			lblTrigger.Text = "Trigger";

		}
		#endregion
		#endregion

		#region  Control Utilities
		/// <summary>
		/// Uppercases letters and swallows any other key that is not a control key, such as
		/// backspace.
		/// </summary>
		private void txtAdditions_KeyPress(System.Object sender, KeyPressEventArgs e)
		{
			if (char.IsLetter(e.KeyChar)) {
				e.KeyChar = char.ToUpper(e.KeyChar);
			}
			else {
				e.Handled = !char.IsControl(e.KeyChar);
			}
		}
		private void frmCardQuizzes_HelpRequested(System.Object sender, HelpEventArgs hlpevent)
		{
			Helpful.ShowHelp("quizzes.html");
		}
		#endregion

		#region  Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btnGetScheduled is created hidden, so its handler runs only when
		/// cboCardBox_SelectedIndexChanged calls it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCardQuizzes));
			this.cboCardBox = new System.Windows.Forms.ComboBox();
			this.cboLexicon = new System.Windows.Forms.ComboBox();
			this.cboProgram = new System.Windows.Forms.ComboBox();
			this.lblCardGetter = new System.Windows.Forms.Label();
			this.btnCardQuiz = new System.Windows.Forms.Button();
			this.dtScheduled = new System.Windows.Forms.DateTimePicker();
			this.cboListTitles = new System.Windows.Forms.ComboBox();
			this.btnGetScheduled = new System.Windows.Forms.Button();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.txtCardBoxes = new System.Windows.Forms.TextBox();
			this.txtSchedules = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.chkSortPriority = new System.Windows.Forms.CheckBox();
			this.btnSlides = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lblProgram = new System.Windows.Forms.Label();
			this.lblLexicon = new System.Windows.Forms.Label();
			this.lblQuiz = new System.Windows.Forms.Label();
			this.lblList = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTrigger
			// 
			this.lblTrigger.ForeColor = System.Drawing.Color.Black;
			this.lblTrigger.TextChanged += new System.EventHandler(this.lblTrigger_TextChanged);
			// 
			// btnRestore
			// 
			this.btnRestore.BackColor = System.Drawing.Color.CornflowerBlue;
			this.btnRestore.ForeColor = System.Drawing.Color.White;
			this.btnRestore.Location = new System.Drawing.Point(249, 1);
			this.btnRestore.UseVisualStyleBackColor = false;
			// 
			// cboCardBox
			// 
			this.cboCardBox.Font = new System.Drawing.Font("Ubuntu", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCardBox.FormattingEnabled = true;
			this.cboCardBox.ItemHeight = 21;
			this.cboCardBox.Items.AddRange(new object[] {
			"Anagrams",
			"Hooks",
			"Anagrams and Hooks",
			"List"});
			this.cboCardBox.Location = new System.Drawing.Point(160, 148);
			this.cboCardBox.Name = "cboCardBox";
			this.cboCardBox.Size = new System.Drawing.Size(205, 29);
			this.cboCardBox.TabIndex = 1;
			this.cboCardBox.SelectedIndexChanged += new System.EventHandler(this.cboCardBox_SelectedIndexChanged);
			// 
			// cboLexicon
			// 
			this.cboLexicon.Font = new System.Drawing.Font("Ubuntu", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboLexicon.FormattingEnabled = true;
			this.cboLexicon.ItemHeight = 21;
			this.cboLexicon.Location = new System.Drawing.Point(160, 115);
			this.cboLexicon.Name = "cboLexicon";
			this.cboLexicon.Size = new System.Drawing.Size(205, 29);
			this.cboLexicon.TabIndex = 2;
			this.cboLexicon.SelectedIndexChanged += new System.EventHandler(this.cboLexicon_SelectedIndexChanged);
			// 
			// cboProgram
			// 
			this.cboProgram.Font = new System.Drawing.Font("Ubuntu", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboProgram.FormattingEnabled = true;
			this.cboProgram.ItemHeight = 21;
			this.cboProgram.Items.AddRange(new object[] {
			"Hoot",
			"Zyzzyva",
			"Collins Zyzzyva"});
			this.cboProgram.Location = new System.Drawing.Point(160, 82);
			this.cboProgram.Name = "cboProgram";
			this.cboProgram.Size = new System.Drawing.Size(205, 29);
			this.cboProgram.TabIndex = 3;
			this.cboProgram.SelectedIndexChanged += new System.EventHandler(this.cboProgram_SelectedIndexChanged);
			// 
			// lblCardGetter
			// 
			this.lblCardGetter.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCardGetter.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.lblCardGetter.Location = new System.Drawing.Point(160, 41);
			this.lblCardGetter.Name = "lblCardGetter";
			this.lblCardGetter.Size = new System.Drawing.Size(205, 35);
			this.lblCardGetter.TabIndex = 17;
			this.lblCardGetter.Text = "Select Quiz";
			this.lblCardGetter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnCardQuiz
			// 
			this.btnCardQuiz.Location = new System.Drawing.Point(408, 118);
			this.btnCardQuiz.Name = "btnCardQuiz";
			this.btnCardQuiz.Size = new System.Drawing.Size(125, 52);
			this.btnCardQuiz.TabIndex = 0;
			this.btnCardQuiz.Text = "Begin Quiz";
			this.btnCardQuiz.UseVisualStyleBackColor = true;
			this.btnCardQuiz.Click += new System.EventHandler(this.btnCardQuiz_Click);
			// 
			// dtScheduled
			// 
			this.dtScheduled.Font = new System.Drawing.Font("Ubuntu", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtScheduled.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtScheduled.Location = new System.Drawing.Point(386, 83);
			this.dtScheduled.Name = "dtScheduled";
			this.dtScheduled.Size = new System.Drawing.Size(169, 27);
			this.dtScheduled.TabIndex = 37;
			this.dtScheduled.Value = new System.DateTime(2018, 7, 2, 0, 0, 0, 0);
			// 
			// cboListTitles
			// 
			this.cboListTitles.Font = new System.Drawing.Font("Ubuntu", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboListTitles.FormattingEnabled = true;
			this.cboListTitles.ItemHeight = 21;
			this.cboListTitles.Location = new System.Drawing.Point(160, 181);
			this.cboListTitles.Name = "cboListTitles";
			this.cboListTitles.Size = new System.Drawing.Size(205, 29);
			this.cboListTitles.TabIndex = 22;
			this.cboListTitles.SelectedIndexChanged += new System.EventHandler(this.cboListTitles_SelectedIndexChanged);
			// 
			// btnGetScheduled
			// 
			this.btnGetScheduled.Location = new System.Drawing.Point(383, 2);
			this.btnGetScheduled.Name = "btnGetScheduled";
			this.btnGetScheduled.Size = new System.Drawing.Size(169, 31);
			this.btnGetScheduled.TabIndex = 42;
			this.btnGetScheduled.Text = "Get Scheduled Cards";
			this.btnGetScheduled.UseVisualStyleBackColor = true;
			this.btnGetScheduled.Visible = false;
			this.btnGetScheduled.Click += new System.EventHandler(this.btnGetScheduled_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(15, 251);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.txtCardBoxes);
			this.splitContainer1.Panel1MinSize = 120;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.txtSchedules);
			this.splitContainer1.Panel2MinSize = 120;
			this.splitContainer1.Size = new System.Drawing.Size(570, 295);
			this.splitContainer1.SplitterDistance = 220;
			this.splitContainer1.TabIndex = 45;
			// 
			// txtCardBoxes
			// 
			this.txtCardBoxes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCardBoxes.Location = new System.Drawing.Point(3, 0);
			this.txtCardBoxes.Multiline = true;
			this.txtCardBoxes.Name = "txtCardBoxes";
			this.txtCardBoxes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtCardBoxes.Size = new System.Drawing.Size(214, 295);
			this.txtCardBoxes.TabIndex = 42;
			// 
			// txtSchedules
			// 
			this.txtSchedules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSchedules.Location = new System.Drawing.Point(3, 0);
			this.txtSchedules.Multiline = true;
			this.txtSchedules.Name = "txtSchedules";
			this.txtSchedules.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtSchedules.Size = new System.Drawing.Size(343, 295);
			this.txtSchedules.TabIndex = 43;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(15, 214);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(349, 33);
			this.lblMessage.TabIndex = 46;
			// 
			// chkSortPriority
			// 
			this.chkSortPriority.AutoSize = true;
			this.chkSortPriority.Location = new System.Drawing.Point(411, 182);
			this.chkSortPriority.Name = "chkSortPriority";
			this.chkSortPriority.Size = new System.Drawing.Size(121, 21);
			this.chkSortPriority.TabIndex = 47;
			this.chkSortPriority.Text = "Cardbox 0 first";
			this.chkSortPriority.UseVisualStyleBackColor = true;
			// 
			// btnSlides
			// 
			this.btnSlides.Location = new System.Drawing.Point(408, 209);
			this.btnSlides.Name = "btnSlides";
			this.btnSlides.Size = new System.Drawing.Size(125, 26);
			this.btnSlides.TabIndex = 48;
			this.btnSlides.Text = "Review*";
			this.toolTip1.SetToolTip(this.btnSlides, "Currently Loaded Lexicon");
			this.btnSlides.UseVisualStyleBackColor = true;
			this.btnSlides.Click += new System.EventHandler(this.btnSlides_Click);
			// 
			// lblProgram
			// 
			this.lblProgram.Location = new System.Drawing.Point(15, 83);
			this.lblProgram.Name = "lblProgram";
			this.lblProgram.Size = new System.Drawing.Size(140, 24);
			this.lblProgram.TabIndex = 88;
			this.lblProgram.Text = "Program";
			this.lblProgram.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblLexicon
			// 
			this.lblLexicon.Location = new System.Drawing.Point(15, 116);
			this.lblLexicon.Name = "lblLexicon";
			this.lblLexicon.Size = new System.Drawing.Size(140, 24);
			this.lblLexicon.TabIndex = 89;
			this.lblLexicon.Text = "Lexicon";
			this.lblLexicon.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblQuiz
			// 
			this.lblQuiz.Location = new System.Drawing.Point(15, 149);
			this.lblQuiz.Name = "lblQuiz";
			this.lblQuiz.Size = new System.Drawing.Size(140, 24);
			this.lblQuiz.TabIndex = 90;
			this.lblQuiz.Text = "Quiz";
			this.lblQuiz.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblList
			// 
			this.lblList.Location = new System.Drawing.Point(15, 182);
			this.lblList.Name = "lblList";
			this.lblList.Size = new System.Drawing.Size(140, 24);
			this.lblList.TabIndex = 91;
			this.lblList.Text = "List Name (if List)";
			this.lblList.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// frmCardQuizzes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(597, 558);
			this.Controls.Add(this.lblList);
			this.Controls.Add(this.lblQuiz);
			this.Controls.Add(this.lblLexicon);
			this.Controls.Add(this.lblProgram);
			this.Controls.Add(this.btnSlides);
			this.Controls.Add(this.chkSortPriority);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.btnGetScheduled);
			this.Controls.Add(this.btnCardQuiz);
			this.Controls.Add(this.dtScheduled);
			this.Controls.Add(this.cboCardBox);
			this.Controls.Add(this.cboListTitles);
			this.Controls.Add(this.cboLexicon);
			this.Controls.Add(this.lblCardGetter);
			this.Controls.Add(this.cboProgram);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmCardQuizzes";
			this.Text = "Card Quizzes";
			this.Load += new System.EventHandler(this.frmCardQuizzes_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmCardQuizzes_HelpRequested);
			this.Controls.SetChildIndex(this.btnRestore, 0);
			this.Controls.SetChildIndex(this.cboProgram, 0);
			this.Controls.SetChildIndex(this.lblCardGetter, 0);
			this.Controls.SetChildIndex(this.cboLexicon, 0);
			this.Controls.SetChildIndex(this.cboListTitles, 0);
			this.Controls.SetChildIndex(this.cboCardBox, 0);
			this.Controls.SetChildIndex(this.dtScheduled, 0);
			this.Controls.SetChildIndex(this.btnCardQuiz, 0);
			this.Controls.SetChildIndex(this.btnGetScheduled, 0);
			this.Controls.SetChildIndex(this.splitContainer1, 0);
			this.Controls.SetChildIndex(this.lblMessage, 0);
			this.Controls.SetChildIndex(this.chkSortPriority, 0);
			this.Controls.SetChildIndex(this.btnSlides, 0);
			this.Controls.SetChildIndex(this.lblTrigger, 0);
			this.Controls.SetChildIndex(this.lblProgram, 0);
			this.Controls.SetChildIndex(this.lblLexicon, 0);
			this.Controls.SetChildIndex(this.lblQuiz, 0);
			this.Controls.SetChildIndex(this.lblList, 0);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
