namespace CalvaRio.PlanService {
    
    
    public partial class PlanServiceClient : System.ServiceModel.ClientBase<IPlanService>, IPlanService {
        
        /// <summary>
        /// This is an explicit interface member, so it is reachable only through an IPlanService
        /// reference. It passes the request wrapper to the channel unchanged, so any fault or
        /// communication exception from the call surfaces here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPathogensResponse IPlanService.GetPathogens(GetPathogensRequest request) {
            return base.Channel.GetPathogens(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPlanService.BeginGetPathogens(GetPathogensRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPathogens(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPathogensResponse IPlanService.EndGetPathogens(System.IAsyncResult result) {
            return base.Channel.EndGetPathogens(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetQuestion1MeasuresResponse IPlanService.GetQuestion1Measures(GetQuestion1MeasuresRequest request) {
            return base.Channel.GetQuestion1Measures(request);
        }
        
        /// <summary>
        /// This is the convenience form. It sends a request with no fields set, blocks until the
        /// reply arrives, and returns only the result member of the reply.
        /// </summary>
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
        GetQuestion1MeasuresResponse IPlanService.EndGetQuestion1Measures(System.IAsyncResult result) {
            return base.Channel.EndGetQuestion1Measures(result);
        }
    }
}
