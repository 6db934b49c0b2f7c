namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum EmailSubscriptionStates {
        
        UNSUBSCRIBED,
        
        SUBSCRIBED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib", IsNullable=true)]
    public enum ErrorCode {
        
        None,
        
        UnknownError,
        
        NotFound,
        
        NotAllowed,
        
        AccountNotFound,
        
        SizeLimitReached,
        
        AccessDenied,
        
        InvalidParams,
        
        UnauthorizedAccess,
        
        AlreadyExists,
        
        InvalidToken,
        
        Deleted,
        
        LevelLimitReached,
        
        InvalidPath,
        
        FolderIsNotEmpty,
        
        VersionMismatch,
        
        AccountCredentialsInvalid,
        
        Uncomplete,
        
        MovedToBin,
        
        ShowBuyButton,
        
        Cancelled,
        
        UICallback,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib", IsNullable=true)]
    public enum FolderType {
        
        Normal,
        
        Root,
        
        Bin,
        
        Top,
        
        TopBin,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum GrantTypes {
        
        AUTHORIZATION_CODE,
        
        PASSWORD,
        
        CLIENT_CREDENTIALS,
        
        REFRESH_TOKEN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib", IsNullable=true)]
    [System.FlagsAttribute()]
    public enum ItemType {
        
        All = 1,
        
        Folder = 2,
        
        File = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum LicenseSubscriptionState {
        
        VOID,
        
        PLANNED,
        
        ACTIVE,
        
        EXPIRED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum LicenseType {
        
        STANDARD,
        
        NFR,
        
        EDU,
        
        STUDENT,
        
        ML,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum MailingCategories {
        
        TEST,
        
        GARBEDOR,
        
        MIVIRIA,
        
        MIVIRIA_MAGAZINE,
        
        GARBEDOR_TUTORIALS,
        
        GARBEDOR_SPECIAL_OFFERS,
        
        MIVIRIA_NEWS,
        
        MIVIRIA_ACTIVITY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib", IsNullable=true)]
    public enum MsgState {
        
        New,
        
        Read,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/System.Drawing", IsNullable=true)]
    public enum RotateFlipType {
        
        RotateNoneFlipNone,
        
        Rotate90FlipNone,
        
        Rotate180FlipNone,
        
        Rotate270FlipNone,
        
        RotateNoneFlipX,
        
        Rotate90FlipX,
        
        Rotate180FlipX,
        
        Rotate270FlipX,
        
        RotateNoneFlipY,
        
        Rotate90FlipY,
        
        Rotate180FlipY,
        
        Rotate270FlipY,
        
        RotateNoneFlipXY,
        
        Rotate90FlipXY,
        
        Rotate180FlipXY,
        
        Rotate270FlipXY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum ServiceUsageStates {
        
        ACTIVE,
        
        INACTIVE,
        
        BLOCKED,
        
        CANCELED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum Services {
        
        ZAM,
        
        MIVIRIA,
        
        GARBEDOR,
        
        ZAV,
        
        MOBILE_PHOTOS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum TokenTypes {
        
        BEARER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudLib", IsNullable=true)]
    public enum TransType {
        
        Optimistic,
        
        Pessimistic,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UICallback.UICallbackCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    [System.Xml.Serialization.XmlRootAttribute("UICallback.UICallbackCode", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models", IsNullable=true)]
    public enum UICallbackUICallbackCode {
        
        MoveFromSharedFolder,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public enum UpdateApplicationConfigurationReason {
        
        UNDEFINED,
        
        SYSTEM_STARTUP,
        
        PROGRAM_STARTUP,
        
        LICENSE_CHANGE,
        
        USER_REQUEST,
        
        LOGIN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Video.State", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    [System.Xml.Serialization.XmlRootAttribute("Video.State", Namespace="http://schemas.datacontract.org/2004/07/CloudLib.DB.Models", IsNullable=true)]
    public enum VideoState {
        
        InQueue,
        
        Failed,
        
        Ready,
    }
}
