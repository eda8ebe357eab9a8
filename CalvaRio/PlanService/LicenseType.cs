using System;

namespace CalvaRio.PlanService
{
	/// <summary>
	/// LicenseType enum.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public enum LicenseType
	{
		/// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("Demonstration")]
		Demonstration,
		/// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("Enterprise")]
		Enterprise,
		/// <remarks />
		[System.Xml.Serialization.XmlEnumAttribute("Academic")]
		Academic,
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("Government")]
        Government,
	}
}
