using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hoot.SQLiteDataSetTableAdapters;

namespace Hoot
{
    /// <summary>
    /// Edits the subject list categories: add, rename or delete entries, then Save writes them and
    /// tells the open subject list windows to reload their categories.
    /// </summary>
    public class frmListCategories : frmHootBase
    {
        private SQLiteDataSet data = new SQLiteDataSet();
        private tblListCategoriesTableAdapter tblListCategoriesTableAdapter = new tblListCategoriesTableAdapter();
        private ListBox lstCategories = new ListBox();
        private TextBox txtCategory = new TextBox();
        private Button btnAdd = new Button();
        private Button btnRename = new Button();
        private Button btnDelete = new Button();
        private Button btnSave = new Button();

        public frmListCategories()
        {
            Name = "frmListCategories";
            ClientSize = new Size(360, 400);
            lstCategories.Name = "lstCategories";
            lstCategories.Location = new Point(12, 12);
            lstCategories.Size = new Size(220, 340);
            lstCategories.SelectedIndexChanged += new EventHandler(lstCategories_SelectedIndexChanged);
            txtCategory.Name = "txtCategory";
            txtCategory.Location = new Point(12, 362);
            txtCategory.Size = new Size(220, 24);
            AddButton(btnAdd, "btnAdd", 12, btnAdd_Click);
            AddButton(btnRename, "btnRename", 46, btnRename_Click);
            AddButton(btnDelete, "btnDelete", 80, btnDelete_Click);
            AddButton(btnSave, "btnSave", 324, btnSave_Click);
            btnRestore.Location = new Point(242, 290);
            Controls.Add(lstCategories);
            Controls.Add(txtCategory);
            Load += new EventHandler(frmListCategories_Load);
        }

        private void AddButton(Button btn, string name, int top, EventHandler click)
        {
            btn.Name = name;
            btn.Location = new Point(242, top);
            btn.Size = new Size(106, 28);
            btn.Click += click;
            Controls.Add(btn);
        }

        private void frmListCategories_Load(object sender, EventArgs e)
        {
            tblListCategoriesTableAdapter.Fill(data.tblListCategories);
            lstCategories.DisplayMember = "Category";
            lstCategories.ValueMember = "CategoryID";
            lstCategories.DataSource = data.tblListCategories;
        }

        protected override void PopulateResources()
        {
            Text = bt.GetString("Category");
            btnAdd.Text = "Add";
            btnRename.Text = "Rename";
            btnDelete.Text = "Delete";
            btnSave.Text = "Save";
        }

        private void lstCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstCategories.SelectedIndex > -1) txtCategory.Text = lstCategories.Text;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtCategory.Text == "") return;
            data.tblListCategories.Rows.Add(null, txtCategory.Text);
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (lstCategories.SelectedIndex < 0 || txtCategory.Text == "") return;
            ((DataRowView)lstCategories.SelectedItem).Row["Category"] = txtCategory.Text;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstCategories.SelectedIndex < 0) return;
            ((DataRowView)lstCategories.SelectedItem).Row.Delete();
        }

        /// <summary>
        /// Writes the changes, reloads the new IDs, and sends "UpdateCategories" to the subject
        /// list windows that are open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            tblListCategoriesTableAdapter.Update(data.tblListCategories);
            tblListCategoriesTableAdapter.Fill(data.tblListCategories);
            foreach (Form frm in Application.OpenForms)
                if (frm.Name == "frmSubjects" || frm.Name == "frmSubjectListEditor")
                    MDIUtils.SetTrigger("UpdateCategories", frm);
        }
    }
}
