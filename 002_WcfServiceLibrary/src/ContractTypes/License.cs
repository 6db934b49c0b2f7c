using System;
using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    public class License {
        
        private DateTimeOffset activeFromField;
        
        private DateTimeOffset activeToField;
        
        private bool? assignableLicenseField;
        
        private bool assignableLicenseFieldSpecified;
        
        private uint? daysLeftField;
        
        private bool daysLeftFieldSpecified;
        
        private DateTime? endDateField;
        
        private bool endDateFieldSpecified;
        
        private bool? extendedToWholeHouseholdField;
        
        private bool extendedToWholeHouseholdFieldSpecified;

        private bool? hiddenLicenseNumberField;
        
        private bool hiddenLicenseNumberFieldSpecified;

        private string installerUrlField;
        
        private int? instanceCountField;
        
        private bool instanceCountFieldSpecified;

        private bool? isDaysValidField;
        
        private bool isDaysValidFieldSpecified;
        
        private bool? isEndDateValidField;
        
        private bool isEndDateValidFieldSpecified;

        private bool? isTrialField;
        
        private bool isTrialFieldSpecified;

        private bool leasableField;
        
        private bool leasableFieldSpecified;

        private DateTimeOffset leaseToField;
        
        private int? licenseChecksumField;
        
        private bool licenseChecksumFieldSpecified;

        private int? licenseEditionIdField;
        
        private bool licenseEditionIdFieldSpecified;

        private string licenseEditionNameField;
        
        private int? licenseIdField;
        
        private bool licenseIdFieldSpecified;

        private string licenseNumberField;
        
        private int? licenseProductIdField;
        
        private bool licenseProductIdFieldSpecified;

        private string licenseProductNameField;
        
        private LicenseMlConfiguration mLConfigField;

        private string ownerNameField;
        
        private DateTimeOffset purchaseDateField;
        
        private bool renewAutomaticallyField;
        
        private bool renewAutomaticallyFieldSpecified;

        private bool shareableField;
        
        private bool shareableFieldSpecified;
        
        private uint? startsLeftField;
        
        private bool startsLeftFieldSpecified;
        
        private LicenseSubscriptionState subscriptionStateField;
        
        private bool subscriptionStateFieldSpecified;
        
        private LicenseType typeField;
        
        private bool typeFieldSpecified;

        private bool? usingLicenseNumberField;
        
        private bool usingLicenseNumberFieldSpecified;

        private uint? validDaysField;
        
        private bool validDaysFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DateTimeOffset ActiveFrom {
            get {
                return this.activeFromField;
            }
            set {
                this.activeFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DateTimeOffset ActiveTo {
            get {
                return this.activeToField;
            }
            set {
                this.activeToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? AssignableLicense {
            get {
                return this.assignableLicenseField;
            }
            set {
                this.assignableLicenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssignableLicenseSpecified {
            get {
                return this.assignableLicenseFieldSpecified;
            }
            set {
                this.assignableLicenseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public uint? DaysLeft {
            get {
                return this.daysLeftField;
            }
            set {
                this.daysLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaysLeftSpecified {
            get {
                return this.daysLeftFieldSpecified;
            }
            set {
                this.daysLeftFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DateTime? EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? ExtendedToWholeHousehold {
            get {
                return this.extendedToWholeHouseholdField;
            }
            set {
                this.extendedToWholeHouseholdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtendedToWholeHouseholdSpecified {
            get {
                return this.extendedToWholeHouseholdFieldSpecified;
            }
            set {
                this.extendedToWholeHouseholdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? HiddenLicenseNumber {
            get {
                return this.hiddenLicenseNumberField;
            }
            set {
                this.hiddenLicenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HiddenLicenseNumberSpecified {
            get {
                return this.hiddenLicenseNumberFieldSpecified;
            }
            set {
                this.hiddenLicenseNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string InstallerUrl {
            get {
                return this.installerUrlField;
            }
            set {
                this.installerUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? InstanceCount {
            get {
                return this.instanceCountField;
            }
            set {
                this.instanceCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstanceCountSpecified {
            get {
                return this.instanceCountFieldSpecified;
            }
            set {
                this.instanceCountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? IsDaysValid {
            get {
                return this.isDaysValidField;
            }
            set {
                this.isDaysValidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDaysValidSpecified {
            get {
                return this.isDaysValidFieldSpecified;
            }
            set {
                this.isDaysValidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? IsEndDateValid {
            get {
                return this.isEndDateValidField;
            }
            set {
                this.isEndDateValidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEndDateValidSpecified {
            get {
                return this.isEndDateValidFieldSpecified;
            }
            set {
                this.isEndDateValidFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? IsTrial {
            get {
                return this.isTrialField;
            }
            set {
                this.isTrialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTrialSpecified {
            get {
                return this.isTrialFieldSpecified;
            }
            set {
                this.isTrialFieldSpecified = value;
            }
        }

        public bool Leasable {
            get {
                return this.leasableField;
            }
            set {
                this.leasableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeasableSpecified {
            get {
                return this.leasableFieldSpecified;
            }
            set {
                this.leasableFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DateTimeOffset LeaseTo {
            get {
                return this.leaseToField;
            }
            set {
                this.leaseToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? LicenseChecksum {
            get {
                return this.licenseChecksumField;
            }
            set {
                this.licenseChecksumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseChecksumSpecified {
            get {
                return this.licenseChecksumFieldSpecified;
            }
            set {
                this.licenseChecksumFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? LicenseEditionId {
            get {
                return this.licenseEditionIdField;
            }
            set {
                this.licenseEditionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseEditionIdSpecified {
            get {
                return this.licenseEditionIdFieldSpecified;
            }
            set {
                this.licenseEditionIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string LicenseEditionName {
            get {
                return this.licenseEditionNameField;
            }
            set {
                this.licenseEditionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? LicenseId {
            get {
                return this.licenseIdField;
            }
            set {
                this.licenseIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseIdSpecified {
            get {
                return this.licenseIdFieldSpecified;
            }
            set {
                this.licenseIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? LicenseProductId {
            get {
                return this.licenseProductIdField;
            }
            set {
                this.licenseProductIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LicenseProductIdSpecified {
            get {
                return this.licenseProductIdFieldSpecified;
            }
            set {
                this.licenseProductIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string LicenseProductName {
            get {
                return this.licenseProductNameField;
            }
            set {
                this.licenseProductNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public LicenseMlConfiguration MLConfig {
            get {
                return this.mLConfigField;
            }
            set {
                this.mLConfigField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OwnerName {
            get {
                return this.ownerNameField;
            }
            set {
                this.ownerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DateTimeOffset PurchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                this.purchaseDateField = value;
            }
        }
        
        public bool RenewAutomatically {
            get {
                return this.renewAutomaticallyField;
            }
            set {
                this.renewAutomaticallyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RenewAutomaticallySpecified {
            get {
                return this.renewAutomaticallyFieldSpecified;
            }
            set {
                this.renewAutomaticallyFieldSpecified = value;
            }
        }

        public bool Shareable {
            get {
                return this.shareableField;
            }
            set {
                this.shareableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareableSpecified {
            get {
                return this.shareableFieldSpecified;
            }
            set {
                this.shareableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public uint? StartsLeft {
            get {
                return this.startsLeftField;
            }
            set {
                this.startsLeftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartsLeftSpecified {
            get {
                return this.startsLeftFieldSpecified;
            }
            set {
                this.startsLeftFieldSpecified = value;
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
        
        public LicenseType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? UsingLicenseNumber {
            get {
                return this.usingLicenseNumberField;
            }
            set {
                this.usingLicenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsingLicenseNumberSpecified {
            get {
                return this.usingLicenseNumberFieldSpecified;
            }
            set {
                this.usingLicenseNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public uint? ValidDays {
            get {
                return this.validDaysField;
            }
            set {
                this.validDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidDaysSpecified {
            get {
                return this.validDaysFieldSpecified;
            }
            set {
                this.validDaysFieldSpecified = value;
            }
        }
    }
}
