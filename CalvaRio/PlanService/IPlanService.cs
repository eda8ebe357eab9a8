using System;
using System.Data.Common;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CalvaRio.PlanService
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), ServiceContractAttribute(ConfigurationName = "PlanService.IPlanService")]
	public interface IPlanService
	{
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetPlanTypes", ReplyAction = "http://tempuri.org/IPlanService/GetPlanTypesResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetPlanTypesResponse GetPlanTypes(GetPlanTypesRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetPlanTypes", ReplyAction = "http://tempuri.org/IPlanService/GetPlanTypesResponse")]
		System.IAsyncResult BeginGetPlanTypes(GetPlanTypesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetPlanTypesResponse EndGetPlanTypes(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProcessControls", ReplyAction = "http://tempuri.org/IPlanService/GetProcessControlsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProcessControlsResponse GetProcessControls(GetProcessControlsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProcessControls", ReplyAction = "http://tempuri.org/IPlanService/GetProcessControlsResponse")]
		System.IAsyncResult BeginGetProcessControls(GetProcessControlsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProcessControlsResponse EndGetProcessControls(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetNewPlanData", ReplyAction = "http://tempuri.org/IPlanService/GetNewPlanDataResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetNewPlanDataResponse GetNewPlanData(GetNewPlanDataRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetNewPlanData", ReplyAction = "http://tempuri.org/IPlanService/GetNewPlanDataResponse")]
		System.IAsyncResult BeginGetNewPlanData(GetNewPlanDataRequest request, System.AsyncCallback callback, object asyncState);
		
		GetNewPlanDataResponse EndGetNewPlanData(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetAliases", ReplyAction = "http://tempuri.org/IPlanService/GetAliasesResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetAliasesResponse GetAliases(GetAliasesRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetAliases", ReplyAction = "http://tempuri.org/IPlanService/GetAliasesResponse")]
		System.IAsyncResult BeginGetAliases(GetAliasesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetAliasesResponse EndGetAliases(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/AuthenticateUser", ReplyAction = "http://tempuri.org/IPlanService/AuthenticateUserResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		AuthenticateUserResponse AuthenticateUser(AuthenticateUserRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/AuthenticateUser", ReplyAction = "http://tempuri.org/IPlanService/AuthenticateUserResponse")]
		System.IAsyncResult BeginAuthenticateUser(AuthenticateUserRequest request, System.AsyncCallback callback, object asyncState);
		
		AuthenticateUserResponse EndAuthenticateUser(System.IAsyncResult result);

		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/CanCreatePlan", ReplyAction = "http://tempuri.org/IPlanService/CanCreatePlanResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		bool CanCreatePlan();
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/CanCreatePlan", ReplyAction = "http://tempuri.org/IPlanService/CanCreatePlanResponse")]
		System.IAsyncResult BeginCanCreatePlan(System.AsyncCallback callback, object asyncState);
		
		bool EndCanCreatePlan(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetWatermark", ReplyAction = "http://tempuri.org/IPlanService/GetWatermarkResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetWatermarkResponse GetWatermark(GetWatermarkRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetWatermark", ReplyAction = "http://tempuri.org/IPlanService/GetWatermarkResponse")]
		System.IAsyncResult BeginGetWatermark(GetWatermarkRequest request, System.AsyncCallback callback, object asyncState);
		
		GetWatermarkResponse EndGetWatermark(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetPlans", ReplyAction = "http://tempuri.org/IPlanService/GetPlansResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetPlansResponse GetPlans(GetPlansRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetPlans", ReplyAction = "http://tempuri.org/IPlanService/GetPlansResponse")]
		System.IAsyncResult BeginGetPlans(GetPlansRequest request, System.AsyncCallback callback, object asyncState);
		
		GetPlansResponse EndGetPlans(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetPlanData", ReplyAction = "http://tempuri.org/IPlanService/GetPlanDataResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetPlanDataResponse GetPlanData(GetPlanDataRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetPlanData", ReplyAction = "http://tempuri.org/IPlanService/GetPlanDataResponse")]
		System.IAsyncResult BeginGetPlanData(GetPlanDataRequest request, System.AsyncCallback callback, object asyncState);
		
		GetPlanDataResponse EndGetPlanData(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/SavePlan", ReplyAction = "http://tempuri.org/IPlanService/SavePlanResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		SavePlanResponse SavePlan(SavePlanRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/SavePlan", ReplyAction = "http://tempuri.org/IPlanService/SavePlanResponse")]
		System.IAsyncResult BeginSavePlan(SavePlanRequest request, System.AsyncCallback callback, object asyncState);
		
		SavePlanResponse EndSavePlan(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/DeletePlan", ReplyAction = "http://tempuri.org/IPlanService/DeletePlanResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		DeletePlanResponse DeletePlan(DeletePlanRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/DeletePlan", ReplyAction = "http://tempuri.org/IPlanService/DeletePlanResponse")]
		System.IAsyncResult BeginDeletePlan(DeletePlanRequest request, System.AsyncCallback callback, object asyncState);
		
		DeletePlanResponse EndDeletePlan(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/CheckOut", ReplyAction = "http://tempuri.org/IPlanService/CheckOutResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		bool CheckOut(int planId);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/CheckOut", ReplyAction = "http://tempuri.org/IPlanService/CheckOutResponse")]
		System.IAsyncResult BeginCheckOut(int planId, System.AsyncCallback callback, object asyncState);
		
		bool EndCheckOut(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/CheckIn", ReplyAction = "http://tempuri.org/IPlanService/CheckInResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		bool CheckIn(int planId);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/CheckIn", ReplyAction = "http://tempuri.org/IPlanService/CheckInResponse")]
		System.IAsyncResult BeginCheckIn(int planId, System.AsyncCallback callback, object asyncState);
		
		bool EndCheckIn(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetTemplates", ReplyAction = "http://tempuri.org/IPlanService/GetTemplatesResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetTemplatesResponse GetTemplates(GetTemplatesRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetTemplates", ReplyAction = "http://tempuri.org/IPlanService/GetTemplatesResponse")]
		System.IAsyncResult BeginGetTemplates(GetTemplatesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetTemplatesResponse EndGetTemplates(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetTemplateData", ReplyAction = "http://tempuri.org/IPlanService/GetTemplateDataResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetTemplateDataResponse GetTemplateData(GetTemplateDataRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetTemplateData", ReplyAction = "http://tempuri.org/IPlanService/GetTemplateDataResponse")]
		System.IAsyncResult BeginGetTemplateData(GetTemplateDataRequest request, System.AsyncCallback callback, object asyncState);
		
		GetTemplateDataResponse EndGetTemplateData(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetLastException", ReplyAction = "http://tempuri.org/IPlanService/GetLastExceptionResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetLastExceptionResponse GetLastException(GetLastExceptionRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetLastException", ReplyAction = "http://tempuri.org/IPlanService/GetLastExceptionResponse")]
		System.IAsyncResult BeginGetLastException(GetLastExceptionRequest request, System.AsyncCallback callback, object asyncState);
		
		GetLastExceptionResponse EndGetLastException(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetLastExceptionMessage", ReplyAction = "http://tempuri.org/IPlanService/GetLastExceptionMessageResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetLastExceptionMessageResponse GetLastExceptionMessage(GetLastExceptionMessageRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetLastExceptionMessage", ReplyAction = "http://tempuri.org/IPlanService/GetLastExceptionMessageResponse")]
		System.IAsyncResult BeginGetLastExceptionMessage(GetLastExceptionMessageRequest request, System.AsyncCallback callback, object asyncState);
		
		GetLastExceptionMessageResponse EndGetLastExceptionMessage(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetDebugData", ReplyAction = "http://tempuri.org/IPlanService/GetDebugDataResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetDebugDataResponse GetDebugData(GetDebugDataRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetDebugData", ReplyAction = "http://tempuri.org/IPlanService/GetDebugDataResponse")]
		System.IAsyncResult BeginGetDebugData(GetDebugDataRequest request, System.AsyncCallback callback, object asyncState);
		
		GetDebugDataResponse EndGetDebugData(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/SearchProduct", ReplyAction = "http://tempuri.org/IPlanService/SearchProductResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		SearchProductResponse SearchProduct(SearchProductRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/SearchProduct", ReplyAction = "http://tempuri.org/IPlanService/SearchProductResponse")]
		System.IAsyncResult BeginSearchProduct(SearchProductRequest request, System.AsyncCallback callback, object asyncState);
		
		SearchProductResponse EndSearchProduct(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProducts", ReplyAction = "http://tempuri.org/IPlanService/GetProductsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProductsResponse GetProducts(GetProductsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProducts", ReplyAction = "http://tempuri.org/IPlanService/GetProductsResponse")]
		System.IAsyncResult BeginGetProducts(GetProductsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProductsResponse EndGetProducts(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetCategoryTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetCategoryTranslationByIdsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetCategoryTranslationByIdsResponse GetCategoryTranslationByIds(GetCategoryTranslationByIdsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetCategoryTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetCategoryTranslationByIdsResponse")]
		System.IAsyncResult BeginGetCategoryTranslationByIds(GetCategoryTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetCategoryTranslationByIdsResponse EndGetCategoryTranslationByIds(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProductTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetProductTranslationByIdsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProductTranslationByIdsResponse GetProductTranslationByIds(GetProductTranslationByIdsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProductTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetProductTranslationByIdsResponse")]
		System.IAsyncResult BeginGetProductTranslationByIds(GetProductTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProductTranslationByIdsResponse EndGetProductTranslationByIds(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProductHazardTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetProductHazardTranslationByIdsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProductHazardTranslationByIdsResponse GetProductHazardTranslationByIds(GetProductHazardTranslationByIdsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProductHazardTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetProductHazardTranslationByIdsResponse")]
		System.IAsyncResult BeginGetProductHazardTranslationByIds(GetProductHazardTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProductHazardTranslationByIdsResponse EndGetProductHazardTranslationByIds(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/SearchProcess", ReplyAction = "http://tempuri.org/IPlanService/SearchProcessResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		SearchProcessResponse SearchProcess(SearchProcessRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/SearchProcess", ReplyAction = "http://tempuri.org/IPlanService/SearchProcessResponse")]
		System.IAsyncResult BeginSearchProcess(SearchProcessRequest request, System.AsyncCallback callback, object asyncState);
		
		SearchProcessResponse EndSearchProcess(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProcesses", ReplyAction = "http://tempuri.org/IPlanService/GetProcessesResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProcessesResponse GetProcesses(GetProcessesRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProcesses", ReplyAction = "http://tempuri.org/IPlanService/GetProcessesResponse")]
		System.IAsyncResult BeginGetProcesses(GetProcessesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProcessesResponse EndGetProcesses(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProcessesByName", ReplyAction = "http://tempuri.org/IPlanService/GetProcessesByNameResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProcessesByNameResponse GetProcessesByName(GetProcessesByNameRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProcessesByName", ReplyAction = "http://tempuri.org/IPlanService/GetProcessesByNameResponse")]
		System.IAsyncResult BeginGetProcessesByName(GetProcessesByNameRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProcessesByNameResponse EndGetProcessesByName(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProcessTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetProcessTranslationByIdsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProcessTranslationByIdsResponse GetProcessTranslationByIds(GetProcessTranslationByIdsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProcessTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetProcessTranslationByIdsResponse")]
		System.IAsyncResult BeginGetProcessTranslationByIds(GetProcessTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProcessTranslationByIdsResponse EndGetProcessTranslationByIds(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProcessHazardTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetProcessHazardTranslationByIdsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProcessHazardTranslationByIdsResponse GetProcessHazardTranslationByIds(GetProcessHazardTranslationByIdsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProcessHazardTranslationByIds", ReplyAction = "http://tempuri.org/IPlanService/GetProcessHazardTranslationByIdsResponse")]
		System.IAsyncResult BeginGetProcessHazardTranslationByIds(GetProcessHazardTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProcessHazardTranslationByIdsResponse EndGetProcessHazardTranslationByIds(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetProcessHazardTranslationByProcessIds", ReplyAction = "http://tempuri.org/IPlanService/GetProcessHazardTranslationByProcessIdsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetProcessHazardTranslationByProcessIdsResponse GetProcessHazardTranslationByProcessIds(GetProcessHazardTranslationByProcessIdsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetProcessHazardTranslationByProcessIds", ReplyAction = "http://tempuri.org/IPlanService/GetProcessHazardTranslationByProcessIdsResponse")]
		System.IAsyncResult BeginGetProcessHazardTranslationByProcessIds(GetProcessHazardTranslationByProcessIdsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetProcessHazardTranslationByProcessIdsResponse EndGetProcessHazardTranslationByProcessIds(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/SearchHazard", ReplyAction = "http://tempuri.org/IPlanService/SearchHazardResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		SearchHazardResponse SearchHazard(SearchHazardRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/SearchHazard", ReplyAction = "http://tempuri.org/IPlanService/SearchHazardResponse")]
		System.IAsyncResult BeginSearchHazard(SearchHazardRequest request, System.AsyncCallback callback, object asyncState);
		
		SearchHazardResponse EndSearchHazard(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetTranslations", ReplyAction = "http://tempuri.org/IPlanService/GetTranslationsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetTranslationsResponse GetTranslations(GetTranslationsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetTranslations", ReplyAction = "http://tempuri.org/IPlanService/GetTranslationsResponse")]
		System.IAsyncResult BeginGetTranslations(GetTranslationsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetTranslationsResponse EndGetTranslations(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetTranslationsDummy", ReplyAction = "http://tempuri.org/IPlanService/GetTranslationsDummyResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetTranslationsDummyResponse GetTranslationsDummy(GetTranslationsDummyRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetTranslationsDummy", ReplyAction = "http://tempuri.org/IPlanService/GetTranslationsDummyResponse")]
		System.IAsyncResult BeginGetTranslationsDummy(GetTranslationsDummyRequest request, System.AsyncCallback callback, object asyncState);
		
		GetTranslationsDummyResponse EndGetTranslationsDummy(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetForm1Fields", ReplyAction = "http://tempuri.org/IPlanService/GetForm1FieldsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetForm1FieldsResponse GetForm1Fields(GetForm1FieldsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetForm1Fields", ReplyAction = "http://tempuri.org/IPlanService/GetForm1FieldsResponse")]
		System.IAsyncResult BeginGetForm1Fields(GetForm1FieldsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetForm1FieldsResponse EndGetForm1Fields(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetWrittenPrograms", ReplyAction = "http://tempuri.org/IPlanService/GetWrittenProgramsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetWrittenProgramsResponse GetWrittenPrograms(GetWrittenProgramsRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetWrittenPrograms", ReplyAction = "http://tempuri.org/IPlanService/GetWrittenProgramsResponse")]
		System.IAsyncResult BeginGetWrittenPrograms(GetWrittenProgramsRequest request, System.AsyncCallback callback, object asyncState);
		
		GetWrittenProgramsResponse EndGetWrittenPrograms(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetPathogens", ReplyAction = "http://tempuri.org/IPlanService/GetPathogensResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetPathogensResponse GetPathogens(GetPathogensRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetPathogens", ReplyAction = "http://tempuri.org/IPlanService/GetPathogensResponse")]
		System.IAsyncResult BeginGetPathogens(GetPathogensRequest request, System.AsyncCallback callback, object asyncState);
		
		GetPathogensResponse EndGetPathogens(System.IAsyncResult result);
		
		[OperationContractAttribute(Action = "http://tempuri.org/IPlanService/GetQuestion1Measures", ReplyAction = "http://tempuri.org/IPlanService/GetQuestion1MeasuresResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		GetQuestion1MeasuresResponse GetQuestion1Measures(GetQuestion1MeasuresRequest request);
		
		[OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/IPlanService/GetQuestion1Measures", ReplyAction = "http://tempuri.org/IPlanService/GetQuestion1MeasuresResponse")]
		System.IAsyncResult BeginGetQuestion1Measures(GetQuestion1MeasuresRequest request, System.AsyncCallback callback, object asyncState);
		
		GetQuestion1MeasuresResponse EndGetQuestion1Measures(System.IAsyncResult result);
    }
}
