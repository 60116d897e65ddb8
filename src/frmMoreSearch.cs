/*
 * Shows a small menu window of eighteen search buttons. Each click opens a new frmCombo as a child
 * of the open "frmHootGold" MDI form, hands it a search key through MDIUtils.SetTrigger, and
 * closes this menu. On load, the button captions are read from the "Hoot.Resources.Strings"
 * resources under the same keys used as triggers (for example, "ByLetterCount" for the word-size
 * button), and the user's colour settings are applied. Pressing Escape closes the menu without
 * opening anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Hoot
{
    public partial class frmMoreSearch : Form
    {
        /// <summary>
        /// Created in SearchMore_Load and read only by PopulateResources, so the caption lookup
        /// must run after it is assigned.
        /// </summary>
        private ResourceManager rm;

        public frmMoreSearch()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The resource manager is built before PopulateResources because that method dereferences
        /// it. The captions read there replace the designer texts. Only direct children of the form
        /// are recoloured: buttons get the button colours, and labels, group boxes, check boxes and
        /// panels get the text colour.
        /// </summary>
        private void SearchMore_Load(object sender, EventArgs e)
        {
            Assembly assem = this.GetType().Assembly;
            this.rm = new ResourceManager("Hoot.Resources.Strings", assem);
            this.PopulateResources();
            this.BackColor = Properties.Settings.Default.usrBgColor;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is Button)
                {
                    ctrl.BackColor = Properties.Settings.Default.usrBtnColor;
                    ctrl.ForeColor = Properties.Settings.Default.usrBtnFore;
                }
                else if (ctrl is Label | ctrl is GroupBox | ctrl is CheckBox | ctrl is Panel) ctrl.ForeColor = Properties.Settings.Default.usrTextColor;
            }
        }
        /// <summary>
        /// Returns the first direct child whose name matches exactly (case-sensitive), or null when
        /// none does. Controls nested inside containers are not searched.
        /// </summary>
        private Control getControl(string name, Form frm)
        {
            foreach(Control c in frm.Controls)
            {
                if (c.Name.Equals(name)) return c;
            }
            return null;
        }

        /// <summary>
        /// When the parent already has MDI children, the new form is placed 25 pixels right of and
        /// below the active child; an active child at (100, 40) puts the new form at (125, 65). The
        /// placement is set before Show, and the window buttons are enabled after it.
        /// </summary>
        private void OpenSibling(Form child)
        {
            Form mdiForm = Application.OpenForms["frmHootGold"];
            child.MdiParent = mdiForm;
            if (mdiForm.MdiChildren.Count<Form>() > 0)
            {
                foreach (Form f in mdiForm.MdiChildren)
                {
                    if (f == mdiForm.ActiveMdiChild)
                    {
                        Form kin = f;
                        child.Location = new Point(kin.Location.X + 25, kin.Location.Y + 25);
                        break;
                    }
                }
            }
            child.Show();
            child.ControlBox = true;
            child.MaximizeBox = true;
            child.MinimizeBox = true;
        }
        /// <summary>
        /// The trigger is set only after the child has been placed and shown, so it goes to the
        /// form already attached to the MDI parent.
        /// </summary>
        private void OpenSibling(Form child, string to)
        {
            this.OpenSibling(child);
            MDIUtils.SetTrigger(to, child);
        }

        /// <summary>
        /// Every button handler follows this pattern: open a fresh frmCombo with its own key, then
        /// close the menu. Each click therefore yields exactly one new search window.
        /// </summary>
        private void btnLetterCount_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "ByLetterCount");
            this.Close();
        }

        private void btnContainsLetter_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "ContainsLetters");
            this.Close();
        }

        private void btnContainsAll_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "ContainsAll");
            this.Close();
        }

        private void btnBegins_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Begins");
            this.Close();
        }

        private void btnEnds_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Ends");
            this.Close();
        }

        private void btnAnagrams_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Anagrams");
            this.Close();
        }

        private void btnSubanagrams_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "SubAnagrams");
            this.Close();
        }
        private void btnSuperanagrams_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "SuperAnagrams");
            this.Close();
        }
        private void btnConjugate_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Conjugate");
            this.Close();
        }

        private void btnHooks_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Hooks");
            this.Close();
        }

        private void btnAnagramHooks_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "AnagramHooks");
            this.Close();
        }

        private void btnExtensions_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Extensions");
            this.Close();
        }

        private void btnSubwords_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Subwords");
            this.Close();
        }

        private void btnBlankAnagrams_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "BlankAnagrams");
            this.Close();
        }

        private void btnTranspositions_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Transpositions");
            this.Close();
        }

        private void btnMisspells_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Misspells");
            this.Close();
        }
        private void btnPattern_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Pattern");
            this.Close();
        }

        private void btnCompounds_Click(object sender, EventArgs e)
        {
            this.OpenSibling(new frmCombo(), "Compounds");
            this.Close();
        }

        /// <summary>
        /// Each key is the same string its button's handler passes as a trigger, so a renamed
        /// resource must be changed in both places. A missing key makes GetString return null,
        /// which leaves that button's caption empty.
        /// </summary>
        private void PopulateResources()
        {
            this.btnAnagramHooks.Text = this.rm.GetString("AnagramHooks");
            this.btnAnagrams.Text = this.rm.GetString("Anagrams");
            this.btnBegins.Text = this.rm.GetString("Begins");
            this.btnBlankAnagrams.Text = this.rm.GetString("BlankAnagrams");
            this.btnCompounds.Text = this.rm.GetString("Compounds");
            this.btnConjugate.Text = this.rm.GetString("Conjugate");
            this.btnContainsAll.Text = this.rm.GetString("ContainsAll");
            this.btnContainsLetter.Text = this.rm.GetString("ContainsLetters");
            this.btnEnds.Text = this.rm.GetString("Ends");
            this.btnExtensions.Text = this.rm.GetString("Extensions");
            this.btnHooks.Text = this.rm.GetString("Hooks");
            this.btnLetterCount.Text = this.rm.GetString("ByLetterCount");
            this.btnMisspells.Text = this.rm.GetString("Misspells");
            this.btnPattern.Text = this.rm.GetString("Pattern");
            this.btnSubanagrams.Text = this.rm.GetString("SubAnagrams");
            this.btnSubwords.Text = this.rm.GetString("Subwords");
            this.btnSuperanagrams.Text = this.rm.GetString("SuperAnagrams");
            this.btnTranspositions.Text = this.rm.GetString("Transpositions");
        }

        /// <summary>
        /// Character 27 is Escape. Because the designer sets KeyPreview, the form receives this key
        /// even while a button has focus.
        /// </summary>
        private void SearchMore_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) this.Close();
        }
    }
}
