/*
 * Data contracts and a client proxy for an account service. Only a few types have members:
 * Response with Successful, AccountResponse adding the account record and an optional operation
 * error, the account record with ID and Language, and AccountDetailsResponse adding Details. The
 * remaining types are declared empty, so they supply a contract name and namespace but read no
 * members from the wire. AccountServiceClient forwards Authenticate and GetDetails to the
 * AccountService channel.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WcfServiceLibrary.InsightAccount
{
    /// <summary>
    /// Root of the reply hierarchy: every reply type here derives from it, directly or through
    /// AccountResponse.
    /// </summary>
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

        /// <summary>
        /// Nullable, so when the reply leaves it out it stays null rather than taking the enum's
        /// zero value.
        /// </summary>
        [DataMember]
        public AccountOperationErrors? AccountOperationError { get; set; }
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class QuaretixAccount
    {
        /// <summary>
        /// Held as ulong, the same type the ZAID parameter of the client methods below wraps in a
        /// nullable.
        /// </summary>
        [DataMember]
        public ulong ID { get; set; }

        [DataMember]
        public string Language { get; set; }
    }

    /// <summary>
    /// Inherits Successful, Account and AccountOperationError, so a GetDetails reply carries the
    /// account alongside Details.
    /// </summary>
    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountDetailsResponse : AccountResponse
    {
        [DataMember]
        public AccountDetail[] Details { get; set; }
    }

    /// <summary>
    /// Empty subclasses like this one deserialize only their base members: Successful for
    /// AccessTokenResponse, and Successful, Account and AccountOperationError for the
    /// AccountResponse subclasses.
    /// </summary>
    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccessTokenResponse : Response
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class PostcardResponse : AccountResponse
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class LicenseUsagesResponse : AccountResponse
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class LicenseMlConfigurationOption
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountAvatarResponse : AccountResponse
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountAvatar
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class AccountLicensesResponse : AccountResponse
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class MailingListSubscriptionsResponse : AccountResponse
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class MailingListSubscription
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class NotificationsResponse : AccountResponse
    {
    }

    [DataContract(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public class Notification { }

    /// <summary>
    /// On a DataContract enum only members marked EnumMember take part in serialization, and these
    /// enums declare none, so any value added later also needs that attribute.
    /// </summary>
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

    /// <summary>
    /// Name and namespace are set to the serialized form of the System.Drawing Size struct, but the
    /// class declares no members, so any width or height sent in it is not read.
    /// </summary>
    [DataContract(Name = "Size", Namespace = "http://schemas.datacontract.org/2004/07/System.Drawing")]
    public class Size
    {
    }

    /// <summary>
    /// Proxy over the AccountService contract; each method passes its arguments to the channel
    /// unchanged.
    /// </summary>
    public class AccountServiceClient : ClientBase<AccountService>
    {
        public AccountServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public AccountResponse Authenticate(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags)
        {
            return Channel.Authenticate(ZAID, ZAEmail, ZAPassword, Language, Flags);
        }

        /// <summary>
        /// Takes the same first five arguments as Authenticate except that the flags are replaced
        /// by an optional Service and a DetailCode, and it returns the richer
        /// AccountDetailsResponse.
        /// </summary>
        public AccountDetailsResponse GetDetails(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, Services? Service, string DetailCode)
        {
            return Channel.GetDetails(ZAID, ZAEmail, ZAPassword, Language, Service, DetailCode);
        }
    }
}
