namespace WcfServiceLibrary.InsightAccount {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://quaretix.com/account/2013/07/v1", ConfigurationName="InsightAccount.AccountService")]
    public interface AccountService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetAccessToken", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetAccessTokenResponse")]
        AccessTokenResponse GetAccessToken(string ClientId, GrantTypes GrantType, string ZAUsername, string ZAPassword, string RefreshToken, string Scope, System.Nullable<uint> ExpiresIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetAccessToken", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetAccessTokenResponse")]
        System.Threading.Tasks.Task<AccessTokenResponse> GetAccessTokenAsync(string ClientId, GrantTypes GrantType, string ZAUsername, string ZAPassword, string RefreshToken, string Scope, System.Nullable<uint> ExpiresIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/CreateAccount", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/CreateAccountResponse")]
        AccountResponse CreateAccount(string ZAEmail, string Language, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/CreateAccount", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/CreateAccountResponse")]
        System.Threading.Tasks.Task<AccountResponse> CreateAccountAsync(string ZAEmail, string Language, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/Authenticate", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/AuthenticateResponse")]
        AccountResponse Authenticate(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/Authenticate", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/AuthenticateResponse")]
        System.Threading.Tasks.Task<AccountResponse> AuthenticateAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/ResetPassword", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/ResetPasswordResponse")]
        AccountResponse ResetPassword(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string NewPassword, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/ResetPassword", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/ResetPasswordResponse")]
        System.Threading.Tasks.Task<AccountResponse> ResetPasswordAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string NewPassword, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateServiceUsage", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateServiceUsageResponse")]
        AccountResponse UpdateServiceUsage(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, Services Service, ServiceUsageStates ServiceUsageState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateServiceUsage", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateServiceUsageResponse")]
        System.Threading.Tasks.Task<AccountResponse> UpdateServiceUsageAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, Services Service, ServiceUsageStates ServiceUsageState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetServiceUsageState", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetServiceUsageStateResponse")]
        ServiceUsagesResponse GetServiceUsageState(System.Nullable<ulong> ZAID, string ZAEmailZAID, string ZAPassword, string Language, System.Nullable<Services> Service);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetServiceUsageState", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetServiceUsageStateResponse")]
        System.Threading.Tasks.Task<ServiceUsagesResponse> GetServiceUsageStateAsync(System.Nullable<ulong> ZAID, string ZAEmailZAID, string ZAPassword, string Language, System.Nullable<Services> Service);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetails", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetailsResponse")]
        AccountDetailsResponse UpdateDetails(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AccountDetail[] Details, bool AllowPartialUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetails", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetailsResponse")]
        System.Threading.Tasks.Task<AccountDetailsResponse> UpdateDetailsAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AccountDetail[] Details, bool AllowPartialUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetail", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetailResponse")]
        AccountResponse UpdateDetail(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AccountDetail Detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetail", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateDetailResponse")]
        System.Threading.Tasks.Task<AccountResponse> UpdateDetailAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, AccountDetail Detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetDetails", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetDetailsResponse")]
        AccountDetailsResponse GetDetails(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<Services> Service, string DetailCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetDetails", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetDetailsResponse")]
        System.Threading.Tasks.Task<AccountDetailsResponse> GetDetailsAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<Services> Service, string DetailCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetAvatar", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetAvatarResponse")]
        AccountAvatarResponse GetAvatar(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<uint> Width, System.Nullable<uint> Height, bool GetImageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetAvatar", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetAvatarResponse")]
        System.Threading.Tasks.Task<AccountAvatarResponse> GetAvatarAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<uint> Width, System.Nullable<uint> Height, bool GetImageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/AssignLicense", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/AssignLicenseResponse")]
        AccountResponse AssignLicense(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string LicenseNumber, string DestinationAccountEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/AssignLicense", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/AssignLicenseResponse")]
        System.Threading.Tasks.Task<AccountResponse> AssignLicenseAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, string LicenseNumber, string DestinationAccountEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/RegisterProduct", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/RegisterProductResponse")]
        AccountResponse RegisterProduct(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, ProductRegistrationDetails RegistrationDetails, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/RegisterProduct", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/RegisterProductResponse")]
        System.Threading.Tasks.Task<AccountResponse> RegisterProductAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, ProductRegistrationDetails RegistrationDetails, AccountOperationFlags Flags);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetLicenses", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetLicensesResponse")]
        AccountLicensesResponse GetLicenses(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<int> LicenseProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetLicenses", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetLicensesResponse")]
        System.Threading.Tasks.Task<AccountLicensesResponse> GetLicensesAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, System.Nullable<int> LicenseProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/CreatePostcardOrder", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/CreatePostcardOrderResponse")]
        PostcardResponse CreatePostcardOrder(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, Postcard[] Postcards, PostcardOrder OrderInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/CreatePostcardOrder", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/CreatePostcardOrderResponse")]
        System.Threading.Tasks.Task<PostcardResponse> CreatePostcardOrderAsync(System.Nullable<ulong> ZAID, string ZAEmail, string ZAPassword, string Language, Postcard[] Postcards, PostcardOrder OrderInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetNotifications", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetNotificationsResponse")]
        NotificationsResponse GetNotifications(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, bool GetDismissed, NotificationDestinations DestinationFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/GetNotifications", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/GetNotificationsResponse")]
        System.Threading.Tasks.Task<NotificationsResponse> GetNotificationsAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, bool GetDismissed, NotificationDestinations DestinationFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateNotifications", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateNotificationsResponse")]
        NotificationsResponse UpdateNotifications(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, Notification[] Notifications);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateNotifications", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateNotificationsResponse")]
        System.Threading.Tasks.Task<NotificationsResponse> UpdateNotificationsAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, Notification[] Notifications);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateApplication", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateApplicationResponse")]
        UpdateAppResponse UpdateApplication(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, ApplicationConfiguration Config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://quaretix.com/account/2013/07/v1/AccountService/UpdateApplication", ReplyAction="http://quaretix.com/account/2013/07/v1/AccountService/UpdateApplicationResponse")]
        System.Threading.Tasks.Task<UpdateAppResponse> UpdateApplicationAsync(string AccessToken, string ClientId, string DeviceId, string DeviceProfileId, ApplicationConfiguration Config);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountStates", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccountStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DORMANT = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AWCONF = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVE = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INACTIVE = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BLOCKED = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DELETED = 6,
    }
    
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationFlags", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum AuthenticationFlags : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IGNORE_STATE = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerTypes", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum CustomerTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNDEFINED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INDIVIDUAL = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        COMPANY = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCHOOL = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmailSubscriptionStates", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum EmailSubscriptionStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNSUBSCRIBED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUBSCRIBED = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GrantTypes", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum GrantTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTHORIZATION_CODE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PASSWORD = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CLIENT_CREDENTIALS = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFRESH_TOKEN = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseSubscriptionState", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum LicenseSubscriptionState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VOID = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PLANNED = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXPIRED = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseType", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum LicenseType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STANDARD = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NFR = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDU = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STUDENT = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ML = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailingCategories", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum MailingCategories : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEST = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GARBEDOR = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA_MAGAZINE = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GARBEDOR_TUTORIALS = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GARBEDOR_SPECIAL_OFFERS = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA_NEWS = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA_ACTIVITY = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceUsageStates", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum ServiceUsageStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACTIVE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INACTIVE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BLOCKED = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CANCELED = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Services", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum Services : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZAM = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIVIRIA = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GARBEDOR = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZAV = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MOBILE_PHOTOS = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenTypes", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum TokenTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BEARER = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateApplicationConfigurationReason", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public enum UpdateApplicationConfigurationReason : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNDEFINED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SYSTEM_STARTUP = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PROGRAM_STARTUP = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LICENSE_CHANGE = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USER_REQUEST = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LOGIN = 5,
    }
}
