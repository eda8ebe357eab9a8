using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace CalvaRio.PlanService
{
	[MessageContract(WrapperName="GetDebugData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetDebugDataRequest
	{
		public GetDebugDataRequest()
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetDebugDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetDebugDataResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public string GetDebugDataResult;
		public GetDebugDataResponse()
		{
		}
		public GetDebugDataResponse(string GetDebugDataResult)
		{
			this.GetDebugDataResult = GetDebugDataResult;
		}
	}
}
