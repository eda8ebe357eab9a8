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
		public GetPlanTypesRequest()
		{
		}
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
		public GetPlanTypesResponse()
		{
		}
		public GetPlanTypesResponse(PlanType[] GetPlanTypesResult)
		{
			this.GetPlanTypesResult = GetPlanTypesResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetProcessControls", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetProcessControlsRequest
	{
		public GetProcessControlsRequest()
		{
		}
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
		public GetProcessControlsResponse()
		{
		}
		public GetProcessControlsResponse(ProcessControl[] GetProcessControlsResult)
		{
			this.GetProcessControlsResult = GetProcessControlsResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetNewPlanData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetNewPlanDataRequest
	{
		public GetNewPlanDataRequest()
		{
		}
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
		public GetNewPlanDataResponse()
		{
		}
		public GetNewPlanDataResponse(NewPlanData GetNewPlanDataResult)
		{
			this.GetNewPlanDataResult = GetNewPlanDataResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetAliases", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetAliasesRequest
	{
		public GetAliasesRequest()
		{
		}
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
		public GetAliasesResponse()
		{
		}
		public GetAliasesResponse(User[] GetAliasesResult)
		{
			this.GetAliasesResult = GetAliasesResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="AuthenticateUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class AuthenticateUserRequest
	{
		public AuthenticateUserRequest()
		{
		}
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
		public AuthenticateUserResponse()
		{
		}
		public AuthenticateUserResponse(License AuthenticateUserResult)
		{
			this.AuthenticateUserResult = AuthenticateUserResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetWatermark", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetWatermarkRequest
	{
		public GetWatermarkRequest()
		{
		}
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
		public GetWatermarkResponse()
		{
		}
		public GetWatermarkResponse(byte[] GetWatermarkResult)
		{
			this.GetWatermarkResult = GetWatermarkResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPlans", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPlansRequest
	{
		public GetPlansRequest()
		{
		}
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
		public GetPlansResponse()
		{
		}
		public GetPlansResponse(DataPlan[] GetPlansResult)
		{
			this.GetPlansResult = GetPlansResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPlanData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPlanDataRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public int planID;
		public GetPlanDataRequest()
		{
		}
		public GetPlanDataRequest(int planID)
		{
			this.planID = planID;
		}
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
		public GetPlanDataResponse()
		{
		}
		public GetPlanDataResponse(byte[] GetPlanDataResult)
		{
			this.GetPlanDataResult = GetPlanDataResult;
		}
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
		public SavePlanRequest()
		{
		}
		public SavePlanRequest(DataPlan plan, byte[] data)
		{
			this.plan = plan;
			this.data = data;
		}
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
		public SavePlanResponse()
		{
		}
		public SavePlanResponse(bool SavePlanResult, DataPlan plan)
		{
			this.SavePlanResult = SavePlanResult;
			this.plan = plan;
		}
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
		public DeletePlanRequest()
		{
		}
		public DeletePlanRequest(DataPlan plan)
		{
			this.plan = plan;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="DeletePlanResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class DeletePlanResponse
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public bool DeletePlanResult;
		public DeletePlanResponse()
		{
		}
		public DeletePlanResponse(bool DeletePlanResult)
		{
			this.DeletePlanResult = DeletePlanResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTemplates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTemplatesRequest
	{
		public GetTemplatesRequest()
		{
		}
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
		public GetTemplatesResponse()
		{
		}
		public GetTemplatesResponse(PlanTemplate[] GetTemplatesResult)
		{
			this.GetTemplatesResult = GetTemplatesResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetTemplateData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetTemplateDataRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public int templateID;
		public GetTemplateDataRequest()
		{
		}
		public GetTemplateDataRequest(int templateID)
		{
			this.templateID = templateID;
		}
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
		public GetTemplateDataResponse()
		{
		}
		public GetTemplateDataResponse(byte[] GetTemplateDataResult)
		{
			this.GetTemplateDataResult = GetTemplateDataResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetLastException", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetLastExceptionRequest
	{
		public GetLastExceptionRequest()
		{
		}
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
		public GetLastExceptionResponse()
		{
		}
		public GetLastExceptionResponse(System.Exception GetLastExceptionResult)
		{
			this.GetLastExceptionResult = GetLastExceptionResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetLastExceptionMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetLastExceptionMessageRequest
	{
		public GetLastExceptionMessageRequest()
		{
		}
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
		public GetLastExceptionMessageResponse()
		{
		}
		public GetLastExceptionMessageResponse(string GetLastExceptionMessageResult)
		{
			this.GetLastExceptionMessageResult = GetLastExceptionMessageResult;
		}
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
		public SearchProductRequest()
		{
		}
		public SearchProductRequest(string searchString)
		{
			this.searchString = searchString;
		}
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
		public SearchProductResponse()
		{
		}
		public SearchProductResponse(ProductSearchDataSet SearchProductResult)
		{
			this.SearchProductResult = SearchProductResult;
		}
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
		public GetProductsRequest()
		{
		}
		public GetProductsRequest(ProductCategory[] products)
		{
			this.products = products;
		}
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
		public GetProductsResponse()
		{
		}
		public GetProductsResponse(ProductDataSet GetProductsResult)
		{
			this.GetProductsResult = GetProductsResult;
		}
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
		public GetCategoryTranslationByIdsRequest()
		{
		}
		public GetCategoryTranslationByIdsRequest(int[] categoryIds, string fromLanguage, string toLanguage)
		{
			this.categoryIds = categoryIds;
			this.fromLanguage = fromLanguage;
			this.toLanguage = toLanguage;
		}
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
		public GetCategoryTranslationByIdsResponse()
		{
		}
		public GetCategoryTranslationByIdsResponse(Category[] GetCategoryTranslationByIdsResult)
		{
			this.GetCategoryTranslationByIdsResult = GetCategoryTranslationByIdsResult;
		}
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
		public GetProductTranslationByIdsRequest()
		{
		}
		public GetProductTranslationByIdsRequest(int[] productIds, string fromLanguage, string toLanguage)
		{
			this.productIds = productIds;
			this.fromLanguage = fromLanguage;
			this.toLanguage = toLanguage;
		}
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
		public GetProductTranslationByIdsResponse()
		{
		}
		public GetProductTranslationByIdsResponse(Product[] GetProductTranslationByIdsResult)
		{
			this.GetProductTranslationByIdsResult = GetProductTranslationByIdsResult;
		}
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
		public GetProductHazardTranslationByIdsRequest()
		{
		}
		public GetProductHazardTranslationByIdsRequest(int[] hazardIds, string fromLanguage, string toLanguage)
		{
			this.hazardIds = hazardIds;
			this.fromLanguage = fromLanguage;
			this.toLanguage = toLanguage;
		}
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
		public GetProductHazardTranslationByIdsResponse()
		{
		}
		public GetProductHazardTranslationByIdsResponse(ProductHazard[] GetProductHazardTranslationByIdsResult)
		{
			this.GetProductHazardTranslationByIdsResult = GetProductHazardTranslationByIdsResult;
		}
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
		public SearchProcessRequest()
		{
		}
		public SearchProcessRequest(string searchString, int[] planTypeIDs)
		{
			this.searchString = searchString;
			this.planTypeIDs = planTypeIDs;
		}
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
		public SearchProcessResponse()
		{
		}
		public SearchProcessResponse(ProcessSearchDataSet SearchProcessResult)
		{
			this.SearchProcessResult = SearchProcessResult;
		}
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
		public GetProcessesRequest()
		{
		}
		public GetProcessesRequest(ProcessPlanType[] processes)
		{
			this.processes = processes;
		}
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
		public GetProcessesResponse()
		{
		}
		public GetProcessesResponse(ProcessDataSet GetProcessesResult)
		{
			this.GetProcessesResult = GetProcessesResult;
		}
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
		public GetProcessesByNameRequest()
		{
		}
		public GetProcessesByNameRequest(ProcessNamePlanType[] processes)
		{
			this.processes = processes;
		}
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
		public GetProcessesByNameResponse()
		{
		}
		public GetProcessesByNameResponse(ProcessDataSet GetProcessesByNameResult)
		{
			this.GetProcessesByNameResult = GetProcessesByNameResult;
		}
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
		public GetProcessTranslationByIdsRequest()
		{
		}
		public GetProcessTranslationByIdsRequest(int[] processIds, string fromLanguage, string toLanguage)
		{
			this.processIds = processIds;
			this.fromLanguage = fromLanguage;
			this.toLanguage = toLanguage;
		}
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
		public GetProcessTranslationByIdsResponse()
		{
		}
		public GetProcessTranslationByIdsResponse(Process[] GetProcessTranslationByIdsResult)
		{
			this.GetProcessTranslationByIdsResult = GetProcessTranslationByIdsResult;
		}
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
		public GetProcessHazardTranslationByIdsRequest()
		{
		}
		public GetProcessHazardTranslationByIdsRequest(int[] hazardIds, string fromLanguage, string toLanguage)
		{
			this.hazardIds = hazardIds;
			this.fromLanguage = fromLanguage;
			this.toLanguage = toLanguage;
		}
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
		public GetProcessHazardTranslationByIdsResponse()
		{
		}
		public GetProcessHazardTranslationByIdsResponse(ProcessHazard[] GetProcessHazardTranslationByIdsResult)
		{
			this.GetProcessHazardTranslationByIdsResult = GetProcessHazardTranslationByIdsResult;
		}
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
		public GetProcessHazardTranslationByProcessIdsRequest()
		{
		}
		public GetProcessHazardTranslationByProcessIdsRequest(int[] processIdIds, string fromLanguage, string toLanguage)
		{
			this.processIdIds = processIdIds;
			this.fromLanguage = fromLanguage;
			this.toLanguage = toLanguage;
		}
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
		public GetProcessHazardTranslationByProcessIdsResponse()
		{
		}
		public GetProcessHazardTranslationByProcessIdsResponse(ProcessHazard[] GetProcessHazardTranslationByProcessIdsResult)
		{
			this.GetProcessHazardTranslationByProcessIdsResult = GetProcessHazardTranslationByProcessIdsResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="SearchHazard", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class SearchHazardRequest
	{
		[MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
		public bool searchingProductHazard;
		public SearchHazardRequest()
		{
		}
		public SearchHazardRequest(bool searchingProductHazard)
		{
			this.searchingProductHazard = searchingProductHazard;
		}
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
		public SearchHazardResponse()
		{
		}
		public SearchHazardResponse(HazardSearchDataSet SearchHazardResult)
		{
			this.SearchHazardResult = SearchHazardResult;
		}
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
		public GetTranslationsRequest()
		{
		}
		public GetTranslationsRequest(string fromLanguage, string toLanguage)
		{
			this.fromLanguage = fromLanguage;
			this.toLanguage = toLanguage;
		}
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
		public GetTranslationsResponse()
		{
		}
		public GetTranslationsResponse(byte[] GetTranslationsResult)
		{
			this.GetTranslationsResult = GetTranslationsResult;
		}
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
		public GetTranslationsDummyRequest()
		{
		}
		public GetTranslationsDummyRequest(string fromLanguage, string toLanguage)
		{
			this.fromLanguage = fromLanguage;
			this.toLanguage = toLanguage;
		}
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
		public GetTranslationsDummyResponse()
		{
		}
		public GetTranslationsDummyResponse(TranslationContent GetTranslationsDummyResult)
		{
			this.GetTranslationsDummyResult = GetTranslationsDummyResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetForm1Fields", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetForm1FieldsRequest
	{
		public GetForm1FieldsRequest()
		{
		}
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
		public GetForm1FieldsResponse()
		{
		}
		public GetForm1FieldsResponse(Form1Field[] GetForm1FieldsResult)
		{
			this.GetForm1FieldsResult = GetForm1FieldsResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetWrittenPrograms", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetWrittenProgramsRequest
	{
		public GetWrittenProgramsRequest()
		{
		}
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
		public GetWrittenProgramsResponse()
		{
		}
		public GetWrittenProgramsResponse(WrittenProgram[] GetWrittenProgramsResult)
		{
			this.GetWrittenProgramsResult = GetWrittenProgramsResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetPathogens", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetPathogensRequest
	{
		public GetPathogensRequest()
		{
		}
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
		public GetPathogensResponse()
		{
		}
		public GetPathogensResponse(Pathogen[] GetPathogensResult)
		{
			this.GetPathogensResult = GetPathogensResult;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName="GetQuestion1Measures", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class GetQuestion1MeasuresRequest
	{
		public GetQuestion1MeasuresRequest()
		{
		}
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
		public GetQuestion1MeasuresResponse()
		{
		}
		public GetQuestion1MeasuresResponse(Question1Measure[] GetQuestion1MeasuresResult)
		{
			this.GetQuestion1MeasuresResult = GetQuestion1MeasuresResult;
		}
	}
}
