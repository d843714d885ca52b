namespace Ralbevel.Spp.Integration.CRM {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="IntegrationManagerWsSoap", Namespace="http://tempuri.org/")]
    [XmlIncludeAttribute(typeof(IntegrationData[]))]
    public partial class IntegrationManagerWs : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HandleEventOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public IntegrationManagerWs() {
            this.Url = "http://localhost/PlatformManagerWs/IntegrationManagerWs.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event HandleEventCompletedEventHandler HandleEventCompleted;
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/HandleEvent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void HandleEvent(IntegrationEvent integrationEvent) {
            this.Invoke("HandleEvent", new object[] {
                        integrationEvent});
        }
        
        /// <remarks/>
        public void HandleEventAsync(IntegrationEvent integrationEvent) {
            this.HandleEventAsync(integrationEvent, null);
        }
        
        /// <remarks/>
        public void HandleEventAsync(IntegrationEvent integrationEvent, object userState) {
            if ((this.HandleEventOperationCompleted == null)) {
                this.HandleEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHandleEventOperationCompleted);
            }
            this.InvokeAsync("HandleEvent", new object[] {
                        integrationEvent}, this.HandleEventOperationCompleted, userState);
        }
        
        private void OnHandleEventOperationCompleted(object arg) {
            if ((this.HandleEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HandleEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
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
}
