using System.Data;

namespace CalvaRio.PlanService
{
	/// <summary>
	/// Products of the catalogue with their categories and hazards. It holds the process tables and
	/// relations of <see cref="ProcessDataSet"/> too, since a product hazard links to processes and the
	/// processes come along with their own hazards.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public partial class ProductDataSet : ProcessDataSet
	{
		/// <summary>
		/// The base constructor runs first and adds the process tables, so Pathogen,
		/// Question1Measure, WrittenProgram and Process already exist when the relations below are
		/// made.
		/// </summary>
		public ProductDataSet() : base("ProductDataSet")
		{
			this.Tables.Add(this.Category = new CategoryDataTable());
			this.Tables.Add(this.Product = new ProductDataTable());
			this.Tables.Add(this.ProductHazard = new ProductHazardDataTable());
			// The four link tables get no properties. They are reached through the child-row
			// methods of ProductHazardRow or by table name.
			var hazardPathogen = new ProductHazardPathogenDataTable();
			var hazardQuestion1Measure = new ProductHazardQuestion1MeasureDataTable();
			var hazardWrittenProgram = new ProductHazardWrittenProgramDataTable();
			var hazardProcess = new ProductHazardProcessDataTable();
			// Every table is in the set before any relation is made over it.
			this.Tables.AddRange(new DataTable[] { hazardPathogen, hazardQuestion1Measure, hazardWrittenProgram, hazardProcess });

			// The relation names are the keys that the row classes pass to GetParentRow and
			// GetChildRows. Renaming one on only one side makes those calls throw.
			ProductDataTable.Relate(this, "Category_Product", this.Category, this.Product, "CategoryID");
			ProductDataTable.Relate(this, "Product_ProductHazard", this.Product, this.ProductHazard, "ProductID");
			ProductDataTable.Relate(this, "ProductHazard_ProductHazardPathogen", this.ProductHazard, hazardPathogen, "ProductHazardID");
			// Tables["Pathogen"] gives null when no table has that name, so this depends on the
			// base set naming its table exactly so.
			ProductDataTable.Relate(this, "Pathogen_ProductHazardPathogen", this.Tables["Pathogen"], hazardPathogen, "PathogenID");
			ProductDataTable.Relate(this, "ProductHazard_ProductHazardQuestion1Measure", this.ProductHazard, hazardQuestion1Measure, "ProductHazardID");
			ProductDataTable.Relate(this, "Question1Measure_ProductHazardQuestion1Measure", this.Tables["Question1Measure"], hazardQuestion1Measure, "Question1MeasureID");
			ProductDataTable.Relate(this, "ProductHazard_ProductHazardWrittenProgram", this.ProductHazard, hazardWrittenProgram, "ProductHazardID");
			ProductDataTable.Relate(this, "WrittenProgram_ProductHazardWrittenProgram", this.Tables["WrittenProgram"], hazardWrittenProgram, "WrittenProgramID");
			ProductDataTable.Relate(this, "ProductHazard_ProductHazardProcess", this.ProductHazard, hazardProcess, "ProductHazardID");
			// The link matches a process on both ProcessID and PlanTypeID, not on ProcessID alone.
			ProductDataTable.Relate(this, "Process_ProductHazardProcess", this.Process, hazardProcess, "ProcessID", "PlanTypeID");
		}

		public CategoryDataTable Category { get; private set; }

		public ProductDataTable Product { get; private set; }

		public ProductHazardDataTable ProductHazard { get; private set; }

		public class CategoryDataTable : TypedTable<CategoryRow>
		{
			public CategoryDataTable() : base("Category", b => new CategoryRow(b),
				"CategoryID", typeof(int), "Name", typeof(string))
			{
			}
		}

		public class ProductDataTable : TypedTable<ProductRow>
		{
			public ProductDataTable() : base("Product", b => new ProductRow(b),
				"ProductID", typeof(int), "CategoryID", typeof(int), "Name", typeof(string), "Components", typeof(string))
			{
			}
		}

		public class ProductHazardDataTable : TypedTable<ProductHazardRow>
		{
			public ProductHazardDataTable() : base("ProductHazard", b => new ProductHazardRow(b),
				"ProductHazardID", typeof(int), "ProductID", typeof(int), "Name", typeof(string), "Description", typeof(string),
				"Type", typeof(int), "ConsiderTransport", typeof(bool), "Question0", typeof(bool), "Question1", typeof(bool),
				"Question1Description", typeof(string), "Question1Form9", typeof(bool), "Question2", typeof(bool),
				"Question2Description", typeof(string), "Question3", typeof(bool), "Question4", typeof(bool))
			{
			}
		}

		public class ProductHazardPathogenDataTable : TypedTable<ProductHazardPathogenRow>
		{
			public ProductHazardPathogenDataTable() : base("ProductHazardPathogen", b => new ProductHazardPathogenRow(b),
				"ProductHazardID", typeof(int), "PathogenID", typeof(int))
			{
			}
		}

		public class ProductHazardQuestion1MeasureDataTable : TypedTable<ProductHazardQuestion1MeasureRow>
		{
			public ProductHazardQuestion1MeasureDataTable() : base("ProductHazardQuestion1Measure", b => new ProductHazardQuestion1MeasureRow(b),
				"ProductHazardID", typeof(int), "Question1MeasureID", typeof(int))
			{
			}
		}

		public class ProductHazardWrittenProgramDataTable : TypedTable<ProductHazardWrittenProgramRow>
		{
			public ProductHazardWrittenProgramDataTable() : base("ProductHazardWrittenProgram", b => new ProductHazardWrittenProgramRow(b),
				"ProductHazardID", typeof(int), "WrittenProgramID", typeof(int))
			{
			}
		}

		public class ProductHazardProcessDataTable : TypedTable<ProductHazardProcessRow>
		{
			public ProductHazardProcessDataTable() : base("ProductHazardProcess", b => new ProductHazardProcessRow(b),
				"ProductHazardID", typeof(int), "PlanTypeID", typeof(int), "ProcessID", typeof(int))
			{
			}
		}

		public class CategoryRow : DataRow
		{
			internal CategoryRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int CategoryID
			{
				// The cast throws InvalidCastException when the column holds DBNull. The same
				// holds for every getter of these row classes.
				get { return (int)this["CategoryID"]; }
			}

			public string Name
			{
				get { return (string)this["Name"]; }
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

			public string Name
			{
				get { return (string)this["Name"]; }
			}

			public CategoryRow CategoryRow
			{
				// Null when no Category row has this CategoryID.
				get { return (CategoryRow)this.GetParentRow("Category_Product"); }
			}

			public ProductHazardRow[] GetProductHazardRows()
			{
				// The cast holds only while the child table builds its row arrays as
				// ProductHazardRow[]. A product with no hazards gives an empty array.
				return (ProductHazardRow[])this.GetChildRows("Product_ProductHazard");
			}
		}

		public class ProductHazardRow : DataRow
		{
			internal ProductHazardRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int ProductHazardID
			{
				get { return (int)this["ProductHazardID"]; }
			}

			public bool ConsiderTransport
			{
				get { return (bool)this["ConsiderTransport"]; }
			}

			public ProductHazardPathogenRow[] GetProductHazardPathogenRows()
			{
				return (ProductHazardPathogenRow[])this.GetChildRows("ProductHazard_ProductHazardPathogen");
			}

			public ProductHazardQuestion1MeasureRow[] GetProductHazardQuestion1MeasureRows()
			{
				return (ProductHazardQuestion1MeasureRow[])this.GetChildRows("ProductHazard_ProductHazardQuestion1Measure");
			}

			public ProductHazardWrittenProgramRow[] GetProductHazardWrittenProgramRows()
			{
				return (ProductHazardWrittenProgramRow[])this.GetChildRows("ProductHazard_ProductHazardWrittenProgram");
			}

			public ProductHazardProcessRow[] GetProductHazardProcessRows()
			{
				return (ProductHazardProcessRow[])this.GetChildRows("ProductHazard_ProductHazardProcess");
			}
		}

		public class ProductHazardPathogenRow : DataRow
		{
			internal ProductHazardPathogenRow(DataRowBuilder rb) : base(rb)
			{
			}

			/// <summary>
			/// Typed as DataRow because the Pathogen table is reached only by name here.
			/// </summary>
			public DataRow PathogenRow
			{
				get { return this.GetParentRow("Pathogen_ProductHazardPathogen"); }
			}
		}

		public class ProductHazardQuestion1MeasureRow : DataRow
		{
			internal ProductHazardQuestion1MeasureRow(DataRowBuilder rb) : base(rb)
			{
			}

			public DataRow Question1MeasureRow
			{
				get { return this.GetParentRow("Question1Measure_ProductHazardQuestion1Measure"); }
			}
		}

		public class ProductHazardWrittenProgramRow : DataRow
		{
			internal ProductHazardWrittenProgramRow(DataRowBuilder rb) : base(rb)
			{
			}

			public DataRow WrittenProgramRow
			{
				get { return this.GetParentRow("WrittenProgram_ProductHazardWrittenProgram"); }
			}
		}

		public class ProductHazardProcessRow : DataRow
		{
			internal ProductHazardProcessRow(DataRowBuilder rb) : base(rb)
			{
			}

			public int PlanTypeID
			{
				get { return (int)this["PlanTypeID"]; }
			}

			public int ProcessID
			{
				get { return (int)this["ProcessID"]; }
			}

			/// <summary>
			/// Null when no process has both this ProcessID and this PlanTypeID.
			/// </summary>
			public ProcessRow ProcessRowParent
			{
				get { return (ProcessRow)this.GetParentRow("Process_ProductHazardProcess"); }
			}
		}
	}
}
