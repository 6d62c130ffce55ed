namespace ISDS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataBoxSupplementaryBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public partial class DataBoxSupplementary : ISDSService {
        
        private System.Threading.SendOrPostCallback GetDataBoxUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOwnerInfoFromLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreAccessDataDeliveryInfoOperationCompleted;
        
        public DataBoxSupplementary() {
            this.Url = "https://www.czebox.cz/DS/DsManage";
        }
        
        public event GetDataBoxUsersCompletedEventHandler GetDataBoxUsersCompleted;
        
        public event GetOwnerInfoFromLoginCompletedEventHandler GetOwnerInfoFromLoginCompleted;
        
        public event StoreAccessDataDeliveryInfoCompletedEventHandler StoreAccessDataDeliveryInfoCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataBoxUsersResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetDBUsersOutput GetDataBoxUsers([System.Xml.Serialization.XmlElementAttribute("GetDataBoxUsers", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput GetDataBoxUsers1) {
            object[] results = this.Invoke("GetDataBoxUsers", new object[] {
                        GetDataBoxUsers1});
            return ((tGetDBUsersOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataBoxUsers(tIdDbInput GetDataBoxUsers1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataBoxUsers", new object[] {
                        GetDataBoxUsers1}, callback, asyncState);
        }
        
        public tGetDBUsersOutput EndGetDataBoxUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetDBUsersOutput)(results[0]));
        }
        
        public void GetDataBoxUsersAsync(tIdDbInput GetDataBoxUsers1) {
            this.GetDataBoxUsersAsync(GetDataBoxUsers1, null);
        }
        
        public void GetDataBoxUsersAsync(tIdDbInput GetDataBoxUsers1, object userState) {
            if ((this.GetDataBoxUsersOperationCompleted == null)) {
                this.GetDataBoxUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataBoxUsersOperationCompleted);
            }
            this.InvokeAsync("GetDataBoxUsers", new object[] {
                        GetDataBoxUsers1}, this.GetDataBoxUsersOperationCompleted, userState);
        }
        
        private void OnGetDataBoxUsersOperationCompleted(object arg) {
            if ((this.GetDataBoxUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataBoxUsersCompleted(this, new GetDataBoxUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLoginResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetOwnInfoOutput GetOwnerInfoFromLogin([System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLogin", Namespace="http://isds.czechpoint.cz/v20")] tGetOwnerFromLoginInput GetOwnerInfoFromLogin1) {
            object[] results = this.Invoke("GetOwnerInfoFromLogin", new object[] {
                        GetOwnerInfoFromLogin1});
            return ((tGetOwnInfoOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginGetOwnerInfoFromLogin(tGetOwnerFromLoginInput GetOwnerInfoFromLogin1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOwnerInfoFromLogin", new object[] {
                        GetOwnerInfoFromLogin1}, callback, asyncState);
        }
        
        public tGetOwnInfoOutput EndGetOwnerInfoFromLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetOwnInfoOutput)(results[0]));
        }
        
        public void GetOwnerInfoFromLoginAsync(tGetOwnerFromLoginInput GetOwnerInfoFromLogin1) {
            this.GetOwnerInfoFromLoginAsync(GetOwnerInfoFromLogin1, null);
        }
        
        public void GetOwnerInfoFromLoginAsync(tGetOwnerFromLoginInput GetOwnerInfoFromLogin1, object userState) {
            if ((this.GetOwnerInfoFromLoginOperationCompleted == null)) {
                this.GetOwnerInfoFromLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOwnerInfoFromLoginOperationCompleted);
            }
            this.InvokeAsync("GetOwnerInfoFromLogin", new object[] {
                        GetOwnerInfoFromLogin1}, this.GetOwnerInfoFromLoginOperationCompleted, userState);
        }
        
        private void OnGetOwnerInfoFromLoginOperationCompleted(object arg) {
            if ((this.GetOwnerInfoFromLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOwnerInfoFromLoginCompleted(this, new GetOwnerInfoFromLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("StoreAccessDataDeliveryInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tReqStatusOutput StoreAccessDataDeliveryInfo([System.Xml.Serialization.XmlElementAttribute("StoreAccessDataDeliveryInfo", Namespace="http://isds.czechpoint.cz/v20")] tStoreDelivDateInput StoreAccessDataDeliveryInfo1) {
            object[] results = this.Invoke("StoreAccessDataDeliveryInfo", new object[] {
                        StoreAccessDataDeliveryInfo1});
            return ((tReqStatusOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginStoreAccessDataDeliveryInfo(tStoreDelivDateInput StoreAccessDataDeliveryInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreAccessDataDeliveryInfo", new object[] {
                        StoreAccessDataDeliveryInfo1}, callback, asyncState);
        }
        
        public tReqStatusOutput EndStoreAccessDataDeliveryInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tReqStatusOutput)(results[0]));
        }
        
        public void StoreAccessDataDeliveryInfoAsync(tStoreDelivDateInput StoreAccessDataDeliveryInfo1) {
            this.StoreAccessDataDeliveryInfoAsync(StoreAccessDataDeliveryInfo1, null);
        }
        
        public void StoreAccessDataDeliveryInfoAsync(tStoreDelivDateInput StoreAccessDataDeliveryInfo1, object userState) {
            if ((this.StoreAccessDataDeliveryInfoOperationCompleted == null)) {
                this.StoreAccessDataDeliveryInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreAccessDataDeliveryInfoOperationCompleted);
            }
            this.InvokeAsync("StoreAccessDataDeliveryInfo", new object[] {
                        StoreAccessDataDeliveryInfo1}, this.StoreAccessDataDeliveryInfoOperationCompleted, userState);
        }
        
        private void OnStoreAccessDataDeliveryInfoOperationCompleted(object arg) {
            if ((this.StoreAccessDataDeliveryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreAccessDataDeliveryInfoCompleted(this, new StoreAccessDataDeliveryInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
