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
		public GetPlanTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessControlsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProcessControlsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetNewPlanDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetNewPlanDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetAliasesCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetAliasesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class AuthenticateUserCompletedEventArgs : AsyncCompletedEventArgs
	{
		public AuthenticateUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetWatermarkCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetWatermarkCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetPlansCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetPlansCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetPlanDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetPlanDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class SavePlanCompletedEventArgs : AsyncCompletedEventArgs
	{
		public SavePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class DeletePlanCompletedEventArgs : AsyncCompletedEventArgs
	{
		public DeletePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetTemplatesCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetTemplatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetTemplateDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetTemplateDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetLastExceptionCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetLastExceptionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetLastExceptionMessageCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetLastExceptionMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class SearchProductCompletedEventArgs : AsyncCompletedEventArgs
	{
		public SearchProductCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProductsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProductsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetCategoryTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetCategoryTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProductTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProductTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProductHazardTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProductHazardTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class SearchProcessCompletedEventArgs : AsyncCompletedEventArgs
	{
		public SearchProcessCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessesCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProcessesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessesByNameCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProcessesByNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProcessTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessHazardTranslationByIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProcessHazardTranslationByIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetProcessHazardTranslationByProcessIdsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetProcessHazardTranslationByProcessIdsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class SearchHazardCompletedEventArgs : AsyncCompletedEventArgs
	{
		public SearchHazardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetTranslationsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetTranslationsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetTranslationsDummyCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetTranslationsDummyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetForm1FieldsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetForm1FieldsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetWrittenProgramsCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetWrittenProgramsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetPathogensCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetPathogensCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetQuestion1MeasuresCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetQuestion1MeasuresCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class CanCreatePlanCompletedEventArgs : AsyncCompletedEventArgs
	{
		public CanCreatePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class CheckOutCompletedEventArgs : AsyncCompletedEventArgs
	{
		public CheckOutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class CheckInCompletedEventArgs : AsyncCompletedEventArgs
	{
		public CheckInCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public partial class GetDebugDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		public GetDebugDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
		}
	}
}
