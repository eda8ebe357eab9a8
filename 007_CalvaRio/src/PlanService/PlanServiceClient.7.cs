namespace CalvaRio.PlanService {
    
    
    public partial class PlanServiceClient : System.ServiceModel.ClientBase<IPlanService>, IPlanService {
        
        private void OnGetWrittenProgramsCompleted(object state) {
            if ((this.GetWrittenProgramsCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWrittenProgramsCompleted(this, new GetWrittenProgramsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWrittenProgramsAsync() {
            this.GetWrittenProgramsAsync(null);
        }
        
        public void GetWrittenProgramsAsync(object userState) {
            if ((this.onBeginGetWrittenProgramsDelegate == null)) {
                this.onBeginGetWrittenProgramsDelegate = new BeginOperationDelegate(this.OnBeginGetWrittenPrograms);
            }
            if ((this.onEndGetWrittenProgramsDelegate == null)) {
                this.onEndGetWrittenProgramsDelegate = new EndOperationDelegate(this.OnEndGetWrittenPrograms);
            }
            if ((this.onGetWrittenProgramsCompletedDelegate == null)) {
                this.onGetWrittenProgramsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWrittenProgramsCompleted);
            }
            base.InvokeAsync(this.onBeginGetWrittenProgramsDelegate, null, this.onEndGetWrittenProgramsDelegate, this.onGetWrittenProgramsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPathogensResponse IPlanService.GetPathogens(GetPathogensRequest request) {
            return base.Channel.GetPathogens(request);
        }
        
        public Pathogen[] GetPathogens() {
            GetPathogensRequest inValue = new GetPathogensRequest();
            GetPathogensResponse retVal = ((IPlanService)(this)).GetPathogens(inValue);
            return retVal.GetPathogensResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetPathogens(GetPathogensRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPathogens(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPathogens(System.AsyncCallback callback, object asyncState) {
            GetPathogensRequest inValue = new GetPathogensRequest();
            return ((IPlanService)(this)).BeginGetPathogens(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPathogensResponse IPlanService.EndGetPathogens(System.IAsyncResult result) {
            return base.Channel.EndGetPathogens(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Pathogen[] EndGetPathogens(System.IAsyncResult result) {
            GetPathogensResponse retVal = ((IPlanService)(this)).EndGetPathogens(result);
            return retVal.GetPathogensResult;
        }
        
        private System.IAsyncResult OnBeginGetPathogens(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetPathogens(callback, asyncState);
        }
        
        private object[] OnEndGetPathogens(System.IAsyncResult result) {
            Pathogen[] retVal = this.EndGetPathogens(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPathogensCompleted(object state) {
            if ((this.GetPathogensCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPathogensCompleted(this, new GetPathogensCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPathogensAsync() {
            this.GetPathogensAsync(null);
        }
        
        public void GetPathogensAsync(object userState) {
            if ((this.onBeginGetPathogensDelegate == null)) {
                this.onBeginGetPathogensDelegate = new BeginOperationDelegate(this.OnBeginGetPathogens);
            }
            if ((this.onEndGetPathogensDelegate == null)) {
                this.onEndGetPathogensDelegate = new EndOperationDelegate(this.OnEndGetPathogens);
            }
            if ((this.onGetPathogensCompletedDelegate == null)) {
                this.onGetPathogensCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPathogensCompleted);
            }
            base.InvokeAsync(this.onBeginGetPathogensDelegate, null, this.onEndGetPathogensDelegate, this.onGetPathogensCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetQuestion1MeasuresResponse IPlanService.GetQuestion1Measures(GetQuestion1MeasuresRequest request) {
            return base.Channel.GetQuestion1Measures(request);
        }
        
        public Question1Measure[] GetQuestion1Measures() {
            GetQuestion1MeasuresRequest inValue = new GetQuestion1MeasuresRequest();
            GetQuestion1MeasuresResponse retVal = ((IPlanService)(this)).GetQuestion1Measures(inValue);
            return retVal.GetQuestion1MeasuresResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetQuestion1Measures(GetQuestion1MeasuresRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQuestion1Measures(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetQuestion1Measures(System.AsyncCallback callback, object asyncState) {
            GetQuestion1MeasuresRequest inValue = new GetQuestion1MeasuresRequest();
            return ((IPlanService)(this)).BeginGetQuestion1Measures(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetQuestion1MeasuresResponse IPlanService.EndGetQuestion1Measures(System.IAsyncResult result) {
            return base.Channel.EndGetQuestion1Measures(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Question1Measure[] EndGetQuestion1Measures(System.IAsyncResult result) {
            GetQuestion1MeasuresResponse retVal = ((IPlanService)(this)).EndGetQuestion1Measures(result);
            return retVal.GetQuestion1MeasuresResult;
        }
        
        private System.IAsyncResult OnBeginGetQuestion1Measures(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetQuestion1Measures(callback, asyncState);
        }
        
        private object[] OnEndGetQuestion1Measures(System.IAsyncResult result) {
            Question1Measure[] retVal = this.EndGetQuestion1Measures(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetQuestion1MeasuresCompleted(object state) {
            if ((this.GetQuestion1MeasuresCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetQuestion1MeasuresCompleted(this, new GetQuestion1MeasuresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetQuestion1MeasuresAsync() {
            this.GetQuestion1MeasuresAsync(null);
        }
        
        public void GetQuestion1MeasuresAsync(object userState) {
            if ((this.onBeginGetQuestion1MeasuresDelegate == null)) {
                this.onBeginGetQuestion1MeasuresDelegate = new BeginOperationDelegate(this.OnBeginGetQuestion1Measures);
            }
            if ((this.onEndGetQuestion1MeasuresDelegate == null)) {
                this.onEndGetQuestion1MeasuresDelegate = new EndOperationDelegate(this.OnEndGetQuestion1Measures);
            }
            if ((this.onGetQuestion1MeasuresCompletedDelegate == null)) {
                this.onGetQuestion1MeasuresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQuestion1MeasuresCompleted);
            }
            base.InvokeAsync(this.onBeginGetQuestion1MeasuresDelegate, null, this.onEndGetQuestion1MeasuresDelegate, this.onGetQuestion1MeasuresCompletedDelegate, userState);
        }
    }
}
