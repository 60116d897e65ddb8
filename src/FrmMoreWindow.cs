/*
 * Small menu that acts on the main window's MDI children: one button closes them all, the other
 * arranges the icons of minimized children, and each then closes the menu. On load it sets
 * localized captions and the user's colours, as frmMoreSlides does.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Hoot
{
    public partial class frmMoreWindow : Form
    {
        public frmMoreWindow()
        {
            InitializeComponent();
        }

        private void frmMoreWindow_Load(object sender, EventArgs e)
        {
            Assembly assembly = this.GetType().Assembly;
            rm = new ResourceManager("Hoot.Resources.Strings", assembly);
            PopulateResources();
            this.BackColor = Properties.Settings.Default.usrBgColor;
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

        private void btnCloseAll_Click(object sender, EventArgs e)
        {
            Form mainForm = Application.OpenForms["frmHootGold"];
            // Closing the active child makes another child active, so the loop repeats until no
            // MDI child remains.
            while (mainForm.ActiveMdiChild != null)
            {
                mainForm.ActiveMdiChild.Close();
            }
            Close();
        }

        private void btnArrangeIcons_Click(object sender, EventArgs e)
        {
            Form mainForm = Application.OpenForms["frmHootGold"];
            // ArrangeIcons lines up only the icons of minimized children; other child windows keep
            // their positions.
            mainForm.LayoutMdi(MdiLayout.ArrangeIcons);
            Close();
        }

        private void PopulateResources()
        {
            btnArrangeIcons.Text = rm.GetString("ArrangeIcons");
            btnCloseAll.Text = rm.GetString("CloseAll");
        }

        private void frmMoreWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape. KeyPreview lets the form see it while a button has focus.
            if (e.KeyChar == 27)
                Close();
        }
    }
}
