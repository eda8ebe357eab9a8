using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace CalvaRio.PlanService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPlanTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPlanTypesRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPlanTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPlanTypesResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public PlanType[] GetPlanTypesResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessControls", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessControlsRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessControlsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessControlsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public ProcessControl[] GetProcessControlsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetNewPlanData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetNewPlanDataRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetNewPlanDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetNewPlanDataResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public NewPlanData GetNewPlanDataResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetAliases", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetAliasesRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetAliasesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetAliasesResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public User[] GetAliasesResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="AuthenticateUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class AuthenticateUserRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="AuthenticateUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class AuthenticateUserResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public License AuthenticateUserResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetWatermark", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetWatermarkRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetWatermarkResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetWatermarkResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public byte[] GetWatermarkResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPlans", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPlansRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPlansResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPlansResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public DataPlan[] GetPlansResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPlanData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPlanDataRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public int planID;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPlanDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPlanDataResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public byte[] GetPlanDataResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SavePlan", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SavePlanRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public DataPlan plan;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public byte[] data;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SavePlanResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SavePlanResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public bool SavePlanResult;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public DataPlan plan;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="DeletePlan", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class DeletePlanRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public DataPlan plan;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="DeletePlanResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class DeletePlanResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public bool DeletePlanResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTemplates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTemplatesRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTemplatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTemplatesResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public PlanTemplate[] GetTemplatesResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTemplateData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTemplateDataRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public int templateID;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTemplateDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTemplateDataResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public byte[] GetTemplateDataResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetLastException", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetLastExceptionRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetLastExceptionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetLastExceptionResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public System.Exception GetLastExceptionResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetLastExceptionMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetLastExceptionMessageRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetLastExceptionMessageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetLastExceptionMessageResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public string GetLastExceptionMessageResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SearchProduct", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SearchProductRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public string searchString;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SearchProductResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SearchProductResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public ProductSearchDataSet SearchProductResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProducts", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProductsRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public ProductCategory[] products;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProductsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProductsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public ProductDataSet GetProductsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetCategoryTranslationByIds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetCategoryTranslationByIdsRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public int[] categoryIds;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public string fromLanguage;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public string toLanguage;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetCategoryTranslationByIdsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetCategoryTranslationByIdsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public Category[] GetCategoryTranslationByIdsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProductTranslationByIds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProductTranslationByIdsRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public int[] productIds;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public string fromLanguage;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public string toLanguage;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProductTranslationByIdsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProductTranslationByIdsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public Product[] GetProductTranslationByIdsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProductHazardTranslationByIds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProductHazardTranslationByIdsRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public int[] hazardIds;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public string fromLanguage;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public string toLanguage;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProductHazardTranslationByIdsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProductHazardTranslationByIdsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public ProductHazard[] GetProductHazardTranslationByIdsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SearchProcess", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SearchProcessRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public string searchString;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public int[] planTypeIDs;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SearchProcessResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SearchProcessResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public ProcessSearchDataSet SearchProcessResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcesses", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessesRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public ProcessPlanType[] processes;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessesResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public ProcessDataSet GetProcessesResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessesByName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessesByNameRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public ProcessNamePlanType[] processes;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessesByNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessesByNameResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public ProcessDataSet GetProcessesByNameResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessTranslationByIds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessTranslationByIdsRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public int[] processIds;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public string fromLanguage;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public string toLanguage;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessTranslationByIdsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessTranslationByIdsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public Process[] GetProcessTranslationByIdsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessHazardTranslationByIds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessHazardTranslationByIdsRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public int[] hazardIds;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public string fromLanguage;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public string toLanguage;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessHazardTranslationByIdsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessHazardTranslationByIdsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public ProcessHazard[] GetProcessHazardTranslationByIdsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessHazardTranslationByProcessIds", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessHazardTranslationByProcessIdsRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public int[] processIdIds;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public string fromLanguage;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public string toLanguage;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessHazardTranslationByProcessIdsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessHazardTranslationByProcessIdsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public ProcessHazard[] GetProcessHazardTranslationByProcessIdsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SearchHazard", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SearchHazardRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public bool searchingProductHazard;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SearchHazardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SearchHazardResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public HazardSearchDataSet SearchHazardResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTranslations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTranslationsRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public string fromLanguage;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public string toLanguage;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTranslationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTranslationsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public byte[] GetTranslationsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTranslationsDummy", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTranslationsDummyRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public string fromLanguage;
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public string toLanguage;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTranslationsDummyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTranslationsDummyResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlElementAttribute(IsNullable=true)]
		public TranslationContent GetTranslationsDummyResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetForm1Fields", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetForm1FieldsRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetForm1FieldsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetForm1FieldsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public Form1Field[] GetForm1FieldsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetWrittenPrograms", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetWrittenProgramsRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetWrittenProgramsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetWrittenProgramsResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public WrittenProgram[] GetWrittenProgramsResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPathogens", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPathogensRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPathogensResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPathogensResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public Pathogen[] GetPathogensResult;
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetQuestion1Measures", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetQuestion1MeasuresRequest
	{
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetQuestion1MeasuresResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetQuestion1MeasuresResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		[XmlArrayItemAttribute(IsNullable=false)]
		public Question1Measure[] GetQuestion1MeasuresResult;
	}
}
