using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// A slide quiz over a list: each slide asks for the results of a search on its word (Anagrams
    /// unless another type is picked). The answers stay hidden until the typed ones are graded; a
    /// slide counts as correct when every answer and nothing else was typed.
    /// </summary>
    public class frmSlideQuiz : frmHootBase
    {
        // Anagram searches show the alphagram, so the slide does not give away one of its answers.
        static readonly int[] byLetters = { 1, 2, 3, 15 };
        private List<HookSet> hayfield;
        private List<HookSet> slides = new List<HookSet>();
        private SQLiteDataSet showData;
        private int searchtype = 1;
        private int current;
        private bool graded;
        private int correct, missed;

        private Label lblTitle = new Label();
        private ComboBox cboSearchType = new ComboBox();
        private TextBox txtWordShow = new TextBox();
        private TextBox txtAnswers = new TextBox();
        private Button btnGrade = new Button();
        private ListBox lstResults = new ListBox();
        private StatusStrip statusStrip = new StatusStrip();
        private ToolStripStatusLabel statusCount = new ToolStripStatusLabel();
        private ToolStripStatusLabel statusScore = new ToolStripStatusLabel();

        public frmSlideQuiz(string title, List<HookSet> list, SQLiteDataSet data)
        {
            InitializeComponent();
            hayfield = new List<HookSet>(list);
            lblTitle.Text = title;
            this.Text = title;
            showData = data;
        }

        private void InitializeComponent()
        {
            lblTitle.Location = new Point(12, 30);
            lblTitle.Size = new Size(600, 28);
            lblTitle.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            cboSearchType.Location = new Point(12, 64);
            cboSearchType.Size = new Size(180, 24);
            cboSearchType.DropDownStyle = ComboBoxStyle.DropDownList;
            txtWordShow.Location = new Point(12, 96);
            txtWordShow.Size = new Size(600, 70);
            txtWordShow.ReadOnly = true;
            txtWordShow.BorderStyle = BorderStyle.None;
            txtWordShow.TextAlign = HorizontalAlignment.Center;
            txtWordShow.TabStop = false;
            txtAnswers.Location = new Point(12, 176);
            txtAnswers.Size = new Size(480, 24);
            btnGrade.Location = new Point(502, 174);
            btnGrade.Size = new Size(110, 28);
            btnGrade.Click += new EventHandler(btnGrade_Click);
            lstResults.Location = new Point(12, 210);
            lstResults.Size = new Size(600, 150);
            lstResults.MultiColumn = true;
            lstResults.ColumnWidth = 160;
            lstResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            statusStrip.Items.AddRange(new ToolStripItem[] { statusCount, statusScore });
            ClientSize = new Size(624, 400);
            Controls.AddRange(new Control[] { lblTitle, cboSearchType, txtWordShow, txtAnswers, btnGrade, lstResults, statusStrip });
            AcceptButton = btnGrade;
            KeyPreview = true;
            KeyPress += new KeyPressEventHandler(frmSlideQuiz_KeyPress);
            Load += new EventHandler(frmSlideQuiz_Load);
        }

        private void frmSlideQuiz_Load(object sender, EventArgs e)
        {
            cboSearchType.SelectedIndexChanged += new EventHandler(cboSearchType_SelectedIndexChanged);
            NewQuiz();
        }

        private void cboSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            searchtype = Searches.getSearchType(cboSearchType.SelectedValue.ToString());
            NewQuiz();
        }

        private string Question(HookSet item)
        {
            return (byLetters.Contains(searchtype) ? item.Alphagram : item.Word) + (searchtype == 15 ? "?" : "");
        }

        /// <summary>
        /// Starts over with one slide per distinct question, so anagrams of one another share a slide.
        /// </summary>
        private void NewQuiz()
        {
            slides = hayfield.GroupBy(Question).Select(g => g.First()).ToList();
            current = 0;
            correct = 0;
            missed = 0;
            ShowSlide();
        }

        private void ShowSlide()
        {
            graded = false;
            txtAnswers.Text = "";
            lstResults.DataSource = new List<string>();
            btnGrade.Text = "Grade";
            statusScore.Text = string.Format("Correct: {0}  Missed: {1}", correct, missed);
            if (current >= slides.Count)
            {
                txtWordShow.Text = bt.GetString("Finished");
                statusCount.Text = string.Format("{0} / {0}", slides.Count);
                btnGrade.Enabled = false;
                txtAnswers.Enabled = false;
                return;
            }
            btnGrade.Enabled = true;
            txtAnswers.Enabled = true;
            txtWordShow.Text = Question(slides[current]);
            statusCount.Text = string.Format("{0} / {1}", current + 1, slides.Count);
            txtAnswers.Focus();
        }

        /// <summary>
        /// Grades the typed answers, or after grading moves on to the next slide.
        /// </summary>
        private void btnGrade_Click(object sender, EventArgs e)
        {
            if (graded)
            {
                current++;
                ShowSlide();
                return;
            }
            List<string> answers = Searches.Search(searchtype, slides[current].Word, showData).Select(h => h.Word).Distinct().ToList();
            List<string> typed = txtAnswers.Text.ToUpper().Split(new[] { ' ', ',', ';', '\t' }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToList();
            // + typed and right, - not typed, x typed but wrong.
            List<string> shown = answers.Select(a => (typed.Contains(a) ? "+ " : "- ") + a).ToList();
            shown.AddRange(typed.Except(answers).Select(t => "x " + t));
            lstResults.DataSource = shown;
            lstResults.ClearSelected();
            if (answers.All(typed.Contains) && typed.All(answers.Contains))
                correct++;
            else
                missed++;
            graded = true;
            btnGrade.Text = bt.GetString("Next");
            statusScore.Text = string.Format("Correct: {0}  Missed: {1}", correct, missed);
        }

        protected override void PopulateResources()
        {
            base.PopulateResources();
            string[] cultureList = {"Anagrams",
                                    "SubAnagrams",
                                    "SuperAnagrams",
                                    "Hooks",
                                    "AnagramHooks",
                                    "Extensions",
                                    "Subwords",
                                    "BlankAnagrams",
                                    "Transpositions",
                                    "Misspells",
                                    "Joins",
                                    "Conjugate"
            };
            cboSearchType.ValueMember = "name";
            cboSearchType.DisplayMember = "display";
            cboSearchType.DataSource = CultureCombo.comboList(cultureList);
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            txtWordShow.BackColor = Hoot.Properties.Settings.Default.usrBgColor;
            txtWordShow.Font = Hoot.Properties.Settings.Default.usrTileFont;
            txtWordShow.ForeColor = Hoot.Properties.Settings.Default.usrTileColor;
        }

        private void frmSlideQuiz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27) Close();
        }
    }
}
