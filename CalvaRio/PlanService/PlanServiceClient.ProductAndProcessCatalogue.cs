/*
 * Client-side proxy calls that go over a WCF channel to search and fetch products and processes
 * and to fetch translations of categories, products, hazards and processes. Most operations come
 * in three shapes, and all of them reach base.Channel in the end. A synchronous method wraps its
 * arguments in a request message and unwraps one result field from the response. A public
 * Begin/End pair follows the IAsyncResult pattern. An xxxAsync method runs through
 * ClientBase.InvokeAsync, which calls a private OnBegin adapter, then an OnEnd adapter, then an
 * OnCompleted handler that raises the matching Completed event. The adapters are kept in
 * per-client delegate fields, which are built on first use.
 */
namespace CalvaRio.PlanService {
    using System;
    
    
    public partial class PlanServiceClient : System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>, CalvaRio.PlanService.IPlanService {
        
        /// <summary>
        /// Passes null as userState. A caller that starts several searches at once through this
        /// overload gets no per-call token in the completion arguments to tell the results apart.
        /// </summary>
        public void SearchProductAsync(string searchString) {
            this.SearchProductAsync(searchString, null);
        }
        
        /// <summary>
        /// Starts the event-based search and returns at once. The result arrives later through the
        /// completed callback, not as a return value. An error raised while the call is being ended
        /// comes back as the Error of the completion arguments instead of being thrown here.
        /// </summary>
        public void SearchProductAsync(string searchString, object userState) {
            // Each of the three delegates is created only while its field is still null. The first
            // call on a client instance allocates them, and every later call reuses the same
            // instances.
            if ((this.onBeginSearchProductDelegate == null)) {
                this.onBeginSearchProductDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.BeginOperationDelegate(this.OnBeginSearchProduct);
            }
            // The end delegate turns the channel's IAsyncResult into the object array that
            // InvokeAsync later hands to the completed callback as Results.
            if ((this.onEndSearchProductDelegate == null)) {
                this.onEndSearchProductDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.EndOperationDelegate(this.OnEndSearchProduct);
            }
            // InvokeAsync needs the completion as a SendOrPostCallback so that it can post it
            // through the synchronization context captured when the call started. A caller on a UI
            // thread therefore gets the callback on that thread.
            if ((this.onSearchProductCompletedDelegate == null)) {
                this.onSearchProductCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchProductCompleted);
            }
            // The argument array has a single slot, with searchString at index 0. InvokeAsync
            // passes the array to the begin delegate unchanged, so the adapter must read that same
            // index.
            base.InvokeAsync(this.onBeginSearchProductDelegate, new object[] {
                        searchString}, this.onEndSearchProductDelegate, this.onSearchProductCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, kept out of normal IntelliSense listings by
        /// EditorBrowsableState.Advanced. It forwards the wrapped request straight to the channel,
        /// where the actual transport call happens and where any fault surfaces as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProductsResponse CalvaRio.PlanService.IPlanService.GetProducts(CalvaRio.PlanService.GetProductsRequest request) {
            return base.Channel.GetProducts(request);
        }
        
        /// <summary>
        /// Synchronous form that blocks until the service replies. It builds a GetProductsRequest
        /// around the category array and returns only the GetProductsResult field of the reply.
        /// </summary>
        public CalvaRio.PlanService.ProductDataSet GetProducts(CalvaRio.PlanService.ProductCategory[] products) {
            CalvaRio.PlanService.GetProductsRequest inValue = new CalvaRio.PlanService.GetProductsRequest();
            inValue.products = products;
            // The cast to IPlanService is needed to reach the explicit implementation. Only that
            // member accepts a GetProductsRequest, so the call would not resolve on this directly.
            CalvaRio.PlanService.GetProductsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).GetProducts(inValue);
            return retVal.GetProductsResult;
        }
        
