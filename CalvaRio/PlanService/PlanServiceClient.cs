namespace CalvaRio.PlanService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PlanServiceClient : System.ServiceModel.ClientBase<IPlanService>, IPlanService {
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetPlanTypesDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetPlanTypesDelegate;
        
        private System.Threading.SendOrPostCallback onGetPlanTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProcessControlsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProcessControlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetProcessControlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetNewPlanDataDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetNewPlanDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetNewPlanDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetAliasesDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetAliasesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAliasesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginAuthenticateUserDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndAuthenticateUserDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginCanCreatePlanDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndCanCreatePlanDelegate;
        
        private System.Threading.SendOrPostCallback onCanCreatePlanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetWatermarkDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetWatermarkDelegate;
        
        private System.Threading.SendOrPostCallback onGetWatermarkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetPlansDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetPlansDelegate;
        
        private System.Threading.SendOrPostCallback onGetPlansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetPlanDataDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetPlanDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetPlanDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginSavePlanDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndSavePlanDelegate;
        
        private System.Threading.SendOrPostCallback onSavePlanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginDeletePlanDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndDeletePlanDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePlanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginCheckOutDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndCheckOutDelegate;
        
        private System.Threading.SendOrPostCallback onCheckOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginCheckInDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndCheckInDelegate;
        
        private System.Threading.SendOrPostCallback onCheckInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetTemplatesDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetTemplatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetTemplatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetTemplateDataDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetTemplateDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetTemplateDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetLastExceptionDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetLastExceptionDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastExceptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetLastExceptionMessageDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetLastExceptionMessageDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastExceptionMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetDebugDataDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetDebugDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetDebugDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginSearchProductDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndSearchProductDelegate;
        
        private System.Threading.SendOrPostCallback onSearchProductCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProductsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProductsDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetCategoryTranslationByIdsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetCategoryTranslationByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCategoryTranslationByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProductTranslationByIdsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProductTranslationByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductTranslationByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProductHazardTranslationByIdsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProductHazardTranslationByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductHazardTranslationByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginSearchProcessDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndSearchProcessDelegate;
        
        private System.Threading.SendOrPostCallback onSearchProcessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProcessesDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProcessesDelegate;
        
        private System.Threading.SendOrPostCallback onGetProcessesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProcessesByNameDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProcessesByNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetProcessesByNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProcessTranslationByIdsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProcessTranslationByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onGetProcessTranslationByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProcessHazardTranslationByIdsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProcessHazardTranslationByIdsDelegate;
        
        private System.Threading.SendOrPostCallback onGetProcessHazardTranslationByIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetProcessHazardTranslationByProcessIdsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetProcessHazardTranslationByProcessIdsDelegate;
        
        private System.Threading.SendOrPostCallback onGetProcessHazardTranslationByProcessIdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginSearchHazardDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndSearchHazardDelegate;
        
        private System.Threading.SendOrPostCallback onSearchHazardCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetTranslationsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetTranslationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetTranslationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetTranslationsDummyDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetTranslationsDummyDelegate;
        
        private System.Threading.SendOrPostCallback onGetTranslationsDummyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetForm1FieldsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetForm1FieldsDelegate;
        
        private System.Threading.SendOrPostCallback onGetForm1FieldsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetWrittenProgramsDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetWrittenProgramsDelegate;
        
        private System.Threading.SendOrPostCallback onGetWrittenProgramsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetPathogensDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetPathogensDelegate;
        
        private System.Threading.SendOrPostCallback onGetPathogensCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate onBeginGetQuestion1MeasuresDelegate;
        
        private System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate onEndGetQuestion1MeasuresDelegate;
        
        private System.Threading.SendOrPostCallback onGetQuestion1MeasuresCompletedDelegate;
        
        public event System.EventHandler<GetPlanTypesCompletedEventArgs> GetPlanTypesCompleted;
        
        public event System.EventHandler<GetProcessControlsCompletedEventArgs> GetProcessControlsCompleted;
        
        public event System.EventHandler<GetNewPlanDataCompletedEventArgs> GetNewPlanDataCompleted;
        
        public event System.EventHandler<GetAliasesCompletedEventArgs> GetAliasesCompleted;
        
        public event System.EventHandler<AuthenticateUserCompletedEventArgs> AuthenticateUserCompleted;
        
        public event System.EventHandler<CanCreatePlanCompletedEventArgs> CanCreatePlanCompleted;
        
        public event System.EventHandler<GetWatermarkCompletedEventArgs> GetWatermarkCompleted;
        
        public event System.EventHandler<GetPlansCompletedEventArgs> GetPlansCompleted;
        
        public event System.EventHandler<GetPlanDataCompletedEventArgs> GetPlanDataCompleted;
        
        public event System.EventHandler<SavePlanCompletedEventArgs> SavePlanCompleted;
        
        public event System.EventHandler<DeletePlanCompletedEventArgs> DeletePlanCompleted;
        
        public event System.EventHandler<CheckOutCompletedEventArgs> CheckOutCompleted;
        
        public event System.EventHandler<CheckInCompletedEventArgs> CheckInCompleted;
        
        public event System.EventHandler<GetTemplatesCompletedEventArgs> GetTemplatesCompleted;
        
        public event System.EventHandler<GetTemplateDataCompletedEventArgs> GetTemplateDataCompleted;
        
        public event System.EventHandler<GetLastExceptionCompletedEventArgs> GetLastExceptionCompleted;
        
        public event System.EventHandler<GetLastExceptionMessageCompletedEventArgs> GetLastExceptionMessageCompleted;
        
        public event System.EventHandler<GetDebugDataCompletedEventArgs> GetDebugDataCompleted;
        
        public event System.EventHandler<SearchProductCompletedEventArgs> SearchProductCompleted;
        
        public event System.EventHandler<GetProductsCompletedEventArgs> GetProductsCompleted;
        
        public event System.EventHandler<GetCategoryTranslationByIdsCompletedEventArgs> GetCategoryTranslationByIdsCompleted;
        
        public event System.EventHandler<GetProductTranslationByIdsCompletedEventArgs> GetProductTranslationByIdsCompleted;
        
        public event System.EventHandler<GetProductHazardTranslationByIdsCompletedEventArgs> GetProductHazardTranslationByIdsCompleted;
        
        public event System.EventHandler<SearchProcessCompletedEventArgs> SearchProcessCompleted;
        
        public event System.EventHandler<GetProcessesCompletedEventArgs> GetProcessesCompleted;
        
        public event System.EventHandler<GetProcessesByNameCompletedEventArgs> GetProcessesByNameCompleted;
        
        public event System.EventHandler<GetProcessTranslationByIdsCompletedEventArgs> GetProcessTranslationByIdsCompleted;
        
        public event System.EventHandler<GetProcessHazardTranslationByIdsCompletedEventArgs> GetProcessHazardTranslationByIdsCompleted;
        
        public event System.EventHandler<GetProcessHazardTranslationByProcessIdsCompletedEventArgs> GetProcessHazardTranslationByProcessIdsCompleted;
        
        public event System.EventHandler<SearchHazardCompletedEventArgs> SearchHazardCompleted;
        
        public event System.EventHandler<GetTranslationsCompletedEventArgs> GetTranslationsCompleted;
        
        public event System.EventHandler<GetTranslationsDummyCompletedEventArgs> GetTranslationsDummyCompleted;
        
        public event System.EventHandler<GetForm1FieldsCompletedEventArgs> GetForm1FieldsCompleted;
        
        public event System.EventHandler<GetWrittenProgramsCompletedEventArgs> GetWrittenProgramsCompleted;
        
        public event System.EventHandler<GetPathogensCompletedEventArgs> GetPathogensCompleted;
        
        public event System.EventHandler<GetQuestion1MeasuresCompletedEventArgs> GetQuestion1MeasuresCompleted;
        
        public PlanServiceClient() {
        }
        
        public PlanServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PlanServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PlanServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PlanServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
