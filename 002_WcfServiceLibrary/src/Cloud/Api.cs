using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace WcfServiceLibrary.Cloud
{
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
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
        InvalidPath = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FolderIsNotEmpty = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionMismatch = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountCredentialsInvalid = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uncomplete = 1000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MovedToBin = 1000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowBuyButton = 1000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 1000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UICallback = 1000005,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemType", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Flags()]
    public enum ItemType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Folder = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransType", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum TransType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Optimistic = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pessimistic = 1,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "UICallback.UICallbackCode", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum UICallbackUICallbackCode : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MoveFromSharedFolder = 1,
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RotateFlipType", Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    public enum RotateFlipType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipNone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipNone = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipNone = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipNone = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipX = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipX = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipX = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipX = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipY = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipY = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipY = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipY = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipXY = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipXY = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipXY = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipXY = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderType", Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum FolderType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Root = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bin = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Top = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TopBin = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Video.State", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public enum VideoState : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InQueue = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://cloud-api.example/garbedor/v3", ConfigurationName="Cloud.IApi")]
    public interface IApi {

        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/UICallback", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/UICallbackResponse")]
        ResponseOfItemdAgBPl0t1 UICallback(string token, string id, string button);

        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/UICallback", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/UICallbackResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t1> UICallbackAsync(string token, string id, string button);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Move", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/MoveResponse")]
        ResponseOfItemdAgBPl0t1 Move(string token, string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Move", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/MoveResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t1> MoveAsync(string token, string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetConfig", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetConfigResponse")]
        ResponseOfCloudConfigdAgBPl0t GetConfig(string zaToken, WcfServiceLibrary.Cloud.AppCode appCode, double appVersion, string deviceId, string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetConfig", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetConfigResponse")]
        System.Threading.Tasks.Task<ResponseOfCloudConfigdAgBPl0t> GetConfigAsync(string zaToken, WcfServiceLibrary.Cloud.AppCode appCode, double appVersion, string deviceId, string culture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/CreateFolder", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/CreateFolderResponse")]
        ResponseOfItemdAgBPl0t CreateFolder(string token, string[] parent, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/CreateFolder", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/CreateFolderResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> CreateFolderAsync(string token, string[] parent, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Delete", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/DeleteResponse")]
        EmptyResponse Delete(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Delete", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/DeleteResponse")]
        System.Threading.Tasks.Task<EmptyResponse> DeleteAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Restore", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/RestoreResponse")]
        ResponseOfItemdAgBPl0t Restore(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Restore", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/RestoreResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> RestoreAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/DeleteAltStream", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/DeleteAltStreamResponse")]
        EmptyResponse DeleteAltStream(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/DeleteAltStream", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/DeleteAltStreamResponse")]
        System.Threading.Tasks.Task<EmptyResponse> DeleteAltStreamAsync(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/DeleteAllStreams", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/DeleteAllStreamsResponse")]
        EmptyResponse DeleteAllStreams(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/DeleteAllStreams", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/DeleteAllStreamsResponse")]
        System.Threading.Tasks.Task<EmptyResponse> DeleteAllStreamsAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Copy", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/CopyResponse")]
        ResponseOfItemdAgBPl0t Copy(string token, string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Copy", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/CopyResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> CopyAsync(string token, string[] src, string[] dst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Rename", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/RenameResponse")]
        EmptyResponse Rename(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Rename", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/RenameResponse")]
        System.Threading.Tasks.Task<EmptyResponse> RenameAsync(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetAccount", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetAccountResponse")]
        ResponseOfAccountdAgBPl0t GetAccount(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetAccount", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetAccountResponse")]
        System.Threading.Tasks.Task<ResponseOfAccountdAgBPl0t> GetAccountAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetRoot", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetRootResponse")]
        ResponseOfItemdAgBPl0t GetRoot(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetRoot", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetRootResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> GetRootAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetBin", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetBinResponse")]
        ResponseOfItemdAgBPl0t GetBin(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetBin", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetBinResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> GetBinAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Get", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetResponse")]
        ResponseOfItemdAgBPl0t Get(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Get", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> GetAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Enum", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/EnumResponse")]
        ResponseOfArrayOfItemdAgBPl0t Enum(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Enum", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/EnumResponse")]
        System.Threading.Tasks.Task<ResponseOfArrayOfItemdAgBPl0t> EnumAsync(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Find", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/FindResponse")]
        ResponseOfArrayOfItemdAgBPl0t Find(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Find", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/FindResponse")]
        System.Threading.Tasks.Task<ResponseOfArrayOfItemdAgBPl0t> FindAsync(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/CreateFile", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/CreateFileResponse")]
        ResponseOfstring CreateFile(string token, System.Nullable<long> size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/CreateFile", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/CreateFileResponse")]
        System.Threading.Tasks.Task<ResponseOfstring> CreateFileAsync(string token, System.Nullable<long> size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/UpdateMetadata", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/UpdateMetadataResponse")]
        ResponseOfItemdAgBPl0t UpdateMetadata(string token, string[] path, string name, string jsonValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/UpdateMetadata", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/UpdateMetadataResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> UpdateMetadataAsync(string token, string[] path, string name, string jsonValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetMetadata", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetMetadataResponse")]
        ResponseOfstring GetMetadata(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/GetMetadata", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/GetMetadataResponse")]
        System.Threading.Tasks.Task<ResponseOfstring> GetMetadataAsync(string token, string[] path, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/DeleteImage", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/DeleteImageResponse")]
        ResponseOfItemdAgBPl0t DeleteImage(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/DeleteImage", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/DeleteImageResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> DeleteImageAsync(string token, string[] path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/UpdateImage", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/UpdateImageResponse")]
        ResponseOfItemdAgBPl0t UpdateImage(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/UpdateImage", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/UpdateImageResponse")]
        System.Threading.Tasks.Task<ResponseOfItemdAgBPl0t> UpdateImageAsync(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/BeginTrans", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/BeginTransResponse")]
        EmptyResponse BeginTrans(string token, WcfServiceLibrary.Cloud.TransType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/BeginTrans", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/BeginTransResponse")]
        System.Threading.Tasks.Task<EmptyResponse> BeginTransAsync(string token, WcfServiceLibrary.Cloud.TransType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Rollback", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/RollbackResponse")]
        EmptyResponse Rollback(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Rollback", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/RollbackResponse")]
        System.Threading.Tasks.Task<EmptyResponse> RollbackAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Commit", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/CommitResponse")]
        EmptyResponse Commit(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/Commit", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/CommitResponse")]
        System.Threading.Tasks.Task<EmptyResponse> CommitAsync(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/OnClose", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/OnCloseResponse")]
        EmptyResponse OnClose(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://cloud-api.example/garbedor/v3/IApi/OnClose", ReplyAction="http://cloud-api.example/garbedor/v3/IApi/OnCloseResponse")]
        System.Threading.Tasks.Task<EmptyResponse> OnCloseAsync(string token);
    }
}
