using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Hoot.Properties;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
    /// <summary>
    /// The word judge, run alone by /judge before the database is loaded: the user types a play of
    /// one or more words and sees whether every word is in the current lexicon.
    /// </summary>
    public class frmJudge : frmHootBase
    {
        private SQLiteDataSet judgeData = new SQLiteDataSet();
        private Label lblInstructions = new Label();
        private TextBox txtPlay = new TextBox();
        private Button btnJudge = new Button();
        private Label lblVerdict = new Label();
        private Label lblNotValid = new Label();

        public frmJudge()
        {
            Name = "frmJudge";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 260);
            lblInstructions.SetBounds(12, 12, 456, 40);
            txtPlay.SetBounds(12, 58, 340, 26);
            btnJudge.SetBounds(362, 56, 106, 28);
            btnJudge.Click += new EventHandler(btnJudge_Click);
            lblVerdict.SetBounds(12, 100, 456, 80);
            lblVerdict.Font = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold);
            lblVerdict.TextAlign = ContentAlignment.MiddleCenter;
            lblNotValid.SetBounds(12, 190, 456, 60);
            Controls.AddRange(new Control[] { lblInstructions, txtPlay, btnJudge, lblVerdict, lblNotValid });
            AcceptButton = btnJudge;
            KeyPreview = true;
            // Mono does not always send Escape as a key press (after a rejected play it does not), so
            // the key itself is read.
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Load += new EventHandler(frmJudge_Load);
            Shown += (s, e) => { try { SplashForm.CloseForm(); } catch (Exception) { } };
        }

        protected override void PopulateResources()
        {
            Text = "Word Judge";
            lblInstructions.Text = bt.GetString("JudgeInstructions");
            btnJudge.Text = "Judge";
        }

        private void frmJudge_Load(object sender, EventArgs e)
        {
            Settings.Default.SetConnectionString();
            new tblLanneRelsTableAdapter().Fill(judgeData.tblLanneRels, Settings.Default.Lexicon);
            Text += " - " + new tblLexiconsTableAdapter().LexiconName(Settings.Default.Lexicon);
        }

        private void btnJudge_Click(object sender, EventArgs e)
        {
            List<string> notValid = new List<string>();
            MatchCollection words = Regex.Matches(txtPlay.Text.ToUpper(), "[A-Z]+");
            foreach (Match word in words)
                if (!Judge.wordJudge(word.Value, judgeData))
                    notValid.Add(word.Value);
            bool acceptable = words.Count > 0 && notValid.Count == 0;
            lblVerdict.Text = bt.GetString(acceptable ? "PlayAcceptable" : "PlayNotAcceptable");
            lblVerdict.ForeColor = acceptable ? Color.DarkGreen : Color.DarkRed;
            lblNotValid.Text = acceptable ? "" : bt.GetString(notValid.Count == 1 ? "NotValidWord" : "WordsNotValid") + ": " + string.Join(" ", notValid);
            txtPlay.Focus();
            txtPlay.SelectAll();
        }
    }
}
