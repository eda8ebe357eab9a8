/*
 * Calls the remote plan service for translated processes and hazards, translation data, hazard
 * search, form fields and written programs, offering each operation as a blocking call, a
 * Begin/End pair and, for most, an event-based Async method. The blocking and Begin/End methods
 * pack their arguments into a request message, send it through an explicit IPlanService member to
 * base.Channel, and return one field of the response. The Async methods lazily cache three
 * delegates per operation and pass them to ClientBase.InvokeAsync. InvokeAsync then calls OnBegin
 * with a positional object array, OnEnd with the finished call, and finally the OnCompleted
 * callback that raises the matching Completed event.
 */
namespace CalvaRio.PlanService {
    using System;
    using System.ServiceModel;

    public partial class PlanServiceClient : System.ServiceModel.ClientBase<IPlanService>, IPlanService {
        
        /// <summary>
        /// Starts the call without blocking: the three arguments are copied into a fresh request
        /// message and sent through the explicit interface member, so the request shape is built
        /// the same way as in the blocking path. The returned IAsyncResult must later be passed to
        /// EndGetProcessTranslationByIds on this same client. The callback runs when the reply or a
        /// failure arrives, and asyncState is handed back unchanged on the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProcessTranslationByIds(int[] processIds, string fromLanguage, string toLanguage, System.AsyncCallback callback, object asyncState) {
            GetProcessTranslationByIdsRequest inValue = new GetProcessTranslationByIdsRequest();
            inValue.processIds = processIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            // The cast to IPlanService is needed because the message-based Begin is an explicit
            // interface implementation, which C# only lets you reach through an interface
            // reference.
            return ((IPlanService)(this)).BeginGetProcessTranslationByIds(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit member used by the public End overload below; it hands the IAsyncResult to the
        /// channel, which waits for the reply if it is not yet in and rethrows any fault or
        /// communication error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessTranslationByIdsResponse IPlanService.EndGetProcessTranslationByIds(System.IAsyncResult result) {
            return base.Channel.EndGetProcessTranslationByIds(result);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetProcessTranslationByIds and unwraps the response
        /// message to just its Process array, so callers never handle the message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.Process[] EndGetProcessTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.GetProcessTranslationByIdsResponse retVal = ((IPlanService)(this)).EndGetProcessTranslationByIds(result);
            return retVal.GetProcessTranslationByIdsResult;
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls with the object array built in
        /// GetProcessTranslationByIdsAsync. Items are read by position: index 0 holds the ids, 1
        /// the source language and 2 the target language. If either side is reordered, swapping the
        /// two strings silently reverses the translation direction, while moving the int array to
        /// another slot throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetProcessTranslationByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] processIds = ((int[])(inValues[0]));
            string fromLanguage = ((string)(inValues[1]));
            string toLanguage = ((string)(inValues[2]));
            return this.BeginGetProcessTranslationByIds(processIds, fromLanguage, toLanguage, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the reply is in; it wraps the Process array as the single
        /// element of an object array. InvokeAsync later passes that array to the completed
        /// callback as Results, so Results[0] is the Process array.
        /// </summary>
        private object[] OnEndGetProcessTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.Process[] retVal = this.EndGetProcessTranslationByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback given to InvokeAsync as a SendOrPostCallback. Its state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built, and its Results, Error, Cancelled
        /// and UserState are copied into the operation's own event args. When no handler is
        /// attached, no event is raised and the result is dropped.
        /// </summary>
        private void OnGetProcessTranslationByIdsCompleted(object state) {
            if ((this.GetProcessTranslationByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcessTranslationByIdsCompleted(this, new GetProcessTranslationByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it passes null, so handlers can't tell overlapping calls
        /// apart by UserState.
        /// </summary>
        public void GetProcessTranslationByIdsAsync(int[] processIds, string fromLanguage, string toLanguage) {
            this.GetProcessTranslationByIdsAsync(processIds, fromLanguage, toLanguage, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once and reports the outcome through
        /// GetProcessTranslationByIdsCompleted. The three delegates are created on first use and
        /// kept in fields, so later calls reuse them instead of allocating new ones.
        /// </summary>
        public void GetProcessTranslationByIdsAsync(int[] processIds, string fromLanguage, string toLanguage, object userState) {
            if ((this.onBeginGetProcessTranslationByIdsDelegate == null)) {
                this.onBeginGetProcessTranslationByIdsDelegate = new BeginOperationDelegate(this.OnBeginGetProcessTranslationByIds);
            }
            if ((this.onEndGetProcessTranslationByIdsDelegate == null)) {
                this.onEndGetProcessTranslationByIdsDelegate = new EndOperationDelegate(this.OnEndGetProcessTranslationByIds);
            }
            if ((this.onGetProcessTranslationByIdsCompletedDelegate == null)) {
                this.onGetProcessTranslationByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcessTranslationByIdsCompleted);
            }
            // The array order here must match the order in which OnBeginGetProcessTranslationByIds
            // reads it back. For example, ids {3, 7} with "en" and "fr" become [{3, 7}, "en",
            // "fr"]. userState travels with the call and comes back as UserState in the event
            // args.
            base.InvokeAsync(this.onBeginGetProcessTranslationByIdsDelegate, new object[] {
                        processIds,
                        fromLanguage,
                        toLanguage}, this.onEndGetProcessTranslationByIdsDelegate, this.onGetProcessTranslationByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member: it forwards the request message unchanged to the channel
        /// and blocks until the response message returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessHazardTranslationByIdsResponse IPlanService.GetProcessHazardTranslationByIds(CalvaRio.PlanService.GetProcessHazardTranslationByIdsRequest request) {
            return base.Channel.GetProcessHazardTranslationByIds(request);
        }
        
        /// <summary>
        /// Blocking call that builds the request from the hazard ids and both language names and
        /// returns only the ProcessHazard array from the response. It differs from
        /// GetProcessHazardTranslationByProcessIds in the request type and field it fills,
        /// hazardIds rather than processIdIds.
        /// </summary>
        public CalvaRio.PlanService.ProcessHazard[] GetProcessHazardTranslationByIds(int[] hazardIds, string fromLanguage, string toLanguage) {
            CalvaRio.PlanService.GetProcessHazardTranslationByIdsRequest inValue = new CalvaRio.PlanService.GetProcessHazardTranslationByIdsRequest();
            inValue.hazardIds = hazardIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            // The request goes through the explicit member, so the public overload and any direct
            // IPlanService caller reach the channel through the same step.
            CalvaRio.PlanService.GetProcessHazardTranslationByIdsResponse retVal = ((IPlanService)(this)).GetProcessHazardTranslationByIds(inValue);
            return retVal.GetProcessHazardTranslationByIdsResult;
        }
        
        /// <summary>
        /// Forwards the prepared request to the channel's Begin method; callback and asyncState
        /// pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetProcessHazardTranslationByIds(CalvaRio.PlanService.GetProcessHazardTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcessHazardTranslationByIds(request, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same packing as the blocking overload but returns an IAsyncResult, which must
        /// be completed with EndGetProcessHazardTranslationByIds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProcessHazardTranslationByIds(int[] hazardIds, string fromLanguage, string toLanguage, System.AsyncCallback callback, object asyncState) {
            GetProcessHazardTranslationByIdsRequest inValue = new GetProcessHazardTranslationByIdsRequest();
            inValue.hazardIds = hazardIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            return ((IPlanService)(this)).BeginGetProcessHazardTranslationByIds(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hands the IAsyncResult to the channel, which finishes the call and rethrows any failure
        /// it produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessHazardTranslationByIdsResponse IPlanService.EndGetProcessHazardTranslationByIds(System.IAsyncResult result) {
            return base.Channel.EndGetProcessHazardTranslationByIds(result);
        }
        
        /// <summary>
        /// Public End that reduces the response message to its ProcessHazard array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.ProcessHazard[] EndGetProcessHazardTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.GetProcessHazardTranslationByIdsResponse retVal = ((IPlanService)(this)).EndGetProcessHazardTranslationByIds(result);
            return retVal.GetProcessHazardTranslationByIdsResult;
        }
        
        /// <summary>
        /// Reads the InvokeAsync argument array by position: hazard ids first, then the from and to
        /// languages, matching the array built in GetProcessHazardTranslationByIdsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetProcessHazardTranslationByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] hazardIds = ((int[])(inValues[0]));
            string fromLanguage = ((string)(inValues[1]));
            string toLanguage = ((string)(inValues[2]));
            return this.BeginGetProcessHazardTranslationByIds(hazardIds, fromLanguage, toLanguage, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the hazards as the only Results element for
        /// OnGetProcessHazardTranslationByIdsCompleted.
        /// </summary>
        private object[] OnEndGetProcessHazardTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.ProcessHazard[] retVal = this.EndGetProcessHazardTranslationByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after the call finishes; it copies the completion data into
        /// GetProcessHazardTranslationByIdsCompletedEventArgs and raises the event only when a
        /// handler is attached.
        /// </summary>
        private void OnGetProcessHazardTranslationByIdsCompleted(object state) {
            if ((this.GetProcessHazardTranslationByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcessHazardTranslationByIdsCompleted(this, new GetProcessHazardTranslationByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null user state to the full overload.
        /// </summary>
        public void GetProcessHazardTranslationByIdsAsync(int[] hazardIds, string fromLanguage, string toLanguage) {
            this.GetProcessHazardTranslationByIdsAsync(hazardIds, fromLanguage, toLanguage, null);
        }
        
        /// <summary>
        /// Creates each of the three delegates only when its field is still null, so repeated calls
        /// share one set of delegates per client instance.
        /// </summary>
        public void GetProcessHazardTranslationByIdsAsync(int[] hazardIds, string fromLanguage, string toLanguage, object userState) {
            if ((this.onBeginGetProcessHazardTranslationByIdsDelegate == null)) {
                this.onBeginGetProcessHazardTranslationByIdsDelegate = new BeginOperationDelegate(this.OnBeginGetProcessHazardTranslationByIds);
            }
            if ((this.onEndGetProcessHazardTranslationByIdsDelegate == null)) {
                this.onEndGetProcessHazardTranslationByIdsDelegate = new EndOperationDelegate(this.OnEndGetProcessHazardTranslationByIds);
            }
            if ((this.onGetProcessHazardTranslationByIdsCompletedDelegate == null)) {
                this.onGetProcessHazardTranslationByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcessHazardTranslationByIdsCompleted);
            }
            // The three-element array here is unpacked index by index in
            // OnBeginGetProcessHazardTranslationByIds; any change to its order must be made on
            // both sides.
            base.InvokeAsync(this.onBeginGetProcessHazardTranslationByIdsDelegate, new object[] {
                        hazardIds,
                        fromLanguage,
                        toLanguage}, this.onEndGetProcessHazardTranslationByIdsDelegate, this.onGetProcessHazardTranslationByIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for the lookup by process ids; it forwards the message to
        /// the channel and returns the raw response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsResponse IPlanService.GetProcessHazardTranslationByProcessIds(CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsRequest request) {
            return base.Channel.GetProcessHazardTranslationByProcessIds(request);
        }
        
        /// <summary>
        /// processIdIds holds process ids and is sent in the request field of the same name. The
        /// reply is the same ProcessHazard[] type that the lookup by hazard ids returns, so callers
        /// can't tell from the result type which lookup produced it.
        /// </summary>
        public CalvaRio.PlanService.ProcessHazard[] GetProcessHazardTranslationByProcessIds(int[] processIdIds, string fromLanguage, string toLanguage) {
            CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsRequest inValue = new CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsRequest();
            inValue.processIdIds = processIdIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            // The response is fetched through the explicit member, and only its result field is
            // kept.
            CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsResponse retVal = ((IPlanService)(this)).GetProcessHazardTranslationByProcessIds(inValue);
            return retVal.GetProcessHazardTranslationByProcessIdsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetProcessHazardTranslationByProcessIds(CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcessHazardTranslationByProcessIds(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload and starts it; the IAsyncResult must be
        /// completed with EndGetProcessHazardTranslationByProcessIds, not the by-hazard-ids End,
        /// because each End expects its own response type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProcessHazardTranslationByProcessIds(int[] processIdIds, string fromLanguage, string toLanguage, System.AsyncCallback callback, object asyncState) {
            GetProcessHazardTranslationByProcessIdsRequest inValue = new GetProcessHazardTranslationByProcessIdsRequest();
            inValue.processIdIds = processIdIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            return ((IPlanService)(this)).BeginGetProcessHazardTranslationByProcessIds(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsResponse IPlanService.EndGetProcessHazardTranslationByProcessIds(System.IAsyncResult result) {
            return base.Channel.EndGetProcessHazardTranslationByProcessIds(result);
        }
        
        /// <summary>
        /// Unwraps the response to its ProcessHazard array for APM callers and for
        /// OnEndGetProcessHazardTranslationByProcessIds.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.ProcessHazard[] EndGetProcessHazardTranslationByProcessIds(System.IAsyncResult result) {
            CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsResponse retVal = ((IPlanService)(this)).EndGetProcessHazardTranslationByProcessIds(result);
            return retVal.GetProcessHazardTranslationByProcessIdsResult;
        }
        
        /// <summary>
        /// Unpacks index 0 as process ids and indexes 1 and 2 as the two language names before
        /// starting the Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginGetProcessHazardTranslationByProcessIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] processIdIds = ((int[])(inValues[0]));
            string fromLanguage = ((string)(inValues[1]));
            string toLanguage = ((string)(inValues[2]));
            return this.BeginGetProcessHazardTranslationByProcessIds(processIdIds, fromLanguage, toLanguage, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array, so the completed event args see the hazards at Results[0].
        /// </summary>
        private object[] OnEndGetProcessHazardTranslationByProcessIds(System.IAsyncResult result) {
            CalvaRio.PlanService.ProcessHazard[] retVal = this.EndGetProcessHazardTranslationByProcessIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts InvokeAsync's generic completion state into
        /// GetProcessHazardTranslationByProcessIdsCompletedEventArgs; without a subscriber the
        /// reply is discarded.
        /// </summary>
        private void OnGetProcessHazardTranslationByProcessIdsCompleted(object state) {
            if ((this.GetProcessHazardTranslationByProcessIdsCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcessHazardTranslationByProcessIdsCompleted(this, new GetProcessHazardTranslationByProcessIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcessHazardTranslationByProcessIdsAsync(int[] processIdIds, string fromLanguage, string toLanguage) {
            this.GetProcessHazardTranslationByProcessIdsAsync(processIdIds, fromLanguage, toLanguage, null);
        }
        
        /// <summary>
        /// Starts the lookup and returns without waiting; the outcome, including any error, arrives
        /// later through GetProcessHazardTranslationByProcessIdsCompleted.
        /// </summary>
        public void GetProcessHazardTranslationByProcessIdsAsync(int[] processIdIds, string fromLanguage, string toLanguage, object userState) {
            if ((this.onBeginGetProcessHazardTranslationByProcessIdsDelegate == null)) {
                this.onBeginGetProcessHazardTranslationByProcessIdsDelegate = new BeginOperationDelegate(this.OnBeginGetProcessHazardTranslationByProcessIds);
            }
            if ((this.onEndGetProcessHazardTranslationByProcessIdsDelegate == null)) {
                this.onEndGetProcessHazardTranslationByProcessIdsDelegate = new EndOperationDelegate(this.OnEndGetProcessHazardTranslationByProcessIds);
            }
            if ((this.onGetProcessHazardTranslationByProcessIdsCompletedDelegate == null)) {
                this.onGetProcessHazardTranslationByProcessIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcessHazardTranslationByProcessIdsCompleted);
            }
            // The array order, process ids then from and to language, is the contract with
            // OnBeginGetProcessHazardTranslationByProcessIds.
            base.InvokeAsync(this.onBeginGetProcessHazardTranslationByProcessIdsDelegate, new object[] {
                        processIdIds,
                        fromLanguage,
                        toLanguage}, this.onEndGetProcessHazardTranslationByProcessIdsDelegate, this.onGetProcessHazardTranslationByProcessIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for the hazard search; it forwards the message and returns
        /// the raw response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.SearchHazardResponse IPlanService.SearchHazard(CalvaRio.PlanService.SearchHazardRequest request) {
            return base.Channel.SearchHazard(request);
        }
        
        /// <summary>
        /// Sends one flag in the request's searchingProductHazard field and returns the
        /// HazardSearchDataSet carried by the response rather than an array.
        /// </summary>
        public CalvaRio.PlanService.HazardSearchDataSet SearchHazard(bool searchingProductHazard) {
            CalvaRio.PlanService.SearchHazardRequest inValue = new CalvaRio.PlanService.SearchHazardRequest();
            inValue.searchingProductHazard = searchingProductHazard;
            CalvaRio.PlanService.SearchHazardResponse retVal = ((IPlanService)(this)).SearchHazard(inValue);
            return retVal.SearchHazardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginSearchHazard(CalvaRio.PlanService.SearchHazardRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchHazard(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the flag in a SearchHazardRequest and starts the call; EndSearchHazard completes
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchHazard(bool searchingProductHazard, System.AsyncCallback callback, object asyncState) {
            SearchHazardRequest inValue = new SearchHazardRequest();
            inValue.searchingProductHazard = searchingProductHazard;
            return ((IPlanService)(this)).BeginSearchHazard(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.SearchHazardResponse IPlanService.EndSearchHazard(System.IAsyncResult result) {
            return base.Channel.EndSearchHazard(result);
        }
        
        /// <summary>
        /// Waits for the search reply if needed and returns only the data set from the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.HazardSearchDataSet EndSearchHazard(System.IAsyncResult result) {
            CalvaRio.PlanService.SearchHazardResponse retVal = ((IPlanService)(this)).EndSearchHazard(result);
            return retVal.SearchHazardResult;
        }
        
        /// <summary>
        /// The flag arrives boxed in the object array, so this unboxing cast needs a bool at index
        /// 0; any other type there throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSearchHazard(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool searchingProductHazard = ((bool)(inValues[0]));
            return this.BeginSearchHazard(searchingProductHazard, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the data set in a one-element array, so it appears as Results[0] in the completion
        /// data.
        /// </summary>
        private object[] OnEndSearchHazard(System.IAsyncResult result) {
            CalvaRio.PlanService.HazardSearchDataSet retVal = this.EndSearchHazard(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SearchHazardCompleted with the copied result, error, cancellation flag and user
        /// state when a handler is attached.
        /// </summary>
        private void OnSearchHazardCompleted(object state) {
            if ((this.SearchHazardCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchHazardCompleted(this, new SearchHazardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchHazardAsync(bool searchingProductHazard) {
            this.SearchHazardAsync(searchingProductHazard, null);
        }
        
        /// <summary>
        /// Caches the search delegates on first use before queuing the call through InvokeAsync.
        /// </summary>
        public void SearchHazardAsync(bool searchingProductHazard, object userState) {
            if ((this.onBeginSearchHazardDelegate == null)) {
                this.onBeginSearchHazardDelegate = new BeginOperationDelegate(this.OnBeginSearchHazard);
            }
            if ((this.onEndSearchHazardDelegate == null)) {
                this.onEndSearchHazardDelegate = new EndOperationDelegate(this.OnEndSearchHazard);
            }
            if ((this.onSearchHazardCompletedDelegate == null)) {
                this.onSearchHazardCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchHazardCompleted);
            }
            // A one-element array carries the flag; for example, SearchHazardAsync(true) passes
            // [true], which OnBeginSearchHazard reads back at index 0.
            base.InvokeAsync(this.onBeginSearchHazardDelegate, new object[] {
                        searchingProductHazard}, this.onEndSearchHazardDelegate, this.onSearchHazardCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetTranslationsResponse IPlanService.GetTranslations(CalvaRio.PlanService.GetTranslationsRequest request) {
            return base.Channel.GetTranslations(request);
        }
        
        /// <summary>
        /// Returns the response's GetTranslationsResult as a raw byte array; the bytes are passed
        /// on as received, and any decoding is left to the caller.
        /// </summary>
        public byte[] GetTranslations(string fromLanguage, string toLanguage) {
            CalvaRio.PlanService.GetTranslationsRequest inValue = new CalvaRio.PlanService.GetTranslationsRequest();
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            // Sent through the explicit member so the request travels the same channel path as the
            // other operations.
            CalvaRio.PlanService.GetTranslationsResponse retVal = ((IPlanService)(this)).GetTranslations(inValue);
            return retVal.GetTranslationsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetTranslations(CalvaRio.PlanService.GetTranslationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTranslations(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTranslations(string fromLanguage, string toLanguage, System.AsyncCallback callback, object asyncState) {
            GetTranslationsRequest inValue = new GetTranslationsRequest();
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            return ((IPlanService)(this)).BeginGetTranslations(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetTranslationsResponse IPlanService.EndGetTranslations(System.IAsyncResult result) {
            return base.Channel.EndGetTranslations(result);
        }
        
        /// <summary>
        /// Completes the call started by BeginGetTranslations and returns the byte array from the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetTranslations(System.IAsyncResult result) {
            CalvaRio.PlanService.GetTranslationsResponse retVal = ((IPlanService)(this)).EndGetTranslations(result);
            return retVal.GetTranslationsResult;
        }
        
        /// <summary>
        /// Two inputs only: index 0 is the source language and index 1 the target language,
        /// matching GetTranslationsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTranslations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fromLanguage = ((string)(inValues[0]));
            string toLanguage = ((string)(inValues[1]));
            return this.BeginGetTranslations(fromLanguage, toLanguage, callback, asyncState);
        }
        
        /// <summary>
        /// The byte array becomes the single Results element seen by OnGetTranslationsCompleted.
        /// </summary>
        private object[] OnEndGetTranslations(System.IAsyncResult result) {
            byte[] retVal = this.EndGetTranslations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTranslationsCompleted only when a handler is attached; otherwise the
        /// downloaded bytes are dropped.
        /// </summary>
        private void OnGetTranslationsCompleted(object state) {
            if ((this.GetTranslationsCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTranslationsCompleted(this, new GetTranslationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTranslationsAsync(string fromLanguage, string toLanguage) {
            this.GetTranslationsAsync(fromLanguage, toLanguage, null);
        }
        
        public void GetTranslationsAsync(string fromLanguage, string toLanguage, object userState) {
            if ((this.onBeginGetTranslationsDelegate == null)) {
                this.onBeginGetTranslationsDelegate = new BeginOperationDelegate(this.OnBeginGetTranslations);
            }
            if ((this.onEndGetTranslationsDelegate == null)) {
                this.onEndGetTranslationsDelegate = new EndOperationDelegate(this.OnEndGetTranslations);
            }
            if ((this.onGetTranslationsCompletedDelegate == null)) {
                this.onGetTranslationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTranslationsCompleted);
            }
            // For example, GetTranslationsAsync("en", "de") passes ["en", "de"], and
            // OnBeginGetTranslations reads "en" as fromLanguage and "de" as toLanguage.
            base.InvokeAsync(this.onBeginGetTranslationsDelegate, new object[] {
                        fromLanguage,
                        toLanguage}, this.onEndGetTranslationsDelegate, this.onGetTranslationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetTranslationsDummyResponse IPlanService.GetTranslationsDummy(CalvaRio.PlanService.GetTranslationsDummyRequest request) {
            return base.Channel.GetTranslationsDummy(request);
        }
        
        /// <summary>
        /// Takes the same two language names as GetTranslations but returns the response's
        /// TranslationContent object instead of a byte array.
        /// </summary>
        public CalvaRio.PlanService.TranslationContent GetTranslationsDummy(string fromLanguage, string toLanguage) {
            CalvaRio.PlanService.GetTranslationsDummyRequest inValue = new CalvaRio.PlanService.GetTranslationsDummyRequest();
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            CalvaRio.PlanService.GetTranslationsDummyResponse retVal = ((IPlanService)(this)).GetTranslationsDummy(inValue);
            return retVal.GetTranslationsDummyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetTranslationsDummy(CalvaRio.PlanService.GetTranslationsDummyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTranslationsDummy(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTranslationsDummy(string fromLanguage, string toLanguage, System.AsyncCallback callback, object asyncState) {
            GetTranslationsDummyRequest inValue = new GetTranslationsDummyRequest();
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            return ((IPlanService)(this)).BeginGetTranslationsDummy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetTranslationsDummyResponse IPlanService.EndGetTranslationsDummy(System.IAsyncResult result) {
            return base.Channel.EndGetTranslationsDummy(result);
        }
        
        /// <summary>
        /// Unwraps the response to its TranslationContent for APM callers and for
        /// OnEndGetTranslationsDummy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.TranslationContent EndGetTranslationsDummy(System.IAsyncResult result) {
            CalvaRio.PlanService.GetTranslationsDummyResponse retVal = ((IPlanService)(this)).EndGetTranslationsDummy(result);
            return retVal.GetTranslationsDummyResult;
        }
        
        /// <summary>
        /// Reads the languages back from indexes 0 and 1 in the order GetTranslationsDummyAsync
        /// stored them.
        /// </summary>
        private System.IAsyncResult OnBeginGetTranslationsDummy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fromLanguage = ((string)(inValues[0]));
            string toLanguage = ((string)(inValues[1]));
            return this.BeginGetTranslationsDummy(fromLanguage, toLanguage, callback, asyncState);
        }
        
        private object[] OnEndGetTranslationsDummy(System.IAsyncResult result) {
            CalvaRio.PlanService.TranslationContent retVal = this.EndGetTranslationsDummy(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion data into GetTranslationsDummyCompletedEventArgs and raises the
        /// event when it has subscribers.
        /// </summary>
        private void OnGetTranslationsDummyCompleted(object state) {
            if ((this.GetTranslationsDummyCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTranslationsDummyCompleted(this, new GetTranslationsDummyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTranslationsDummyAsync(string fromLanguage, string toLanguage) {
            this.GetTranslationsDummyAsync(fromLanguage, toLanguage, null);
        }
        
        public void GetTranslationsDummyAsync(string fromLanguage, string toLanguage, object userState) {
            if ((this.onBeginGetTranslationsDummyDelegate == null)) {
                this.onBeginGetTranslationsDummyDelegate = new BeginOperationDelegate(this.OnBeginGetTranslationsDummy);
            }
            if ((this.onEndGetTranslationsDummyDelegate == null)) {
                this.onEndGetTranslationsDummyDelegate = new EndOperationDelegate(this.OnEndGetTranslationsDummy);
            }
            if ((this.onGetTranslationsDummyCompletedDelegate == null)) {
                this.onGetTranslationsDummyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTranslationsDummyCompleted);
            }
            // The from/to order in this array must match the reads in OnBeginGetTranslationsDummy.
            base.InvokeAsync(this.onBeginGetTranslationsDummyDelegate, new object[] {
                        fromLanguage,
                        toLanguage}, this.onEndGetTranslationsDummyDelegate, this.onGetTranslationsDummyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetForm1FieldsResponse IPlanService.GetForm1Fields(CalvaRio.PlanService.GetForm1FieldsRequest request) {
            return base.Channel.GetForm1Fields(request);
        }
        
        /// <summary>
        /// Takes no arguments, yet still sends an empty request message because the contract is
        /// message-based, and it returns the Form1Field array from the response.
        /// </summary>
        public CalvaRio.PlanService.Form1Field[] GetForm1Fields() {
            CalvaRio.PlanService.GetForm1FieldsRequest inValue = new CalvaRio.PlanService.GetForm1FieldsRequest();
            CalvaRio.PlanService.GetForm1FieldsResponse retVal = ((IPlanService)(this)).GetForm1Fields(inValue);
            return retVal.GetForm1FieldsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetForm1Fields(CalvaRio.PlanService.GetForm1FieldsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetForm1Fields(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetForm1Fields(System.AsyncCallback callback, object asyncState) {
            GetForm1FieldsRequest inValue = new GetForm1FieldsRequest();
            return ((IPlanService)(this)).BeginGetForm1Fields(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetForm1FieldsResponse IPlanService.EndGetForm1Fields(System.IAsyncResult result) {
            return base.Channel.EndGetForm1Fields(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.Form1Field[] EndGetForm1Fields(System.IAsyncResult result) {
            CalvaRio.PlanService.GetForm1FieldsResponse retVal = ((IPlanService)(this)).EndGetForm1Fields(result);
            return retVal.GetForm1FieldsResult;
        }
        
        /// <summary>
        /// Ignores inValues entirely, which is why GetForm1FieldsAsync can pass null instead of an
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginGetForm1Fields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetForm1Fields(callback, asyncState);
        }
        
        private object[] OnEndGetForm1Fields(System.IAsyncResult result) {
            CalvaRio.PlanService.Form1Field[] retVal = this.EndGetForm1Fields(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetForm1FieldsCompleted with the field array at Results[0] when a handler is
        /// attached.
        /// </summary>
        private void OnGetForm1FieldsCompleted(object state) {
            if ((this.GetForm1FieldsCompleted != null)) {
                System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetForm1FieldsCompleted(this, new GetForm1FieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetForm1FieldsAsync() {
            this.GetForm1FieldsAsync(null);
        }
        
        public void GetForm1FieldsAsync(object userState) {
            if ((this.onBeginGetForm1FieldsDelegate == null)) {
                this.onBeginGetForm1FieldsDelegate = new BeginOperationDelegate(this.OnBeginGetForm1Fields);
            }
            if ((this.onEndGetForm1FieldsDelegate == null)) {
                this.onEndGetForm1FieldsDelegate = new EndOperationDelegate(this.OnEndGetForm1Fields);
            }
            if ((this.onGetForm1FieldsCompletedDelegate == null)) {
                this.onGetForm1FieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetForm1FieldsCompleted);
            }
            // Passes null as the argument array because the operation has no inputs and
            // OnBeginGetForm1Fields never reads it.
            base.InvokeAsync(this.onBeginGetForm1FieldsDelegate, null, this.onEndGetForm1FieldsDelegate, this.onGetForm1FieldsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetWrittenProgramsResponse IPlanService.GetWrittenPrograms(CalvaRio.PlanService.GetWrittenProgramsRequest request) {
            return base.Channel.GetWrittenPrograms(request);
        }
        
        /// <summary>
        /// Sends an empty request and returns the WrittenProgram array from the response, blocking
        /// until it arrives.
        /// </summary>
        public CalvaRio.PlanService.WrittenProgram[] GetWrittenPrograms() {
            CalvaRio.PlanService.GetWrittenProgramsRequest inValue = new CalvaRio.PlanService.GetWrittenProgramsRequest();
            CalvaRio.PlanService.GetWrittenProgramsResponse retVal = ((IPlanService)(this)).GetWrittenPrograms(inValue);
            return retVal.GetWrittenProgramsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetWrittenPrograms(CalvaRio.PlanService.GetWrittenProgramsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWrittenPrograms(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWrittenPrograms(System.AsyncCallback callback, object asyncState) {
            GetWrittenProgramsRequest inValue = new GetWrittenProgramsRequest();
            return ((IPlanService)(this)).BeginGetWrittenPrograms(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetWrittenProgramsResponse IPlanService.EndGetWrittenPrograms(System.IAsyncResult result) {
            return base.Channel.EndGetWrittenPrograms(result);
        }
        
        /// <summary>
        /// Waits on the channel through the explicit End and keeps only the WrittenProgram array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.WrittenProgram[] EndGetWrittenPrograms(System.IAsyncResult result) {
            CalvaRio.PlanService.GetWrittenProgramsResponse retVal = ((IPlanService)(this)).EndGetWrittenPrograms(result);
            return retVal.GetWrittenProgramsResult;
        }
        
        /// <summary>
        /// Does not read inValues, so a null argument array is acceptable here, as for
        /// GetForm1Fields.
        /// </summary>
        private System.IAsyncResult OnBeginGetWrittenPrograms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetWrittenPrograms(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the programs as the single element of the object array, which InvokeAsync exposes
        /// as Results[0].
        /// </summary>
        private object[] OnEndGetWrittenPrograms(System.IAsyncResult result) {
            CalvaRio.PlanService.WrittenProgram[] retVal = this.EndGetWrittenPrograms(result);
            return new object[] {
                    retVal};
        }
    }
}
