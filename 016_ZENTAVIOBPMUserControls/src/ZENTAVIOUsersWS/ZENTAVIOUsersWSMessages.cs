// Message contracts of the ZENTAVIOUsersWS service reference (svcutil pattern: one wrapper per
// request and response, its Body a data contract in http://tempuri.org/), used by ZENTAVIOUsersWS.cs.
namespace ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUser", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserRequestBody Body;
        
        public GetUserRequest() {
        }
        
        public GetUserRequest(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetUserRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string userID;
        
        public GetUserRequestBody() {
        }
        
        public GetUserRequestBody(string userID) {
            this.userID = userID;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserResponse", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserResponseBody Body;
        
        public GetUserResponse() {
        }
        
        public GetUserResponse(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetUserResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser GetUserResult;
        
        public GetUserResponseBody() {
        }
        
        public GetUserResponseBody(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser GetUserResult) {
            this.GetUserResult = GetUserResult;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetLineManagerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLineManager", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerRequestBody Body;
        
        public GetLineManagerRequest() {
        }
        
        public GetLineManagerRequest(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetLineManagerRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string userID;
        
        public GetLineManagerRequestBody() {
        }
        
        public GetLineManagerRequestBody(string userID) {
            this.userID = userID;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetLineManagerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLineManagerResponse", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerResponseBody Body;
        
        public GetLineManagerResponse() {
        }
        
        public GetLineManagerResponse(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetLineManagerResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser GetLineManagerResult;
        
        public GetLineManagerResponseBody() {
        }
        
        public GetLineManagerResponseBody(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser GetLineManagerResult) {
            this.GetLineManagerResult = GetLineManagerResult;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetUserByResIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserByResId", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdRequestBody Body;
        
        public GetUserByResIdRequest() {
        }
        
        public GetUserByResIdRequest(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetUserByResIdRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string resourceId;
        
        public GetUserByResIdRequestBody() {
        }
        
        public GetUserByResIdRequestBody(string resourceId) {
            this.resourceId = resourceId;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetUserByResIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserByResIdResponse", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdResponseBody Body;
        
        public GetUserByResIdResponse() {
        }
        
        public GetUserByResIdResponse(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetUserByResIdResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetUserByResIdResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser GetUserByResIdResult;
        
        public GetUserByResIdResponseBody() {
        }
        
        public GetUserByResIdResponseBody(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser GetUserByResIdResult) {
            this.GetUserByResIdResult = GetUserByResIdResult;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetLineManagerByResIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLineManagerByResId", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdRequestBody Body;
        
        public GetLineManagerByResIdRequest() {
        }
        
        public GetLineManagerByResIdRequest(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetLineManagerByResIdRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string resourceId;
        
        public GetLineManagerByResIdRequestBody() {
        }
        
        public GetLineManagerByResIdRequestBody(string resourceId) {
            this.resourceId = resourceId;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetLineManagerByResIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLineManagerByResIdResponse", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdResponseBody Body;
        
        public GetLineManagerByResIdResponse() {
        }
        
        public GetLineManagerByResIdResponse(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetLineManagerByResIdResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetLineManagerByResIdResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser GetLineManagerByResIdResult;
        
        public GetLineManagerByResIdResponseBody() {
        }
        
        public GetLineManagerByResIdResponseBody(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser GetLineManagerByResIdResult) {
            this.GetLineManagerByResIdResult = GetLineManagerByResIdResult;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetAllUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllUsers", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersRequestBody Body;
        
        public GetAllUsersRequest() {
        }
        
        public GetAllUsersRequest(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetAllUsersRequestBody {
        
        public GetAllUsersRequestBody() {
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class GetAllUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllUsersResponse", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersResponseBody Body;
        
        public GetAllUsersResponse() {
        }
        
        public GetAllUsersResponse(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.GetAllUsersResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class GetAllUsersResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser[] GetAllUsersResult;
        
        public GetAllUsersResponseBody() {
        }
        
        public GetAllUsersResponseBody(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.ZENTAVIOUser[] GetAllUsersResult) {
            this.GetAllUsersResult = GetAllUsersResult;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class SyncTaWithCudbRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncTaWithCudb", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbRequestBody Body;
        
        public SyncTaWithCudbRequest() {
        }
        
        public SyncTaWithCudbRequest(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class SyncTaWithCudbRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string catergoryId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string leaverCatId;
        
        public SyncTaWithCudbRequestBody() {
        }
        
        public SyncTaWithCudbRequestBody(string sessionId, string catergoryId, string leaverCatId) {
            this.sessionId = sessionId;
            this.catergoryId = catergoryId;
            this.leaverCatId = leaverCatId;
        }
    }
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal partial class SyncTaWithCudbResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncTaWithCudbResponse", Namespace="http://tempuri.org/", Order=0)]
        public ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbResponseBody Body;
        
        public SyncTaWithCudbResponse() {
        }
        
        public SyncTaWithCudbResponse(ZENTAVIO.BPM.UserControls.ZENTAVIOUsersWS.SyncTaWithCudbResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal partial class SyncTaWithCudbResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SyncTaWithCudbResult;
        
        public SyncTaWithCudbResponseBody() {
        }
        
        public SyncTaWithCudbResponseBody(string SyncTaWithCudbResult) {
            this.SyncTaWithCudbResult = SyncTaWithCudbResult;
        }
    }
    

}
