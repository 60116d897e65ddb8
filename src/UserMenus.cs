/*
 * A form showing a menu-name text box above a static notes label, built in the constructor.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace Hoot {
	public class UserMenus : Form {

		private Label lblNotes;
		private TextBox txtMenuName;
		private IContainer components = null;
		public UserMenus() {
			this.InitializeComponent();
		}


		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while the controls are sized and placed, then resumed and performed
		/// once.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UserMenus));
			this.txtMenuName = new TextBox();
			this.lblNotes = new Label();
			this.SuspendLayout();
			this.txtMenuName.Location = new System.Drawing.Point(70, 15);
			this.txtMenuName.Name = "txtMenuName";
			this.txtMenuName.Size = new System.Drawing.Size(268, 20);
			this.txtMenuName.TabIndex = 0;
			this.lblNotes.AutoSize = true;
			this.lblNotes.Location = new System.Drawing.Point(77, 76);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(186, 156);
			this.lblNotes.TabIndex = 1;
			this.lblNotes.Text = "Custom menu form\r\n" +
				"\r\n" +
				"Create table\r\n" +
				"\r\n" +
				"\r\n" +
				"Form\r\n" +
				"Add button, select search, parameters\r\n" +
				"\r\n" +
				"for each\r\n" +
				"create button, space, code\r\n" +
				"\r\n" +
				"Load menu\r\n";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(383, 389);
			this.Controls.Add(this.lblNotes);
			this.Controls.Add(this.txtMenuName);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "UserMenus";
			this.Text = "UserMenus";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
