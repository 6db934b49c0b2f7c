/*
 * Holds two data-contract classes, AccountDetail and LicenseUsage, that DataContractSerializer
 * uses to carry account and license records between a client and the account service. Each data
 * member is a private field wrapped by a property. The setter compares the incoming value with the
 * stored one, stores it only when it differs, and then calls RaisePropertyChanged so that bound
 * views or other listeners can react. Each class also keeps an ExtensionData slot, so elements the
 * contract does not declare can be carried through a read-then-write round trip. The two classes
 * share no state, and no method depends on another being called first.
 */
namespace WcfServiceLibrary.InsightAccount {
    // The Name and Namespace here fix the XML element name and namespace of AccountDetail on the
    // wire, so changing either breaks matching with the other side. The long KnownType list exists
    // because Value is typed as object: DataContractSerializer only accepts a runtime type for
    // that member if it is declared as known. Storing any other type in Value makes reading or
    // writing throw a SerializationException. A new type that may travel in Value must therefore
    // be added to this list.
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AccountDetail", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountDetail[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.NotificationDestinations))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.NotificationFlags))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.NotificationAction))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Notification))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(ulong[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Size))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.GrantTypes))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccessTokenResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Response))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.QuaretixAccount))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.CustomerTypes))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountStates))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountOperationErrors))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.PostcardResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountDetailsResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Services))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseUsagesResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseUsage[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseUsage))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.License))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseMlConfiguration))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseMlConfigurationOption))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountAvatarResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountAvatar))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountLicensesResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.License[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.MailingListSubscriptionsResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.MailingListSubscription[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.MailingListSubscription))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.MailingCategories))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.EmailSubscriptionStates))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.NotificationsResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Notification[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.NotificationStates))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountOrdersResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Order[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Order))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ServiceUsagesResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ServiceUsage[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ServiceUsage))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ServiceUsageStates))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.InvoiceFileResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.UpdateAppResponse))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Link))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Link[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.UpdateInformation))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccountOperationFlags))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AuthenticationFlags))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Postcard[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.Postcard))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.RecipientAddress[]))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.RecipientAddress))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.PostcardOrder))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AccessTokenErrors))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.TokenTypes))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseSubscriptionState))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.LicenseType))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ProductRegistrationDetails))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.ApplicationConfiguration))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.AppInformation))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.DeviceInformation))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.DeviceProfileInformation))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(WcfServiceLibrary.InsightAccount.UpdateApplicationConfigurationReason))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(System.DateTimeOffset))]
    [global::System.SerializableAttribute()]
    public class AccountDetail : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        // NonSerialized keeps the extension data out of the binary or SOAP formatting enabled by
        // Serializable below. Only DataContractSerializer fills and uses this field, through
        // ExtensionData.
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        // Unlike the other fields, this one has no OptionalField. Under Serializable formatting, a
        // stream that lacks it fails to load, while the OptionalField members may be missing
        // without error.
        private string CodeField;
        
        // Being nullable, the field can record that no service was given, which is different from
        // the enum's zero value.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.Services?ServiceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool?UniqueField;
        
        // The field is typed as object, so it can hold any of the KnownType types listed on the
        // class. Its contents decide which xsi:type the serializer writes.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object ValueField;
        
