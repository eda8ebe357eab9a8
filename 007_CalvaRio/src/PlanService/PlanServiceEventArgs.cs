using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
namespace CalvaRio.PlanService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetPlanTypesCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetPlanTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public PlanType[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((PlanType[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessControlsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProcessControlsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProcessControl[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProcessControl[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetNewPlanDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetNewPlanDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public NewPlanData Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((NewPlanData)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetAliasesCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetAliasesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public User[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((User[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class AuthenticateUserCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public AuthenticateUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public License Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((License)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetWatermarkCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetWatermarkCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public byte[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((byte[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetPlansCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetPlansCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public DataPlan[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((DataPlan[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetPlanDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetPlanDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public byte[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((byte[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class SavePlanCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public SavePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public DataPlan plan
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((DataPlan)(this.results[0]));
			}
		}
		public bool Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((bool)(this.results[1]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class DeletePlanCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public DeletePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public bool Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetTemplatesCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetTemplatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public PlanTemplate[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((PlanTemplate[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetTemplateDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetTemplateDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public byte[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((byte[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetLastExceptionCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetLastExceptionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public System.Exception Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((System.Exception)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetLastExceptionMessageCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetLastExceptionMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public string Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class SearchProductCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public SearchProductCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProductSearchDataSet Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProductSearchDataSet)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProductsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProductsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProductDataSet Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProductDataSet)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetCategoryTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetCategoryTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public Category[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((Category[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProductTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProductTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public Product[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((Product[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProductHazardTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProductHazardTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProductHazard[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProductHazard[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class SearchProcessCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public SearchProcessCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProcessSearchDataSet Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProcessSearchDataSet)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessesCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProcessesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProcessDataSet Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProcessDataSet)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessesByNameCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProcessesByNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProcessDataSet Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProcessDataSet)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProcessTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public Process[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((Process[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessHazardTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProcessHazardTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProcessHazard[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProcessHazard[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessHazardTranslationByProcessIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetProcessHazardTranslationByProcessIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProcessHazard[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((ProcessHazard[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class SearchHazardCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public SearchHazardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public HazardSearchDataSet Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((HazardSearchDataSet)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetTranslationsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetTranslationsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public byte[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((byte[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetTranslationsDummyCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetTranslationsDummyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public TranslationContent Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((TranslationContent)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetForm1FieldsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetForm1FieldsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public Form1Field[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((Form1Field[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetWrittenProgramsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetWrittenProgramsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public WrittenProgram[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((WrittenProgram[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetPathogensCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetPathogensCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public Pathogen[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((Pathogen[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetQuestion1MeasuresCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetQuestion1MeasuresCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public Question1Measure[] Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((Question1Measure[])(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class CanCreatePlanCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public CanCreatePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public bool Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class CheckOutCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public CheckOutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public bool Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class CheckInCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public CheckInCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public bool Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetDebugDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;
		public GetDebugDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public string Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}
}
