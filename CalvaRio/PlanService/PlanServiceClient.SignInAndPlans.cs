namespace CalvaRio.PlanService {

public partial class PlanServiceClient : System.ServiceModel.ClientBase<IPlanService>, IPlanService {
    
    /// <summary>
    /// The explicit members take and return the message wrappers. The public overloads below hide
    /// that wrapping from callers.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetPlanTypesResponse IPlanService.GetPlanTypes(GetPlanTypesRequest request) {
        return base.Channel.GetPlanTypes(request);
    }
    
    /// <summary>
    /// Sends a request with no fields set and blocks until the reply arrives. Only the PlanType
    /// array from the reply is returned.
    /// </summary>
    public PlanType[] GetPlanTypes() {
        GetPlanTypesRequest inValue = new GetPlanTypesRequest();
        GetPlanTypesResponse retVal = ((IPlanService)(this)).GetPlanTypes(inValue);
        return retVal.GetPlanTypesResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IPlanService.BeginGetPlanTypes(GetPlanTypesRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPlanTypes(request, callback, asyncState);
    }
    
    /// <summary>
    /// Begin/End pair for callers that use the IAsyncResult pattern. EditorBrowsable Advanced keeps
    /// these out of the default member list in the editor. EndGetPlanTypes must be given the
    /// IAsyncResult that this call returned.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetPlanTypes(System.AsyncCallback callback, object asyncState) {
        GetPlanTypesRequest inValue = new GetPlanTypesRequest();
        return ((IPlanService)(this)).BeginGetPlanTypes(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetPlanTypesResponse IPlanService.EndGetPlanTypes(System.IAsyncResult result) {
        return base.Channel.EndGetPlanTypes(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PlanType[] EndGetPlanTypes(System.IAsyncResult result) {
        GetPlanTypesResponse retVal = ((IPlanService)(this)).EndGetPlanTypes(result);
        return retVal.GetPlanTypesResult;
    }
    
    /// <summary>
    /// Adapter with the BeginOperationDelegate signature that InvokeAsync expects. inValues is
    /// ignored because this operation takes no arguments.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlanTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginGetPlanTypes(callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the single result in a one-element array. InvokeAsync hands that array back as
    /// e.Results, and the completed event args are built from it. The element order here is
    /// therefore the order they receive.
    /// </summary>
    private object[] OnEndGetPlanTypes(System.IAsyncResult result) {
        PlanType[] retVal = this.EndGetPlanTypes(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Completion callback, run through the SendOrPostCallback passed to InvokeAsync. If no handler
    /// is attached to GetPlanTypesCompleted, the result and any error are dropped without notice.
    /// </summary>
    private void OnGetPlanTypesCompleted(object state) {
        if ((this.GetPlanTypesCompleted != null)) {
            // state is the InvokeAsyncCompletedEventArgs supplied by ClientBase. Results, Error,
            // Cancelled and UserState are copied across unchanged.
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPlanTypesCompleted(this, new GetPlanTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Starts the call with a null user state token.
    /// </summary>
    public void GetPlanTypesAsync() {
        this.GetPlanTypesAsync(null);
    }
    
    /// <summary>
    /// Event-based form: it returns at once and reports through GetPlanTypesCompleted. The three
    /// delegates are created on the first call and reused for every later call on this client
    /// instance.
    /// </summary>
    public void GetPlanTypesAsync(object userState) {
        if ((this.onBeginGetPlanTypesDelegate == null)) {
            this.onBeginGetPlanTypesDelegate = new BeginOperationDelegate(this.OnBeginGetPlanTypes);
        }
        if ((this.onEndGetPlanTypesDelegate == null)) {
            this.onEndGetPlanTypesDelegate = new EndOperationDelegate(this.OnEndGetPlanTypes);
        }
        if ((this.onGetPlanTypesCompletedDelegate == null)) {
            this.onGetPlanTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlanTypesCompleted);
        }
        // The inValues slot is null because the operation has no parameters, and
        // OnBeginGetPlanTypes never reads it.
        base.InvokeAsync(this.onBeginGetPlanTypesDelegate, null, this.onEndGetPlanTypesDelegate, this.onGetPlanTypesCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Same pattern as GetPlanTypes: the explicit member forwards the wrapper, and the public
    /// overloads hide it.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetProcessControlsResponse IPlanService.GetProcessControls(GetProcessControlsRequest request) {
        return base.Channel.GetProcessControls(request);
    }
    
    /// <summary>
    /// Sends an empty request and returns only the ProcessControl array from the reply.
    /// </summary>
    public ProcessControl[] GetProcessControls() {
        GetProcessControlsRequest inValue = new GetProcessControlsRequest();
        GetProcessControlsResponse retVal = ((IPlanService)(this)).GetProcessControls(inValue);
        return retVal.GetProcessControlsResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IPlanService.BeginGetProcessControls(GetProcessControlsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetProcessControls(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetProcessControls(System.AsyncCallback callback, object asyncState) {
        GetProcessControlsRequest inValue = new GetProcessControlsRequest();
        return ((IPlanService)(this)).BeginGetProcessControls(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetProcessControlsResponse IPlanService.EndGetProcessControls(System.IAsyncResult result) {
        return base.Channel.EndGetProcessControls(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public ProcessControl[] EndGetProcessControls(System.IAsyncResult result) {
        GetProcessControlsResponse retVal = ((IPlanService)(this)).EndGetProcessControls(result);
        return retVal.GetProcessControlsResult;
    }
    
    private System.IAsyncResult OnBeginGetProcessControls(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginGetProcessControls(callback, asyncState);
    }
    
    /// <summary>
    /// The one-element array becomes e.Results for GetProcessControlsCompletedEventArgs.
    /// </summary>
    private object[] OnEndGetProcessControls(System.IAsyncResult result) {
        ProcessControl[] retVal = this.EndGetProcessControls(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without a GetProcessControlsCompleted handler, the result and any error are discarded.
    /// </summary>
    private void OnGetProcessControlsCompleted(object state) {
        if ((this.GetProcessControlsCompleted != null)) {
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetProcessControlsCompleted(this, new GetProcessControlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetProcessControlsAsync() {
        this.GetProcessControlsAsync(null);
    }
    
    /// <summary>
    /// The delegates are cached on first use. The null inValues argument matches an operation
    /// without parameters.
    /// </summary>
    public void GetProcessControlsAsync(object userState) {
        if ((this.onBeginGetProcessControlsDelegate == null)) {
            this.onBeginGetProcessControlsDelegate = new BeginOperationDelegate(this.OnBeginGetProcessControls);
        }
        if ((this.onEndGetProcessControlsDelegate == null)) {
            this.onEndGetProcessControlsDelegate = new EndOperationDelegate(this.OnEndGetProcessControls);
        }
        if ((this.onGetProcessControlsCompletedDelegate == null)) {
            this.onGetProcessControlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcessControlsCompleted);
        }
        base.InvokeAsync(this.onBeginGetProcessControlsDelegate, null, this.onEndGetProcessControlsDelegate, this.onGetProcessControlsCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetNewPlanDataResponse IPlanService.GetNewPlanData(GetNewPlanDataRequest request) {
        return base.Channel.GetNewPlanData(request);
    }
    
    /// <summary>
    /// Blocking call with no request fields set. It returns the NewPlanData member of the reply.
    /// </summary>
    public NewPlanData GetNewPlanData() {
        GetNewPlanDataRequest inValue = new GetNewPlanDataRequest();
        GetNewPlanDataResponse retVal = ((IPlanService)(this)).GetNewPlanData(inValue);
        return retVal.GetNewPlanDataResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IPlanService.BeginGetNewPlanData(GetNewPlanDataRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetNewPlanData(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetNewPlanData(System.AsyncCallback callback, object asyncState) {
        GetNewPlanDataRequest inValue = new GetNewPlanDataRequest();
        return ((IPlanService)(this)).BeginGetNewPlanData(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetNewPlanDataResponse IPlanService.EndGetNewPlanData(System.IAsyncResult result) {
        return base.Channel.EndGetNewPlanData(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public NewPlanData EndGetNewPlanData(System.IAsyncResult result) {
        GetNewPlanDataResponse retVal = ((IPlanService)(this)).EndGetNewPlanData(result);
        return retVal.GetNewPlanDataResult;
    }
    
    private System.IAsyncResult OnBeginGetNewPlanData(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginGetNewPlanData(callback, asyncState);
    }
    
    /// <summary>
    /// The one-element array becomes e.Results for GetNewPlanDataCompletedEventArgs.
    /// </summary>
    private object[] OnEndGetNewPlanData(System.IAsyncResult result) {
        NewPlanData retVal = this.EndGetNewPlanData(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without a GetNewPlanDataCompleted handler, the result and any error are discarded.
    /// </summary>
    private void OnGetNewPlanDataCompleted(object state) {
        if ((this.GetNewPlanDataCompleted != null)) {
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetNewPlanDataCompleted(this, new GetNewPlanDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetNewPlanDataAsync() {
        this.GetNewPlanDataAsync(null);
    }
    
    /// <summary>
    /// The delegates are created once per client and reused. No arguments are passed to
    /// InvokeAsync.
    /// </summary>
    public void GetNewPlanDataAsync(object userState) {
        if ((this.onBeginGetNewPlanDataDelegate == null)) {
            this.onBeginGetNewPlanDataDelegate = new BeginOperationDelegate(this.OnBeginGetNewPlanData);
        }
        if ((this.onEndGetNewPlanDataDelegate == null)) {
            this.onEndGetNewPlanDataDelegate = new EndOperationDelegate(this.OnEndGetNewPlanData);
        }
        if ((this.onGetNewPlanDataCompletedDelegate == null)) {
            this.onGetNewPlanDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewPlanDataCompleted);
        }
        base.InvokeAsync(this.onBeginGetNewPlanDataDelegate, null, this.onEndGetNewPlanDataDelegate, this.onGetNewPlanDataCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetAliasesResponse IPlanService.GetAliases(GetAliasesRequest request) {
        return base.Channel.GetAliases(request);
    }
    
    /// <summary>
    /// Sends an empty request and returns the User array from the reply.
    /// </summary>
    public User[] GetAliases() {
        GetAliasesRequest inValue = new GetAliasesRequest();
        GetAliasesResponse retVal = ((IPlanService)(this)).GetAliases(inValue);
        return retVal.GetAliasesResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IPlanService.BeginGetAliases(GetAliasesRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAliases(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetAliases(System.AsyncCallback callback, object asyncState) {
        GetAliasesRequest inValue = new GetAliasesRequest();
        return ((IPlanService)(this)).BeginGetAliases(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetAliasesResponse IPlanService.EndGetAliases(System.IAsyncResult result) {
        return base.Channel.EndGetAliases(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public User[] EndGetAliases(System.IAsyncResult result) {
        GetAliasesResponse retVal = ((IPlanService)(this)).EndGetAliases(result);
        return retVal.GetAliasesResult;
    }
    
    private System.IAsyncResult OnBeginGetAliases(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginGetAliases(callback, asyncState);
    }
    
    /// <summary>
    /// The one-element array becomes e.Results for GetAliasesCompletedEventArgs.
    /// </summary>
    private object[] OnEndGetAliases(System.IAsyncResult result) {
        User[] retVal = this.EndGetAliases(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without a GetAliasesCompleted handler, the result and any error are discarded.
    /// </summary>
    private void OnGetAliasesCompleted(object state) {
        if ((this.GetAliasesCompleted != null)) {
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAliasesCompleted(this, new GetAliasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAliasesAsync() {
        this.GetAliasesAsync(null);
    }
    
    /// <summary>
    /// The delegates are cached on first use. The null inValues argument matches an operation
    /// without parameters.
    /// </summary>
    public void GetAliasesAsync(object userState) {
        if ((this.onBeginGetAliasesDelegate == null)) {
            this.onBeginGetAliasesDelegate = new BeginOperationDelegate(this.OnBeginGetAliases);
        }
        if ((this.onEndGetAliasesDelegate == null)) {
            this.onEndGetAliasesDelegate = new EndOperationDelegate(this.OnEndGetAliases);
        }
        if ((this.onGetAliasesCompletedDelegate == null)) {
            this.onGetAliasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAliasesCompleted);
        }
        base.InvokeAsync(this.onBeginGetAliasesDelegate, null, this.onEndGetAliasesDelegate, this.onGetAliasesCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AuthenticateUserResponse IPlanService.AuthenticateUser(AuthenticateUserRequest request) {
        return base.Channel.AuthenticateUser(request);
    }
    
    /// <summary>
    /// No credentials or other fields are set on the request object here. The License from the
    /// reply is returned as received.
    /// </summary>
    public License AuthenticateUser() {
        AuthenticateUserRequest inValue = new AuthenticateUserRequest();
        AuthenticateUserResponse retVal = ((IPlanService)(this)).AuthenticateUser(inValue);
        return retVal.AuthenticateUserResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IPlanService.BeginAuthenticateUser(AuthenticateUserRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAuthenticateUser(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginAuthenticateUser(System.AsyncCallback callback, object asyncState) {
        AuthenticateUserRequest inValue = new AuthenticateUserRequest();
        return ((IPlanService)(this)).BeginAuthenticateUser(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AuthenticateUserResponse IPlanService.EndAuthenticateUser(System.IAsyncResult result) {
        return base.Channel.EndAuthenticateUser(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public License EndAuthenticateUser(System.IAsyncResult result) {
        AuthenticateUserResponse retVal = ((IPlanService)(this)).EndAuthenticateUser(result);
        return retVal.AuthenticateUserResult;
    }
    
    private System.IAsyncResult OnBeginAuthenticateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginAuthenticateUser(callback, asyncState);
    }
    
    /// <summary>
    /// The License is wrapped as the single element of e.Results.
    /// </summary>
    private object[] OnEndAuthenticateUser(System.IAsyncResult result) {
        License retVal = this.EndAuthenticateUser(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without an AuthenticateUserCompleted handler, the License and any exception from the call
    /// are discarded.
    /// </summary>
    private void OnAuthenticateUserCompleted(object state) {
        if ((this.AuthenticateUserCompleted != null)) {
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void AuthenticateUserAsync() {
        this.AuthenticateUserAsync(null);
    }
    
    /// <summary>
    /// The delegates are created on the first call and reused afterwards. The operation takes no
    /// arguments, so inValues is null.
    /// </summary>
    public void AuthenticateUserAsync(object userState) {
        if ((this.onBeginAuthenticateUserDelegate == null)) {
            this.onBeginAuthenticateUserDelegate = new BeginOperationDelegate(this.OnBeginAuthenticateUser);
        }
        if ((this.onEndAuthenticateUserDelegate == null)) {
            this.onEndAuthenticateUserDelegate = new EndOperationDelegate(this.OnEndAuthenticateUser);
        }
        if ((this.onAuthenticateUserCompletedDelegate == null)) {
            this.onAuthenticateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserCompleted);
        }
        base.InvokeAsync(this.onBeginAuthenticateUserDelegate, null, this.onEndAuthenticateUserDelegate, this.onAuthenticateUserCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Unlike the other operations, CanCreatePlan has no request/response wrapper and no explicit
    /// interface member. It calls the channel directly and returns the bool itself.
    /// </summary>
    public bool CanCreatePlan() {
        return base.Channel.CanCreatePlan();
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginCanCreatePlan(System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginCanCreatePlan(callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool EndCanCreatePlan(System.IAsyncResult result) {
        return base.Channel.EndCanCreatePlan(result);
    }
    
    private System.IAsyncResult OnBeginCanCreatePlan(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginCanCreatePlan(callback, asyncState);
    }
    
    /// <summary>
    /// The bool is boxed into the one-element result array.
    /// </summary>
    private object[] OnEndCanCreatePlan(System.IAsyncResult result) {
        bool retVal = this.EndCanCreatePlan(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without a CanCreatePlanCompleted handler, the answer and any error are discarded.
    /// </summary>
    private void OnCanCreatePlanCompleted(object state) {
        if ((this.CanCreatePlanCompleted != null)) {
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.CanCreatePlanCompleted(this, new CanCreatePlanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void CanCreatePlanAsync() {
        this.CanCreatePlanAsync(null);
    }
    
    /// <summary>
    /// The delegates are cached on first use. No arguments are passed to InvokeAsync.
    /// </summary>
    public void CanCreatePlanAsync(object userState) {
        if ((this.onBeginCanCreatePlanDelegate == null)) {
            this.onBeginCanCreatePlanDelegate = new BeginOperationDelegate(this.OnBeginCanCreatePlan);
        }
        if ((this.onEndCanCreatePlanDelegate == null)) {
            this.onEndCanCreatePlanDelegate = new EndOperationDelegate(this.OnEndCanCreatePlan);
        }
        if ((this.onCanCreatePlanCompletedDelegate == null)) {
            this.onCanCreatePlanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCanCreatePlanCompleted);
        }
        base.InvokeAsync(this.onBeginCanCreatePlanDelegate, null, this.onEndCanCreatePlanDelegate, this.onCanCreatePlanCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetWatermarkResponse IPlanService.GetWatermark(GetWatermarkRequest request) {
        return base.Channel.GetWatermark(request);
    }
    
    /// <summary>
    /// Sends an empty request. The byte array from the reply is returned as received.
    /// </summary>
    public byte[] GetWatermark() {
        GetWatermarkRequest inValue = new GetWatermarkRequest();
        GetWatermarkResponse retVal = ((IPlanService)(this)).GetWatermark(inValue);
        return retVal.GetWatermarkResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IPlanService.BeginGetWatermark(GetWatermarkRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetWatermark(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetWatermark(System.AsyncCallback callback, object asyncState) {
        GetWatermarkRequest inValue = new GetWatermarkRequest();
        return ((IPlanService)(this)).BeginGetWatermark(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetWatermarkResponse IPlanService.EndGetWatermark(System.IAsyncResult result) {
        return base.Channel.EndGetWatermark(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public byte[] EndGetWatermark(System.IAsyncResult result) {
        GetWatermarkResponse retVal = ((IPlanService)(this)).EndGetWatermark(result);
        return retVal.GetWatermarkResult;
    }
    
    private System.IAsyncResult OnBeginGetWatermark(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginGetWatermark(callback, asyncState);
    }
    
    /// <summary>
    /// The byte array is wrapped as the single element of e.Results.
    /// </summary>
    private object[] OnEndGetWatermark(System.IAsyncResult result) {
        byte[] retVal = this.EndGetWatermark(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without a GetWatermarkCompleted handler, the bytes and any error are discarded.
    /// </summary>
    private void OnGetWatermarkCompleted(object state) {
        if ((this.GetWatermarkCompleted != null)) {
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetWatermarkCompleted(this, new GetWatermarkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetWatermarkAsync() {
        this.GetWatermarkAsync(null);
    }
    
    /// <summary>
    /// The delegates are cached on first use. The null inValues argument matches an operation
    /// without parameters.
    /// </summary>
    public void GetWatermarkAsync(object userState) {
        if ((this.onBeginGetWatermarkDelegate == null)) {
            this.onBeginGetWatermarkDelegate = new BeginOperationDelegate(this.OnBeginGetWatermark);
        }
        if ((this.onEndGetWatermarkDelegate == null)) {
            this.onEndGetWatermarkDelegate = new EndOperationDelegate(this.OnEndGetWatermark);
        }
        if ((this.onGetWatermarkCompletedDelegate == null)) {
            this.onGetWatermarkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWatermarkCompleted);
        }
        base.InvokeAsync(this.onBeginGetWatermarkDelegate, null, this.onEndGetWatermarkDelegate, this.onGetWatermarkCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetPlansResponse IPlanService.GetPlans(GetPlansRequest request) {
        return base.Channel.GetPlans(request);
    }
    
    /// <summary>
    /// Sends an empty request and returns the DataPlan array from the reply.
    /// </summary>
    public DataPlan[] GetPlans() {
        GetPlansRequest inValue = new GetPlansRequest();
        GetPlansResponse retVal = ((IPlanService)(this)).GetPlans(inValue);
        return retVal.GetPlansResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IPlanService.BeginGetPlans(GetPlansRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPlans(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetPlans(System.AsyncCallback callback, object asyncState) {
        GetPlansRequest inValue = new GetPlansRequest();
        return ((IPlanService)(this)).BeginGetPlans(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetPlansResponse IPlanService.EndGetPlans(System.IAsyncResult result) {
        return base.Channel.EndGetPlans(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public DataPlan[] EndGetPlans(System.IAsyncResult result) {
        GetPlansResponse retVal = ((IPlanService)(this)).EndGetPlans(result);
        return retVal.GetPlansResult;
    }
    
    private System.IAsyncResult OnBeginGetPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginGetPlans(callback, asyncState);
    }
    
    /// <summary>
    /// The one-element array becomes e.Results for GetPlansCompletedEventArgs.
    /// </summary>
    private object[] OnEndGetPlans(System.IAsyncResult result) {
        DataPlan[] retVal = this.EndGetPlans(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without a GetPlansCompleted handler, the result and any error are discarded.
    /// </summary>
    private void OnGetPlansCompleted(object state) {
        if ((this.GetPlansCompleted != null)) {
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPlansCompleted(this, new GetPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetPlansAsync() {
        this.GetPlansAsync(null);
    }
    
    /// <summary>
    /// The delegates are created once per client and reused. No arguments are passed to
    /// InvokeAsync.
    /// </summary>
    public void GetPlansAsync(object userState) {
        if ((this.onBeginGetPlansDelegate == null)) {
            this.onBeginGetPlansDelegate = new BeginOperationDelegate(this.OnBeginGetPlans);
        }
        if ((this.onEndGetPlansDelegate == null)) {
            this.onEndGetPlansDelegate = new EndOperationDelegate(this.OnEndGetPlans);
        }
        if ((this.onGetPlansCompletedDelegate == null)) {
            this.onGetPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlansCompleted);
        }
        base.InvokeAsync(this.onBeginGetPlansDelegate, null, this.onEndGetPlansDelegate, this.onGetPlansCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetPlanDataResponse IPlanService.GetPlanData(GetPlanDataRequest request) {
        return base.Channel.GetPlanData(request);
    }
    
    /// <summary>
    /// This is the only operation in the file that takes an argument. planID is copied into the
    /// request before it is sent. For example, GetPlanData(7) sends a request whose planID is 7 and
    /// returns the bytes from the reply.
    /// </summary>
    public byte[] GetPlanData(int planID) {
        GetPlanDataRequest inValue = new GetPlanDataRequest();
        inValue.planID = planID;
        GetPlanDataResponse retVal = ((IPlanService)(this)).GetPlanData(inValue);
        return retVal.GetPlanDataResult;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult IPlanService.BeginGetPlanData(GetPlanDataRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPlanData(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetPlanData(int planID, System.AsyncCallback callback, object asyncState) {
        GetPlanDataRequest inValue = new GetPlanDataRequest();
        inValue.planID = planID;
        return ((IPlanService)(this)).BeginGetPlanData(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetPlanDataResponse IPlanService.EndGetPlanData(System.IAsyncResult result) {
        return base.Channel.EndGetPlanData(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public byte[] EndGetPlanData(System.IAsyncResult result) {
        GetPlanDataResponse retVal = ((IPlanService)(this)).EndGetPlanData(result);
        return retVal.GetPlanDataResult;
    }
    
    /// <summary>
    /// inValues[0] must be the boxed int that GetPlanDataAsync puts in the array. The unboxing cast
    /// throws InvalidCastException for any other type, and an empty array throws
    /// IndexOutOfRangeException.
    /// </summary>
    private System.IAsyncResult OnBeginGetPlanData(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int planID = ((int)(inValues[0]));
        return this.BeginGetPlanData(planID, callback, asyncState);
    }
    
    /// <summary>
    /// The byte array is wrapped as the single element of e.Results.
    /// </summary>
    private object[] OnEndGetPlanData(System.IAsyncResult result) {
        byte[] retVal = this.EndGetPlanData(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without a GetPlanDataCompleted handler, the bytes and any error are discarded.
    /// </summary>
    private void OnGetPlanDataCompleted(object state) {
        if ((this.GetPlanDataCompleted != null)) {
            System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetPlanDataCompleted(this, new GetPlanDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Passes a null user state token.
    /// </summary>
    public void GetPlanDataAsync(int planID) {
        this.GetPlanDataAsync(planID, null);
    }
    
    /// <summary>
    /// The delegates are cached on the first call. Unlike the parameterless operations, this one
    /// sends its argument through inValues.
    /// </summary>
    public void GetPlanDataAsync(int planID, object userState) {
        if ((this.onBeginGetPlanDataDelegate == null)) {
            this.onBeginGetPlanDataDelegate = new BeginOperationDelegate(this.OnBeginGetPlanData);
        }
        if ((this.onEndGetPlanDataDelegate == null)) {
            this.onEndGetPlanDataDelegate = new EndOperationDelegate(this.OnEndGetPlanData);
        }
        if ((this.onGetPlanDataCompletedDelegate == null)) {
            this.onGetPlanDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPlanDataCompleted);
        }
        // planID is boxed into inValues here and unboxed in OnBeginGetPlanData. Adding or
        // reordering parameters means changing both places to match.
        base.InvokeAsync(this.onBeginGetPlanDataDelegate, new object[] {
                    planID}, this.onEndGetPlanDataDelegate, this.onGetPlanDataCompletedDelegate, userState);
    }
    
    /// <summary>
    /// The request wrapper is forwarded to the channel unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SavePlanResponse IPlanService.SavePlan(SavePlanRequest request) {
        return base.Channel.SavePlan(request);
    }
}
}