        // While reading, the serializer stores here every element that does not match a declared
        // member, and it writes them back out when the object is serialized again. A newer peer's
        // extra fields therefore survive a pass through this class. The setter raises no change
        // event because this is bookkeeping and not data a listener binds to.
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        // IsRequired means that reading an AccountDetail whose XML has no Code element throws
        // instead of leaving Code null.
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                // The check uses reference equality, not string equality. Assigning a different
                // string instance with the same text still stores it and raises the event, while
                // assigning the same instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.CodeField, value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        // This value is optional in the contract, and null here means the element was absent or
        // sent as nil.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.Services? Service {
            get {
                return this.ServiceField;
            }
            set {
                // Nullable Equals compares values, so null to null and X to X raise nothing, while
                // null to X or X to null store the value and raise Service.
                if ((this.ServiceField.Equals(value) != true)) {
                    this.ServiceField = value;
                    this.RaisePropertyChanged("Service");
                }
            }
        }
        
        // The three states are kept apart: null means not stated, and true or false are explicit
        // answers from the sender.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Unique {
            get {
                return this.UniqueField;
            }
            set {
                if ((this.UniqueField.Equals(value) != true)) {
                    this.UniqueField = value;
                    this.RaisePropertyChanged("Unique");
                }
            }
        }
        
        // The getter returns the stored object as is, so a caller changing a mutable object it got
        // here changes this instance without any event.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public object Value {
            get {
                return this.ValueField;
            }
            set {
                // Because the comparison is by reference, boxed values are never treated as equal.
                // Running Value = 5 twice boxes two separate objects, so both assignments store
                // the value and raise Value, whereas assigning the same string instance twice
                // raises only once.
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        // Listeners subscribe here. The event is raised only by setters whose value actually
        // changed under the check each one uses.
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        // This is protected, so a derived class can raise the event for properties it adds itself.
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate into a local first means that a handler removed on another
            // thread, between the null check and the call, cannot make the call fail with a
            // NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, and the event carries only the property name, so a
                // listener reads the new value back from the property.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// LicenseUsage describes one use of a license by an account, along with the source and
    /// destination accounts and proposal state involved in moving it. Only Account is required on
    /// the wire, and every other member may be absent. Unlike AccountDetail, it declares no known
    /// types, because all of its members have concrete declared types. It can contain further
    /// LicenseUsage items through AssociatedUsages.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LicenseUsage", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.SerializableAttribute()]
    public class LicenseUsage : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This field is excluded from Serializable formatting, and DataContractSerializer uses it
        /// for undeclared elements.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This is the only field without OptionalField. It backs Account, which the contract marks
        /// as required.
        /// </summary>
        private WcfServiceLibrary.InsightAccount.QuaretixAccount AccountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationCodeField;
        
        /// <summary>
        /// ActiveFrom and ActiveTo are nullable, so a missing bound stays null instead of falling
        /// back to a default instant.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTimeOffset?ActiveFromField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTimeOffset?ActiveToField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool?AppliedField;
        
        /// <summary>
        /// The array nests LicenseUsage inside itself. The serializer writes each item as a nested
        /// copy, so the same instance listed twice appears twice in the XML.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.LicenseUsage[] AssociatedUsagesField;
        
        /// <summary>
        /// CanGrant and the other plain bool fields are not nullable. When the element is absent,
        /// the field stays false, so an absent value and an explicit false cannot be told apart.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanGrantField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanPrintVoucherField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanRevokeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanTransferField;
        
        /// <summary>
        /// DateAssigned and DateProposed are non-nullable. When the element is absent, they keep
        /// default(DateTimeOffset), the minimum value with a zero offset, and readers must treat
        /// that value as not set.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTimeOffset DateAssignedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTimeOffset DateProposedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.QuaretixAccount DestinationAccountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool?InsistOnDestinationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsBeingTransferredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool?KeepInSourceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.License LicenseField;
        
        /// <summary>
        /// The identifiers use different widths: LicenseID is a signed int, LicenseUsageID is a
        /// ulong, and ProposalId is a uint. Values from one of these cannot be copied into another
        /// without a range check.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int?LicenseIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ulong?LicenseUsageIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OwnedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int?ProposalCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint?ProposalIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProposedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool?RevokedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.QuaretixAccount SourceAccountField;
        
        /// <summary>
        /// This field is a non-nullable enum, so an absent element leaves the enum's zero value
        /// rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private WcfServiceLibrary.InsightAccount.LicenseSubscriptionState SubscriptionStateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int?UserCountField;
        
        /// <summary>
        /// The serializer fills this with unrecognized elements while reading and writes them back
        /// when serializing again.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// IsRequired makes reading throw when the Account element is missing. The setter itself
        /// still accepts null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public WcfServiceLibrary.InsightAccount.QuaretixAccount Account {
            get {
                return this.AccountField;
            }
            set {
                // The check is by reference, so assigning a separate account object with identical
                // contents still counts as a change and raises Account.
                if ((object.ReferenceEquals(this.AccountField, value) != true)) {
                    this.AccountField = value;
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivationCode {
            get {
                return this.ActivationCodeField;
            }
            set {
                // Reference equality applies here, as it does for every string setter in this
                // class.
                if ((object.ReferenceEquals(this.ActivationCodeField, value) != true)) {
                    this.ActivationCodeField = value;
                    this.RaisePropertyChanged("ActivationCode");
                }
            }
        }
        
        /// <summary>
        /// When this is absent or nil, it reads as null, meaning there is no start bound.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset? ActiveFrom {
            get {
                return this.ActiveFromField;
            }
            set {
                // DateTimeOffset equality compares instants, not offsets. Setting 10:00 +02:00
                // over a stored 08:00 +00:00 is treated as equal, so neither the field nor its
                // offset is updated and no event is raised.
                if ((this.ActiveFromField.Equals(value) != true)) {
                    this.ActiveFromField = value;
                    this.RaisePropertyChanged("ActiveFrom");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset? ActiveTo {
            get {
                return this.ActiveToField;
            }
            set {
                // ActiveTo follows the same rule as ActiveFrom: two values naming the same instant
                // with different offsets count as unchanged, and the old offset is kept.
                if ((this.ActiveToField.Equals(value) != true)) {
                    this.ActiveToField = value;
                    this.RaisePropertyChanged("ActiveTo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Applied {
            get {
                return this.AppliedField;
            }
            set {
                // Nullable bool equality treats null to false as a change, so Applied is raised
                // when an unknown state becomes an explicit false.
                if ((this.AppliedField.Equals(value) != true)) {
                    this.AppliedField = value;
                    this.RaisePropertyChanged("Applied");
                }
            }
        }
        
        /// <summary>
        /// The array is compared by reference. Assigning a new array with the same items raises
        /// AssociatedUsages, while changing elements inside the current array raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.LicenseUsage[] AssociatedUsages {
            get {
                return this.AssociatedUsagesField;
            }
            set {
                if ((object.ReferenceEquals(this.AssociatedUsagesField, value) != true)) {
                    this.AssociatedUsagesField = value;
                    this.RaisePropertyChanged("AssociatedUsages");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanGrant {
            get {
                return this.CanGrantField;
            }
            set {
                // Since the field cannot be null, only a flip between true and false stores the
                // value and raises the event.
                if ((this.CanGrantField.Equals(value) != true)) {
                    this.CanGrantField = value;
                    this.RaisePropertyChanged("CanGrant");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanPrintVoucher {
            get {
                return this.CanPrintVoucherField;
            }
            set {
                if ((this.CanPrintVoucherField.Equals(value) != true)) {
                    this.CanPrintVoucherField = value;
                    this.RaisePropertyChanged("CanPrintVoucher");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanRevoke {
            get {
                return this.CanRevokeField;
            }
            set {
                if ((this.CanRevokeField.Equals(value) != true)) {
                    this.CanRevokeField = value;
                    this.RaisePropertyChanged("CanRevoke");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanTransfer {
            get {
                return this.CanTransferField;
            }
            set {
                if ((this.CanTransferField.Equals(value) != true)) {
                    this.CanTransferField = value;
                    this.RaisePropertyChanged("CanTransfer");
                }
            }
        }
        
        /// <summary>
        /// The value is non-nullable, so a caller cannot clear it back to an unset state except by
        /// assigning default(DateTimeOffset).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset DateAssigned {
            get {
                return this.DateAssignedField;
            }
            set {
                // As with ActiveFrom, an equal instant with a different offset leaves the stored
                // value untouched.
                if ((this.DateAssignedField.Equals(value) != true)) {
                    this.DateAssignedField = value;
                    this.RaisePropertyChanged("DateAssigned");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTimeOffset DateProposed {
            get {
                return this.DateProposedField;
            }
            set {
                // DateProposed uses the same instant comparison, so re-expressing a proposal time
                // in another offset changes nothing.
                if ((this.DateProposedField.Equals(value) != true)) {
                    this.DateProposedField = value;
                    this.RaisePropertyChanged("DateProposed");
                }
            }
        }
        
        /// <summary>
        /// DestinationAccount and SourceAccount are separate references from Account. Each is
        /// optional and may be null independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.QuaretixAccount DestinationAccount {
            get {
                return this.DestinationAccountField;
            }
            set {
                // The comparison is by reference, as it is for Account and SourceAccount.
                if ((object.ReferenceEquals(this.DestinationAccountField, value) != true)) {
                    this.DestinationAccountField = value;
                    this.RaisePropertyChanged("DestinationAccount");
                }
            }
        }
        
        /// <summary>
        /// This is left null when the sender did not state a choice.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? InsistOnDestination {
            get {
                return this.InsistOnDestinationField;
            }
            set {
                if ((this.InsistOnDestinationField.Equals(value) != true)) {
                    this.InsistOnDestinationField = value;
                    this.RaisePropertyChanged("InsistOnDestination");
                }
            }
        }
        
        /// <summary>
        /// Unlike KeepInSource and InsistOnDestination, this flag is non-nullable and reads as
        /// false when absent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBeingTransferred {
            get {
                return this.IsBeingTransferredField;
            }
            set {
                if ((this.IsBeingTransferredField.Equals(value) != true)) {
                    this.IsBeingTransferredField = value;
                    this.RaisePropertyChanged("IsBeingTransferred");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? KeepInSource {
            get {
                return this.KeepInSourceField;
            }
            set {
                if ((this.KeepInSourceField.Equals(value) != true)) {
                    this.KeepInSourceField = value;
                    this.RaisePropertyChanged("KeepInSource");
                }
            }
        }
        
        /// <summary>
        /// The license object is optional and may travel alongside LicenseID and LicenseNumber.
        /// Nothing here keeps the three consistent with one another.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.License License {
            get {
                return this.LicenseField;
            }
            set {
                // A new License instance raises the event even when it describes the same license.
                if ((object.ReferenceEquals(this.LicenseField, value) != true)) {
                    this.LicenseField = value;
                    this.RaisePropertyChanged("License");
                }
            }
        }
        
        /// <summary>
        /// The value is nullable, so zero and absent are distinguishable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? LicenseID {
            get {
                return this.LicenseIDField;
            }
            set {
                if ((this.LicenseIDField.Equals(value) != true)) {
                    this.LicenseIDField = value;
                    this.RaisePropertyChanged("LicenseID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseNumber {
            get {
                return this.LicenseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseNumberField, value) != true)) {
                    this.LicenseNumberField = value;
                    this.RaisePropertyChanged("LicenseNumber");
                }
            }
        }
        
        /// <summary>
        /// The value is an unsigned 64-bit number; it cannot be negative and may exceed the range
        /// of long.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ulong? LicenseUsageID {
            get {
                return this.LicenseUsageIDField;
            }
            set {
                if ((this.LicenseUsageIDField.Equals(value) != true)) {
                    this.LicenseUsageIDField = value;
                    this.RaisePropertyChanged("LicenseUsageID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Owned {
            get {
                return this.OwnedField;
            }
            set {
                // This is non-nullable, so an absent element gives false.
                if ((this.OwnedField.Equals(value) != true)) {
                    this.OwnedField = value;
                    this.RaisePropertyChanged("Owned");
                }
            }
        }
        
        /// <summary>
        /// This count is nullable, unlike the plain bool flags, so a missing count reads as null
        /// and not as zero.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProposalCount {
            get {
                return this.ProposalCountField;
            }
            set {
                if ((this.ProposalCountField.Equals(value) != true)) {
                    this.ProposalCountField = value;
                    this.RaisePropertyChanged("ProposalCount");
                }
            }
        }
        
        /// <summary>
        /// The value is unsigned, so it can only be zero or positive.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint? ProposalId {
            get {
                return this.ProposalIdField;
            }
            set {
                if ((this.ProposalIdField.Equals(value) != true)) {
                    this.ProposalIdField = value;
                    this.RaisePropertyChanged("ProposalId");
                }
            }
        }
        
        /// <summary>
        /// This flag reads as false when the element is missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Proposed {
            get {
                return this.ProposedField;
            }
            set {
                if ((this.ProposedField.Equals(value) != true)) {
                    this.ProposedField = value;
                    this.RaisePropertyChanged("Proposed");
                }
            }
        }
        
        /// <summary>
        /// The value is nullable, so an unknown revocation state stays null instead of reading as
        /// false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Revoked {
            get {
                return this.RevokedField;
            }
            set {
                if ((this.RevokedField.Equals(value) != true)) {
                    this.RevokedField = value;
                    this.RaisePropertyChanged("Revoked");
                }
            }
        }
        
        /// <summary>
        /// This account is optional and separate from Account. Reference comparison decides whether
        /// the event fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.QuaretixAccount SourceAccount {
            get {
                return this.SourceAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceAccountField, value) != true)) {
                    this.SourceAccountField = value;
                    this.RaisePropertyChanged("SourceAccount");
                }
            }
        }
        
        /// <summary>
        /// The value is compared with enum equality, and the default after deserialization is the
        /// enum's zero member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WcfServiceLibrary.InsightAccount.LicenseSubscriptionState SubscriptionState {
            get {
                return this.SubscriptionStateField;
            }
            set {
                if ((this.SubscriptionStateField.Equals(value) != true)) {
                    this.SubscriptionStateField = value;
                    this.RaisePropertyChanged("SubscriptionState");
                }
            }
        }
        
        /// <summary>
        /// This is left null when the sender gave no user count.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? UserCount {
            get {
                return this.UserCountField;
            }
            set {
                if ((this.UserCountField.Equals(value) != true)) {
                    this.UserCountField = value;
                    this.RaisePropertyChanged("UserCount");
                }
            }
        }
        
        /// <summary>
        /// The event is independent of the one on AccountDetail. Each instance keeps its own
        /// subscribers.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This works like the AccountDetail version: it is protected and raises only when at least
        /// one handler is attached.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against a handler being removed concurrently between the null
            // check and the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread that called the setter, before the
                // setter returns.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
