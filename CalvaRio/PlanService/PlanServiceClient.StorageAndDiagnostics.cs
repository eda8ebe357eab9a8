namespace CalvaRio.PlanService {
    using System;
    
    
    public partial class PlanServiceClient : System.ServiceModel.ClientBase<IPlanService>, IPlanService {
        
        /// <summary>
        /// Synchronous save. The plan goes in by reference because the service sends a plan back,
        /// and that returned plan replaces the caller's reference. The method returns the service's
        /// success flag.
        /// </summary>
        public bool SavePlan(ref DataPlan plan, byte[] data) {
            SavePlanRequest inValue = new SavePlanRequest();
            inValue.plan = plan;
            inValue.data = data;
            // The call goes through the explicit interface member, which talks to the channel
            // using the wrapped request and response types. Channel calls can throw WCF
            // communication, timeout or fault exceptions. None of them is caught here, so the
            // caller's plan stays unchanged when the call fails.
            SavePlanResponse retVal = ((IPlanService)(this)).SavePlan(inValue);
            // The caller's variable now points at the plan from the response, not at the object
            // that was sent. Edits the caller made to the old object are not in the returned one.
            plan = retVal.plan;
            return retVal.SavePlanResult;
        }

        /// <summary>
        /// The explicit interface members carry the message-contract request and response types.
        /// The public overloads wrap their parameters into those types and unwrap the results, so
        /// each operation appears twice under the same name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginSavePlan(SavePlanRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePlan(request, callback, asyncState);
        }

        /// <summary>
        /// Begin/End pair for the IAsyncResult pattern. The result passed to EndSavePlan must be
        /// the one returned here, on the same client instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSavePlan(DataPlan plan, byte[] data, System.AsyncCallback callback, object asyncState) {
            SavePlanRequest inValue = new SavePlanRequest();
            inValue.plan = plan;
            inValue.data = data;
            // The request object is built here. The callback and state go to the channel
            // unchanged, so the callback runs on whatever thread the channel completes on, not on
            // the caller's synchronization context.
            return ((IPlanService)(this)).BeginSavePlan(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SavePlanResponse IPlanService.EndSavePlan(System.IAsyncResult result) {
            return base.Channel.EndSavePlan(result);
        }

        /// <summary>
        /// Completes an asynchronous save. The plan the service sends back comes out through the
        /// out parameter, because the Begin side cannot return it by reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndSavePlan(System.IAsyncResult result, out DataPlan plan) {
            SavePlanResponse retVal = ((IPlanService)(this)).EndSavePlan(result);
            plan = retVal.plan;
            return retVal.SavePlanResult;
        }
        
        /// <summary>
        /// Adapter used by InvokeAsync in SavePlanAsync. The slots of inValues must be in the same
        /// order as the array built there: plan at index 0, data at index 1. A different order
        /// fails at these casts.
        /// </summary>
        private System.IAsyncResult OnBeginSavePlan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null in either slot casts through as null. A value of the wrong type throws
            // InvalidCastException on the InvokeAsync worker path.
            DataPlan plan = ((DataPlan)(inValues[0]));
            byte[] data = ((byte[])(inValues[1]));
            return this.BeginSavePlan(plan, data, callback, asyncState);
        }
        
        /// <summary>
        /// The array returned here becomes e.Results in OnSavePlanCompleted. Its order, with the
        /// plan first and the success flag second, is the order SavePlanCompletedEventArgs
        /// receives.
        /// </summary>
        private object[] OnEndSavePlan(System.IAsyncResult result) {
            // This only gives the local a definite value. EndSavePlan always overwrites it through
            // its out parameter.
            DataPlan plan = this.GetDefaultValueForInitialization<DataPlan>();
            bool retVal = this.EndSavePlan(result, out plan);
            return new object[] {
                    plan,
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured when SavePlanAsync was called. On a UI thread, that means handlers run
        /// back on the UI thread.
        /// </summary>
        private void OnSavePlanCompleted(object state) {
            // With no subscriber, the result and any error are dropped silently. A failed async
            // save then leaves no trace.
            if ((this.SavePlanCompleted != null)) {
                // The state that InvokeAsync passes is always its completed-event args. Errors and
                // cancellation arrive in e.Error and e.Cancelled instead of being thrown, so
                // handlers must check them before using the results.
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePlanCompleted(this, new SavePlanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The overload without user state passes null, so handlers cannot tell overlapping calls
        /// apart by UserState.
        /// </summary>
        public void SavePlanAsync(DataPlan plan, byte[] data) {
            this.SavePlanAsync(plan, data, null);
        }
        
        /// <summary>
        /// Event-based asynchronous save. The plan is passed by value here; the plan the service
        /// sends back reaches subscribers only through SavePlanCompletedEventArgs.
        /// </summary>
        public void SavePlanAsync(DataPlan plan, byte[] data, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse them. The delegate creation is not locked.
            if ((this.onBeginSavePlanDelegate == null)) {
                this.onBeginSavePlanDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginSavePlan);
            }
            if ((this.onEndSavePlanDelegate == null)) {
                this.onEndSavePlanDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndSavePlan);
            }
            if ((this.onSavePlanCompletedDelegate == null)) {
                this.onSavePlanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePlanCompleted);
            }
            // The order of this array is the order OnBeginSavePlan reads: plan first, then data.
            base.InvokeAsync(this.onBeginSavePlanDelegate, new object[] {
                        plan,
                        data}, this.onEndSavePlanDelegate, this.onSavePlanCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeletePlanResponse IPlanService.DeletePlan(DeletePlanRequest request) {
            return base.Channel.DeletePlan(request);
        }
        
        /// <summary>
        /// Sends only the plan and returns the service's flag. No plan comes back, unlike SavePlan.
        /// </summary>
        public bool DeletePlan(DataPlan plan) {
            DeletePlanRequest inValue = new DeletePlanRequest();
            inValue.plan = plan;
            DeletePlanResponse retVal = ((IPlanService)(this)).DeletePlan(inValue);
            return retVal.DeletePlanResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginDeletePlan(DeletePlanRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePlan(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletePlan(DataPlan plan, System.AsyncCallback callback, object asyncState) {
            DeletePlanRequest inValue = new DeletePlanRequest();
            inValue.plan = plan;
            return ((IPlanService)(this)).BeginDeletePlan(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeletePlanResponse IPlanService.EndDeletePlan(System.IAsyncResult result) {
            return base.Channel.EndDeletePlan(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeletePlan(System.IAsyncResult result) {
            DeletePlanResponse retVal = ((IPlanService)(this)).EndDeletePlan(result);
            return retVal.DeletePlanResult;
        }
        
        /// <summary>
        /// Reads the single slot built in DeletePlanAsync. If that array changes shape, this index
        /// must change with it.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePlan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DataPlan plan = ((DataPlan)(inValues[0]));
            return this.BeginDeletePlan(plan, callback, asyncState);
        }
        
        /// <summary>
        /// A one-element array, so DeletePlanCompletedEventArgs receives the flag at index 0.
        /// </summary>
        private object[] OnEndDeletePlan(System.IAsyncResult result) {
            bool retVal = this.EndDeletePlan(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch rules as OnSavePlanCompleted: with no subscriber the outcome is lost, and
        /// errors arrive in e.Error.
        /// </summary>
        private void OnDeletePlanCompleted(object state) {
            if ((this.DeletePlanCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePlanCompleted(this, new DeletePlanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void DeletePlanAsync(DataPlan plan) {
            this.DeletePlanAsync(plan, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as SavePlanAsync. The array carries just the plan.
        /// </summary>
        public void DeletePlanAsync(DataPlan plan, object userState) {
            if ((this.onBeginDeletePlanDelegate == null)) {
                this.onBeginDeletePlanDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginDeletePlan);
            }
            if ((this.onEndDeletePlanDelegate == null)) {
                this.onEndDeletePlanDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndDeletePlan);
            }
            if ((this.onDeletePlanCompletedDelegate == null)) {
                this.onDeletePlanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePlanCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePlanDelegate, new object[] {
                        plan}, this.onEndDeletePlanDelegate, this.onDeletePlanCompletedDelegate, userState);
        }
        
        /// <summary>
        /// CheckOut and CheckIn have no wrapped request and response types, so the plan id goes
        /// straight to the channel and no explicit interface member is needed.
        /// </summary>
        public bool CheckOut(int planId) {
            return base.Channel.CheckOut(planId);
        }
        
        /// <summary>
        /// Hands the id straight to the channel Begin call. The result must be ended with
        /// EndCheckOut on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckOut(int planId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckOut(planId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCheckOut(System.IAsyncResult result) {
            return base.Channel.EndCheckOut(result);
        }
        
        private System.IAsyncResult OnBeginCheckOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the id that CheckOutAsync boxed into the array. Anything other than a boxed
            // int in that slot throws InvalidCastException.
            int planId = ((int)(inValues[0]));
            return this.BeginCheckOut(planId, callback, asyncState);
        }
        
        private object[] OnEndCheckOut(System.IAsyncResult result) {
            bool retVal = this.EndCheckOut(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckOutCompleted(object state) {
            if ((this.CheckOutCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckOutCompleted(this, new CheckOutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckOutAsync(int planId) {
            this.CheckOutAsync(planId, null);
        }
        
        /// <summary>
        /// The id is boxed into a one-element array. OnBeginCheckOut reads it back from index 0.
        /// </summary>
        public void CheckOutAsync(int planId, object userState) {
            if ((this.onBeginCheckOutDelegate == null)) {
                this.onBeginCheckOutDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginCheckOut);
            }
            if ((this.onEndCheckOutDelegate == null)) {
                this.onEndCheckOutDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndCheckOut);
            }
            if ((this.onCheckOutCompletedDelegate == null)) {
                this.onCheckOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckOutCompleted);
            }
            base.InvokeAsync(this.onBeginCheckOutDelegate, new object[] {
                        planId}, this.onEndCheckOutDelegate, this.onCheckOutCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same direct channel call as CheckOut, with the same id-only signature.
        /// </summary>
        public bool CheckIn(int planId) {
            return base.Channel.CheckIn(planId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckIn(int planId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIn(planId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCheckIn(System.IAsyncResult result) {
            return base.Channel.EndCheckIn(result);
        }
        
        private System.IAsyncResult OnBeginCheckIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the id from index 0, matching the array built in CheckInAsync.
            int planId = ((int)(inValues[0]));
            return this.BeginCheckIn(planId, callback, asyncState);
        }
        
        private object[] OnEndCheckIn(System.IAsyncResult result) {
            bool retVal = this.EndCheckIn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckInCompleted(object state) {
            if ((this.CheckInCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckInCompleted(this, new CheckInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckInAsync(int planId) {
            this.CheckInAsync(planId, null);
        }
        
        public void CheckInAsync(int planId, object userState) {
            if ((this.onBeginCheckInDelegate == null)) {
                this.onBeginCheckInDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginCheckIn);
            }
            if ((this.onEndCheckInDelegate == null)) {
                this.onEndCheckInDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndCheckIn);
            }
            if ((this.onCheckInCompletedDelegate == null)) {
                this.onCheckInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckInCompleted);
            }
            base.InvokeAsync(this.onBeginCheckInDelegate, new object[] {
                        planId}, this.onEndCheckInDelegate, this.onCheckInCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTemplatesResponse IPlanService.GetTemplates(GetTemplatesRequest request) {
            return base.Channel.GetTemplates(request);
        }
        
        /// <summary>
        /// The request carries no fields. It exists only because the operation uses message
        /// contracts.
        /// </summary>
        public PlanTemplate[] GetTemplates() {
            GetTemplatesRequest inValue = new GetTemplatesRequest();
            GetTemplatesResponse retVal = ((IPlanService)(this)).GetTemplates(inValue);
            return retVal.GetTemplatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetTemplates(GetTemplatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTemplates(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTemplates(System.AsyncCallback callback, object asyncState) {
            GetTemplatesRequest inValue = new GetTemplatesRequest();
            return ((IPlanService)(this)).BeginGetTemplates(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTemplatesResponse IPlanService.EndGetTemplates(System.IAsyncResult result) {
            return base.Channel.EndGetTemplates(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PlanTemplate[] EndGetTemplates(System.IAsyncResult result) {
            GetTemplatesResponse retVal = ((IPlanService)(this)).EndGetTemplates(result);
            return retVal.GetTemplatesResult;
        }
        
        /// <summary>
        /// inValues is ignored here because GetTemplatesAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetTemplates(callback, asyncState);
        }
        
        private object[] OnEndGetTemplates(System.IAsyncResult result) {
            PlanTemplate[] retVal = this.EndGetTemplates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTemplatesCompleted(object state) {
            if ((this.GetTemplatesCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTemplatesCompleted(this, new GetTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTemplatesAsync() {
            this.GetTemplatesAsync(null);
        }
        
        public void GetTemplatesAsync(object userState) {
            if ((this.onBeginGetTemplatesDelegate == null)) {
                this.onBeginGetTemplatesDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginGetTemplates);
            }
            if ((this.onEndGetTemplatesDelegate == null)) {
                this.onEndGetTemplatesDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndGetTemplates);
            }
            if ((this.onGetTemplatesCompletedDelegate == null)) {
                this.onGetTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTemplatesCompleted);
            }
            // Passes null instead of an argument array. OnBeginGetTemplates never reads it, so
            // that is fine.
            base.InvokeAsync(this.onBeginGetTemplatesDelegate, null, this.onEndGetTemplatesDelegate, this.onGetTemplatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTemplateDataResponse IPlanService.GetTemplateData(GetTemplateDataRequest request) {
            return base.Channel.GetTemplateData(request);
        }
        
        /// <summary>
        /// Fetches the raw bytes for one template by id. The bytes are returned exactly as the
        /// response carries them, with no checks here.
        /// </summary>
        public byte[] GetTemplateData(int templateID) {
            GetTemplateDataRequest inValue = new GetTemplateDataRequest();
            inValue.templateID = templateID;
            GetTemplateDataResponse retVal = ((IPlanService)(this)).GetTemplateData(inValue);
            return retVal.GetTemplateDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetTemplateData(GetTemplateDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTemplateData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTemplateData(int templateID, System.AsyncCallback callback, object asyncState) {
            GetTemplateDataRequest inValue = new GetTemplateDataRequest();
            inValue.templateID = templateID;
            return ((IPlanService)(this)).BeginGetTemplateData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTemplateDataResponse IPlanService.EndGetTemplateData(System.IAsyncResult result) {
            return base.Channel.EndGetTemplateData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetTemplateData(System.IAsyncResult result) {
            GetTemplateDataResponse retVal = ((IPlanService)(this)).EndGetTemplateData(result);
            return retVal.GetTemplateDataResult;
        }
        
        private System.IAsyncResult OnBeginGetTemplateData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the id from index 0, matching GetTemplateDataAsync.
            int templateID = ((int)(inValues[0]));
            return this.BeginGetTemplateData(templateID, callback, asyncState);
        }
        
        private object[] OnEndGetTemplateData(System.IAsyncResult result) {
            byte[] retVal = this.EndGetTemplateData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTemplateDataCompleted(object state) {
            if ((this.GetTemplateDataCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTemplateDataCompleted(this, new GetTemplateDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTemplateDataAsync(int templateID) {
            this.GetTemplateDataAsync(templateID, null);
        }
        
        public void GetTemplateDataAsync(int templateID, object userState) {
            if ((this.onBeginGetTemplateDataDelegate == null)) {
                this.onBeginGetTemplateDataDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginGetTemplateData);
            }
            if ((this.onEndGetTemplateDataDelegate == null)) {
                this.onEndGetTemplateDataDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndGetTemplateData);
            }
            if ((this.onGetTemplateDataCompletedDelegate == null)) {
                this.onGetTemplateDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTemplateDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetTemplateDataDelegate, new object[] {
                        templateID}, this.onEndGetTemplateDataDelegate, this.onGetTemplateDataCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastExceptionResponse IPlanService.GetLastException(GetLastExceptionRequest request) {
            return base.Channel.GetLastException(request);
        }
        
        /// <summary>
        /// Returns a System.Exception from the service as a value rather than throwing it. A failed
        /// call on the channel still throws on its own.
        /// </summary>
        public System.Exception GetLastException() {
            GetLastExceptionRequest inValue = new GetLastExceptionRequest();
            GetLastExceptionResponse retVal = ((IPlanService)(this)).GetLastException(inValue);
            return retVal.GetLastExceptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetLastException(GetLastExceptionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastException(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastException(System.AsyncCallback callback, object asyncState) {
            GetLastExceptionRequest inValue = new GetLastExceptionRequest();
            return ((IPlanService)(this)).BeginGetLastException(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastExceptionResponse IPlanService.EndGetLastException(System.IAsyncResult result) {
            return base.Channel.EndGetLastException(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Exception EndGetLastException(System.IAsyncResult result) {
            GetLastExceptionResponse retVal = ((IPlanService)(this)).EndGetLastException(result);
            return retVal.GetLastExceptionResult;
        }
        
        private System.IAsyncResult OnBeginGetLastException(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Takes no arguments, so the inValues array is ignored.
            return this.BeginGetLastException(callback, asyncState);
        }
        
        private object[] OnEndGetLastException(System.IAsyncResult result) {
            System.Exception retVal = this.EndGetLastException(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastExceptionCompleted(object state) {
            if ((this.GetLastExceptionCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLastExceptionCompleted(this, new GetLastExceptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastExceptionAsync() {
            this.GetLastExceptionAsync(null);
        }
        
        public void GetLastExceptionAsync(object userState) {
            if ((this.onBeginGetLastExceptionDelegate == null)) {
                this.onBeginGetLastExceptionDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginGetLastException);
            }
            if ((this.onEndGetLastExceptionDelegate == null)) {
                this.onEndGetLastExceptionDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndGetLastException);
            }
            if ((this.onGetLastExceptionCompletedDelegate == null)) {
                this.onGetLastExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastExceptionCompleted);
            }
            // No arguments, so the argument array is null.
            base.InvokeAsync(this.onBeginGetLastExceptionDelegate, null, this.onEndGetLastExceptionDelegate, this.onGetLastExceptionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastExceptionMessageResponse IPlanService.GetLastExceptionMessage(GetLastExceptionMessageRequest request) {
            return base.Channel.GetLastExceptionMessage(request);
        }
        
        /// <summary>
        /// String form of the service's last error, returned as a value like GetLastException.
        /// </summary>
        public string GetLastExceptionMessage() {
            GetLastExceptionMessageRequest inValue = new GetLastExceptionMessageRequest();
            GetLastExceptionMessageResponse retVal = ((IPlanService)(this)).GetLastExceptionMessage(inValue);
            return retVal.GetLastExceptionMessageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetLastExceptionMessage(GetLastExceptionMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastExceptionMessage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastExceptionMessage(System.AsyncCallback callback, object asyncState) {
            GetLastExceptionMessageRequest inValue = new GetLastExceptionMessageRequest();
            return ((IPlanService)(this)).BeginGetLastExceptionMessage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastExceptionMessageResponse IPlanService.EndGetLastExceptionMessage(System.IAsyncResult result) {
            return base.Channel.EndGetLastExceptionMessage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetLastExceptionMessage(System.IAsyncResult result) {
            GetLastExceptionMessageResponse retVal = ((IPlanService)(this)).EndGetLastExceptionMessage(result);
            return retVal.GetLastExceptionMessageResult;
        }
        
        private System.IAsyncResult OnBeginGetLastExceptionMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetLastExceptionMessage(callback, asyncState);
        }
        
        private object[] OnEndGetLastExceptionMessage(System.IAsyncResult result) {
            string retVal = this.EndGetLastExceptionMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastExceptionMessageCompleted(object state) {
            if ((this.GetLastExceptionMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLastExceptionMessageCompleted(this, new GetLastExceptionMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastExceptionMessageAsync() {
            this.GetLastExceptionMessageAsync(null);
        }
        
        public void GetLastExceptionMessageAsync(object userState) {
            if ((this.onBeginGetLastExceptionMessageDelegate == null)) {
                this.onBeginGetLastExceptionMessageDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginGetLastExceptionMessage);
            }
            if ((this.onEndGetLastExceptionMessageDelegate == null)) {
                this.onEndGetLastExceptionMessageDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndGetLastExceptionMessage);
            }
            if ((this.onGetLastExceptionMessageCompletedDelegate == null)) {
                this.onGetLastExceptionMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastExceptionMessageCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastExceptionMessageDelegate, null, this.onEndGetLastExceptionMessageDelegate, this.onGetLastExceptionMessageCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDebugDataResponse IPlanService.GetDebugData(GetDebugDataRequest request) {
            return base.Channel.GetDebugData(request);
        }
        
        /// <summary>
        /// Takes no arguments. The string is returned as the response carries it.
        /// </summary>
        public string GetDebugData() {
            GetDebugDataRequest inValue = new GetDebugDataRequest();
            GetDebugDataResponse retVal = ((IPlanService)(this)).GetDebugData(inValue);
            return retVal.GetDebugDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetDebugData(GetDebugDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDebugData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDebugData(System.AsyncCallback callback, object asyncState) {
            GetDebugDataRequest inValue = new GetDebugDataRequest();
            return ((IPlanService)(this)).BeginGetDebugData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDebugDataResponse IPlanService.EndGetDebugData(System.IAsyncResult result) {
            return base.Channel.EndGetDebugData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDebugData(System.IAsyncResult result) {
            GetDebugDataResponse retVal = ((IPlanService)(this)).EndGetDebugData(result);
            return retVal.GetDebugDataResult;
        }
        
        private System.IAsyncResult OnBeginGetDebugData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is ignored, matching the null passed in GetDebugDataAsync.
            return this.BeginGetDebugData(callback, asyncState);
        }
        
        private object[] OnEndGetDebugData(System.IAsyncResult result) {
            string retVal = this.EndGetDebugData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDebugDataCompleted(object state) {
            if ((this.GetDebugDataCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDebugDataCompleted(this, new GetDebugDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDebugDataAsync() {
            this.GetDebugDataAsync(null);
        }
        
        public void GetDebugDataAsync(object userState) {
            if ((this.onBeginGetDebugDataDelegate == null)) {
                this.onBeginGetDebugDataDelegate = new System.ServiceModel.ClientBase<IPlanService>.BeginOperationDelegate(this.OnBeginGetDebugData);
            }
            if ((this.onEndGetDebugDataDelegate == null)) {
                this.onEndGetDebugDataDelegate = new System.ServiceModel.ClientBase<IPlanService>.EndOperationDelegate(this.OnEndGetDebugData);
            }
            if ((this.onGetDebugDataCompletedDelegate == null)) {
                this.onGetDebugDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDebugDataCompleted);
            }
            // No arguments, so the argument array is null.
            base.InvokeAsync(this.onBeginGetDebugDataDelegate, null, this.onEndGetDebugDataDelegate, this.onGetDebugDataCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchProductResponse IPlanService.SearchProduct(SearchProductRequest request) {
            return base.Channel.SearchProduct(request);
        }
        
        /// <summary>
        /// The search string is passed through as given, including null or empty. The result is the
        /// dataset from the response.
        /// </summary>
        public ProductSearchDataSet SearchProduct(string searchString) {
            SearchProductRequest inValue = new SearchProductRequest();
            inValue.searchString = searchString;
            SearchProductResponse retVal = ((IPlanService)(this)).SearchProduct(inValue);
            return retVal.SearchProductResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginSearchProduct(SearchProductRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchProduct(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchProduct(string searchString, System.AsyncCallback callback, object asyncState) {
            SearchProductRequest inValue = new SearchProductRequest();
            inValue.searchString = searchString;
            return ((IPlanService)(this)).BeginSearchProduct(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchProductResponse IPlanService.EndSearchProduct(System.IAsyncResult result) {
            return base.Channel.EndSearchProduct(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProductSearchDataSet EndSearchProduct(System.IAsyncResult result) {
            SearchProductResponse retVal = ((IPlanService)(this)).EndSearchProduct(result);
            return retVal.SearchProductResult;
        }
        
        private System.IAsyncResult OnBeginSearchProduct(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null slot casts to a null search string. Only a non-string value here throws.
            string searchString = ((string)(inValues[0]));
            return this.BeginSearchProduct(searchString, callback, asyncState);
        }
        
        private object[] OnEndSearchProduct(System.IAsyncResult result) {
            ProductSearchDataSet retVal = this.EndSearchProduct(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The last handler follows the same rules: results are dropped with no subscriber, and
        /// errors arrive in e.Error, not as exceptions.
        /// </summary>
        private void OnSearchProductCompleted(object state) {
            if ((this.SearchProductCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchProductCompleted(this, new SearchProductCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
