using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalvaRio.Data;
using CalvaRio.Properties;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// Name, description, components, category and linked product of a product. The viewer writes
    /// the values to the plan: on OK for an edited product, on NewProduct for each product entered
    /// in continuous mode. A new product without a category goes to a new category the viewer
    /// creates and sets back through <see cref="Category"/>.
    /// </summary>
    public class ProductDialog : EntryDialog
    {
        private readonly PlanDataSet plan;
        private readonly PlanDataSet.ProductRow product;
        private readonly TextBox nameTextBox = new TextBox();
        private readonly TextBox descriptionTextBox = DialogLayout.CreateMultilineTextBox(60);
        private readonly TextBox componentsTextBox = DialogLayout.CreateMultilineTextBox(60);
        private readonly ComboBox categoryComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox linkedProductComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private PlanDataSet.CategoryRow category;
        private bool filling;

        public ProductDialog(PlanDataSet plan, PlanDataSet.ProductRow product)
        {
            this.plan = plan;
            this.product = product;

            TableLayoutPanel table = DialogLayout.CreateTable();
            DialogLayout.AddRow(table, "Name:", nameTextBox);
            DialogLayout.AddRow(table, "Description:", descriptionTextBox);
            DialogLayout.AddRow(table, "Components:", componentsTextBox);
            DialogLayout.AddRow(table, "Category:", categoryComboBox);
            DialogLayout.AddRow(table, "Linked to:", linkedProductComboBox);
            DialogLayout.Initialize(this, Resources.Product, new Size(420, 260), table, okButton, cancelButton);
            okButton.Click += okButton_Click;
            categoryComboBox.SelectedIndexChanged += (sender, e) =>
            {
                if (!filling) category = DialogLayout.GetSelectedValue(categoryComboBox) as PlanDataSet.CategoryRow;
            };

            linkedProductComboBox.Items.Add(new ListItem(null, string.Empty));
            foreach (PlanDataSet.ProductRow linkable in GetLinkableProducts(plan, product))
            {
                linkedProductComboBox.Items.Add(new ListItem(linkable, linkable["FullName"].ToString()));
            }

            if (product != null)
            {
                nameTextBox.Text = product["Name"].ToString();
                descriptionTextBox.Text = product["Description"].ToString();
                componentsTextBox.Text = product["Components"].ToString();
                // Moving a product to another category is the move dialog's job.
                categoryComboBox.Enabled = false;
                Category = product.CategoryRow;
                DialogLayout.Select(linkedProductComboBox, product.LinkedProductRow);
            }
            else
            {
                Clear();
            }
        }

        /// <summary>
        /// The products another product can be linked to: those not themselves linked, since a
        /// group has one master product, less the product itself. A master's group members are
        /// linked, so they are never offered to it.
        /// </summary>
        internal static IEnumerable<PlanDataSet.ProductRow> GetLinkableProducts(PlanDataSet plan, PlanDataSet.ProductRow product)
        {
            return plan.Product.Select("LinkedProductID IS NULL", "CategoryIndex, Index")
                .Cast<PlanDataSet.ProductRow>()
                .Where(row => row != product);
        }

        public event EventHandler NewProduct;

        /// <summary>
        /// The product's category; null stands for a new category. The viewer may set a category
        /// row it has not yet added to the plan, and reads that row back.
        /// </summary>
        public PlanDataSet.CategoryRow Category
        {
            get { return category; }
            set
            {
                category = value;
                FillCategories();
            }
        }

        /// <summary>
        /// Lists the plan's categories, and the category set when the plan does not hold it yet,
        /// with the category selected.
        /// </summary>
        private void FillCategories()
        {
            filling = true;
            categoryComboBox.Items.Clear();
            categoryComboBox.Items.Add(new ListItem(null, plan.GetResource("NewCategory")));
            foreach (DataRow row in plan.Category.Select(null, "Index"))
            {
                categoryComboBox.Items.Add(new ListItem(row, row["FullName"].ToString()));
            }
            if (category != null && category.RowState == DataRowState.Detached)
            {
                categoryComboBox.Items.Add(new ListItem(category, category["Name"].ToString()));
            }
            DialogLayout.Select(categoryComboBox, category);
            filling = false;
        }

        /// <summary>
        /// The product's name.
        /// </summary>
        public string ProductName
        {
            get { return nameTextBox.Text; }
        }

        /// <summary>
        /// The product's description.
        /// </summary>
        public string ProductDescription
        {
            get { return descriptionTextBox.Text; }
        }

        /// <summary>
        /// The product's components.
        /// </summary>
        public string ProductComponents
        {
            get { return componentsTextBox.Text; }
        }

        /// <summary>
        /// The product this one is linked to, or null for none.
        /// </summary>
        public PlanDataSet.ProductRow ProductLinkedProduct
        {
            get { return DialogLayout.GetSelectedValue(linkedProductComboBox) as PlanDataSet.ProductRow; }
        }

        protected override void Clear()
        {
            // A category the viewer has added for the last product is listed under its name now.
            FillCategories();
            nameTextBox.Text = plan.GetResource("NewProduct");
            descriptionTextBox.Text = string.Empty;
            componentsTextBox.Text = string.Empty;
            linkedProductComboBox.SelectedIndex = 0;
            nameTextBox.SelectAll();
            nameTextBox.Focus();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Accept(NewProduct);
        }
    }
}
