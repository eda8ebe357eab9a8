using System.Data;

namespace CalvaRio.PlanService
{
	/// <summary>
	/// The result of a product search: one row per product and category, with both names.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public partial class ProductSearchDataSet : DataSet
	{
		public ProductSearchDataSet()
		{
			this.DataSetName = "ProductSearchDataSet";
			this.Tables.Add(this.Product = new ProductDataTable());
		}

		public ProductDataTable Product { get; private set; }

		public class ProductDataTable : TypedTable<ProductRow>
		{
			/// <summary>
			/// Product and category names each get their own column, as one search row carries
			/// both; ProductDataSet.Product has a single Name.
			/// </summary>
			public ProductDataTable() : base("Product", b => new ProductRow(b),
				"ProductID", typeof(int), "CategoryID", typeof(int), "ProductName", typeof(string), "CategoryName", typeof(string))
			{
			}
		}

		public class ProductRow : DataRow
		{
			internal ProductRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int ProductID
			{
				get { return (int)this["ProductID"]; }
			}

			public int CategoryID
			{
				get { return (int)this["CategoryID"]; }
			}
		}
	}
}
