using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WcfServiceLibrary.InsightAccount
{
    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class Response
    {
        [DataMember]
        public bool Successful { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountResponse : Response
    {
        [DataMember]
        public QuaretixAccount Account { get; set; }

        [DataMember]
        public AccountOperationErrors? AccountOperationError { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class QuaretixAccount
    {
        [DataMember]
        public CustomerTypes CustomerType { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public ulong ID { get; set; }

        [DataMember]
        public bool IsNew { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string PasswordHash { get; set; }

        [DataMember]
        public AccountStates? State { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountDetailsResponse : AccountResponse
    {
        [DataMember]
        public AccountDetail[] Details { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccessTokenResponse : Response
    {
        [DataMember]
        public string AccessToken { get; set; }

        [DataMember]
        public QuaretixAccount Account { get; set; }

        [DataMember]
        public AccountOperationErrors? AccountOperationError { get; set; }

        [DataMember]
        public AccessTokenErrors? Error { get; set; }

        [DataMember]
        public string ErrorDescription { get; set; }

        [DataMember]
        public uint ExpiresIn { get; set; }

        [DataMember]
        public string RefreshToken { get; set; }

        [DataMember]
        public string Scope { get; set; }

        [DataMember]
        public TokenTypes TokenType { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class PostcardResponse : AccountResponse
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class LicenseUsagesResponse : AccountResponse
    {
        [DataMember]
        public LicenseUsage[] LicenseUsages { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class LicenseMlConfigurationOption
    {
        [DataMember]
        public object DefaultValue { get; set; }

        [DataMember]
        public bool Enabled { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountAvatarResponse : AccountResponse
    {
        [DataMember]
        public AccountAvatar Avatar { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountAvatar
    {
        [DataMember]
        public DateTimeOffset? DateChanged { get; set; }

        [DataMember]
        public byte[] Image { get; set; }

        [DataMember]
        public string ImageUri { get; set; }

        [DataMember]
        public Size Size { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountLicensesResponse : AccountResponse
    {
        [DataMember]
        public License[] Licenses { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class MailingListSubscriptionsResponse : AccountResponse
    {
        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public MailingListSubscription[] Subscriptions { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class MailingListSubscription
    {
        [DataMember]
        public MailingCategories Category { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

        [DataMember]
        public DateTimeOffset? DateLastChange { get; set; }

        [DataMember]
        public DateTimeOffset? DateSubscribed { get; set; }

        [DataMember]
        public DateTimeOffset? DateUnsubscribed { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public EmailSubscriptionStates State { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class NotificationsResponse : AccountResponse
    {
        [DataMember]
        public Notification[] Notifications { get; set; }

        [DataMember]
        public uint UpdateInterval { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class Notification { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public enum NotificationDestinations { }

    [Flags]
    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public enum NotificationFlags { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public enum NotificationStates { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class NotificationAction { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountOrdersResponse : AccountResponse { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class Order { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class ServiceUsagesResponse : AccountResponse { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class ServiceUsage { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class InvoiceFileResponse : AccountResponse { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class UpdateAppResponse : AccountResponse { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class Link { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class UpdateInformation { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class Postcard { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class RecipientAddress { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class PostcardOrder { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class ProductRegistrationDetails { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class ApplicationConfiguration { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AppInformation { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class DeviceInformation { }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class DeviceProfileInformation { }

    [DataContract(Name = "Size", Namespace = "http://schemas.datacontract.org/2004/07/System.Drawing")]
    public class Size
    {
        [DataMember]
        public int height { get; set; }

        [DataMember]
        public int width { get; set; }
    }

    public interface AccountServiceChannel : AccountService, IClientChannel
    {
    }

    public class AccountServiceClient : ClientBase<AccountService>
    {
        public AccountServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public AccountResponse Authenticate(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags)
        {
            return Channel.Authenticate(ZAID, ZAEmail, ZAPassword, Language, Flags);
        }

        public AccountDetailsResponse GetDetails(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, Services? Service, string DetailCode)
        {
            return Channel.GetDetails(ZAID, ZAEmail, ZAPassword, Language, Service, DetailCode);
        }
    }
}
