using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalvaRio.Data;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// Picks the category a product moves to, among the categories other than its own. The viewer
    /// moves the product on OK.
    /// </summary>
    public class MoveProductDialog : Form
    {
        private readonly ListBox categoriesListBox = new ListBox { IntegralHeight = false };
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public MoveProductDialog(PlanDataSet.ProductRow product, PlanDataSet.CategoryDataTable categories)
        {
            TableLayoutPanel table = DialogLayout.CreateTable();
            DialogLayout.AddRow(table, null, new Label { Text = string.Format("Move \"{0}\" to the category:", product["Name"]), AutoSize = true });
            DialogLayout.AddRow(table, null, categoriesListBox);
            categoriesListBox.Height = 200;
            DialogLayout.Initialize(this, "Move product", new Size(360, 270), table, okButton, cancelButton);

            // The null filter takes every current row, sorted by the Index column.
            foreach (DataRow category in categories.Select(null, "Index"))
            {
                // Reference comparison leaves out the product's current category; if it has none,
                // every category is listed.
                if (category != product.CategoryRow)
                {
                    categoriesListBox.Items.Add(new ListItem(category, category["FullName"].ToString()));
                }
            }

            // OK stays disabled until a category is picked, so an OK result comes with a non-null
            // SelectedCategory.
            okButton.Enabled = false;
            okButton.DialogResult = DialogResult.OK;
            categoriesListBox.SelectedIndexChanged += (sender, e) => okButton.Enabled = categoriesListBox.SelectedItem != null;
            categoriesListBox.DoubleClick += (sender, e) =>
            {
                // The null check keeps a double-click from closing with OK while nothing is
                // selected.
                if (categoriesListBox.SelectedItem != null) DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// The category the product moves to; null while none is selected.
        /// </summary>
        public PlanDataSet.CategoryRow SelectedCategory
        {
            get { return DialogLayout.GetSelectedValue(categoriesListBox) as PlanDataSet.CategoryRow; }
        }
    }
}
