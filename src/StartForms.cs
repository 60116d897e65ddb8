using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hoot
{
    /// <summary>
    /// Shows the start-up steps while the program boots; Program writes its text to hoot.log.
    /// </summary>
    public class frmBoot : Form
    {
        protected TextBox txtProgress = new TextBox();

        public frmBoot()
        {
            Name = "frmBoot";
            Text = "Hoot";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 240);
            txtProgress.Multiline = true;
            txtProgress.ReadOnly = true;
            txtProgress.ScrollBars = ScrollBars.Vertical;
            txtProgress.Dock = DockStyle.Fill;
            Controls.Add(txtProgress);
        }

        /// <summary>
        /// Setting appends a line; reading returns all lines so far.
        /// </summary>
        public string progressText
        {
            get { return txtProgress.Text; }
            set
            {
                txtProgress.AppendText(value + Environment.NewLine);
                Refresh();
            }
        }
    }

    /// <summary>
    /// A progress window for long database jobs.
    /// </summary>
    public class frmProgress : frmBoot
    {
        public frmProgress(string title, int width, int height)
        {
            Name = "frmProgress";
            Text = title;
            ClientSize = new Size(width, height);
        }
    }

    /// <summary>
    /// The splash window, run on its own thread by SplashForm. The main window closes it once it
    /// is loaded; it closes itself after a few seconds otherwise.
    /// </summary>
    public class frmSplash : Form
    {
        private Timer closer = new Timer();

        public frmSplash()
        {
            Name = "frmSplash";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 160);
            BackColor = Color.PeachPuff;
            ShowInTaskbar = false;
            Controls.Add(new Label
            {
                Text = "Hoot " + typeof(frmSplash).Assembly.GetName().Version.ToString(3),
                Font = new Font(FontFamily.GenericSansSerif, 24, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill
            });
            closer.Interval = 8000;
            closer.Tick += (s, e) => Close();
            closer.Start();
        }
    }

    /// <summary>
    /// A plain form that SplashForm can show as a message on its own thread.
    /// </summary>
    public class frmMessage : Form
    {
    }
}
