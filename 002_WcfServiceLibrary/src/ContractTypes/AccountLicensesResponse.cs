using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccountLicensesResponse : AccountResponse {
        
        private License[] licensesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public License[] Licenses {
            get {
                return this.licensesField;
            }
            set {
                this.licensesField = value;
            }
        }
    }
}
