// Stand-in: the catalogue of the stand-in server, read from its data file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CalvaRio.PlanService;

namespace PlanServer
{
	/// <summary>
	/// The tables of <see cref="ProductDataSet"/> with the server's own: plan types, form 1 fields and
	/// the installer package. In the data file every row is one element
	/// and every column an attribute.
	/// </summary>
	public class Catalogue : ProductDataSet
	{
		public Catalogue(string path)
		{
			this.Tables.Add("PlanType").Columns.AddRange(new[] { new DataColumn("PlanTypeID", typeof(int)), new DataColumn("Name"), new DataColumn("ConsiderTransport", typeof(bool)) });
			this.Tables.Add("Form1Field").Columns.AddRange(new[] { new DataColumn("Form1FieldID", typeof(int)), new DataColumn("Name"), new DataColumn("Index", typeof(int)) });
			this.Tables.Add("Package").Columns.AddRange(new[] { new DataColumn("File") });
			foreach (DataTable table in this.Tables)
			{
				foreach (DataColumn column in table.Columns)
				{
					column.ColumnMapping = MappingType.Attribute;
				}
			}
			this.ReadXml(path, XmlReadMode.IgnoreSchema);
		}

		public PlanType[] GetPlanTypes()
		{
			return this.Tables["PlanType"].AsEnumerable().Select(r => new PlanType
			{
				ID = (int)r["PlanTypeID"], Name = (string)r["Name"], ConsiderTransport = (bool)r["ConsiderTransport"]
			}).ToArray();
		}

		public Question1Measure[] GetQuestion1Measures()
		{
			return this.Tables["Question1Measure"].AsEnumerable().Select(r => new Question1Measure
			{
				ID = (int)r["Question1MeasureID"], Name = (string)r["Name"]
			}).ToArray();
		}

		/// <summary>
		/// The products whose name or category name holds the search string, whatever its case; an empty
		/// string finds them all.
		/// </summary>
		public ProductSearchDataSet SearchProduct(string searchString)
		{
			var result = new ProductSearchDataSet();
			foreach (ProductRow product in this.Product)
			{
				string categoryName = product.CategoryRow.Name;
				if (product.Name.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0
					|| categoryName.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					result.Product.Rows.Add(product.ProductID, product.CategoryID, product.Name, categoryName);
				}
			}
			return result;
		}

		/// <summary>
		/// The requested products with their categories and hazards, and the processes their hazards name
		/// (see <see cref="CopyProcesses"/>).
		/// </summary>
		public ProductDataSet GetProducts(ProductCategory[] products)
		{
			var result = new ProductDataSet();
			Copy(this.Product, result.Product, r => products.Any(p => p.ProductID == (int)r["ProductID"] && p.CategoryID == (int)r["CategoryID"]));
			Copy(this.Category, result.Category, r => Has(result.Product, "CategoryID", r["CategoryID"]));
			Copy(this.ProductHazard, result.ProductHazard, r => Has(result.Product, "ProductID", r["ProductID"]));
			foreach (string link in new[] { "ProductHazardPathogen", "ProductHazardQuestion1Measure", "ProductHazardWrittenProgram", "ProductHazardProcess" })
			{
				Copy(this.Tables[link], result.Tables[link], r => Has(result.ProductHazard, "ProductHazardID", r["ProductHazardID"]));
			}

			CopyProcesses(result, result.Tables["ProductHazardProcess"].AsEnumerable());
			return result;
		}

		/// <summary>
		/// The processes of the catalogue whose name holds the search string, whatever its case, under the
		/// given plan types (all when none are given), with the names of both.
		/// </summary>
		public ProcessSearchDataSet SearchProcess(string searchString, int[] planTypeIDs)
		{
			var result = new ProcessSearchDataSet();
			foreach (ProcessRow process in this.Process)
			{
				if ((planTypeIDs == null || planTypeIDs.Contains(process.PlanTypeID))
					&& process.Name.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					DataRow planType = this.Tables["PlanType"].AsEnumerable().FirstOrDefault(r => (int)r["PlanTypeID"] == process.PlanTypeID);
					result.Process.Rows.Add(process.ProcessID, process.PlanTypeID, process.Name, planType == null ? null : planType["Name"]);
				}
			}
			return result;
		}

