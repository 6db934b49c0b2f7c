using WcfServiceLibrary.InsightAccount;
namespace WcfServiceLibrary.ContractTypes {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostcardResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailingListSubscriptionsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountDetailsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceFileResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountAvatarResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceUsagesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseUsagesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountLicensesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountOrdersResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateAppResponse))]
    public class AccountResponse : Response {

        private QuaretixAccount accountField;
        
        private AccountOperationErrors? accountOperationErrorField;
        
        private bool accountOperationErrorFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountOperationErrors? AccountOperationError {
            get {
                return this.accountOperationErrorField;
            }
            set {
                this.accountOperationErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountOperationErrorSpecified {
            get {
                return this.accountOperationErrorFieldSpecified;
            }
            set {
                this.accountOperationErrorFieldSpecified = value;
            }
        }
    }
}
