using System.Data;

namespace CalvaRio.PlanService
{
	/// <summary>
	/// The result of a process search: one row per process and plan type, with both names.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public partial class ProcessSearchDataSet : DataSet
	{
		public ProcessSearchDataSet()
		{
			this.DataSetName = "ProcessSearchDataSet";
			this.Process = this.Tables.Add("Process");
			ProcessDataSet.ProcessDataTable.AddColumns(this.Process, "ProcessID", typeof(int), "PlanTypeID", typeof(int),
				"ProcessName", typeof(string), "PlanTypeName", typeof(string));
		}

		public DataTable Process { get; private set; }
	}

	/// <summary>
	/// The result of a hazard search: the catalogue's product hazards (ProductID) or process hazards
	/// (ProcessID and PlanTypeID).
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public partial class HazardSearchDataSet : DataSet
	{
		public HazardSearchDataSet()
		{
			this.DataSetName = "HazardSearchDataSet";
			this.Hazard = this.Tables.Add("Hazard");
			ProcessDataSet.ProcessDataTable.AddColumns(this.Hazard, "HazardID", typeof(int), "ProductID", typeof(int), "ProcessID", typeof(int),
				"PlanTypeID", typeof(int), "Name", typeof(string), "Type", typeof(int));
		}

		public DataTable Hazard { get; private set; }
	}
}