        /// <summary>
        /// Begin half of the raw interface pair. The callback and asyncState go to the channel
        /// unchanged, and the IAsyncResult it returns is the token that the End call expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CalvaRio.PlanService.IPlanService.BeginGetProducts(CalvaRio.PlanService.GetProductsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProducts(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin wrapper, used both by callers of the IAsyncResult pattern and by
        /// OnBeginGetProducts. It only builds the request, so a null products array is placed in
        /// the message unchanged rather than rejected here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProducts(CalvaRio.PlanService.ProductCategory[] products, System.AsyncCallback callback, object asyncState) {
            CalvaRio.PlanService.GetProductsRequest inValue = new CalvaRio.PlanService.GetProductsRequest();
            inValue.products = products;
            return ((CalvaRio.PlanService.IPlanService)(this)).BeginGetProducts(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProductsResponse CalvaRio.PlanService.IPlanService.EndGetProducts(System.IAsyncResult result) {
            // Completes the channel call started by BeginGetProducts. Passing an IAsyncResult from
            // a different operation or channel breaks that pairing.
            return base.Channel.EndGetProducts(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.ProductDataSet EndGetProducts(System.IAsyncResult result) {
            CalvaRio.PlanService.GetProductsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).EndGetProducts(result);
            return retVal.GetProductsResult;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate signature. InvokeAsync calls it with the array built in
        /// GetProductsAsync, so inValues[0] is the products array. If the packing changed, this
        /// cast would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetProducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CalvaRio.PlanService.ProductCategory[] products = ((CalvaRio.PlanService.ProductCategory[])(inValues[0]));
            return this.BeginGetProducts(products, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate signature. The one-element array it returns becomes
        /// e.Results in OnGetProductsCompleted, so the ProductDataSet always sits at index 0.
        /// </summary>
        private object[] OnEndGetProducts(System.IAsyncResult result) {
            CalvaRio.PlanService.ProductDataSet retVal = this.EndGetProducts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the posted completion, with state being the InvokeAsyncCompletedEventArgs built
        /// by InvokeAsync. When nobody has subscribed to GetProductsCompleted, both the result and
        /// any error are dropped without notice.
        /// </summary>
        private void OnGetProductsCompleted(object state) {
            if ((this.GetProductsCompleted != null)) {
                System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific
                // argument type, which gives subscribers a typed view of the same completion.
                this.GetProductsCompleted(this, new CalvaRio.PlanService.GetProductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState. Any handler attached to GetProductsCompleted sees a null
        /// UserState for calls started here.
        /// </summary>
        public void GetProductsAsync(CalvaRio.PlanService.ProductCategory[] products) {
            this.GetProductsAsync(products, null);
        }
        
        /// <summary>
        /// Uses the same lazy-delegate pattern as SearchProductAsync but with its own three fields,
        /// so each operation's cached adapters are independent of the others.
        /// </summary>
        public void GetProductsAsync(CalvaRio.PlanService.ProductCategory[] products, object userState) {
            if ((this.onBeginGetProductsDelegate == null)) {
                this.onBeginGetProductsDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.BeginOperationDelegate(this.OnBeginGetProducts);
            }
            if ((this.onEndGetProductsDelegate == null)) {
                this.onEndGetProductsDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.EndOperationDelegate(this.OnEndGetProducts);
            }
            if ((this.onGetProductsCompletedDelegate == null)) {
                this.onGetProductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductsCompleted);
            }
            // Only products is packed, at slot 0, matching the single read in OnBeginGetProducts.
            // An empty array is packed and sent like any other.
            base.InvokeAsync(this.onBeginGetProductsDelegate, new object[] {
                        products}, this.onEndGetProductsDelegate, this.onGetProductsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetCategoryTranslationByIdsResponse CalvaRio.PlanService.IPlanService.GetCategoryTranslationByIds(CalvaRio.PlanService.GetCategoryTranslationByIdsRequest request) {
            return base.Channel.GetCategoryTranslationByIds(request);
        }
        
        /// <summary>
        /// Sends the id list together with the source and target language strings and returns the
        /// Category array taken from the response. The language strings are passed through as
        /// given, with no check on their format.
        /// </summary>
        public CalvaRio.PlanService.Category[] GetCategoryTranslationByIds(int[] categoryIds, string fromLanguage, string toLanguage) {
            CalvaRio.PlanService.GetCategoryTranslationByIdsRequest inValue = new CalvaRio.PlanService.GetCategoryTranslationByIdsRequest();
            inValue.categoryIds = categoryIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            // Goes through the explicit interface member, the only overload that takes the request
            // message type.
            CalvaRio.PlanService.GetCategoryTranslationByIdsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).GetCategoryTranslationByIds(inValue);
            return retVal.GetCategoryTranslationByIdsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CalvaRio.PlanService.IPlanService.BeginGetCategoryTranslationByIds(CalvaRio.PlanService.GetCategoryTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState) {
            // Begin half for category translations at the message level. The callback fires when
            // the channel call finishes, and asyncState is carried back on the IAsyncResult.
            return base.Channel.BeginGetCategoryTranslationByIds(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCategoryTranslationByIds(int[] categoryIds, string fromLanguage, string toLanguage, System.AsyncCallback callback, object asyncState) {
            CalvaRio.PlanService.GetCategoryTranslationByIdsRequest inValue = new CalvaRio.PlanService.GetCategoryTranslationByIdsRequest();
            inValue.categoryIds = categoryIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            return ((CalvaRio.PlanService.IPlanService)(this)).BeginGetCategoryTranslationByIds(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetCategoryTranslationByIdsResponse CalvaRio.PlanService.IPlanService.EndGetCategoryTranslationByIds(System.IAsyncResult result) {
            return base.Channel.EndGetCategoryTranslationByIds(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.Category[] EndGetCategoryTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.GetCategoryTranslationByIdsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).EndGetCategoryTranslationByIds(result);
            return retVal.GetCategoryTranslationByIdsResult;
        }
        
        /// <summary>
        /// Unpacks by position: index 0 is the int[] of categoryIds, index 1 is fromLanguage and
        /// index 2 is toLanguage. Both languages are strings, so if their packing order in
        /// GetCategoryTranslationByIdsAsync were swapped, no cast would fail, but the direction
        /// would reverse. For example, "en" to "fr" would run as "fr" to "en".
        /// </summary>
        private System.IAsyncResult OnBeginGetCategoryTranslationByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] categoryIds = ((int[])(inValues[0]));
            string fromLanguage = ((string)(inValues[1]));
            string toLanguage = ((string)(inValues[2]));
            return this.BeginGetCategoryTranslationByIds(categoryIds, fromLanguage, toLanguage, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the Category array in a one-element array for InvokeAsync. A null reply is wrapped
        /// in the same way.
        /// </summary>
        private object[] OnEndGetCategoryTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.Category[] retVal = this.EndGetCategoryTranslationByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCategoryTranslationByIdsCompleted only when a handler is attached. Otherwise
        /// the completion ends here.
        /// </summary>
        private void OnGetCategoryTranslationByIdsCompleted(object state) {
            if ((this.GetCategoryTranslationByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCategoryTranslationByIdsCompleted(this, new CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state.
        /// </summary>
        public void GetCategoryTranslationByIdsAsync(int[] categoryIds, string fromLanguage, string toLanguage) {
            this.GetCategoryTranslationByIdsAsync(categoryIds, fromLanguage, toLanguage, null);
        }
        
        /// <summary>
        /// Packs three values in the fixed order that OnBeginGetCategoryTranslationByIds reads
        /// back.
        /// </summary>
        public void GetCategoryTranslationByIdsAsync(int[] categoryIds, string fromLanguage, string toLanguage, object userState) {
            if ((this.onBeginGetCategoryTranslationByIdsDelegate == null)) {
                this.onBeginGetCategoryTranslationByIdsDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.BeginOperationDelegate(this.OnBeginGetCategoryTranslationByIds);
            }
            if ((this.onEndGetCategoryTranslationByIdsDelegate == null)) {
                this.onEndGetCategoryTranslationByIdsDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.EndOperationDelegate(this.OnEndGetCategoryTranslationByIds);
            }
            if ((this.onGetCategoryTranslationByIdsCompletedDelegate == null)) {
                this.onGetCategoryTranslationByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCategoryTranslationByIdsCompleted);
            }
            // Example: categoryIds {3, 7}, fromLanguage "en" and toLanguage "fr" give inValues =
            // [int[]{3,7}, "en", "fr"]. The begin adapter turns these back into the same three
            // arguments for BeginGetCategoryTranslationByIds.
            base.InvokeAsync(this.onBeginGetCategoryTranslationByIdsDelegate, new object[] {
                        categoryIds,
                        fromLanguage,
                        toLanguage}, this.onEndGetCategoryTranslationByIdsDelegate, this.onGetCategoryTranslationByIdsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProductTranslationByIdsResponse CalvaRio.PlanService.IPlanService.GetProductTranslationByIds(CalvaRio.PlanService.GetProductTranslationByIdsRequest request) {
            return base.Channel.GetProductTranslationByIds(request);
        }
        
        /// <summary>
        /// Has the same request shape as the category translation. The ids go into productIds, and
        /// the reply is a Product array.
        /// </summary>
        public CalvaRio.PlanService.Product[] GetProductTranslationByIds(int[] productIds, string fromLanguage, string toLanguage) {
            CalvaRio.PlanService.GetProductTranslationByIdsRequest inValue = new CalvaRio.PlanService.GetProductTranslationByIdsRequest();
            inValue.productIds = productIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            // Blocks on the channel call through the explicit interface member and returns only
            // the result field.
            CalvaRio.PlanService.GetProductTranslationByIdsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).GetProductTranslationByIds(inValue);
            return retVal.GetProductTranslationByIdsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CalvaRio.PlanService.IPlanService.BeginGetProductTranslationByIds(CalvaRio.PlanService.GetProductTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductTranslationByIds(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductTranslationByIds(int[] productIds, string fromLanguage, string toLanguage, System.AsyncCallback callback, object asyncState) {
            // Builds the request and delegates to the message-level Begin method. No network work
            // happens in this wrapper itself.
            CalvaRio.PlanService.GetProductTranslationByIdsRequest inValue = new CalvaRio.PlanService.GetProductTranslationByIdsRequest();
            inValue.productIds = productIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            return ((CalvaRio.PlanService.IPlanService)(this)).BeginGetProductTranslationByIds(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProductTranslationByIdsResponse CalvaRio.PlanService.IPlanService.EndGetProductTranslationByIds(System.IAsyncResult result) {
            return base.Channel.EndGetProductTranslationByIds(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.Product[] EndGetProductTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.GetProductTranslationByIdsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).EndGetProductTranslationByIds(result);
            return retVal.GetProductTranslationByIdsResult;
        }
        
        /// <summary>
        /// inValues[0] must be an int[], and slots 1 and 2 must be strings. A wrong type in a slot
        /// fails at the cast inside the begin step rather than at the service.
        /// </summary>
        private System.IAsyncResult OnBeginGetProductTranslationByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] productIds = ((int[])(inValues[0]));
            string fromLanguage = ((string)(inValues[1]));
            string toLanguage = ((string)(inValues[2]));
            return this.BeginGetProductTranslationByIds(productIds, fromLanguage, toLanguage, callback, asyncState);
        }
        
        /// <summary>
        /// The Product array goes into slot 0 of the results handed to the completion.
        /// </summary>
        private object[] OnEndGetProductTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.Product[] retVal = this.EndGetProductTranslationByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the general completion arguments into
        /// GetProductTranslationByIdsCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetProductTranslationByIdsCompleted(object state) {
            if ((this.GetProductTranslationByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductTranslationByIdsCompleted(this, new CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductTranslationByIdsAsync(int[] productIds, string fromLanguage, string toLanguage) {
            this.GetProductTranslationByIdsAsync(productIds, fromLanguage, toLanguage, null);
        }
        
        /// <summary>
        /// Uses its own set of three cached delegates, created on the first call through this
        /// method.
        /// </summary>
        public void GetProductTranslationByIdsAsync(int[] productIds, string fromLanguage, string toLanguage, object userState) {
            if ((this.onBeginGetProductTranslationByIdsDelegate == null)) {
                this.onBeginGetProductTranslationByIdsDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.BeginOperationDelegate(this.OnBeginGetProductTranslationByIds);
            }
            if ((this.onEndGetProductTranslationByIdsDelegate == null)) {
                this.onEndGetProductTranslationByIdsDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.EndOperationDelegate(this.OnEndGetProductTranslationByIds);
            }
            if ((this.onGetProductTranslationByIdsCompletedDelegate == null)) {
                this.onGetProductTranslationByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductTranslationByIdsCompleted);
            }
            // Packs productIds, fromLanguage and toLanguage in the order that
            // OnBeginGetProductTranslationByIds reads them.
            base.InvokeAsync(this.onBeginGetProductTranslationByIdsDelegate, new object[] {
                        productIds,
                        fromLanguage,
                        toLanguage}, this.onEndGetProductTranslationByIdsDelegate, this.onGetProductTranslationByIdsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProductHazardTranslationByIdsResponse CalvaRio.PlanService.IPlanService.GetProductHazardTranslationByIds(CalvaRio.PlanService.GetProductHazardTranslationByIdsRequest request) {
            return base.Channel.GetProductHazardTranslationByIds(request);
        }
        
        /// <summary>
        /// Uses hazardIds for the id field and otherwise mirrors the product and category
        /// translation calls. It returns ProductHazard entries.
        /// </summary>
        public CalvaRio.PlanService.ProductHazard[] GetProductHazardTranslationByIds(int[] hazardIds, string fromLanguage, string toLanguage) {
            CalvaRio.PlanService.GetProductHazardTranslationByIdsRequest inValue = new CalvaRio.PlanService.GetProductHazardTranslationByIdsRequest();
            inValue.hazardIds = hazardIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            // The returned wrapper's GetProductHazardTranslationByIdsResult is the only part
            // handed back to the caller.
            CalvaRio.PlanService.GetProductHazardTranslationByIdsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).GetProductHazardTranslationByIds(inValue);
            return retVal.GetProductHazardTranslationByIdsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CalvaRio.PlanService.IPlanService.BeginGetProductHazardTranslationByIds(CalvaRio.PlanService.GetProductHazardTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductHazardTranslationByIds(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductHazardTranslationByIds(int[] hazardIds, string fromLanguage, string toLanguage, System.AsyncCallback callback, object asyncState) {
            // Fills hazardIds and both language fields before starting the channel call.
            CalvaRio.PlanService.GetProductHazardTranslationByIdsRequest inValue = new CalvaRio.PlanService.GetProductHazardTranslationByIdsRequest();
            inValue.hazardIds = hazardIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            return ((CalvaRio.PlanService.IPlanService)(this)).BeginGetProductHazardTranslationByIds(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProductHazardTranslationByIdsResponse CalvaRio.PlanService.IPlanService.EndGetProductHazardTranslationByIds(System.IAsyncResult result) {
            return base.Channel.EndGetProductHazardTranslationByIds(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.ProductHazard[] EndGetProductHazardTranslationByIds(System.IAsyncResult result) {
            // Unwraps the ProductHazard array from the message returned by the channel's End call.
            CalvaRio.PlanService.GetProductHazardTranslationByIdsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).EndGetProductHazardTranslationByIds(result);
            return retVal.GetProductHazardTranslationByIdsResult;
        }
        
        /// <summary>
        /// Reads the same three positions as the other translation adapters: ids first, then the
        /// from language, then the to language.
        /// </summary>
        private System.IAsyncResult OnBeginGetProductHazardTranslationByIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] hazardIds = ((int[])(inValues[0]));
            string fromLanguage = ((string)(inValues[1]));
            string toLanguage = ((string)(inValues[2]));
            return this.BeginGetProductHazardTranslationByIds(hazardIds, fromLanguage, toLanguage, callback, asyncState);
        }
        
        /// <summary>
        /// Repacks the single ProductHazard array result for InvokeAsync.
        /// </summary>
        private object[] OnEndGetProductHazardTranslationByIds(System.IAsyncResult result) {
            CalvaRio.PlanService.ProductHazard[] retVal = this.EndGetProductHazardTranslationByIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is cast unconditionally, so it relies on InvokeAsync always posting an
        /// InvokeAsyncCompletedEventArgs here.
        /// </summary>
        private void OnGetProductHazardTranslationByIdsCompleted(object state) {
            if ((this.GetProductHazardTranslationByIdsCompleted != null)) {
                System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductHazardTranslationByIdsCompleted(this, new CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductHazardTranslationByIdsAsync(int[] hazardIds, string fromLanguage, string toLanguage) {
            this.GetProductHazardTranslationByIdsAsync(hazardIds, fromLanguage, toLanguage, null);
        }
        
        /// <summary>
        /// Lazily binds the hazard-specific begin, end and completed adapters to their fields.
        /// </summary>
        public void GetProductHazardTranslationByIdsAsync(int[] hazardIds, string fromLanguage, string toLanguage, object userState) {
            if ((this.onBeginGetProductHazardTranslationByIdsDelegate == null)) {
                this.onBeginGetProductHazardTranslationByIdsDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.BeginOperationDelegate(this.OnBeginGetProductHazardTranslationByIds);
            }
            if ((this.onEndGetProductHazardTranslationByIdsDelegate == null)) {
                this.onEndGetProductHazardTranslationByIdsDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.EndOperationDelegate(this.OnEndGetProductHazardTranslationByIds);
            }
            if ((this.onGetProductHazardTranslationByIdsCompletedDelegate == null)) {
                this.onGetProductHazardTranslationByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductHazardTranslationByIdsCompleted);
            }
            // The packing order here must stay aligned with
            // OnBeginGetProductHazardTranslationByIds.
            base.InvokeAsync(this.onBeginGetProductHazardTranslationByIdsDelegate, new object[] {
                        hazardIds,
                        fromLanguage,
                        toLanguage}, this.onEndGetProductHazardTranslationByIdsDelegate, this.onGetProductHazardTranslationByIdsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.SearchProcessResponse CalvaRio.PlanService.IPlanService.SearchProcess(CalvaRio.PlanService.SearchProcessRequest request) {
            return base.Channel.SearchProcess(request);
        }
        
        /// <summary>
        /// Two-argument request made of the search text and a list of plan type ids. The result is
        /// the ProcessSearchDataSet from SearchProcessResult.
        /// </summary>
        public CalvaRio.PlanService.ProcessSearchDataSet SearchProcess(string searchString, int[] planTypeIDs) {
            CalvaRio.PlanService.SearchProcessRequest inValue = new CalvaRio.PlanService.SearchProcessRequest();
            inValue.searchString = searchString;
            inValue.planTypeIDs = planTypeIDs;
            // Calls through the interface to reach the explicit message-level member.
            CalvaRio.PlanService.SearchProcessResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).SearchProcess(inValue);
            return retVal.SearchProcessResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CalvaRio.PlanService.IPlanService.BeginSearchProcess(CalvaRio.PlanService.SearchProcessRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchProcess(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchProcess(string searchString, int[] planTypeIDs, System.AsyncCallback callback, object asyncState) {
            CalvaRio.PlanService.SearchProcessRequest inValue = new CalvaRio.PlanService.SearchProcessRequest();
            inValue.searchString = searchString;
            inValue.planTypeIDs = planTypeIDs;
            return ((CalvaRio.PlanService.IPlanService)(this)).BeginSearchProcess(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.SearchProcessResponse CalvaRio.PlanService.IPlanService.EndSearchProcess(System.IAsyncResult result) {
            return base.Channel.EndSearchProcess(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.ProcessSearchDataSet EndSearchProcess(System.IAsyncResult result) {
            CalvaRio.PlanService.SearchProcessResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).EndSearchProcess(result);
            return retVal.SearchProcessResult;
        }
        
        /// <summary>
        /// Here the string comes first. Index 0 is searchString and index 1 is planTypeIDs, which
        /// is the reverse of the translation calls, where the int[] leads.
        /// </summary>
        private System.IAsyncResult OnBeginSearchProcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string searchString = ((string)(inValues[0]));
            int[] planTypeIDs = ((int[])(inValues[1]));
            return this.BeginSearchProcess(searchString, planTypeIDs, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ProcessSearchDataSet at index 0 of the results.
        /// </summary>
        private object[] OnEndSearchProcess(System.IAsyncResult result) {
            CalvaRio.PlanService.ProcessSearchDataSet retVal = this.EndSearchProcess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Produces SearchProcessCompletedEventArgs from the posted completion when a handler is
        /// attached.
        /// </summary>
        private void OnSearchProcessCompleted(object state) {
            if ((this.SearchProcessCompleted != null)) {
                System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchProcessCompleted(this, new CalvaRio.PlanService.SearchProcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchProcessAsync(string searchString, int[] planTypeIDs) {
            this.SearchProcessAsync(searchString, planTypeIDs, null);
        }
        
        /// <summary>
        /// Creates the search-process delegates on first use and then starts the call.
        /// </summary>
        public void SearchProcessAsync(string searchString, int[] planTypeIDs, object userState) {
            if ((this.onBeginSearchProcessDelegate == null)) {
                this.onBeginSearchProcessDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.BeginOperationDelegate(this.OnBeginSearchProcess);
            }
            if ((this.onEndSearchProcessDelegate == null)) {
                this.onEndSearchProcessDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.EndOperationDelegate(this.OnEndSearchProcess);
            }
            if ((this.onSearchProcessCompletedDelegate == null)) {
                this.onSearchProcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchProcessCompleted);
            }
            // Example: ("pump", {1, 2}) is packed as ["pump", int[]{1,2}], matching the two casts
            // in OnBeginSearchProcess.
            base.InvokeAsync(this.onBeginSearchProcessDelegate, new object[] {
                        searchString,
                        planTypeIDs}, this.onEndSearchProcessDelegate, this.onSearchProcessCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessesResponse CalvaRio.PlanService.IPlanService.GetProcesses(CalvaRio.PlanService.GetProcessesRequest request) {
            return base.Channel.GetProcesses(request);
        }
        
        /// <summary>
        /// Takes ProcessPlanType entries rather than bare ids and returns the ProcessDataSet from
        /// GetProcessesResult.
        /// </summary>
        public CalvaRio.PlanService.ProcessDataSet GetProcesses(CalvaRio.PlanService.ProcessPlanType[] processes) {
            CalvaRio.PlanService.GetProcessesRequest inValue = new CalvaRio.PlanService.GetProcessesRequest();
            inValue.processes = processes;
            CalvaRio.PlanService.GetProcessesResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).GetProcesses(inValue);
            return retVal.GetProcessesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CalvaRio.PlanService.IPlanService.BeginGetProcesses(CalvaRio.PlanService.GetProcessesRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the Begin call to the channel unchanged.
            return base.Channel.BeginGetProcesses(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProcesses(CalvaRio.PlanService.ProcessPlanType[] processes, System.AsyncCallback callback, object asyncState) {
            CalvaRio.PlanService.GetProcessesRequest inValue = new CalvaRio.PlanService.GetProcessesRequest();
            inValue.processes = processes;
            return ((CalvaRio.PlanService.IPlanService)(this)).BeginGetProcesses(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessesResponse CalvaRio.PlanService.IPlanService.EndGetProcesses(System.IAsyncResult result) {
            return base.Channel.EndGetProcesses(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.ProcessDataSet EndGetProcesses(System.IAsyncResult result) {
            CalvaRio.PlanService.GetProcessesResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).EndGetProcesses(result);
            return retVal.GetProcessesResult;
        }
        
        /// <summary>
        /// Reads the ProcessPlanType array from slot 0, which is where GetProcessesAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBeginGetProcesses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CalvaRio.PlanService.ProcessPlanType[] processes = ((CalvaRio.PlanService.ProcessPlanType[])(inValues[0]));
            return this.BeginGetProcesses(processes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ProcessDataSet in a one-slot array.
        /// </summary>
        private object[] OnEndGetProcesses(System.IAsyncResult result) {
            CalvaRio.PlanService.ProcessDataSet retVal = this.EndGetProcesses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetProcessesCompletedEventArgs from the posted completion. With no subscriber,
        /// nothing happens.
        /// </summary>
        private void OnGetProcessesCompleted(object state) {
            if ((this.GetProcessesCompleted != null)) {
                System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcessesCompleted(this, new CalvaRio.PlanService.GetProcessesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcessesAsync(CalvaRio.PlanService.ProcessPlanType[] processes) {
            this.GetProcessesAsync(processes, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other Async methods, with fields dedicated to
        /// GetProcesses.
        /// </summary>
        public void GetProcessesAsync(CalvaRio.PlanService.ProcessPlanType[] processes, object userState) {
            if ((this.onBeginGetProcessesDelegate == null)) {
                this.onBeginGetProcessesDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.BeginOperationDelegate(this.OnBeginGetProcesses);
            }
            if ((this.onEndGetProcessesDelegate == null)) {
                this.onEndGetProcessesDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.EndOperationDelegate(this.OnEndGetProcesses);
            }
            if ((this.onGetProcessesCompletedDelegate == null)) {
                this.onGetProcessesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcessesCompleted);
            }
            // A single value, processes, goes at index 0.
            base.InvokeAsync(this.onBeginGetProcessesDelegate, new object[] {
                        processes}, this.onEndGetProcessesDelegate, this.onGetProcessesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessesByNameResponse CalvaRio.PlanService.IPlanService.GetProcessesByName(CalvaRio.PlanService.GetProcessesByNameRequest request) {
            return base.Channel.GetProcessesByName(request);
        }
        
        /// <summary>
        /// Returns the same ProcessDataSet type as GetProcesses, but the input entries are
        /// ProcessNamePlanType, so callers can handle both replies with one type.
        /// </summary>
        public CalvaRio.PlanService.ProcessDataSet GetProcessesByName(CalvaRio.PlanService.ProcessNamePlanType[] processes) {
            CalvaRio.PlanService.GetProcessesByNameRequest inValue = new CalvaRio.PlanService.GetProcessesByNameRequest();
            inValue.processes = processes;
            CalvaRio.PlanService.GetProcessesByNameResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).GetProcessesByName(inValue);
            // Only GetProcessesByNameResult reaches the caller.
            return retVal.GetProcessesByNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CalvaRio.PlanService.IPlanService.BeginGetProcessesByName(CalvaRio.PlanService.GetProcessesByNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcessesByName(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProcessesByName(CalvaRio.PlanService.ProcessNamePlanType[] processes, System.AsyncCallback callback, object asyncState) {
            // Wraps the array in a GetProcessesByNameRequest before starting the channel call.
            CalvaRio.PlanService.GetProcessesByNameRequest inValue = new CalvaRio.PlanService.GetProcessesByNameRequest();
            inValue.processes = processes;
            return ((CalvaRio.PlanService.IPlanService)(this)).BeginGetProcessesByName(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessesByNameResponse CalvaRio.PlanService.IPlanService.EndGetProcessesByName(System.IAsyncResult result) {
            return base.Channel.EndGetProcessesByName(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalvaRio.PlanService.ProcessDataSet EndGetProcessesByName(System.IAsyncResult result) {
            // Ends the by-name call and returns its dataset.
            CalvaRio.PlanService.GetProcessesByNameResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).EndGetProcessesByName(result);
            return retVal.GetProcessesByNameResult;
        }
        
        private System.IAsyncResult OnBeginGetProcessesByName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast must name ProcessNamePlanType[]. A ProcessPlanType[] placed in this slot
            // would fail here.
            CalvaRio.PlanService.ProcessNamePlanType[] processes = ((CalvaRio.PlanService.ProcessNamePlanType[])(inValues[0]));
            return this.BeginGetProcessesByName(processes, callback, asyncState);
        }
        
        private object[] OnEndGetProcessesByName(System.IAsyncResult result) {
            // Repacks the dataset for the completion.
            CalvaRio.PlanService.ProcessDataSet retVal = this.EndGetProcessesByName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetProcessesByNameCompleted with typed arguments when it has subscribers.
        /// </summary>
        private void OnGetProcessesByNameCompleted(object state) {
            if ((this.GetProcessesByNameCompleted != null)) {
                System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcessesByNameCompleted(this, new CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcessesByNameAsync(CalvaRio.PlanService.ProcessNamePlanType[] processes) {
            this.GetProcessesByNameAsync(processes, null);
        }
        
        /// <summary>
        /// Creates the by-name delegates once per client, then hands them to InvokeAsync along with
        /// userState.
        /// </summary>
        public void GetProcessesByNameAsync(CalvaRio.PlanService.ProcessNamePlanType[] processes, object userState) {
            if ((this.onBeginGetProcessesByNameDelegate == null)) {
                this.onBeginGetProcessesByNameDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.BeginOperationDelegate(this.OnBeginGetProcessesByName);
            }
            if ((this.onEndGetProcessesByNameDelegate == null)) {
                this.onEndGetProcessesByNameDelegate = new System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>.EndOperationDelegate(this.OnEndGetProcessesByName);
            }
            if ((this.onGetProcessesByNameCompletedDelegate == null)) {
                this.onGetProcessesByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcessesByNameCompleted);
            }
            // processes is packed at index 0 for OnBeginGetProcessesByName.
            base.InvokeAsync(this.onBeginGetProcessesByNameDelegate, new object[] {
                        processes}, this.onEndGetProcessesByNameDelegate, this.onGetProcessesByNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalvaRio.PlanService.GetProcessTranslationByIdsResponse CalvaRio.PlanService.IPlanService.GetProcessTranslationByIds(CalvaRio.PlanService.GetProcessTranslationByIdsRequest request) {
            return base.Channel.GetProcessTranslationByIds(request);
        }
        
        /// <summary>
        /// Follows the same id-plus-languages request shape as the other translation calls, using
        /// processIds, and returns Process entries.
        /// </summary>
        public CalvaRio.PlanService.Process[] GetProcessTranslationByIds(int[] processIds, string fromLanguage, string toLanguage) {
            CalvaRio.PlanService.GetProcessTranslationByIdsRequest inValue = new CalvaRio.PlanService.GetProcessTranslationByIdsRequest();
            inValue.processIds = processIds;
            inValue.fromLanguage = fromLanguage;
            inValue.toLanguage = toLanguage;
            // Calls through the interface so the explicit message-level member runs.
            CalvaRio.PlanService.GetProcessTranslationByIdsResponse retVal = ((CalvaRio.PlanService.IPlanService)(this)).GetProcessTranslationByIds(inValue);
            return retVal.GetProcessTranslationByIdsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CalvaRio.PlanService.IPlanService.BeginGetProcessTranslationByIds(CalvaRio.PlanService.GetProcessTranslationByIdsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcessTranslationByIds(request, callback, asyncState);
        }
    }
}
