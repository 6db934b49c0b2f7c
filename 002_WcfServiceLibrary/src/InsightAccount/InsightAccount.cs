namespace WcfServiceLibrary.InsightAccount
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="License", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class License : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> activeFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> activeToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> assignableLicenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<uint> daysLeftField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> endDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> extendedToWholeHouseholdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> hiddenLicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string installerUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> instanceCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> isDaysValidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> isEndDateValidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> isTrialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool leasableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> leaseToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> licenseChecksumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> licenseEditionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string licenseEditionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> licenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string licenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> licenseProductIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string licenseProductNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfiguration mLConfigField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ownerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTimeOffset> purchaseDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool renewAutomaticallyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool shareableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<uint> startsLeftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseSubscriptionState subscriptionStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseType typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> usingLicenseNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<uint> validDaysField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> ActiveFrom {
            get {
                return this.activeFromField;
            }
            set {
                if ((this.activeFromField.Equals(value) != true)) {
                    this.activeFromField = value;
                    this.RaisePropertyChanged("ActiveFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> ActiveTo {
            get {
                return this.activeToField;
            }
            set {
                if ((this.activeToField.Equals(value) != true)) {
                    this.activeToField = value;
                    this.RaisePropertyChanged("ActiveTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AssignableLicense {
            get {
                return this.assignableLicenseField;
            }
            set {
                if ((this.assignableLicenseField.Equals(value) != true)) {
                    this.assignableLicenseField = value;
                    this.RaisePropertyChanged("AssignableLicense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> DaysLeft {
            get {
                return this.daysLeftField;
            }
            set {
                if ((this.daysLeftField.Equals(value) != true)) {
                    this.daysLeftField = value;
                    this.RaisePropertyChanged("DaysLeft");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                if ((this.endDateField.Equals(value) != true)) {
                    this.endDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ExtendedToWholeHousehold {
            get {
                return this.extendedToWholeHouseholdField;
            }
            set {
                if ((this.extendedToWholeHouseholdField.Equals(value) != true)) {
                    this.extendedToWholeHouseholdField = value;
                    this.RaisePropertyChanged("ExtendedToWholeHousehold");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HiddenLicenseNumber {
            get {
                return this.hiddenLicenseNumberField;
            }
            set {
                if ((this.hiddenLicenseNumberField.Equals(value) != true)) {
                    this.hiddenLicenseNumberField = value;
                    this.RaisePropertyChanged("HiddenLicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstallerUrl {
            get {
                return this.installerUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.installerUrlField, value) != true)) {
                    this.installerUrlField = value;
                    this.RaisePropertyChanged("InstallerUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InstanceCount {
            get {
                return this.instanceCountField;
            }
            set {
                if ((this.instanceCountField.Equals(value) != true)) {
                    this.instanceCountField = value;
                    this.RaisePropertyChanged("InstanceCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDaysValid {
            get {
                return this.isDaysValidField;
            }
            set {
                if ((this.isDaysValidField.Equals(value) != true)) {
                    this.isDaysValidField = value;
                    this.RaisePropertyChanged("IsDaysValid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsEndDateValid {
            get {
                return this.isEndDateValidField;
            }
            set {
                if ((this.isEndDateValidField.Equals(value) != true)) {
                    this.isEndDateValidField = value;
                    this.RaisePropertyChanged("IsEndDateValid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTrial {
            get {
                return this.isTrialField;
            }
            set {
                if ((this.isTrialField.Equals(value) != true)) {
                    this.isTrialField = value;
                    this.RaisePropertyChanged("IsTrial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Leasable {
            get {
                return this.leasableField;
            }
            set {
                if ((this.leasableField.Equals(value) != true)) {
                    this.leasableField = value;
                    this.RaisePropertyChanged("Leasable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> LeaseTo {
            get {
                return this.leaseToField;
            }
            set {
                if ((this.leaseToField.Equals(value) != true)) {
                    this.leaseToField = value;
                    this.RaisePropertyChanged("LeaseTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseChecksum {
            get {
                return this.licenseChecksumField;
            }
            set {
                if ((this.licenseChecksumField.Equals(value) != true)) {
                    this.licenseChecksumField = value;
                    this.RaisePropertyChanged("LicenseChecksum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseEditionId {
            get {
                return this.licenseEditionIdField;
            }
            set {
                if ((this.licenseEditionIdField.Equals(value) != true)) {
                    this.licenseEditionIdField = value;
                    this.RaisePropertyChanged("LicenseEditionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseEditionName {
            get {
                return this.licenseEditionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.licenseEditionNameField, value) != true)) {
                    this.licenseEditionNameField = value;
                    this.RaisePropertyChanged("LicenseEditionName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseId {
            get {
                return this.licenseIdField;
            }
            set {
                if ((this.licenseIdField.Equals(value) != true)) {
                    this.licenseIdField = value;
                    this.RaisePropertyChanged("LicenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.licenseNumberField, value) != true)) {
                    this.licenseNumberField = value;
                    this.RaisePropertyChanged("LicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LicenseProductId {
            get {
                return this.licenseProductIdField;
            }
            set {
                if ((this.licenseProductIdField.Equals(value) != true)) {
                    this.licenseProductIdField = value;
                    this.RaisePropertyChanged("LicenseProductId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseProductName {
            get {
                return this.licenseProductNameField;
            }
            set {
                if ((object.ReferenceEquals(this.licenseProductNameField, value) != true)) {
                    this.licenseProductNameField = value;
                    this.RaisePropertyChanged("LicenseProductName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfiguration MLConfig {
            get {
                return this.mLConfigField;
            }
            set {
                if ((object.ReferenceEquals(this.mLConfigField, value) != true)) {
                    this.mLConfigField = value;
                    this.RaisePropertyChanged("MLConfig");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerName {
            get {
                return this.ownerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ownerNameField, value) != true)) {
                    this.ownerNameField = value;
                    this.RaisePropertyChanged("OwnerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> PurchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                if ((this.purchaseDateField.Equals(value) != true)) {
                    this.purchaseDateField = value;
                    this.RaisePropertyChanged("PurchaseDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RenewAutomatically {
            get {
                return this.renewAutomaticallyField;
            }
            set {
                if ((this.renewAutomaticallyField.Equals(value) != true)) {
                    this.renewAutomaticallyField = value;
                    this.RaisePropertyChanged("RenewAutomatically");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Shareable {
            get {
                return this.shareableField;
            }
            set {
                if ((this.shareableField.Equals(value) != true)) {
                    this.shareableField = value;
                    this.RaisePropertyChanged("Shareable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> StartsLeft {
            get {
                return this.startsLeftField;
            }
            set {
                if ((this.startsLeftField.Equals(value) != true)) {
                    this.startsLeftField = value;
                    this.RaisePropertyChanged("StartsLeft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseSubscriptionState SubscriptionState {
            get {
                return this.subscriptionStateField;
            }
            set {
                if ((this.subscriptionStateField.Equals(value) != true)) {
                    this.subscriptionStateField = value;
                    this.RaisePropertyChanged("SubscriptionState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseType Type {
            get {
                return this.typeField;
            }
            set {
                if ((this.typeField.Equals(value) != true)) {
                    this.typeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UsingLicenseNumber {
            get {
                return this.usingLicenseNumberField;
            }
            set {
                if ((this.usingLicenseNumberField.Equals(value) != true)) {
                    this.usingLicenseNumberField = value;
                    this.RaisePropertyChanged("UsingLicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> ValidDays {
            get {
                return this.validDaysField;
            }
            set {
                if ((this.validDaysField.Equals(value) != true)) {
                    this.validDaysField = value;
                    this.RaisePropertyChanged("ValidDays");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseMlConfiguration", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LicenseMlConfiguration : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption embedLicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableAutomaticLeasingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableAutomaticLogoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableAutomaticUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableDLNAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableFileAssociationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableImportPreviousSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableInAppPurchaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableManualUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableOnlineNotificationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableOriginalImageBackupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LicenseMlConfigurationOption enableMiviriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] licenseNumbersToEmbedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] licenseNumbersToEmbedAutomaticLeasingEnabledField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EmbedLicenseNumber {
            get {
                return this.embedLicenseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.embedLicenseNumberField, value) != true)) {
                    this.embedLicenseNumberField = value;
                    this.RaisePropertyChanged("EmbedLicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableAccount {
            get {
                return this.enableAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.enableAccountField, value) != true)) {
                    this.enableAccountField = value;
                    this.RaisePropertyChanged("EnableAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableAutomaticLeasing {
            get {
                return this.enableAutomaticLeasingField;
            }
            set {
                if ((object.ReferenceEquals(this.enableAutomaticLeasingField, value) != true)) {
                    this.enableAutomaticLeasingField = value;
                    this.RaisePropertyChanged("EnableAutomaticLeasing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableAutomaticLogout {
            get {
                return this.enableAutomaticLogoutField;
            }
            set {
                if ((object.ReferenceEquals(this.enableAutomaticLogoutField, value) != true)) {
                    this.enableAutomaticLogoutField = value;
                    this.RaisePropertyChanged("EnableAutomaticLogout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableAutomaticUpdate {
            get {
                return this.enableAutomaticUpdateField;
            }
            set {
                if ((object.ReferenceEquals(this.enableAutomaticUpdateField, value) != true)) {
                    this.enableAutomaticUpdateField = value;
                    this.RaisePropertyChanged("EnableAutomaticUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableDLNA {
            get {
                return this.enableDLNAField;
            }
            set {
                if ((object.ReferenceEquals(this.enableDLNAField, value) != true)) {
                    this.enableDLNAField = value;
                    this.RaisePropertyChanged("EnableDLNA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableFileAssociation {
            get {
                return this.enableFileAssociationField;
            }
            set {
                if ((object.ReferenceEquals(this.enableFileAssociationField, value) != true)) {
                    this.enableFileAssociationField = value;
                    this.RaisePropertyChanged("EnableFileAssociation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableImportPreviousSettings {
            get {
                return this.enableImportPreviousSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.enableImportPreviousSettingsField, value) != true)) {
                    this.enableImportPreviousSettingsField = value;
                    this.RaisePropertyChanged("EnableImportPreviousSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableInAppPurchase {
            get {
                return this.enableInAppPurchaseField;
            }
            set {
                if ((object.ReferenceEquals(this.enableInAppPurchaseField, value) != true)) {
                    this.enableInAppPurchaseField = value;
                    this.RaisePropertyChanged("EnableInAppPurchase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableManualUpdate {
            get {
                return this.enableManualUpdateField;
            }
            set {
                if ((object.ReferenceEquals(this.enableManualUpdateField, value) != true)) {
                    this.enableManualUpdateField = value;
                    this.RaisePropertyChanged("EnableManualUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableOnlineNotifications {
            get {
                return this.enableOnlineNotificationsField;
            }
            set {
                if ((object.ReferenceEquals(this.enableOnlineNotificationsField, value) != true)) {
                    this.enableOnlineNotificationsField = value;
                    this.RaisePropertyChanged("EnableOnlineNotifications");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableOriginalImageBackup {
            get {
                return this.enableOriginalImageBackupField;
            }
            set {
                if ((object.ReferenceEquals(this.enableOriginalImageBackupField, value) != true)) {
                    this.enableOriginalImageBackupField = value;
                    this.RaisePropertyChanged("EnableOriginalImageBackup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseMlConfigurationOption EnableMiviria {
            get {
                return this.enableMiviriaField;
            }
            set {
                if ((object.ReferenceEquals(this.enableMiviriaField, value) != true)) {
                    this.enableMiviriaField = value;
                    this.RaisePropertyChanged("EnableMiviria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] LicenseNumbersToEmbed {
            get {
                return this.licenseNumbersToEmbedField;
            }
            set {
                if ((object.ReferenceEquals(this.licenseNumbersToEmbedField, value) != true)) {
                    this.licenseNumbersToEmbedField = value;
                    this.RaisePropertyChanged("LicenseNumbersToEmbed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] LicenseNumbersToEmbedAutomaticLeasingEnabled {
            get {
                return this.licenseNumbersToEmbedAutomaticLeasingEnabledField;
            }
            set {
                if ((object.ReferenceEquals(this.licenseNumbersToEmbedAutomaticLeasingEnabledField, value) != true)) {
                    this.licenseNumbersToEmbedAutomaticLeasingEnabledField = value;
                    this.RaisePropertyChanged("LicenseNumbersToEmbedAutomaticLeasingEnabled");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
