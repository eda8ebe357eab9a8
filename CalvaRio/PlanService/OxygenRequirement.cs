namespace CalvaRio.PlanService
{
	/// <summary>
	/// OxygenRequirement enum.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public enum OxygenRequirement
	{
		/// <remarks />
		Aerobe,
		/// <remarks />
		Anaerobe,
		/// <remarks />
		Microaerophilic,
		/// <remarks />
		FacultativeAnaerobe,
	}
}
