namespace CalvaRio.PlanService
{
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class NewPlanData
	{
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 0)]
		public Question1Measure[] Question1Measures { get; set; }
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
		public Pathogen[] Pathogens { get; set; }
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 2)]
		public WrittenProgram[] WrittenPrograms { get; set; }
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 3)]
		public PlanType[] PlanTypes { get; set; }
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 4)]
		public ProcessControl[] ProcessControls { get; set; }
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 5)]
		public Form1Field[] Form1Fields { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class PlanType
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int ID { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public string Name { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public bool ConsiderTransport { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class Question1Measure
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int ID { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public string Name { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class Pathogen
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int ID { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public string Name { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public bool IsVirus { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class WrittenProgram
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int ID { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public string Program { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
		public string Element { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
		public string SubElement { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
		public string Item { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
		public string ItemName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
		public string Justification { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class ProcessControl
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int ID { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public string Code { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
		public string Identifier { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
		public string Name { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
		public string Description { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class Form1Field
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int ID { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public string Name { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public int Index { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class ProductCategory
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int ProductID { get; set; }
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ProductIDSpecified { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public int CategoryID { get; set; }
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CategoryIDSpecified { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class ProcessPlanType
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int ProcessID { get; set; }
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ProcessIDSpecified { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public int PlanTypeID { get; set; }
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PlanTypeIDSpecified { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class ProcessNamePlanType
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string Name { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public int PlanTypeID { get; set; }
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PlanTypeIDSpecified { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.Service.PlanBuilder")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class PlanTemplate
	{
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class License
	{
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
		public string LicenseId { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public Client Client { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public LicenseType Type { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public System.DateTime Expiration { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public int MaximumAccount { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public int MaximumPlanPerAccount { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public bool IsActive { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
		public string Description { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public bool HasWaterMark { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class Client
	{
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
		public string CompanyName { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public string Name { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class User
	{
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class DataPlan
	{
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
		public int? PlanID { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
		public string Name { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public System.DateTime Date { get; set; }
		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public bool IsReadOnly { get; set; }
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class Category
	{
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class Product
	{
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class ProductHazard
	{
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class Process
	{
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class ProcessHazard
	{
	}
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public partial class TranslationContent
	{
	}
}
