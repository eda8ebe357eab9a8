using System.Data;

namespace CalvaRio.PlanService
{
	/// <summary>
	/// The result of a process search. No table of it is read by the program yet.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public partial class ProcessSearchDataSet : DataSet
	{
		public ProcessSearchDataSet()
		{
			this.DataSetName = "ProcessSearchDataSet";
		}
	}

	/// <summary>
	/// The result of a hazard search. No table of it is read by the program yet.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public partial class HazardSearchDataSet : DataSet
	{
		public HazardSearchDataSet()
		{
			this.DataSetName = "HazardSearchDataSet";
		}
	}
}
