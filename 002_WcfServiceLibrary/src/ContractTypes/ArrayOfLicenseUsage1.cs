using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ArrayOfLicenseUsage", Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute("ArrayOfLicenseUsage", Namespace = "http://quaretix.com/insight/account/2013/07/v1", IsNullable = true)]
    public class ArrayOfLicenseUsage1 {
        
        private LicenseUsage[] licenseUsageField;
        
        [System.Xml.Serialization.XmlElementAttribute("LicenseUsage", IsNullable=true)]
        public LicenseUsage[] LicenseUsage {
            get {
                return this.licenseUsageField;
            }
            set {
                this.licenseUsageField = value;
            }
        }
    }
}
