// Stand-in: the service contracts the stand-in serves, holding only the operations the program calls.
using System.ServiceModel;
using CalvaRio.PlanService;
using CalvaRio.UtilityService;

namespace PlanServer
{
	/// <summary>
	/// The served part of the program's plan service contract. Its name, its namespace (http://tempuri.org/) and
	/// its actions are WCF's defaults for these names, the same as those of the program's
	/// <see cref="CalvaRio.PlanService.IPlanService"/>, and its messages are the program's. Each operation says
	/// XmlSerializerFormat itself: Mono's WCF does not read it on the interface.
	/// </summary>
	[ServiceContract]
	public interface IPlanService
	{
		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		AuthenticateUserResponse AuthenticateUser(AuthenticateUserRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		bool CanCreatePlan();

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		GetWatermarkResponse GetWatermark(GetWatermarkRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		GetNewPlanDataResponse GetNewPlanData(GetNewPlanDataRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		GetPlanTypesResponse GetPlanTypes(GetPlanTypesRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		GetQuestion1MeasuresResponse GetQuestion1Measures(GetQuestion1MeasuresRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		SearchProductResponse SearchProduct(SearchProductRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		GetProductsResponse GetProducts(GetProductsRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		SearchProcessResponse SearchProcess(SearchProcessRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		GetProcessesResponse GetProcesses(GetProcessesRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		SearchHazardResponse SearchHazard(SearchHazardRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		GetPlansResponse GetPlans(GetPlansRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		GetPlanDataResponse GetPlanData(GetPlanDataRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		SavePlanResponse SavePlan(SavePlanRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		DeletePlanResponse DeletePlan(DeletePlanRequest request);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		bool CheckOut(int planId);

		[OperationContract, XmlSerializerFormat(SupportFaults = true)]
		bool CheckIn(int planId);
	}

	/// <summary>
	/// The served part of the program's utility service contract, named as
	/// <see cref="CalvaRio.UtilityService.IUtilityService"/> is.
	/// </summary>
	[ServiceContract]
	public interface IUtilityService
	{
		[OperationContract]
		MsiVersion GetMsiVersion();
	}
}
