/*
 * Runs one quiz in one of two modes, chosen by whether listTitle is empty: card mode walks the
 * given cards, and list mode walks the saved list's words. Load shows the first item, Grade (or
 * Enter) fills the answer list, updates the tallies and moves the card or list word through
 * CardUtils, and Next (or Enter again) advances. When current reaches Count, Finish shows the
 * totals and, for a list, its overall score.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
    /// <summary>
    /// Card box quiz. Each card is shown in turn, the typed answers are graded against the search of
    /// the box's quiz type, and the card moves forward when every answer was given and back
    /// otherwise. In a list each word is scored and moved, and the list is scored at the end.
    /// </summary>
    public class frmCardQuiz : frmHootBase
    {
        private Cardbox cb;
        private List<ZWord> cards = new List<ZWord>();
        private string listTitle = "";
        private HList hlist;
        private List<HListWord> listWords = new List<HListWord>();
        private SQLiteDataSet data = LocalData.hootData;
        /// <summary>
        /// This is the search code passed to Searches.Search. In card mode it comes from the box
        /// type; in list mode it comes from the list's own quiz type.
        /// </summary>
        private int searchtype;
        private int current = 0;
        private int correct = 0;
        private int missed = 0;
        private List<string> answers = new List<string>();

        private Label lblTitle;
        private Label lblProgress;
        private Label lblQuestion;
        private Label lblResult;
        private TextBox txtAnswer;
        private ListBox lstAnswers;
        private Button btnGrade;
        private Button btnNext;

        public frmCardQuiz(Cardbox cb, List<ZWord> cards)
        {
            this.cb = cb;
            this.cards = cards;
            searchtype = Searches.getSearchType(cb.boxtype);
            InitializeComponent();
            lblTitle.Text = string.Format("{0} - {1}", cb.lexicon, cb.boxtype);
        }

        public frmCardQuiz(Cardbox cb, List<ZWord> cards, string lexiconName) : this(cb, cards)
        {
            // A fresh data set holding only the named lexicon's word table replaces the shared
            // one, so answers are graded against that lexicon instead of the loaded one.
            data = new SQLiteDataSet();
            new tblLanneRelsTableAdapter().Fill(data.tblLanneRels, Lexicons.getLexID(lexiconName));
            lblTitle.Text = string.Format("{0} - {1} ({2})", cb.lexicon, cb.boxtype, lexiconName);
        }

        public frmCardQuiz(Cardbox cb, string listTitle)
        {
            this.cb = cb;
            this.listTitle = listTitle;
            // The list record supplies the quiz type and the start of its current round, which
            // decide below whether a round is resumed; otherwise a new round over every word is
            // started.
            hlist = CardUtils.getList(cb, listTitle);
            searchtype = (int)hlist.quiz_type;
            listWords = CardUtils.getListWords(cb, listTitle);
            // A list in progress (words not answered since its quiz began) goes on with the rest.
            if (listWords.Count > 0 && CardUtils.getMinLastAttempt(cb, hlist.id) < hlist.last_attempt)
                listWords = listWords.Where(w => w.last_attempt < hlist.last_attempt).ToList();
            else
                CardUtils.startListQuery(cb, hlist.id);
            InitializeComponent();
            lblTitle.Text = string.Format("{0} - {1} ({2})", cb.lexicon, listTitle, Searches.SearchText(searchtype));
        }

        private int Count
        {
            get { return listTitle == "" ? cards.Count : listWords.Count; }
        }

        private void frmCardQuiz_Load(object sender, EventArgs e)
        {
            ShowCard();
        }

        private void ShowCard()
        {
            // This is also reached at once when there are no items, so an empty box or list goes
            // straight to Finish.
            if (current >= Count)
            {
                Finish();
                return;
            }
            string question = listTitle == "" ? cards[current].question : listWords[current].word;
            lblQuestion.Text = question;
            answers = Searches.Search(searchtype, question, data).Select(h => h.Word).Distinct().OrderBy(w => w).ToList();
            lblProgress.Text = string.Format("{0} of {1}    {2} correct, {3} missed", current + 1, Count, correct, missed);
            lstAnswers.Items.Clear();
            lblResult.Text = "";
            txtAnswer.Clear();
            txtAnswer.ReadOnly = false;
            btnGrade.Enabled = true;
            btnNext.Enabled = false;
            txtAnswer.Focus();
        }

        private void btnGrade_Click(object sender, EventArgs e)
        {
            // Typed words are upper-cased, split on spaces, commas, tabs and line breaks, and
            // deduplicated, so a word typed twice counts once. For example, answers ABC and BCA
            // with the input "abc abc xyz" give hits 1 and wrong 1.
            List<string> typed = txtAnswer.Text.ToUpper().Split(new[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToList();
            int hits = typed.Count(w => answers.Contains(w));
            int wrong = typed.Count - hits;
            foreach (string a in answers)
                lstAnswers.Items.Add(typed.Contains(a) ? a : a + "  (missed)");
            foreach (string w in typed.Where(w => !answers.Contains(w)))
                lstAnswers.Items.Add(w + "  (wrong)");
            // Correct needs every answer and nothing extra; with no answers and nothing typed it
            // also counts as correct.
            bool right = hits == answers.Count && wrong == 0;
            if (right) correct++;
            else missed++;
            int direction = right ? (int)CardUtils.boxmove.forward : (int)CardUtils.boxmove.back;

            if (listTitle == "")
            {
                ZWord z = CardUtils.moveCard(cb, cards[current].question, direction);
                lblResult.Text = string.Format("{0}: box {1}, due {2}", right ? "Correct" : "Missed", z.cardbox, CardUtils.dueDays(CardUtils.dtDate(z.next_scheduled)));
            }
            else
            {
                HListWord w = listWords[current];
                int total = answers.Count + wrong;
                // The score is hits over answers plus wrong guesses, in whole percent: 3 answers
                // with 2 hits and 1 wrong give 200 / 4 = 50. An item with no answers and no
                // guesses scores 100 instead of dividing by zero.
                w.lastscore = total == 0 ? 100 : hits * 100 / total;
                // The new score is folded into a mean weighted by earlier attempts: a mean of 80
                // over 3 attempts and a score of 40 give (240 + 40) / 4 = 70.
                w.mean = Math.Round((w.mean * w.attempts + w.lastscore) / (w.attempts + 1));
                HListWord m = CardUtils.moveListWord(cb, listTitle, w, direction);
                lblResult.Text = string.Format("{0}: score {1}, box {2}", right ? "Correct" : "Missed", w.lastscore, m.cardbox);
            }
            lblProgress.Text = string.Format("{0} of {1}    {2} correct, {3} missed", current + 1, Count, correct, missed);
            // Locking the box and Grade while enabling Next keeps an item from being graded or
            // moved twice.
            txtAnswer.ReadOnly = true;
            btnGrade.Enabled = false;
            btnNext.Enabled = true;
            btnNext.Focus();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            current++;
            ShowCard();
        }

        private void Finish()
        {
            lblQuestion.Text = "Finished";
            txtAnswer.ReadOnly = true;
            btnGrade.Enabled = false;
            btnNext.Enabled = false;
            string result = string.Format("{0} correct, {1} missed", correct, missed);
            if (listTitle != "")
            {
                // When scoreList returns null, only the tallies are shown.
                HList l = CardUtils.scoreList(cb, listTitle);
                if (l != null)
                    result += string.Format("\r\nList score {0} (passing {1}): box {2}, due {3}", l.mean, l.passing, l.cardbox, CardUtils.dueDays(CardUtils.dtDate(l.next_scheduled)));
            }
            lblResult.Text = result;
        }

        private void txtAnswer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Suppressing the key press keeps Enter from reaching the text box; the same key
            // grades first, then moves on.
            e.SuppressKeyPress = true;
            if (btnGrade.Enabled) btnGrade_Click(sender, e);
            else if (btnNext.Enabled) btnNext_Click(sender, e);
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            lstAnswers.Font = Properties.Settings.Default.usrFont;
            txtAnswer.Font = Properties.Settings.Default.usrFont;
        }

        protected override void lblTrigger_TextChanged(object sender, EventArgs e)
        {
            base.lblTrigger_TextChanged(sender, e);
            // Only UpdateDisplay is acted on; resetting to Trigger afterwards lets the same
            // command change the text again later.
            if (lblTrigger.Text == "UpdateDisplay")
                UpdateDisplay();
            lblTrigger.Text = "Trigger";
        }

        /// <summary>
        /// Each constructor path calls this once. The Load handler it adds runs after the one the
        /// base constructor added, so colours are applied before the first card appears.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new Label();
            lblProgress = new Label();
            lblQuestion = new Label();
            lblResult = new Label();
            txtAnswer = new TextBox();
            lstAnswers = new ListBox();
            btnGrade = new Button();
            btnNext = new Button();
            SuspendLayout();

            btnRestore.Location = new Point(370, 1);
            lblTitle.Location = new Point(12, 8);
            lblTitle.Size = new Size(350, 22);
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            lblProgress.Location = new Point(12, 32);
            lblProgress.Size = new Size(460, 22);
            lblQuestion.Location = new Point(12, 58);
            lblQuestion.Size = new Size(460, 50);
            lblQuestion.Font = new Font(FontFamily.GenericSansSerif, 24F, FontStyle.Bold);
            lblQuestion.TextAlign = ContentAlignment.MiddleCenter;
            txtAnswer.Location = new Point(12, 116);
            txtAnswer.Size = new Size(460, 26);
            txtAnswer.KeyDown += new KeyEventHandler(txtAnswer_KeyDown);
            btnGrade.Location = new Point(12, 150);
            btnGrade.Size = new Size(110, 30);
            btnGrade.Text = "Grade";
            btnGrade.Click += new EventHandler(btnGrade_Click);
            btnNext.Location = new Point(130, 150);
            btnNext.Size = new Size(110, 30);
            btnNext.Text = bt.GetString("Next");
            btnNext.Click += new EventHandler(btnNext_Click);
            lblResult.Location = new Point(12, 186);
            lblResult.Size = new Size(460, 36);
            lstAnswers.Location = new Point(12, 226);
            lstAnswers.Size = new Size(460, 160);
            lstAnswers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            ClientSize = new Size(484, 400);
            Controls.AddRange(new Control[] { lblTitle, lblProgress, lblQuestion, txtAnswer, btnGrade, btnNext, lblResult, lstAnswers });
            Name = "frmCardQuiz";
            Text = "Card Quiz";
            Load += new EventHandler(frmCardQuiz_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
