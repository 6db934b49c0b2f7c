using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;


namespace WcfServiceLibrary.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    public class GetAvatarResponse {
        
        private AccountAvatarResponse getAvatarResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountAvatarResponse GetAvatarResult {
            get {
                return this.getAvatarResultField;
            }
            set {
                this.getAvatarResultField = value;
            }
        }
    }
}
