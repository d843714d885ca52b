namespace ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ZENTAVIOUsersWS.ZENTAVIOUsersWSSoap")]
    internal interface ZENTAVIOUsersWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUser", ReplyAction="*")]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserResponse GetUser(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLineManager", ReplyAction="*")]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerResponse GetLineManager(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserByResId", ReplyAction="*")]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdResponse GetUserByResId(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLineManagerByResId", ReplyAction="*")]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdResponse GetLineManagerByResId(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllUsers", ReplyAction="*")]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersResponse GetAllUsers(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyncTaWithCudb", ReplyAction="*")]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbResponse SyncTaWithCudb(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ZENTAVIOUsersWSSoapClient : System.ServiceModel.ClientBase<ZENTAVIOUsersWSSoap>, ZENTAVIOUsersWSSoap {
        
        public ZENTAVIOUsersWSSoapClient() {
        }
        
        public ZENTAVIOUsersWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ZENTAVIOUsersWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ZENTAVIOUsersWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ZENTAVIOUsersWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserResponse ZENTAVIOUsersWSSoap.GetUser(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserRequest request) {
            return base.Channel.GetUser(request);
        }
        
        public ZENTAVIOUser GetUser(string userID) {
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserRequest inValue = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserRequest();
            inValue.Body = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserRequestBody();
            inValue.Body.userID = userID;
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserResponse retVal = ((ZENTAVIOUsersWSSoap)(this)).GetUser(inValue);
            return retVal.Body.GetUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerResponse ZENTAVIOUsersWSSoap.GetLineManager(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerRequest request) {
            return base.Channel.GetLineManager(request);
        }
        
        public ZENTAVIOUser GetLineManager(string userID) {
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerRequest inValue = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerRequest();
            inValue.Body = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerRequestBody();
            inValue.Body.userID = userID;
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerResponse retVal = ((ZENTAVIOUsersWSSoap)(this)).GetLineManager(inValue);
            return retVal.Body.GetLineManagerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdResponse ZENTAVIOUsersWSSoap.GetUserByResId(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdRequest request) {
            return base.Channel.GetUserByResId(request);
        }
        
        public ZENTAVIOUser GetUserByResId(string resourceId) {
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdRequest inValue = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdRequest();
            inValue.Body = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdRequestBody();
            inValue.Body.resourceId = resourceId;
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdResponse retVal = ((ZENTAVIOUsersWSSoap)(this)).GetUserByResId(inValue);
            return retVal.Body.GetUserByResIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdResponse ZENTAVIOUsersWSSoap.GetLineManagerByResId(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdRequest request) {
            return base.Channel.GetLineManagerByResId(request);
        }
        
        public ZENTAVIOUser GetLineManagerByResId(string resourceId) {
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdRequest inValue = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdRequest();
            inValue.Body = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdRequestBody();
            inValue.Body.resourceId = resourceId;
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdResponse retVal = ((ZENTAVIOUsersWSSoap)(this)).GetLineManagerByResId(inValue);
            return retVal.Body.GetLineManagerByResIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersResponse ZENTAVIOUsersWSSoap.GetAllUsers(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersRequest request) {
            return base.Channel.GetAllUsers(request);
        }
        
        public ZENTAVIOUser[] GetAllUsers() {
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersRequest inValue = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersRequest();
            inValue.Body = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersRequestBody();
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersResponse retVal = ((ZENTAVIOUsersWSSoap)(this)).GetAllUsers(inValue);
            return retVal.Body.GetAllUsersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbResponse ZENTAVIOUsersWSSoap.SyncTaWithCudb(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbRequest request) {
            return base.Channel.SyncTaWithCudb(request);
        }
        
        public string SyncTaWithCudb(string sessionId, string catergoryId, string leaverCatId) {
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbRequest inValue = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbRequest();
            inValue.Body = new ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.catergoryId = catergoryId;
            inValue.Body.leaverCatId = leaverCatId;
            ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbResponse retVal = ((ZENTAVIOUsersWSSoap)(this)).SyncTaWithCudb(inValue);
            return retVal.Body.SyncTaWithCudbResult;
        }
    }
}
