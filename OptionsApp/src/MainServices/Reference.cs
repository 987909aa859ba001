/*
 * Client proxy for a SOAP 1.1 web service, built on SoapHttpClientProtocol, whose address is read
 * from application settings when an instance is created. Each blocking call passes its operation
 * name and arguments to Invoke and casts the first element of the returned array, which holds the
 * service's return value. Each async call builds its completion callback once and hands it to
 * InvokeAsync. That callback repackages the raw results into a typed event-args object and raises
 * the matching Completed event when a handler is attached. The three event-args classes with a
 * Result property return the value only after rethrowing any error or cancellation.
 */
namespace OptionsApp.MainServices {
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Web-reference proxy of the maker's MainServices web service (SOAP 1.1, document/literal).
    /// The address comes from the setting TradeJournal_MainServices_MainServices; the local
    /// stand-in in stubs/MainServices answers it. Only the operations the program calls are here;
    /// their delegates are in MainServicesJava.cs.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MainServicesSoap", Namespace="http://tempuri.org/")]
    public partial class MainServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for ErrorSendAsync; it is built on the first async call and reused
        /// afterwards, and each async operation has one such field.
        /// </summary>
        private System.Threading.SendOrPostCallback ErrorSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpgradeAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidRegistrationOperationCompleted;
        
        public MainServices() {
            // The endpoint comes from application settings, and Url can still be changed on an
            // instance before a call.
            this.Url = global::OptionsApp.Properties.Settings.Default.TradeJournal_MainServices_MainServices;
        }
        
        /// <summary>
        /// Raised once for each ErrorSendAsync call when it finishes, fails or is cancelled; the
        /// blocking ErrorSend never raises it.
        /// </summary>
        public event ErrorSendCompletedEventHandler ErrorSendCompleted;
        
        public event UpgradeAvailableCompletedEventHandler UpgradeAvailableCompleted;
        
        public event ValidRegistrationCompletedEventHandler ValidRegistrationCompleted;
        
        /// <summary>The server's current date.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpgradeDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime UpgradeDate() {
            // The call takes no arguments, and results[0] holds the returned date, which is cast
            // back from the deserialized object.
            object[] results = this.Invoke("UpgradeDate", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>Sends an error or suggestion report; true when the server recorded it.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ErrorSend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ErrorSend(string app, string details, string message, string user) {
            // The arguments must follow the method's parameter order, since Invoke maps them to
            // the SOAP message parts by position.
            object[] results = this.Invoke("ErrorSend", new object[] {
                        app,
                        details,
                        message,
                        user});
            // results[0] holds the bool response; a SOAP fault surfaces as an exception thrown
            // from Invoke, not as a false value.
            return ((bool)(results[0]));
        }
        
        public void ErrorSendAsync(string app, string details, string message, string user) {
            // This overload passes null as the userState token.
            this.ErrorSendAsync(app, details, message, user, null);
        }
        
        public void ErrorSendAsync(string app, string details, string message, string user, object userState) {
            // The delegate is created on the first async call and kept, so later calls share the
            // same callback.
            if ((this.ErrorSendOperationCompleted == null)) {
                this.ErrorSendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnErrorSendOperationCompleted);
            }
            // Returns at once; the response is handled later by OnErrorSendOperationCompleted.
            this.InvokeAsync("ErrorSend", new object[] {
                        app,
                        details,
                        message,
                        user}, this.ErrorSendOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context that InvokeAsync captured, so a call started on the
        /// UI thread raises its event there. With no handler attached, the result and any error are
        /// dropped.
        /// </summary>
        private void OnErrorSendOperationCompleted(object arg) {
            if ((this.ErrorSendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, error, cancel flag and userState are passed on unchanged.
                this.ErrorSendCompleted(this, new ErrorSendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>The current version stored on the server under the given key.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpgradeAvailable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpgradeAvailable(string versionKey) {
            // versionKey is the only argument, and results[0] is the string exactly as the service
            // returned it.
            object[] results = this.Invoke("UpgradeAvailable", new object[] {
                        versionKey});
            return ((string)(results[0]));
        }
        
        public void UpgradeAvailableAsync(string versionKey) {
            this.UpgradeAvailableAsync(versionKey, null);
        }
        
        public void UpgradeAvailableAsync(string versionKey, object userState) {
            // Same lazy, one-time creation of the callback as for ErrorSendAsync.
            if ((this.UpgradeAvailableOperationCompleted == null)) {
                this.UpgradeAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeAvailableOperationCompleted);
            }
            this.InvokeAsync("UpgradeAvailable", new object[] {
                        versionKey}, this.UpgradeAvailableOperationCompleted, userState);
        }
        
        private void OnUpgradeAvailableOperationCompleted(object arg) {
            // Same hand-off as for ErrorSend: with no handler attached, the outcome is dropped.
            if ((this.UpgradeAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpgradeAvailableCompleted(this, new UpgradeAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>Looks up a registration; null when the server knows no valid one.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidRegistration(string registrationName, int productId) {
            // The arguments go in signature order, registrationName first and then productId.
            object[] results = this.Invoke("ValidRegistration", new object[] {
                        registrationName,
                        productId});
            return ((string)(results[0]));
        }
        
        public void ValidRegistrationAsync(string registrationName, int productId) {
            this.ValidRegistrationAsync(registrationName, productId, null);
        }
        
        public void ValidRegistrationAsync(string registrationName, int productId, object userState) {
            // Same lazy, one-time creation of the callback as the other async calls.
            if ((this.ValidRegistrationOperationCompleted == null)) {
                this.ValidRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidRegistrationOperationCompleted);
            }
            this.InvokeAsync("ValidRegistration", new object[] {
                        registrationName,
                        productId}, this.ValidRegistrationOperationCompleted, userState);
        }
        
        private void OnValidRegistrationOperationCompleted(object arg) {
            if ((this.ValidRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidRegistrationCompleted(this, new ValidRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Exposes the protected base CancelAsync as public. A pending call started with the same
        /// userState is cancelled, and its Completed event then reports Cancelled.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ErrorSendCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw results array from InvokeCompletedEventArgs; it is read only through Result.
        /// </summary>
        private object[] results;
        
        internal ErrorSendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when
                // the call failed, or an InvalidOperationException when it was cancelled, so
                // results[0] is read only after a successful call.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpgradeAvailableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpgradeAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Applies the same check as ErrorSendCompletedEventArgs.Result, then returns the
                // version string.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Applies the same check as the other Result properties, then returns the
                // registration string, which may be null as the service sends it.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>Named by a delegate in MainServicesJava.cs; the program never calls UpgradeDateAsync.</summary>
    public partial class UpgradeDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Carries only the error, cancel flag and user state, and has no Result property.
        /// </summary>
        internal UpgradeDateCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    /// <summary>Named by a delegate in MainServicesJava.cs; the program never calls UpdatePurchaseRecord.</summary>
    public partial class UpdatePurchaseRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Like UpgradeDateCompletedEventArgs, it keeps no results array, so only the base class's
        /// Error, Cancelled and UserState are available.
        /// </summary>
        internal UpdatePurchaseRecordCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
