using System;

namespace CalvaRio.PlanService
{
	/// <summary>
	/// Permission level.
	/// </summary> 
	[System.Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	public enum PermissionLevel
	{		
		/// <remarks />	
      	[System.Xml.Serialization.XmlEnumAttribute("All")]
		All,				
		/// <remarks />	
       	[System.Xml.Serialization.XmlEnumAttribute("ReadAndPrint")]
		ReadAndPrint,			
		/// <remarks />	
       	[System.Xml.Serialization.XmlEnumAttribute("Read")]
		Read,
	}
}
