/*
 * Gives every derived window the same start-up on Load: resources through PopulateResources, then
 * colours through UpdateDisplay, both of which subclasses override. The Restore button is shown
 * only when the window floats while the main window is open. Commands arrive as text set on
 * lblTrigger, whose handler subclasses override.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Hoot.Properties;

namespace Hoot
{
    /// <summary>
    /// Base window of the option, study and editor screens. It carries the shared string resources,
    /// the hidden lblTrigger command channel and the btnRestore button that docks a floating window
    /// back into the main window.
    /// </summary>
    public class frmHootBase : Form
    {
        protected ResourceManager bt;
        protected Label lblTrigger;
        protected Button btnRestore;

        public frmHootBase()
        {
            bt = new ResourceManager("Hoot.Resources.Strings", Assembly.GetExecutingAssembly());
            lblTrigger = new Label();
            lblTrigger.Name = "lblTrigger";
            lblTrigger.Text = "Trigger";
            lblTrigger.AutoSize = true;
            lblTrigger.Visible = false;
            lblTrigger.TextChanged += new EventHandler(lblTrigger_TextChanged);
            btnRestore = new Button();
            btnRestore.Name = "btnRestore";
            btnRestore.Size = new Size(106, 25);
            btnRestore.Text = "Restore";
            btnRestore.Click += new EventHandler(btnRestore_Click);
            Controls.Add(lblTrigger);
            Controls.Add(btnRestore);
            Load += new EventHandler(frmHootBase_Load);
        }

        private void frmHootBase_Load(object sender, EventArgs e)
        {
            // In the designer the window is left as laid out.
            if (DesignMode) return;
            PopulateResources();
            UpdateDisplay();
            // Restore shows only for a window without an MDI parent while the form named
            // frmHootGold is open.
            btnRestore.Visible = MdiParent == null && Application.OpenForms["frmHootGold"] != null;
        }

        protected virtual void PopulateResources()
        {
        }

        protected virtual void UpdateDisplay()
        {
            BackColor = Settings.Default.usrBgColor;
            // Only direct children are recoloured; controls inside group boxes or panels keep
            // their own colours.
            foreach (Control ctrl in Controls)
            {
                if (ctrl is Button)
                {
                    ((Button)ctrl).BackColor = Settings.Default.usrBtnColor;
                    ((Button)ctrl).ForeColor = Settings.Default.usrBtnFore;
                }
                else if (ctrl is Label | ctrl is GroupBox | ctrl is CheckBox | ctrl is Panel)
                    ctrl.ForeColor = Settings.Default.usrTextColor;
            }
        }

        /// <summary>
        /// Subclasses call this first, then act on the command and reset the text themselves.
        /// </summary>
        protected virtual void lblTrigger_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            frmHootGold parent = (frmHootGold)Application.OpenForms["frmHootGold"];
            if (parent == null) return;
            // Making the main window the parent docks this window back into it.
            MdiParent = parent;
            btnRestore.Visible = false;
        }

        /// <summary>
        /// Opens a child window next to this one, as frmSearchBase.OpenSibling does.
        /// </summary>
        protected void OpenSibling(Form child)
        {
            // A floating window opens its child as another floating window, 25 pixels down and
            // right of itself, with the location set after Show.
            if (MdiParent == null)
            {
                child.Show();
                child.Location = new Point(Location.X + 25, Location.Y + 25);
            }
            else
            {
                // Inside the main window, the child joins the same MDI parent and is placed 25
                // pixels from the active child before it is shown. It then gets its window buttons
                // back.
                child.MdiParent = ParentForm;
                if (ParentForm.ActiveMdiChild != null)
                    child.Location = new Point(ParentForm.ActiveMdiChild.Location.X + 25, ParentForm.ActiveMdiChild.Location.Y + 25);
                child.Show();
                child.ControlBox = true;
                child.MaximizeBox = true;
                child.MinimizeBox = true;
            }
        }
    }
}