		/// <summary>
		/// The processes asked for by ID and plan type, as <see cref="GetProducts"/> gives a product's.
		/// </summary>
		public ProcessDataSet GetProcesses(ProcessPlanType[] processes)
		{
			var result = new ProcessDataSet();
			CopyProcesses(result, this.Process.Where(r => processes.Any(p => p.ProcessID == r.ProcessID && p.PlanTypeID == r.PlanTypeID)));
			return result;
		}

		/// <summary>
		/// All product hazards of the catalogue, or all its process hazards.
		/// </summary>
		public HazardSearchDataSet SearchHazard(bool searchingProductHazard)
		{
			var result = new HazardSearchDataSet();
			if (searchingProductHazard)
			{
				foreach (DataRow hazard in this.ProductHazard.Rows)
				{
					result.Hazard.Rows.Add(hazard["ProductHazardID"], hazard["ProductID"], null, null, hazard["Name"], hazard["Type"]);
				}
			}
			else
			{
				foreach (DataRow hazard in this.ProcessHazard.Rows)
				{
					result.Hazard.Rows.Add(hazard["ProcessHazardID"], null, hazard["ProcessID"], hazard["PlanTypeID"], hazard["Name"], hazard["Type"]);
				}
			}
			return result;
		}

		/// <summary>
		/// Copies the given processes (rows with ProcessID and PlanTypeID) and, in turn, the processes their
		/// hazards name, with those hazards; then the pathogens, measures, written programs and process
		/// controls all the result's hazards link to.
		/// </summary>
		private void CopyProcesses(ProcessDataSet result, IEnumerable<DataRow> from)
		{
			Func<DataRow, string> processKey = r => r["ProcessID"] + "/" + r["PlanTypeID"];
			var processes = new HashSet<string>(from.Select(processKey));
			int count;
			do
			{
				count = processes.Count;
				var hazards = this.ProcessHazard.Where(h => processes.Contains(processKey(h))).Select(h => h["ProcessHazardID"]).ToList();
				processes.UnionWith(this.Tables["ProcessHazardProcess"].AsEnumerable().Where(r => hazards.Contains(r["ProcessHazardID"])).Select(processKey));
			}
			while (count != processes.Count);
			Copy(this.Process, result.Process, r => processes.Contains(processKey(r)));
			Copy(this.ProcessHazard, result.ProcessHazard, r => processes.Contains(processKey(r)));
			foreach (string link in new[] { "ProcessHazardPathogen", "ProcessHazardQuestion1Measure", "ProcessHazardWrittenProgram", "ProcessHazardProcess", "ProcessHazardProcessControl" })
			{
				Copy(this.Tables[link], result.Tables[link], r => Has(result.ProcessHazard, "ProcessHazardID", r["ProcessHazardID"]));
			}

			foreach (string table in new[] { "Pathogen", "Question1Measure", "WrittenProgram", "ProcessControl" })
			{
				string id = table + "ID";
				Copy(this.Tables[table], result.Tables[table], r => result.Tables.Cast<DataTable>().Any(
					t => t.TableName.EndsWith(table) && t.TableName != table && Has(t, id, r[id])));
			}
		}

		private static bool Has(DataTable table, string column, object value)
		{
			return table.AsEnumerable().Any(r => r[column].Equals(value));
		}

		private static void Copy(DataTable from, DataTable to, Func<DataRow, bool> keep)
		{
			foreach (DataRow row in from.Rows)
			{
				if (keep(row))
				{
					to.ImportRow(row);
				}
			}
		}
	}
}
