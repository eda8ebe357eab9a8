using System;
using System.Drawing;
using System.Windows.Forms;
using CalvaRio.Common;
using CalvaRio.Data;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// Name, description and grouping of a category. The viewer writes the values to the plan: on
    /// OK for an edited category, on NewCategory for each category entered in continuous mode.
    /// </summary>
    public class CategoryDialog : EntryDialog
    {
        private readonly PlanDataSet plan;
        private readonly TextBox nameTextBox = new TextBox();
        private readonly TextBox descriptionTextBox = DialogLayout.CreateMultilineTextBox(80);
        private readonly CheckBox groupedCheckBox = new CheckBox { Text = "Group the products of this category", AutoSize = true };

        public CategoryDialog(PlanDataSet plan, PlanDataSet.CategoryRow category)
        {
            this.plan = plan;

            TableLayoutPanel table = DialogLayout.CreateTable();
            DialogLayout.AddRow(table, "Name:", nameTextBox);
            DialogLayout.AddRow(table, "Description:", descriptionTextBox);
            DialogLayout.AddRow(table, null, groupedCheckBox);
            DialogLayout.Initialize(this, category == null ? plan.GetResource("NewCategory") : "Category", new Size(400, 180), table, okButton, cancelButton);
            okButton.Click += okButton_Click;

            if (category != null)
            {
                nameTextBox.Text = category["Name"].ToString();
                descriptionTextBox.Text = category["Description"].ToString();
                groupedCheckBox.Checked = category["IsGrouped"].GetBoolean();
            }
            else
            {
                Clear();
            }
        }

        public event EventHandler NewCategory;

        /// <summary>
        /// The category's name.
        /// </summary>
        public string CategoryName
        {
            get { return nameTextBox.Text; }
        }

        /// <summary>
        /// The category's description.
        /// </summary>
        public string CategoryDescription
        {
            get { return descriptionTextBox.Text; }
        }

        /// <summary>
        /// Whether the products of the category are grouped.
        /// </summary>
        public bool CategoryIsGrouped
        {
            get { return groupedCheckBox.Checked; }
        }

        protected override void Clear()
        {
            nameTextBox.Text = plan.GetResource("NewCategory");
            descriptionTextBox.Text = string.Empty;
            groupedCheckBox.Checked = false;
            nameTextBox.SelectAll();
            nameTextBox.Focus();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Accept(NewCategory);
        }
    }
}
