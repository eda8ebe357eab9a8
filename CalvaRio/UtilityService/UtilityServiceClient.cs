namespace CalvaRio.UtilityService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UtilityServiceClient : System.ServiceModel.ClientBase<IUtilityService>, IUtilityService {
        
        public UtilityServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void TestService() {
            base.Channel.TestService();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTestService(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestService(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndTestService(System.IAsyncResult result) {
            base.Channel.EndTestService(result);
        }
        
        public bool TestDatabase() {
            return base.Channel.TestDatabase();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTestDatabase(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestDatabase(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndTestDatabase(System.IAsyncResult result) {
            return base.Channel.EndTestDatabase(result);
        }
        
        public PlanTemplate[] GetTemplates() {
            return base.Channel.GetTemplates();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTemplates(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTemplates(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PlanTemplate[] EndGetTemplates(System.IAsyncResult result) {
            return base.Channel.EndGetTemplates(result);
        }
        
        public void UploadTrace(string userName, byte[] bytes) {
            base.Channel.UploadTrace(userName, bytes);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadTrace(string userName, byte[] bytes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadTrace(userName, bytes, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUploadTrace(System.IAsyncResult result) {
            base.Channel.EndUploadTrace(result);
        }
        
        public MsiVersion GetMsiVersion() {
            return base.Channel.GetMsiVersion();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMsiVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMsiVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MsiVersion EndGetMsiVersion(System.IAsyncResult result) {
            return base.Channel.EndGetMsiVersion(result);
        }
        
        public CalvaRio.SharedData.License CheckLicense(string licenseKey) {
            return base.Channel.CheckLicense(licenseKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckLicense(string licenseKey, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckLicense(licenseKey, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.SharedData.License EndCheckLicense(System.IAsyncResult result) {
            return base.Channel.EndCheckLicense(result);
        }
    }
}
