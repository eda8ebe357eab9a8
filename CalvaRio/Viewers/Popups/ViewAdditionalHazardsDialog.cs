using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalvaRio.Core.Services;
using CalvaRio.Data;
using CalvaRio.PlanService;
using CalvaRio.Properties;
using CalvaRio.Services;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// Shows the hazards the online catalogue holds for a product imported from it and the product
    /// lacks, to be added on OK. Picking another catalogue product reconnects the product to it:
    /// the viewer then drops the product's hazards and adds the ticked ones of the new product.
    /// </summary>
    public class ViewAdditionalHazardsDialog : Form
    {
        private readonly Session session;
        private readonly PlanDataSet.ProductRow product;
        private readonly ComboBox onlineProductComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckedListBox hazardsListBox = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Height = 220 };
        private readonly Label hintLabel = new Label { AutoSize = true };
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();
        private ProductDataSet.ProductRow onlineProduct;

        /// <param name="product">A product whose RemoteID and whose category's RemoteID name it in
        /// the catalogue.</param>
        public ViewAdditionalHazardsDialog(Session session, PlanDataSet.ProductRow product)
        {
            this.session = session;
            this.product = product;

            TableLayoutPanel table = DialogLayout.CreateTable();
            DialogLayout.AddRow(table, "Online product:", onlineProductComboBox);
            DialogLayout.AddRow(table, "Hazards:", hazardsListBox);
            DialogLayout.AddRow(table, null, hintLabel);
            DialogLayout.Initialize(this, string.Format("Additional hazards of \"{0}\"", product["Name"]), new Size(480, 320), table, okButton, cancelButton);
            okButton.DialogResult = DialogResult.OK;

            ProductSearchDataSet catalogue = Call(service => service.SearchProduct(string.Empty));
            if (catalogue != null)
            {
                foreach (ProductSearchDataSet.ProductRow row in catalogue.Product.Select(null, "CategoryName, ProductName"))
                {
                    onlineProductComboBox.Items.Add(new ListItem(row, row["CategoryName"] + " - " + row["ProductName"]));
                }
            }
            onlineProductComboBox.SelectedItem = onlineProductComboBox.Items.Cast<ListItem>().FirstOrDefault(item => IsConnectedTo((ProductSearchDataSet.ProductRow)item.Value));
            onlineProductComboBox.SelectedIndexChanged += (sender, e) => LoadHazards();
            LoadHazards();
        }

        /// <summary>
        /// The catalogue product picked instead of the one the product came from, or null.
        /// </summary>
        public ProductDataSet.ProductRow ReconnectToProduct
        {
            get { return onlineProduct != null && !IsConnectedTo(onlineProduct) ? onlineProduct : null; }
        }

        /// <summary>
        /// The ticked hazards, rows of the catalogue's ProductDataSet.ProductHazard.
        /// </summary>
        public IEnumerable SelectedOnlineHazards
        {
            get { return DialogLayout.GetCheckedRows<ProductDataSet.ProductHazardRow>(hazardsListBox); }
        }

        private bool IsConnectedTo(DataRow onlineRow)
        {
            return product.RemoteID.Equals(onlineRow["ProductID"]) && product.CategoryRow.RemoteID.Equals(onlineRow["CategoryID"]);
        }

        /// <summary>
        /// Fetches the picked catalogue product and lists its hazards: for the product's own
        /// catalogue product those no hazard of the product came from, unticked; for another one
        /// all, ticked, since reconnecting replaces the product's hazards.
        /// </summary>
        private void LoadHazards()
        {
            hazardsListBox.Items.Clear();
            onlineProduct = null;

            var picked = DialogLayout.GetSelectedValue(onlineProductComboBox) as ProductSearchDataSet.ProductRow;
            if (picked != null)
            {
                var request = new[] { new ProductCategory { ProductID = picked.ProductID, ProductIDSpecified = true, CategoryID = picked.CategoryID, CategoryIDSpecified = true } };
                ProductDataSet data = Call(service => service.GetProducts(request));
                onlineProduct = data != null && data.Product.Count > 0 ? data.Product[0] : null;
            }

            if (onlineProduct != null)
            {
                bool reconnect = ReconnectToProduct != null;
                var known = new HashSet<object>(product.GetProductHazardRows().Where(hazard => hazard.IsRemote).Select(hazard => (object)hazard.RemoteID));
                var plan = (PlanDataSet)product.Table.DataSet;
                DialogLayout.Fill(hazardsListBox, onlineProduct.GetProductHazardRows().Where(hazard => reconnect || !known.Contains(hazard["ProductHazardID"])),
                    hazard => hazard["Type"] is int ? hazard["Name"] + " - " + plan.GetResource("Hazard" + (HazardType)(int)hazard["Type"]) : hazard["Name"].ToString(),
                    reconnect ? onlineProduct.GetProductHazardRows() : new DataRow[0]);
                hintLabel.Text = reconnect ? "OK reconnects the product to this online product and replaces its hazards with the ticked ones."
                    : hazardsListBox.Items.Count == 0 ? "The product has every hazard of its online product." : "OK adds the ticked hazards to the product.";
            }
            else
            {
                hintLabel.Text = string.Empty;
            }
        }

        /// <summary>
        /// A failed call is reported through the error service and gives null.
        /// </summary>
        private TResult Call<TResult>(Func<PlanServiceClient, TResult> action) where TResult : class
        {
            try
            {
                return Session.Call(session.CreatePlanService(), action);
            }
            catch (Exception ex)
            {
                ServiceManager.Global.GetService<ErrorService>().HandleServiceException(session,
                    Resources.WebServiceUnavailableMainInstruction, Resources.WebServiceUnavailableInstruction, null, ex);
                return null;
            }
        }
    }
}
