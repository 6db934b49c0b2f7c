namespace WcfServiceLibrary.ContractTypes {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.SerializableAttribute()]
    public class ArrayOfAccountDetail {
        
        private AccountDetail[] accountDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute("AccountDetail", IsNullable=true)]
        public AccountDetail[] AccountDetail {
            get {
                return this.accountDetailField;
            }
            set {
                this.accountDetailField = value;
            }
        }
    }
}
