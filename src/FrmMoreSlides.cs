/*
 * Small menu for choosing a slide-show mode for the main window's active MDI child. On load it
 * fetches localized captions and applies the user's colour settings. Each button passes a mode
 * keyword to MDIUtils.SetTrigger for that child and then closes the menu. Escape also closes it.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Hoot
{
    public partial class frmMoreSlides : Form
    {
        public frmMoreSlides()
        {
            InitializeComponent();
        }

        private void frmMoreSlides_Load(object sender, EventArgs e)
        {
            Assembly assembly = this.GetType().Assembly;
            // The string table must exist before PopulateResources runs, because that method reads
            // every caption from rm.
            rm = new ResourceManager("Hoot.Resources.Strings", assembly);
            PopulateResources();
            this.BackColor = Properties.Settings.Default.usrBgColor;
            // Only direct children are visited; here those are the four buttons, so each gets the
            // user's button colours.
            foreach (Control control in this.Controls)
            {
                if (control is Button)
                {
                    control.BackColor = Properties.Settings.Default.usrBtnColor;
                    control.ForeColor = Properties.Settings.Default.usrBtnFore;
                }
                else if (control is Label || control is GroupBox || control is CheckBox || control is Panel)
                {
                    control.ForeColor = Properties.Settings.Default.usrTextColor;
                }
            }
        }

        /// <summary>
        /// Checks only the form's direct child controls by exact name and returns the first match,
        /// or null if none matches.
        /// </summary>
        private Control getControl(string name, Form frm)
        {
            foreach (Control control in frm.Controls)
            {
                if (control.Name.Equals(name))
                    return control;
            }
            return null;
        }

        private void btnSlides_Click(object sender, EventArgs e)
        {
            // The main window is found by its form name among the open forms, and its active MDI
            // child receives the trigger.
            Form mainForm = Application.OpenForms["frmHootGold"];
            Form child = mainForm.ActiveMdiChild;
            // btnFloating, btnTiny and btnQuiz repeat these steps with "Float", "Tiny" and
            // "QuizSlides".
            MDIUtils.SetTrigger("Slides", child);
            Close();
        }

        private void btnFloating_Click(object sender, EventArgs e)
        {
            Form mainForm = Application.OpenForms["frmHootGold"];
            Form child = mainForm.ActiveMdiChild;
            MDIUtils.SetTrigger("Float", child);
            Close();
        }

        private void btnTiny_Click(object sender, EventArgs e)
        {
            Form mainForm = Application.OpenForms["frmHootGold"];
            Form child = mainForm.ActiveMdiChild;
            MDIUtils.SetTrigger("Tiny", child);
            Close();
        }

        private void btnQuiz_Click(object sender, EventArgs e)
        {
            Form mainForm = Application.OpenForms["frmHootGold"];
            Form child = mainForm.ActiveMdiChild;
            MDIUtils.SetTrigger("QuizSlides", child);
            Close();
        }

        private void PopulateResources()
        {
            // Resource keys differ from the button names; for example, btnQuiz reads "SlideQuiz".
            btnSlides.Text = rm.GetString("Slides");
            btnFloating.Text = rm.GetString("FloatSlides");
            btnTiny.Text = rm.GetString("Tiny");
            btnQuiz.Text = rm.GetString("SlideQuiz");
        }

        private void frmMoreSlides_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape. KeyPreview, set in the designer, lets the form receive it even while a
            // button has focus.
            if (e.KeyChar == 27)
                Close();
        }
    }
}
