// Stand-in: the plan service, answering from the catalogue in its data file and keeping the plans saved to it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using CalvaRio.PlanService;

namespace PlanServer
{
	/// <summary>
	/// One instance serves every call; the saved plans and their check-outs live in memory while the server runs.
	/// The caller is known by the user name credentials its client sends as SOAP headers.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class PlanService : IPlanService
	{
		public const string SecurityNamespace = CalvaRio.Services.MessageHeaderInspector.SecurityNamespace;

		private readonly Catalogue catalogue;
		private readonly Dictionary<int, DataPlan> plans = new Dictionary<int, DataPlan>();
		private readonly Dictionary<int, byte[]> planData = new Dictionary<int, byte[]>();
		private readonly Dictionary<int, string> planLicenses = new Dictionary<int, string>();
		private readonly Dictionary<int, string> planOwners = new Dictionary<int, string>();
		private readonly Dictionary<int, string> checkOuts = new Dictionary<int, string>();

		public PlanService(Catalogue catalogue)
		{
			this.catalogue = catalogue;
		}

		/// <summary>
		/// Reads the licence key and the user name from the composite user name the client sends.
		/// </summary>
		private static void GetCaller(out string license, out string userName)
		{
			var headers = OperationContext.Current.IncomingMessageHeaders;
			int index = headers.FindHeader("Username", SecurityNamespace);
			XElement composite = index < 0 ? new XElement("CompositeUserName") : XElement.Parse(headers.GetHeader<string>(index));
			license = (string)composite.Element("License") ?? string.Empty;
			userName = (string)composite.Element("UserName") ?? string.Empty;
		}

		private static string GetUserName()
		{
			string license, userName;
			GetCaller(out license, out userName);
			return userName;
		}

		/// <summary>
		/// Sign-in stand-in: whoever signs in gets a Demonstration licence, on terms fixed here: 30 days,
		/// two accounts, five plans an account, the watermark.
		/// </summary>
		private License GetLicense()
		{
			string license, userName;
			GetCaller(out license, out userName);
			return new License
			{
				LicenseId = license,
				Client = new Client { Name = userName },
				Type = LicenseType.Demonstration,
				Expiration = DateTime.Today.AddDays(30),
				MaximumAccount = 2,
				MaximumPlanPerAccount = 5,
				IsActive = true,
				Description = LicenseType.Demonstration.ToString(),
				HasWaterMark = true
			};
		}

		public AuthenticateUserResponse AuthenticateUser(AuthenticateUserRequest request)
		{
			return new AuthenticateUserResponse { AuthenticateUserResult = this.GetLicense() };
		}

		public bool CanCreatePlan()
		{
			string userName = GetUserName();
			lock (this.plans)
			{
				return this.planOwners.Values.Count(owner => owner == userName) < this.GetLicense().MaximumPlanPerAccount;
			}
		}

		/// <summary>
		/// The watermark is the licence type written on a transparent PNG; a licence without watermark gets none.
		/// </summary>
		public GetWatermarkResponse GetWatermark(GetWatermarkRequest request)
		{
			License license = this.GetLicense();
			if (!license.HasWaterMark)
			{
				return new GetWatermarkResponse();
			}
			using (var bitmap = new Bitmap(600, 150))
			using (var graphics = Graphics.FromImage(bitmap))
			using (var font = new Font(FontFamily.GenericSansSerif, 48))
			using (var stream = new MemoryStream())
			{
				graphics.DrawString(license.Description, font, Brushes.LightGray, 10, 30);
				bitmap.Save(stream, ImageFormat.Png);
				return new GetWatermarkResponse { GetWatermarkResult = stream.ToArray() };
			}
		}

		public GetNewPlanDataResponse GetNewPlanData(GetNewPlanDataRequest request)
		{
			return new GetNewPlanDataResponse { GetNewPlanDataResult = new NewPlanData
			{
				Question1Measures = this.catalogue.GetQuestion1Measures(),
				Pathogens = this.catalogue.Tables["Pathogen"].AsEnumerable().Select(r => new Pathogen
				{
					ID = (int)r["PathogenID"], Name = (string)r["Name"], IsVirus = (bool)r["IsVirus"]
				}).ToArray(),
				WrittenPrograms = this.catalogue.Tables["WrittenProgram"].AsEnumerable().Select(r => new WrittenProgram
				{
					ID = (int)r["WrittenProgramID"], Program = r["Program"] as string, Element = r["Element"] as string,
					SubElement = r["SubElement"] as string, Item = r["Item"] as string, ItemName = r["ItemName"] as string,
					Justification = r["Justification"] as string
				}).ToArray(),
				PlanTypes = this.catalogue.GetPlanTypes(),
				ProcessControls = this.catalogue.Tables["ProcessControl"].AsEnumerable().Select(r => new ProcessControl
				{
					ID = (int)r["ProcessControlID"], Code = r["Code"] as string, Identifier = r["Identifier"] as string,
					Name = r["Name"] as string, Description = r["Description"] as string
				}).ToArray(),
				Form1Fields = this.catalogue.Tables["Form1Field"].AsEnumerable().Select(r => new Form1Field
				{
					ID = (int)r["Form1FieldID"], Name = (string)r["Name"], Index = (int)r["Index"]
				}).ToArray()
			} };
		}

		public GetPlanTypesResponse GetPlanTypes(GetPlanTypesRequest request)
		{
			return new GetPlanTypesResponse { GetPlanTypesResult = this.catalogue.GetPlanTypes() };
		}

		public GetQuestion1MeasuresResponse GetQuestion1Measures(GetQuestion1MeasuresRequest request)
		{
			return new GetQuestion1MeasuresResponse { GetQuestion1MeasuresResult = this.catalogue.GetQuestion1Measures() };
		}

		public SearchProductResponse SearchProduct(SearchProductRequest request)
		{
			return new SearchProductResponse { SearchProductResult = this.catalogue.SearchProduct(request.searchString ?? string.Empty) };
		}

		public GetProductsResponse GetProducts(GetProductsRequest request)
		{
			return new GetProductsResponse { GetProductsResult = this.catalogue.GetProducts(request.products ?? new ProductCategory[0]) };
		}

		public SearchProcessResponse SearchProcess(SearchProcessRequest request)
		{
			return new SearchProcessResponse { SearchProcessResult = this.catalogue.SearchProcess(request.searchString ?? string.Empty, request.planTypeIDs) };
		}

		public GetProcessesResponse GetProcesses(GetProcessesRequest request)
		{
			return new GetProcessesResponse { GetProcessesResult = this.catalogue.GetProcesses(request.processes ?? new ProcessPlanType[0]) };
		}

		public SearchHazardResponse SearchHazard(SearchHazardRequest request)
		{
			return new SearchHazardResponse { SearchHazardResult = this.catalogue.SearchHazard(request.searchingProductHazard) };
		}

		/// <summary>
		/// The plans saved under the caller's licence key, each with its check-out; a plan another user has
		/// checked out reads as read-only.
		/// </summary>
		public GetPlansResponse GetPlans(GetPlansRequest request)
		{
			string license, userName;
			GetCaller(out license, out userName);
			lock (this.plans)
			{
				DataPlan[] result = this.plans.Values.Where(p => this.planLicenses[p.PlanID.Value] == license).ToArray();
				foreach (DataPlan plan in result)
				{
					plan.IsReadOnly = this.IsCheckedOutByOther(plan.PlanID.Value, userName);
				}
				return new GetPlansResponse { GetPlansResult = result };
			}
		}

		public GetPlanDataResponse GetPlanData(GetPlanDataRequest request)
		{
			lock (this.plans)
			{
				byte[] data;
				if (!this.planData.TryGetValue(request.planID, out data))
				{
					throw new FaultException(string.Format("There is no plan {0}.", request.planID));
				}
				return new GetPlanDataResponse { GetPlanDataResult = data };
			}
		}

		/// <summary>
		/// A plan without an ID is saved as a new plan and gets the next ID; a plan checked out by another user
		/// is not saved.
		/// </summary>
		public SavePlanResponse SavePlan(SavePlanRequest request)
		{
			string license, userName;
			GetCaller(out license, out userName);
			DataPlan plan = request.plan;
			lock (this.plans)
			{
				if (plan.PlanID.HasValue && (!this.plans.ContainsKey(plan.PlanID.Value) || this.IsCheckedOutByOther(plan.PlanID.Value, userName)))
				{
					return new SavePlanResponse { SavePlanResult = false, plan = plan };
				}
				if (!plan.PlanID.HasValue)
				{
					plan.PlanID = this.plans.Count == 0 ? 1 : this.plans.Keys.Max() + 1;
					this.planLicenses[plan.PlanID.Value] = license;
					this.planOwners[plan.PlanID.Value] = userName;
				}
				plan.Date = DateTime.Now;
				this.plans[plan.PlanID.Value] = plan;
				this.planData[plan.PlanID.Value] = request.data;
				return new SavePlanResponse { SavePlanResult = true, plan = plan };
			}
		}

		public DeletePlanResponse DeletePlan(DeletePlanRequest request)
		{
			lock (this.plans)
			{
				int? id = request.plan == null ? null : request.plan.PlanID;
				if (!id.HasValue || !this.plans.ContainsKey(id.Value) || this.IsCheckedOutByOther(id.Value, GetUserName()))
				{
					return new DeletePlanResponse { DeletePlanResult = false };
				}
				this.plans.Remove(id.Value);
				this.planData.Remove(id.Value);
				this.planLicenses.Remove(id.Value);
				this.planOwners.Remove(id.Value);
				this.checkOuts.Remove(id.Value);
				return new DeletePlanResponse { DeletePlanResult = true };
			}
		}

		/// <summary>
		/// Checks the plan out to the caller, unless another user holds it.
		/// </summary>
		public bool CheckOut(int planId)
		{
			string userName = GetUserName();
			lock (this.plans)
			{
				if (!this.plans.ContainsKey(planId) || this.IsCheckedOutByOther(planId, userName))
				{
					return false;
				}
				this.checkOuts[planId] = userName;
				return true;
			}
		}

		/// <summary>
		/// Releases the caller's check-out of the plan.
		/// </summary>
		public bool CheckIn(int planId)
		{
			string userName = GetUserName();
			lock (this.plans)
			{
				string holder;
				if (!this.checkOuts.TryGetValue(planId, out holder) || holder != userName)
				{
					return false;
				}
				this.checkOuts.Remove(planId);
				return true;
			}
		}

		private bool IsCheckedOutByOther(int planId, string userName)
		{
			string holder;
			return this.checkOuts.TryGetValue(planId, out holder) && holder != userName;
		}
	}
}
