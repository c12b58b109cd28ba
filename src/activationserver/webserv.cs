namespace TeamMateVSTO.activationserver {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ActivateHttpsSoap", Namespace="license.vendor.example")]
    public class ActivateHttps : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetHttpsLicenseDataOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public new string Url {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return base.Url;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            set {
                if (((IsLocalFileSystemWebService(base.Url) && 
                            (useDefaultCredentialsSetExplicitly == false)) && 
                            (IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return base.UseDefaultCredentials;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            set {
                base.UseDefaultCredentials = value;
                useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetHttpsLicenseDataCompletedEventHandler GetHttpsLicenseDataCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://license.vendor.example/soapservices/ActivateHttps/GetLicenseData", RequestNamespace="license.vendor.example", ResponseNamespace="license.vendor.example")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public answer GetHttpsLicenseData(string email, string hwid, string version) {
            object[] results = this.Invoke("GetHttpsLicenseData", new object[] {
                        email,
                        hwid,
                        version});
            return ((answer)(results[0]));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void GetHttpsLicenseDataAsync(string email, string hwid, string version) {
            this.GetHttpsLicenseDataAsync(email, hwid, version, null);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public void GetHttpsLicenseDataAsync(string email, string hwid, string version, object userState) {
            if ((this.GetHttpsLicenseDataOperationCompleted == null)) {
                this.GetHttpsLicenseDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHttpsLicenseDataOperationCompleted);
            }
            this.InvokeAsync("GetHttpsLicenseData", new object[] {
                        email,
                        hwid,
                        version}, this.GetHttpsLicenseDataOperationCompleted, userState);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGetHttpsLicenseDataOperationCompleted(object arg) {
            if ((this.GetHttpsLicenseDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHttpsLicenseDataCompleted(this, new GetHttpsLicenseDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="license.vendor.example")]
    public class answer {
        
        private string messageField;
        
        private string trialdateField;
        
        private string licenseTypeField;
        
        private string hashField;
        
        private string versionField;
        
        public string message {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.messageField;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.messageField = value;
            }
        }
        
        public string trialdate {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.trialdateField;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.trialdateField = value;
            }
        }
        
        public string licenseType {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.licenseTypeField;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.licenseTypeField = value;
            }
        }
        
        public string hash {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.hashField;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.hashField = value;
            }
        }
        
        public string version {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.versionField;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetHttpsLicenseDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        internal GetHttpsLicenseDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public answer Result {
            [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
            get {
                this.RaiseExceptionIfNecessary();
                return ((answer)(this.results[0]));
            }
        }
    }
}
