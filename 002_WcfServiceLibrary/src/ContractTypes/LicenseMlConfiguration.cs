using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    public class LicenseMlConfiguration {
        
        private LicenseMlConfigurationOption embedLicenseNumberField;
        
        private LicenseMlConfigurationOption enableAccountField;
        
        private LicenseMlConfigurationOption enableAutomaticLeasingField;
        
        private LicenseMlConfigurationOption enableAutomaticLogoutField;
        
        private LicenseMlConfigurationOption enableAutomaticUpdateField;
        
        private LicenseMlConfigurationOption enableDLNAField;
        
        private LicenseMlConfigurationOption enableFileAssociationField;
        
        private LicenseMlConfigurationOption enableImportPreviousSettingsField;
        
        private LicenseMlConfigurationOption enableInAppPurchaseField;
        
        private LicenseMlConfigurationOption enableManualUpdateField;
        
        private LicenseMlConfigurationOption enableOnlineNotificationsField;
        
        private LicenseMlConfigurationOption enableOriginalImageBackupField;
        
        private LicenseMlConfigurationOption enableMiviriaField;
        
        private string[] licenseNumbersToEmbedField;
        
        private string[] licenseNumbersToEmbedAutomaticLeasingEnabledField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EmbedLicenseNumber {
            get {
                return this.embedLicenseNumberField;
            }
            set {
                this.embedLicenseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableAccount {
            get {
                return this.enableAccountField;
            }
            set {
                this.enableAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableAutomaticLeasing {
            get {
                return this.enableAutomaticLeasingField;
            }
            set {
                this.enableAutomaticLeasingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableAutomaticLogout {
            get {
                return this.enableAutomaticLogoutField;
            }
            set {
                this.enableAutomaticLogoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableAutomaticUpdate {
            get {
                return this.enableAutomaticUpdateField;
            }
            set {
                this.enableAutomaticUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableDLNA {
            get {
                return this.enableDLNAField;
            }
            set {
                this.enableDLNAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableFileAssociation {
            get {
                return this.enableFileAssociationField;
            }
            set {
                this.enableFileAssociationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableImportPreviousSettings {
            get {
                return this.enableImportPreviousSettingsField;
            }
            set {
                this.enableImportPreviousSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableInAppPurchase {
            get {
                return this.enableInAppPurchaseField;
            }
            set {
                this.enableInAppPurchaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableManualUpdate {
            get {
                return this.enableManualUpdateField;
            }
            set {
                this.enableManualUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableOnlineNotifications {
            get {
                return this.enableOnlineNotificationsField;
            }
            set {
                this.enableOnlineNotificationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableOriginalImageBackup {
            get {
                return this.enableOriginalImageBackupField;
            }
            set {
                this.enableOriginalImageBackupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LicenseMlConfigurationOption EnableMiviria {
            get {
                return this.enableMiviriaField;
            }
            set {
                this.enableMiviriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] LicenseNumbersToEmbed {
            get {
                return this.licenseNumbersToEmbedField;
            }
            set {
                this.licenseNumbersToEmbedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] LicenseNumbersToEmbedAutomaticLeasingEnabled {
            get {
                return this.licenseNumbersToEmbedAutomaticLeasingEnabledField;
            }
            set {
                this.licenseNumbersToEmbedAutomaticLeasingEnabledField = value;
            }
        }
    }
}
