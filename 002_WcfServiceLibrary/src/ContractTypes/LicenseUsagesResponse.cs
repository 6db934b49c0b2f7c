namespace WcfServiceLibrary.ContractTypes {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.SerializableAttribute()]
    public class LicenseUsagesResponse : AccountResponse {
        
        private LicenseUsage[] licenseUsagesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LicenseUsage[] LicenseUsages {
            get {
                return this.licenseUsagesField;
            }
            set {
                this.licenseUsagesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class LicenseUsage {
        
        private QuaretixAccount accountField;
        
        private string activationCodeField;
        
        private DateTimeOffset activeFromField;
        
        private DateTimeOffset activeToField;
        
        private bool? appliedField;
        
        private bool appliedFieldSpecified;
        
        private LicenseUsage[] associatedUsagesField;
        
        private bool canGrantField;
        
        private bool canGrantFieldSpecified;
        
        private bool canPrintVoucherField;
        
        private bool canPrintVoucherFieldSpecified;
        
        private bool canRevokeField;
        
        private bool canRevokeFieldSpecified;
        
        private bool canTransferField;
        
        private bool canTransferFieldSpecified;
        
        private DateTimeOffset dateAssignedField;
        
        private DateTimeOffset dateProposedField;
        
        private QuaretixAccount destinationAccountField;
        
        private bool? insistOnDestinationField;
        
        private bool insistOnDestinationFieldSpecified;
        
        private bool isBeingTransferredField;
        
        private bool isBeingTransferredFieldSpecified;
        
        private bool? keepInSourceField;
        
        private bool keepInSourceFieldSpecified;
        
        private License licenseField;
        
        private int? licenseIDField;
        
        private bool licenseIDFieldSpecified;
        
        private string licenseNumberField;
        
        private ulong? licenseUsageIDField;
        
        private bool licenseUsageIDFieldSpecified;
        
        private bool ownedField;
        
        private bool ownedFieldSpecified;
        
        private int? proposalCountField;
        
        private bool proposalCountFieldSpecified;
        
        private uint? proposalIdField;
        
        private bool proposalIdFieldSpecified;
        
        private bool proposedField;
        
        private bool proposedFieldSpecified;
        
        private bool? revokedField;
        
        private bool revokedFieldSpecified;
        
        private QuaretixAccount sourceAccountField;
        
        private LicenseSubscriptionState subscriptionStateField;
        
        private bool subscriptionStateFieldSpecified;
        
        private int? userCountField;
        
        private bool userCountFieldSpecified;
        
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
        public string ActivationCode {
            get {
                return this.activationCodeField;
            }
            set {
                this.activationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset ActiveFrom {
            get {
                return this.activeFromField;
            }
            set {
                this.activeFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DateTimeOffset ActiveTo {
            get {
                return this.activeToField;
            }
            set {
                this.activeToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? Applied {
            get {
                return this.appliedField;
            }
            set {
                this.appliedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppliedSpecified {
            get {
                return this.appliedFieldSpecified;
            }
            set {
                this.appliedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LicenseUsage[] AssociatedUsages {
            get {
                return this.associatedUsagesField;
            }
            set {
                this.associatedUsagesField = value;
            }
        }
        
        public bool CanGrant {
            get {
                return this.canGrantField;
            }
            set {
                this.canGrantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanGrantSpecified {
            get {
                return this.canGrantFieldSpecified;
            }
            set {
                this.canGrantFieldSpecified = value;
            }
        }
        
        public bool CanPrintVoucher {
            get {
                return this.canPrintVoucherField;
            }
            set {
                this.canPrintVoucherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanPrintVoucherSpecified {
            get {
                return this.canPrintVoucherFieldSpecified;
            }
            set {
                this.canPrintVoucherFieldSpecified = value;
            }
        }
        
        public bool CanRevoke {
            get {
                return this.canRevokeField;
            }
            set {
                this.canRevokeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanRevokeSpecified {
            get {
                return this.canRevokeFieldSpecified;
            }
            set {
                this.canRevokeFieldSpecified = value;
            }
        }
        
        public bool CanTransfer {
            get {
                return this.canTransferField;
            }
            set {
                this.canTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanTransferSpecified {
            get {
                return this.canTransferFieldSpecified;
            }
            set {
                this.canTransferFieldSpecified = value;
            }
        }
        
        public DateTimeOffset DateAssigned {
            get {
                return this.dateAssignedField;
            }
            set {
                this.dateAssignedField = value;
            }
        }
        
        public DateTimeOffset DateProposed {
            get {
                return this.dateProposedField;
            }
            set {
                this.dateProposedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount DestinationAccount {
            get {
                return this.destinationAccountField;
            }
            set {
                this.destinationAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? InsistOnDestination {
            get {
                return this.insistOnDestinationField;
            }
            set {
                this.insistOnDestinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsistOnDestinationSpecified {
            get {
                return this.insistOnDestinationFieldSpecified;
            }
            set {
                this.insistOnDestinationFieldSpecified = value;
            }
        }
        
        public bool IsBeingTransferred {
            get {
                return this.isBeingTransferredField;
            }
            set {
                this.isBeingTransferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsBeingTransferredSpecified {
            get {
                return this.isBeingTransferredFieldSpecified;
            }
            set {
                this.isBeingTransferredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? KeepInSource {
            get {
                return this.keepInSourceField;
            }
            set {
                this.keepInSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeepInSourceSpecified {
            get {
                return this.keepInSourceFieldSpecified;
            }
            set {
                this.keepInSourceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public License License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? LicenseID {
            get {
                return this.licenseIDField;
            }
            set {
                this.licenseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseIDSpecified {
            get {
                return this.licenseIDFieldSpecified;
            }
            set {
                this.licenseIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ulong? LicenseUsageID {
            get {
                return this.licenseUsageIDField;
            }
            set {
                this.licenseUsageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseUsageIDSpecified {
            get {
                return this.licenseUsageIDFieldSpecified;
            }
            set {
                this.licenseUsageIDFieldSpecified = value;
            }
        }
        
        public bool Owned {
            get {
                return this.ownedField;
            }
            set {
                this.ownedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnedSpecified {
            get {
                return this.ownedFieldSpecified;
            }
            set {
                this.ownedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? ProposalCount {
            get {
                return this.proposalCountField;
            }
            set {
                this.proposalCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposalCountSpecified {
            get {
                return this.proposalCountFieldSpecified;
            }
            set {
                this.proposalCountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public uint? ProposalId {
            get {
                return this.proposalIdField;
            }
            set {
                this.proposalIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposalIdSpecified {
            get {
                return this.proposalIdFieldSpecified;
            }
            set {
                this.proposalIdFieldSpecified = value;
            }
        }
        
        public bool Proposed {
            get {
                return this.proposedField;
            }
            set {
                this.proposedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposedSpecified {
            get {
                return this.proposedFieldSpecified;
            }
            set {
                this.proposedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? Revoked {
            get {
                return this.revokedField;
            }
            set {
                this.revokedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RevokedSpecified {
            get {
                return this.revokedFieldSpecified;
            }
            set {
                this.revokedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount SourceAccount {
            get {
                return this.sourceAccountField;
            }
            set {
                this.sourceAccountField = value;
            }
        }
        
        public LicenseSubscriptionState SubscriptionState {
            get {
                return this.subscriptionStateField;
            }
            set {
                this.subscriptionStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubscriptionStateSpecified {
            get {
                return this.subscriptionStateFieldSpecified;
            }
            set {
                this.subscriptionStateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? UserCount {
            get {
                return this.userCountField;
            }
            set {
                this.userCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserCountSpecified {
            get {
                return this.userCountFieldSpecified;
            }
            set {
                this.userCountFieldSpecified = value;
            }
        }
    }
}
