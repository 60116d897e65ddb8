using System.Windows.Forms;

namespace Hoot
{
    public partial class frmMoreWindow : Form
    {
        System.Resources.ResourceManager rm;

    private System.Windows.Forms.Button btnArrangeIcons;
    private System.Windows.Forms.Button btnCloseAll;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoreWindow));
            this.btnArrangeIcons = new System.Windows.Forms.Button();
            this.btnCloseAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnArrangeIcons
            // 
            this.btnArrangeIcons.AutoEllipsis = true;
            this.btnArrangeIcons.Location = new System.Drawing.Point(18, 48);
            this.btnArrangeIcons.Margin = new System.Windows.Forms.Padding(4);
            this.btnArrangeIcons.Name = "btnArrangeIcons";
            this.btnArrangeIcons.Size = new System.Drawing.Size(139, 34);
            this.btnArrangeIcons.TabIndex = 1;
            this.btnArrangeIcons.Text = "Arrange Icons";
            this.btnArrangeIcons.UseVisualStyleBackColor = true;
            this.btnArrangeIcons.Click += new System.EventHandler(this.btnArrangeIcons_Click);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.AutoEllipsis = true;
            this.btnCloseAll.Location = new System.Drawing.Point(18, 13);
            this.btnCloseAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Size = new System.Drawing.Size(139, 34);
            this.btnCloseAll.TabIndex = 0;
            this.btnCloseAll.Text = "Close All";
            this.btnCloseAll.UseVisualStyleBackColor = true;
            this.btnCloseAll.Click += new System.EventHandler(this.btnCloseAll_Click);
            // 
            // frmMoreWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(176, 166);
            this.Controls.Add(this.btnArrangeIcons);
            this.Controls.Add(this.btnCloseAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMoreWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmMoreWindow";
            this.Load += new System.EventHandler(this.frmMoreWindow_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMoreWindow_KeyPress);
            this.ResumeLayout(false);

    }
    }
}
