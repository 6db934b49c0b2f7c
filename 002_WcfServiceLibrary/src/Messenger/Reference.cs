namespace WcfServiceLibrary.Messenger {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum AppCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debug = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Garbedor = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Android = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebDav = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cloud = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Messenger = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum ErrorCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownError = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAllowed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountNotFound = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SizeLimitReached = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessDenied = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidParams = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnauthorizedAccess = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlreadyExists = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidToken = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LevelLimitReached = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uncomplete = 1000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MovedToBin = 1000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Messenger.IMessenger")]
    public interface IMessenger {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/GetConfig", ReplyAction="http://tempuri.org/IMessenger/GetConfigResponse")]
        ResponseOfMessengerConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/GetConfig", ReplyAction="http://tempuri.org/IMessenger/GetConfigResponse")]
        System.Threading.Tasks.Task<ResponseOfMessengerConfigdAgBPl0t> GetConfigAsync(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/Get", ReplyAction="http://tempuri.org/IMessenger/GetResponse")]
        ResponseOfArrayOfMessagedAgBPl0t Get(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/Get", ReplyAction="http://tempuri.org/IMessenger/GetResponse")]
        System.Threading.Tasks.Task<ResponseOfArrayOfMessagedAgBPl0t> GetAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/Delete", ReplyAction="http://tempuri.org/IMessenger/DeleteResponse")]
        EmptyResponse Delete(string token, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/Delete", ReplyAction="http://tempuri.org/IMessenger/DeleteResponse")]
        System.Threading.Tasks.Task<EmptyResponse> DeleteAsync(string token, string[] id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/UpdateState", ReplyAction="http://tempuri.org/IMessenger/UpdateStateResponse")]
        EmptyResponse UpdateState(string token, string[] id, MsgState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/UpdateState", ReplyAction="http://tempuri.org/IMessenger/UpdateStateResponse")]
        System.Threading.Tasks.Task<EmptyResponse> UpdateStateAsync(string token, string[] id, MsgState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/OnClose", ReplyAction="http://tempuri.org/IMessenger/OnCloseResponse")]
        EmptyResponse OnClose(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessenger/OnClose", ReplyAction="http://tempuri.org/IMessenger/OnCloseResponse")]
        System.Threading.Tasks.Task<EmptyResponse> OnCloseAsync(string token);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MsgState", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum MsgState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
    }
}
