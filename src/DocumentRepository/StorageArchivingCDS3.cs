/*
 * Calls a remote SOAP storage-archiving service that offers two parameterless operations, one
 * returning a version string and one returning a storage period as an int. Each operation comes in
 * a blocking form, a Begin/End pair and an event-based Async form whose completion is reported
 * through a typed event. The request URL joins the active server reported by an EndPointManager
 * with the path of the URL given to the constructor. That URL and the proxy are re-applied
 * whenever the manager raises UrlChanged.
 */
namespace SyteLio.DocumentRepository {
    using System.Diagnostics;
    
    /// <summary>
    /// The DocumentRepository client. Its Url is the server that the EndPointManager of the user's
    /// URL names, followed by the path of the user's URL, and follows that manager's refreshes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StorageArchivingCDS3 : CDSSoapHttpClientProtocol {
        
        /// <summary>
        /// Obtained from EndPointManager.GetInstance for the constructor's URL; each SetUrl reads
        /// the active server and proxy from it.
        /// </summary>
        private EndPointManager endPointManager;
        
        /// <summary>
        /// Path portion of the constructor's URL, appended to the manager's server on every SetUrl;
        /// the server portion of that URL is not kept.
        /// </summary>
        private string pathPart;
        
        /// <summary>
        /// Created on the first getServiceVersionAsync call and reused by later calls.
        /// </summary>
        private System.Threading.SendOrPostCallback getServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragePeriodOperationCompleted;
        
        /// <remarks/>
        public StorageArchivingCDS3(string url) {
            string serverPart;
            this.endPointManager = EndPointManager.GetInstance(url);
            EndPointManager.ExtractUrlParts(url, out serverPart, out this.pathPart);
            // Applies Url and Proxy once right away, so calls made before any UrlChanged event
            // already have a target.
            this.SetUrl(this, System.EventArgs.Empty);
            // The subscription lets the manager hold a reference to this client for as long as the
            // handler stays attached.
            this.endPointManager.UrlChanged += new UrlChangedEventHandler(this.SetUrl);
        }
        
        private void SetUrl(object sender, System.EventArgs e) {
            // Plain string concatenation with no separator added, so a server "S" and a path "P"
            // give "SP".
            this.Url = this.endPointManager.GetGlobalActiveUrl() + this.pathPart;
            string proxyUrl = this.endPointManager.GetProxyUrl();
            // A null or empty proxy string leaves no explicit proxy on the client; any other value
            // builds a new WebProxy on each change.
            this.Proxy = string.IsNullOrEmpty(proxyUrl) ? null : new System.Net.WebProxy(proxyUrl);
        }
        
        /// <remarks/>
        protected override void Refresh() {
            // Only forwards to the manager; if the manager then raises UrlChanged, SetUrl updates
            // this client's Url and Proxy.
            this.endPointManager.Refresh();
        }
        
        /// <remarks/>
        public event getServiceVersionCompletedEventHandler getServiceVersionCompleted;
        
        /// <remarks/>
        public event getStoragePeriodCompletedEventHandler getStoragePeriodCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:cds", ResponseNamespace="urn:cds", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getServiceVersion() {
            // Sends an empty argument array; the first element of the returned array holds the
            // response value.
            object[] results = this.Invoke("getServiceVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetServiceVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getServiceVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetServiceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getServiceVersionAsync() {
            this.getServiceVersionAsync(null);
        }
        
        /// <remarks/>
        public void getServiceVersionAsync(object userState) {
            if ((this.getServiceVersionOperationCompleted == null)) {
                this.getServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetServiceVersionOperationCompleted);
            }
            // The callback runs when the call completes and receives an InvokeCompletedEventArgs
            // carrying results, error, cancel flag and userState.
            this.InvokeAsync("getServiceVersion", new object[0], this.getServiceVersionOperationCompleted, userState);
        }
        
        private void OngetServiceVersionOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.getServiceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServiceVersionCompleted(this, new getServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:cds", ResponseNamespace="urn:cds", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getStoragePeriod() {
            object[] results = this.Invoke("getStoragePeriod", new object[0]);
            // Unboxes the first result, so a response value that is not an int throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetStoragePeriod(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getStoragePeriod", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetStoragePeriod(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void getStoragePeriodAsync() {
            this.getStoragePeriodAsync(null);
        }
        
        /// <remarks/>
        public void getStoragePeriodAsync(object userState) {
            // Created on the first getStoragePeriodAsync call and reused by later calls.
            if ((this.getStoragePeriodOperationCompleted == null)) {
                this.getStoragePeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragePeriodOperationCompleted);
            }
            this.InvokeAsync("getStoragePeriod", new object[0], this.getStoragePeriodOperationCompleted, userState);
        }
        
        private void OngetStoragePeriodOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.getStoragePeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragePeriodCompleted(this, new getStoragePeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getStoragePeriodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw result array from the completed call; element 0 is the storage period.
        /// </summary>
        private object[] results;
        
        internal getStoragePeriodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // Throws if the call failed or was cancelled, so results[0] is read only after a
                // successful call.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void getServiceVersionCompletedEventHandler(object sender, getServiceVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getServiceVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw result array from the completed call; element 0 is the version string.
        /// </summary>
        private object[] results;
        
        internal getServiceVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Same guard as the storage-period Result: failure or cancellation throws before
                // the array is touched.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
